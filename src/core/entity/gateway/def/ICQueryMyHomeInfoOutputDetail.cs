/*
 * Holds one detail record of the home-page query reply: nineteen string properties and one int,
 * BankNumber, all set in one pass by deserialize from a byte buffer. ICQueryMyHomeInfoOutput keeps
 * a list of these in Detail. Amounts and risk totals stay strings here, so any arithmetic needs
 * parsing by the caller. The readers share readIndex by reference, so the order of calls in
 * deserialize must match the field order of the message.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;


namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	
	/// <summary>
	/// 查询我的首页 接口返回消息体明细字段定义
	/// 
	/// 系统名称：易安现金交易系统_客户端
	/// 接口名称：查询我的首页
	/// 功能号：u0z
	/// 接口描述：查询我的首页 接口返回消息体明细字段定义
	/// 交易说明：查询我的首页
	/// 创建时间：2015-04-09 08:33:01
	/// 
	/// </summary>
    [System.Serializable]	
    public class ICQueryMyHomeInfoOutputDetail
	{
		
		private string currencyAssets;

		private string fundAssets;

		private string lastIncome;

		private string floatingIncome;

		private string totalAsset;

		private string transitAsset;

		private string lowRisk;

		private string middleRisk;

		private string highAndMiddleRisk;

		private string highRisk;

		private string redeemPlan;

		private string investmentPlan;

		private string lizengliPlan;

		private string fundPurchasePlan;

		private string intelligencePlan;

		private string highFinance;

		private string businessCooperation;

		/// <summary>
		/// BankNumber is the only int field; it is 0 before deserialize runs, so a received 0
		/// cannot be told apart from an unset value.
		/// </summary>
		private int bankNumber;

		/// <summary>
		/// A field named value clashes with the implicit parameter of a property setter, which is
		/// why the Value setter below needs this.
		/// </summary>
		private string value;

		private string valueType;
	
		/// <summary>
		/// 构造函数
		/// </summary>	
		public ICQueryMyHomeInfoOutputDetail(){}

		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string CurrencyAssets
		{
			get { return currencyAssets; }
			set { currencyAssets = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string FundAssets
		{
			get { return fundAssets; }
			set { fundAssets = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string LastIncome
		{
			get { return lastIncome; }
			set { lastIncome = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string FloatingIncome
		{
			get { return floatingIncome; }
			set { floatingIncome = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string TotalAsset
		{
			get { return totalAsset; }
			set { totalAsset = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string TransitAsset
		{
			get { return transitAsset; }
			set { transitAsset = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string LowRisk
		{
			get { return lowRisk; }
			set { lowRisk = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string MiddleRisk
		{
			get { return middleRisk; }
			set { middleRisk = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string HighAndMiddleRisk
		{
			get { return highAndMiddleRisk; }
			set { highAndMiddleRisk = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string HighRisk
		{
			get { return highRisk; }
			set { highRisk = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string RedeemPlan
		{
			get { return redeemPlan; }
			set { redeemPlan = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string InvestmentPlan
		{
			get { return investmentPlan; }
			set { investmentPlan = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string LizengliPlan
		{
			get { return lizengliPlan; }
			set { lizengliPlan = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string FundPurchasePlan
		{
			get { return fundPurchasePlan; }
			set { fundPurchasePlan = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string IntelligencePlan
		{
			get { return intelligencePlan; }
			set { intelligencePlan = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string HighFinance
		{
			get { return highFinance; }
			set { highFinance = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string BusinessCooperation
		{
			get { return businessCooperation; }
			set { businessCooperation = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public int BankNumber
		{
			get { return bankNumber; }
			set { bankNumber = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string Value
		{
			get { return value; }
			// Without this., the assignment would set the setter's own value parameter to itself
			// and leave the field unchanged; the getter has no such parameter, so its bare value
			// already means the field.
			set { this.value = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string ValueType
		{
			get { return valueType; }
			set { valueType = value; }
		}
	
	
	
		
		/// <summary>
		/// Results go only into the properties; nothing is returned or validated, so an amount that
		/// is empty or not numeric passes through unchanged.
		/// </summary>
		public virtual void deserialize( byte[] buf, ref int readIndex )
		{
			// The first ten amounts and risk figures are read with ReadString and argument 2.
			CurrencyAssets = GatewayUtils.ReadString( buf, ref readIndex, 2 );
			FundAssets = GatewayUtils.ReadString( buf, ref readIndex, 2 );
			LastIncome = GatewayUtils.ReadString( buf, ref readIndex, 2 );
			FloatingIncome = GatewayUtils.ReadString( buf, ref readIndex, 2 );
			TotalAsset = GatewayUtils.ReadString( buf, ref readIndex, 2 );
			TransitAsset = GatewayUtils.ReadString( buf, ref readIndex, 2 );
			LowRisk = GatewayUtils.ReadString( buf, ref readIndex, 2 );
			MiddleRisk = GatewayUtils.ReadString( buf, ref readIndex, 2 );
			HighAndMiddleRisk = GatewayUtils.ReadString( buf, ref readIndex, 2 );
			HighRisk = GatewayUtils.ReadString( buf, ref readIndex, 2 );
			// The five Plan fields switch to argument 1, then HighFinance and BusinessCooperation
			// go back to 2; each argument has to match the sender's layout for that field.
			RedeemPlan = GatewayUtils.ReadString( buf, ref readIndex, 1 );
			InvestmentPlan = GatewayUtils.ReadString( buf, ref readIndex, 1 );
			LizengliPlan = GatewayUtils.ReadString( buf, ref readIndex, 1 );
			FundPurchasePlan = GatewayUtils.ReadString( buf, ref readIndex, 1 );
			IntelligencePlan = GatewayUtils.ReadString( buf, ref readIndex, 1 );
			HighFinance = GatewayUtils.ReadString( buf, ref readIndex, 2 );
			BusinessCooperation = GatewayUtils.ReadString( buf, ref readIndex, 2 );
			// BankNumber is read with ReadInteger instead of ReadString, which is why its property
			// is int; Value and ValueType follow it as the last two strings.
			BankNumber = GatewayUtils.ReadInteger( buf, ref readIndex, 2 );
			Value = GatewayUtils.ReadString( buf, ref readIndex, 2 );
			ValueType = GatewayUtils.ReadString( buf, ref readIndex, 2 );
	
		}			
	}
	
}
