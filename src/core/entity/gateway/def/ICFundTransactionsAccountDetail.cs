/*
 * Describes one transaction account as a row of ten string properties and can fill itself from a
 * byte buffer. deserialize reads the fields in one fixed sequence and passes a single readIndex by
 * ref through every GatewayUtils reader. Whatever position the readers leave in readIndex is
 * handed back to the caller. Several output types here keep lists of this row in their Detail
 * members.
 */
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[System.Serializable]
	public class ICFundTransactionsAccountDetail
	{
		private string transactionsAccount;

		private string transactionsName;

		private string financialAccountName;

		private string realTransactionsAccount;

		private string realTransactionsName;

		private string discountInfo;

		private string paySeatNo;

		private string bankNo;

		private string logoUrl;

		/// <summary>
		/// Kept as a string; it is the only field that deserialize reads with ReadString instead of
		/// ReadLongString.
		/// </summary>
		private string number;

		public ICFundTransactionsAccountDetail()
		{
		}

		/// <returns> 交易账号 </returns>
		public virtual string TransactionsAccount
		{
			get
			{
				return transactionsAccount;
			}
			set {
				transactionsAccount = value;
			}
		}


		/// <returns> 交易账户名 </returns>
		public virtual string TransactionsName
		{
			get
			{
				return transactionsName;
			}
			set {
				transactionsName = value;
			}
		}


		/// <returns> 理财账户名称 </returns>
		public virtual string FinancialAccountName
		{
			get
			{
				return financialAccountName;
			}
			set {
				financialAccountName = value;
			}
		}


		/// <returns> 真实交易账号 </returns>
		public virtual string RealTransactionsAccount
		{
			get
			{
				return realTransactionsAccount;
			}
			set {
				realTransactionsAccount = value;
			}
		}


		/// <returns> 真实交易账户名 </returns>
		public virtual string RealTransactionsName
		{
			get
			{
				return realTransactionsName;
			}
			set {
				realTransactionsName = value;
			}
		}


		/// <returns> 理财账户签约信息 </returns>
		public virtual string DiscountInfo
		{
			get
			{
				return discountInfo;
			}
			set {
				discountInfo = value;
			}
		}


		/// <returns> 支付通道 </returns>
		public virtual string PaySeatNo
		{
			get
			{
				return paySeatNo;
			}
			set {
				paySeatNo = value;
			}
		}


		/// <returns> 银行编号 </returns>
		public virtual string BankNo
		{
			get
			{
				return bankNo;
			}
			set {
				bankNo = value;
			}
		}


		/// <returns> 银行图标 </returns>
		public virtual string LogoUrl
		{
			get
			{
				return logoUrl;
			}
			set {
				logoUrl = value;
			}
		}


		/// <returns> 每个交易账号下基金份数 </returns>
		public virtual string Number
		{
			get
			{
				return number;
			}
			set {
				number = value;
			}
		}


		/// <summary>
		/// Overwrites all ten properties from buf, starting at readIndex. The call order fixes the
		/// field layout, so adding, removing or swapping a read shifts every later field onto the
		/// wrong bytes. readIndex is passed by ref to each reader, so the next read starts from the
		/// position the previous one left, and the final value reaches the caller.
		/// </summary>
		public virtual void deserialize(byte[] buf, ref int readIndex)
		{
			// The first nine reads all use ReadLongString with the same argument, in the same
			// order as the properties are declared.
			TransactionsAccount = GatewayUtils.ReadLongString(buf, ref readIndex, 2);

			TransactionsName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);

			FinancialAccountName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);

			RealTransactionsAccount = GatewayUtils.ReadLongString(buf, ref readIndex, 2);

			RealTransactionsName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);

			DiscountInfo = GatewayUtils.ReadLongString(buf, ref readIndex, 2);

			PaySeatNo = GatewayUtils.ReadLongString(buf, ref readIndex, 2);

			BankNo = GatewayUtils.ReadLongString(buf, ref readIndex, 2);

			LogoUrl = GatewayUtils.ReadLongString(buf, ref readIndex, 2);

			// Unlike the nine reads above, this one goes through ReadString; changing which reader
			// it uses would change how this last field is taken from buf.
			Number = GatewayUtils.ReadString(buf, ref readIndex, 2);
		}
	}

}
