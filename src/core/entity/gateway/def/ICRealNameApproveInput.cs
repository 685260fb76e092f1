using System;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	/// <summary>
	/// 实名认证发起 (接口输入消息体字段定义)
	/// 
	/// 系统名称：易安现金交易系统_客户端
	/// 接口名称：实名认证发起
	/// 功能号：u1a
	/// 接口描述：实名认证发起
	/// 交易说明：实名认证发起(用于执行易安实名认证)
	/// 创建时间：2013-11-27 18:34:25
	/// 
	/// </summary>
    [System.Serializable]	
    public class ICRealNameApproveInput : ICBaseInput
	{
		
		private string pufaBankAccount;

		private string tradePassword;

		private string custFrom;

		/// <summary>
		/// The date is held as text, so nothing here parses or checks it. Whoever sets it must
		/// already have it in that form.
		/// </summary>
		private string idValidateDate;//yyyy-MM-dd

		/// <summary>
		/// IsRiskFlag, BuySeat and BuyFund are strings. An unset one is null, not false or empty.
		/// </summary>
		private string isRiskFlag;

		private string buySeat;

		private string buyFund;

		private string idNo;

		private string idType;
	
		/// <summary>
		/// 构造函数
		/// </summary>	
		public ICRealNameApproveInput()
		{
            // The function code u1a is shared with ICRealNameApproveOutput, so change both
            // together.
            Z_funcCode = "u1a";
		}

		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string PufaBankAccount
		{
			get { return pufaBankAccount; }
			set { pufaBankAccount = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string TradePassword
		{
			get { return tradePassword; }
			set { tradePassword = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string CustFrom
		{
			get { return custFrom; }
			set { custFrom = value; }
		}
	
		/// <summary>
		///  属性定义 yyyy-MM-dd
		/// </summary>
		virtual public string IdValidateDate
		{
			get { return idValidateDate; }
			set { idValidateDate = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string IsRiskFlag
		{
			get { return isRiskFlag; }
			set { isRiskFlag = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string BuySeat
		{
			get { return buySeat; }
			set { buySeat = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string BuyFund
		{
			get { return buyFund; }
			set { buyFund = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string IdNo
		{
			get { return idNo; }
			set { idNo = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string IdType
		{
			get { return idType; }
			set { idType = value; }
		}
	
	}	
	
}
