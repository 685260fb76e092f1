/*
 * One progress step: a number, a title, a date and a completion state, all strings. deserialize
 * fills them from a byte buffer through a shared readIndex.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;
using weldavan.quarelio.fund.core.entity.gateway;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
	/// 历史货币基金交易申请办理进程查询输出Dto
    /// </summary>	
	[System.Serializable]
	public class ICTradeStepDetail
    {
		/// <summary>
		/// 步骤序号
		/// </summary> 
		private string stepNo;
		/// <summary>
		/// 步骤标题
		/// </summary> 
		private string stepTitle;
		/// <summary>
		/// 步骤日期
		/// </summary> 
		private string stepDate;
		/// <summary>
		/// 步骤完成情况
		/// </summary> 
		private string stepFinished;
				  		
    	 			/**
		 * 步骤序号
		 */
		public virtual string StepNo
		{
		  set {
		    stepNo = value;
		  }
		  get { 
		    return stepNo;
		  }
		}
    	 			/**
		 * 步骤标题
		 */
		public virtual string StepTitle
		{
		  set {
		    stepTitle = value;
		  }
		  get { 
		    return stepTitle;
		  }
		}
    	 			/**
		 * 步骤日期
		 */
		public virtual string StepDate
		{
		  set {
		    stepDate = value;
		  }
		  get { 
		    return stepDate;
		  }
		}
    	 			/**
		 * 步骤完成情况
		 */
		public virtual string StepFinished
		{
		  set {
		    stepFinished = value;
		  }
		  get { 
		    return stepFinished;
		  }
		}
				      	

		/// <summary>
		/// Reads the four fields in order, passing readIndex by reference so each read continues
		/// where the previous one left off. The first three use ReadLongString with 2, while
		/// StepFinished uses ReadString with 1. Swapping either reader or reordering the lines
		/// would shift every later value in the buffer.
		/// </summary>
		public virtual void deserialize(byte[] buf,ref int readIndex)
		{
			// StepNo stays a string, so sorting steps by it is textual: "10" sorts before "2"
			// unless it is parsed first.
			StepNo = GatewayUtils.ReadLongString(buf,ref readIndex ,2);
			StepTitle = GatewayUtils.ReadLongString(buf,ref readIndex ,2);
			StepDate = GatewayUtils.ReadLongString(buf,ref readIndex ,2);
			StepFinished = GatewayUtils.ReadString(buf,ref readIndex ,1);
		}
    }
}
