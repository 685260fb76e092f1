/*
 * Describes one holding row with account and fund identifiers, share balances, net values, income
 * figures, a pending income date, flags and names. It can fill itself from a byte buffer.
 * deserialize assigns all nineteen properties in one fixed sequence and passes a single readIndex
 * by ref through every GatewayUtils reader, so whatever position the readers leave is handed back
 * to the caller.
 */
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[System.Serializable]
	public class ICQueryFundShareListOutputDetail
	{
		private string transactionAccount;

		private string fundAccount;

		private string fundCode;

		private string shareType;

		/// <summary>
		/// The balance and income fields are doubles and read 0 until assigned or deserialized.
		/// </summary>
		private double currentShareBalance;

		private double availableShareBalance;

		private double frozenShareBalance;

		private double netValue;

		private double totalNetValue;

		private double bonusIncome;

		private double stockBonusIncome;

		private double unPayIncome;

		/// <summary>
		/// An UnPayIncomeDate that was never set is default(DateTime).
		/// </summary>
		private System.DateTime unPayIncomeDate;

		private string bonusType;

		private string supportPurchase;

		private string supportRedeem;

		private string supportTransfer;

		private string transactionsAccountName;

		private string shareSource;

		public ICQueryFundShareListOutputDetail()
		{
		}

		/// <returns> 交易账号 </returns>
		public virtual string TransactionAccount
		{
			get
			{
				return transactionAccount;
			}
			set {
				transactionAccount = value;
			}
		}


		/// <returns> 基金账号 </returns>
		public virtual string FundAccount
		{
			get
			{
				return fundAccount;
			}
			set {
				fundAccount = value;
			}
		}


		/// <returns> 基金代码 </returns>
		public virtual string FundCode
		{
			get
			{
				return fundCode;
			}
			set {
				fundCode = value;
			}
		}


		/// <returns> 收费方式 </returns>
		public virtual string ShareType
		{
			get
			{
				return shareType;
			}
			set {
				shareType = value;
			}
		}


		/// <returns> 当前份额 </returns>
		public virtual double CurrentShareBalance
		{
			get
			{
				return currentShareBalance;
			}
			set {
				currentShareBalance = value;
			}
		}


		/// <returns> 可用份额 </returns>
		public virtual double AvailableShareBalance
		{
			get
			{
				return availableShareBalance;
			}
			set {
				availableShareBalance = value;
			}
		}


		/// <returns> 冻结份额 </returns>
		public virtual double FrozenShareBalance
		{
			get
			{
				return frozenShareBalance;
			}
			set {
				frozenShareBalance = value;
			}
		}


		/// <returns> 基金单位净值 </returns>
		public virtual double NetValue
		{
			get
			{
				return netValue;
			}
			set {
				netValue = value;
			}
		}


		/// <returns> 基金累计净值 </returns>
		public virtual double TotalNetValue
		{
			get
			{
				return totalNetValue;
			}
			set {
				totalNetValue = value;
			}
		}


		/// <returns> 已结现金分红 </returns>
		public virtual double BonusIncome
		{
			get
			{
				return bonusIncome;
			}
			set {
				bonusIncome = value;
			}
		}


		/// <returns> 已结红利转份额 </returns>
		public virtual double StockBonusIncome
		{
			get
			{
				return stockBonusIncome;
			}
			set {
				stockBonusIncome = value;
			}
		}


		/// <returns> 未结收益 </returns>
		public virtual double UnPayIncome
		{
			get
			{
				return unPayIncome;
			}
			set {
				unPayIncome = value;
			}
		}


		/// <returns> 未结收益日期 </returns>
		public virtual System.DateTime UnPayIncomeDate
		{
			get
			{
				return unPayIncomeDate;
			}
			set {
				unPayIncomeDate = value;
			}
		}


		/// <returns> 基金红利发放方式 </returns>
		public virtual string BonusType
		{
			get
			{
				return bonusType;
			}
			set {
				bonusType = value;
			}
		}


		/// <returns> 是否支持认购 </returns>
		public virtual string SupportPurchase
		{
			get
			{
				return supportPurchase;
			}
			set {
				supportPurchase = value;
			}
		}


		/// <returns> 是否支持赎回 </returns>
		public virtual string SupportRedeem
		{
			get
			{
				return supportRedeem;
			}
			set {
				supportRedeem = value;
			}
		}


		/// <returns> 是否支持转托管 </returns>
		public virtual string SupportTransfer
		{
			get
			{
				return supportTransfer;
			}
			set {
				supportTransfer = value;
			}
		}


		/// <returns> 交易账户名称 </returns>
		public virtual string TransactionsAccountName
		{
			get
			{
				return transactionsAccountName;
			}
			set {
				transactionsAccountName = value;
			}
		}


		/// <returns> 份额来源 </returns>
		public virtual string ShareSource
		{
			get
			{
				return shareSource;
			}
			set {
				shareSource = value;
			}
		}


		/// <summary>
		/// Every property is overwritten in the order below, and that order is the field layout of
		/// the row. Inserting, removing or swapping a read shifts all later fields onto the wrong
		/// bytes.
		/// </summary>
		public virtual void deserialize(byte[] buf, ref int readIndex)
		{
			// Both account fields use ReadLongString with the same argument.
			TransactionAccount = GatewayUtils.ReadLongString(buf, ref readIndex, 2);

			FundAccount = GatewayUtils.ReadLongString(buf, ref readIndex, 2);

			// FundCode and ShareType go through ReadString with the fixed arguments 6 and 1,
			// unlike the two account fields above, which use ReadLongString.
			FundCode = GatewayUtils.ReadString(buf, ref readIndex, 6);

			ShareType = GatewayUtils.ReadString(buf, ref readIndex, 1);

			// The three balances share the argument pair 16, 2, the same pair that is used for the
			// income figures further down.
			CurrentShareBalance = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);

			AvailableShareBalance = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);

			FrozenShareBalance = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);

			// Both net values use the pair 9, 5 instead of the 16, 2 of the balances, so moving
			// them to the other pair would change how they are taken from buf.
			NetValue = GatewayUtils.ReadDouble(buf, ref readIndex, 9, 5);

			TotalNetValue = GatewayUtils.ReadDouble(buf, ref readIndex, 9, 5);

			// BonusIncome, StockBonusIncome and UnPayIncome come right after the net values, again
			// with 16, 2.
			BonusIncome = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);

			StockBonusIncome = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);

			UnPayIncome = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);

			// UnPayIncomeDate follows UnPayIncome and is read through ReadDate with the same
			// argument that the change list detail rows use for their dates.
			UnPayIncomeDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);

			// BonusType is a ReadLongString field that sits between the date and the three
			// ReadString flags, so it must stay in this position.
			BonusType = GatewayUtils.ReadLongString(buf, ref readIndex, 2);

			// SupportPurchase, SupportRedeem and SupportTransfer are stored as strings, and
			// whatever text arrives is kept without interpretation.
			SupportPurchase = GatewayUtils.ReadString(buf, ref readIndex, 1);

			SupportRedeem = GatewayUtils.ReadString(buf, ref readIndex, 1);

			SupportTransfer = GatewayUtils.ReadString(buf, ref readIndex, 1);

			// TransactionsAccountName is read with ReadLongString, and it sits between the flags
			// and the last field.
			TransactionsAccountName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);

			// ShareSource is the last field, so anything after it in buf is left for the caller,
			// starting at the updated readIndex.
			ShareSource = GatewayUtils.ReadString(buf, ref readIndex, 1);
		}
	}

}
