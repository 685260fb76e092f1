/*
 * One record of the smart-investment query result: string, int and double properties that
 * deserialize fills from a byte buffer. deserialize reads every field in a fixed sequence through
 * GatewayUtils. All those reads share one readIndex passed by reference, so the order of the calls
 * defines the record layout. Whatever position the reads leave in readIndex is handed back to the
 * caller. Values stay as the buffer gives them: dates, moving-average periods and the scale are
 * kept as strings and are not parsed here.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;
using weldavan.quarelio.fund.core.entity.gateway;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
	/// 货币收益宝智能投资设置查询输出Dto
    /// </summary>	
	[System.Serializable]
	public class ICCurrencyIncomeSmartInvestmentQueryOutputDetail
    {
		/// <summary>
		/// 产品名称
		/// </summary> 
		private string projectName;
		/// <summary>
		/// 产品代码
		/// </summary> 
		private string outFundCode;
		/// <summary>
		/// 交易日期
		/// </summary> 
		private string transactionsDate;
		/// <summary>
		/// 参考指数代码
		/// </summary> 
		private string referenceIndexCode;
		/// <summary>
		/// 短期均线周期
		/// </summary> 
		private string shortTermMA;
		/// <summary>
		/// 中期均线周期
		/// </summary> 
		private string mediumTermMA;
		/// <summary>
		/// 长期均线周期
		/// </summary> 
		private string longTermMA;
		/// <summary>
		/// 触发方式
		/// </summary> 
		private string triggerMode;
		/// <summary>
		/// 买入基金代码
		/// </summary> 
		private string inFundCode;
		/// <summary>
		/// 刻度值
		/// </summary> 
		private string scale;
		/// <summary>
		/// 协议编号
		/// </summary> 
		private string agreementNo;
		/// <summary>
		/// 累计成功执行次数
		/// </summary> 
		private int successExecuteCount;
		/// <summary>
		/// 资产余额
		/// </summary> 
		private double assetsBalance;
		/// <summary>
		/// 交易状态
		/// </summary> 
		private string state;
				  		

        	 			/**
		 * 产品名称
		 */
		public virtual string ProjectName
		{
		  // Every setter stores its value unchanged and every getter returns it unchanged. There
		  // is no validation, so any value, including null, is kept as given.
		  set {
		    projectName = value;
		  }
		  get { 
		    return projectName;
		  }
		}
    	 			/**
		 * 产品代码
		 */
		public virtual string OutFundCode
		{
		  set {
		    outFundCode = value;
		  }
		  get { 
		    return outFundCode;
		  }
		}
    	 			/**
		 * 交易日期
		 */
		public virtual string TransactionsDate
		{
		  set {
		    transactionsDate = value;
		  }
		  get { 
		    return transactionsDate;
		  }
		}
    	 			/**
		 * 参考指数代码
		 */
		public virtual string ReferenceIndexCode
		{
		  set {
		    referenceIndexCode = value;
		  }
		  get { 
		    return referenceIndexCode;
		  }
		}
    	 			/**
		 * 短期均线周期
		 */
		public virtual string ShortTermMA
		{
		  set {
		    shortTermMA = value;
		  }
		  get { 
		    return shortTermMA;
		  }
		}
    	 			/**
		 * 中期均线周期
		 */
		public virtual string MediumTermMA
		{
		  set {
		    mediumTermMA = value;
		  }
		  get { 
		    return mediumTermMA;
		  }
		}
    	 			/**
		 * 长期均线周期
		 */
		public virtual string LongTermMA
		{
		  set {
		    longTermMA = value;
		  }
		  get { 
		    return longTermMA;
		  }
		}
    	 			/**
		 * 触发方式
		 */
		public virtual string TriggerMode
		{
		  set {
		    triggerMode = value;
		  }
		  get { 
		    return triggerMode;
		  }
		}
    	 			/**
		 * 买入基金代码
		 */
		public virtual string InFundCode
		{
		  set {
		    inFundCode = value;
		  }
		  get { 
		    return inFundCode;
		  }
		}
    	 			/**
		 * 刻度值
		 */
		public virtual string Scale
		{
		  set {
		    scale = value;
		  }
		  get { 
		    return scale;
		  }
		}
    	 			/**
		 * 协议编号
		 */
		public virtual string AgreementNo
		{
		  set {
		    agreementNo = value;
		  }
		  get { 
		    return agreementNo;
		  }
		}
    	 			/**
		 * 累计成功执行次数
		 */
		public virtual int SuccessExecuteCount
		{
		  // Defaults to 0 until set, which cannot be told apart from a real zero count.
		  set {
		    successExecuteCount = value;
		  }
		  get { 
		    return successExecuteCount;
		  }
		}
    	 			/**
		 * 资产余额
		 */
		public virtual double AssetsBalance
		{
		  // AssetsBalance is a double, so amounts carry binary floating-point rounding; compare
		  // them with a tolerance rather than testing for equality.
		  set {
		    assetsBalance = value;
		  }
		  get { 
		    return assetsBalance;
		  }
		}
    	 			/**
		 * 交易状态
		 */
		public virtual string State
		{
		  set {
		    state = value;
		  }
		  get { 
		    return state;
		  }
		}
				      	

		/// <summary>
		/// Reads the string fields in declaration order, with the two numeric fields placed after
		/// AgreementNo and before State. readIndex passes by reference through every call, so the
		/// caller gets back the position after the last read. Moving, adding or removing a line
		/// shifts every later field onto the wrong value. Each value goes through the virtual
		/// setters, so a subclass that overrides a setter also changes what is stored here.
		/// </summary>
		public virtual void deserialize(byte[] buf,ref int readIndex)
		{
			ProjectName = GatewayUtils.ReadLongString(buf,ref readIndex ,2);
			OutFundCode = GatewayUtils.ReadLongString(buf,ref readIndex ,2);
			TransactionsDate = GatewayUtils.ReadLongString(buf,ref readIndex ,2);
			ReferenceIndexCode = GatewayUtils.ReadLongString(buf,ref readIndex ,2);
			ShortTermMA = GatewayUtils.ReadLongString(buf,ref readIndex ,2);
			MediumTermMA = GatewayUtils.ReadLongString(buf,ref readIndex ,2);
			LongTermMA = GatewayUtils.ReadLongString(buf,ref readIndex ,2);
			TriggerMode = GatewayUtils.ReadLongString(buf,ref readIndex ,2);
			InFundCode = GatewayUtils.ReadLongString(buf,ref readIndex ,2);
			Scale = GatewayUtils.ReadLongString(buf,ref readIndex ,2);
			AgreementNo = GatewayUtils.ReadLongString(buf,ref readIndex ,2);
			// These are the only non-string reads in the record. The count uses ReadInteger and
			// the balance uses ReadDouble with its own two size arguments, and both sit between
			// AgreementNo and State.
			SuccessExecuteCount = GatewayUtils.ReadInteger(buf,ref readIndex ,8);
			AssetsBalance = GatewayUtils.ReadDouble(buf,ref readIndex ,16 , 2);
			State = GatewayUtils.ReadLongString(buf,ref readIndex ,2);
		}
    }
}
