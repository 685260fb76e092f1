using System;


namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	/// <summary>
	/// 注册 (接口返回消息体字段定义)
	/// 
	/// 系统名称：易安现金交易系统_客户端
	/// 接口名称：注册
	/// 功能号：b15
	/// 接口描述：注册
	/// 交易说明：手机端APP客户注册和重置支付密码
	/// 创建时间：2013-11-29 11:09:17
	/// 
	/// </summary>
    [System.Serializable]	
    public class ICRegisterOutput : ICBaseOutput
	{
		
		private string registerId;

		/// <summary>
		/// ValidCodeSeqId and ValidToken are strings and stay null until set.
		/// </summary>
		private string validCodeSeqId;

		private string validToken;

		/// <summary>
		/// RestTime is an int, so if the reply does not set it, it reads as 0, the same as an
		/// explicit zero.
		/// </summary>
		private int restTime;

	
		/// <summary>
		/// 构造函数
		/// </summary>	
		public ICRegisterOutput(){}

		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string RegisterId
		{
			get { return registerId; }
			set { registerId = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string ValidCodeSeqId
		{
			get { return validCodeSeqId; }
			set { validCodeSeqId = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string ValidToken
		{
			get { return validToken; }
			set { validToken = value; }
		}

		/// <summary>
		///  属性定义
		/// </summary>
		virtual public int RestTime
		{
			get { return restTime; }
			set { restTime = value; }
		}
	}	
}
