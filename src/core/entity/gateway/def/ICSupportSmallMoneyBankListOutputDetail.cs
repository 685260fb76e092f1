/*
 * Holds one bank entry of the reply listing banks for small-amount debits, as fourteen string
 * properties filled by deserialize from a byte buffer. ICSupportSmallMoneyBankListOutput gathers
 * these in Detail. Every field is read with ReadLongString and argument 2 in declaration order,
 * sharing readIndex by reference, so the position of each call decides which bytes a property
 * gets.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;


namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	
	/// <summary>
	/// 查询支持小额代扣银行列表 接口返回消息体明细字段定义
	/// 
	/// 系统名称：易安现金交易系统_客户端
	/// 接口名称：查询支持小额代扣银行列表
	/// 功能号：u1e
	/// 接口描述：查询支持小额代扣银行列表 接口返回消息体明细字段定义
	/// 交易说明：查询支持小额代扣银行列表
	/// 创建时间：2014-10-27 17:52:07
	/// 
	/// </summary>
    [System.Serializable]	
    public class ICSupportSmallMoneyBankListOutputDetail
	{
		
		/// <summary>
		/// Tradable is a string, not a bool, so a caller decides whether a bank is usable by
		/// comparing text.
		/// </summary>
		private string tradable;

		private string tradeAcctNo;

		private string bankNo;

		private string bankAcctNo;

		private string settlementMode;

		/// <summary>
		/// RedeemTradeAcctNo is a separate field from TradeAcctNo and is read right after
		/// SettlementMode.
		/// </summary>
		private string redeemTradeAcctNo;

		private string tradeAcctState;

		private string idType;

		private string idNo;

		private string planName;

		private string settlementChannel;

		private string protocolNo;

		/// <summary>
		/// SecurityLevel is text, so comparing two levels as strings orders them character by
		/// character rather than numerically.
		/// </summary>
		private string securityLevel;

		/// <summary>
		/// LastTwoNo holds whatever text the message carries; nothing here checks that it has two
		/// characters or only digits.
		/// </summary>
		private string lastTwoNo;
	
		/// <summary>
		/// 构造函数
		/// </summary>	
		public ICSupportSmallMoneyBankListOutputDetail(){}

		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string Tradable
		{
			get { return tradable; }
			set { tradable = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string TradeAcctNo
		{
			get { return tradeAcctNo; }
			set { tradeAcctNo = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string BankNo
		{
			get { return bankNo; }
			set { bankNo = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string BankAcctNo
		{
			get { return bankAcctNo; }
			set { bankAcctNo = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string SettlementMode
		{
			get { return settlementMode; }
			set { settlementMode = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string RedeemTradeAcctNo
		{
			get { return redeemTradeAcctNo; }
			set { redeemTradeAcctNo = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string TradeAcctState
		{
			get { return tradeAcctState; }
			set { tradeAcctState = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string IdType
		{
			get { return idType; }
			set { idType = value; }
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
		virtual public string PlanName
		{
			get { return planName; }
			set { planName = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string SettlementChannel
		{
			get { return settlementChannel; }
			set { settlementChannel = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string ProtocolNo
		{
			get { return protocolNo; }
			set { protocolNo = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string SecurityLevel
		{
			get { return securityLevel; }
			set { securityLevel = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string LastTwoNo
		{
			get { return lastTwoNo; }
			set { lastTwoNo = value; }
		}
	
	
	
		
		/// <summary>
		/// Nothing is returned; the properties are overwritten in place, so calling this twice on
		/// one object keeps only the second record.
		/// </summary>
		public virtual void deserialize( byte[] buf, ref int readIndex )
		{
			// Tradable comes first and LastTwoNo last, the same order as the field declarations; a
			// new field needs its read placed at the position it has in the message.
			Tradable = GatewayUtils.ReadLongString( buf, ref readIndex, 2 );
			TradeAcctNo = GatewayUtils.ReadLongString( buf, ref readIndex, 2 );
			BankNo = GatewayUtils.ReadLongString( buf, ref readIndex, 2 );
			BankAcctNo = GatewayUtils.ReadLongString( buf, ref readIndex, 2 );
			SettlementMode = GatewayUtils.ReadLongString( buf, ref readIndex, 2 );
			RedeemTradeAcctNo = GatewayUtils.ReadLongString( buf, ref readIndex, 2 );
			TradeAcctState = GatewayUtils.ReadLongString( buf, ref readIndex, 2 );
			IdType = GatewayUtils.ReadLongString( buf, ref readIndex, 2 );
			IdNo = GatewayUtils.ReadLongString( buf, ref readIndex, 2 );
			PlanName = GatewayUtils.ReadLongString( buf, ref readIndex, 2 );
			SettlementChannel = GatewayUtils.ReadLongString( buf, ref readIndex, 2 );
			ProtocolNo = GatewayUtils.ReadLongString( buf, ref readIndex, 2 );
			SecurityLevel = GatewayUtils.ReadLongString( buf, ref readIndex, 2 );
			LastTwoNo = GatewayUtils.ReadLongString( buf, ref readIndex, 2 );
		}			
	}
	
}
