/*
 * Holds the reply to a redeem agreement change, with the same agreement number, accept time and
 * trading date members as the other outputs.
 */
using System;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	/// <summary>
	/// 修改赎回定投协议业务输出Bean
	/// @version 1.0 (2013-03-20)
	/// </summary>
	[Serializable]
	public class ICFundFixedInvestmentRedeemUpdateOutput: ICBaseOutput
	{
		private string agreementNo; //CHAR(25)  定投协议编号
		private DateTime acceptTime; //B(4)  受理日期
		private DateTime transactionsDate; //CHAR(8)  交易日期

		
		public virtual string AgreementNo { get { return agreementNo; } set { agreementNo = value; } }
		
		public virtual DateTime AcceptTime { get { return acceptTime; } set { acceptTime = value; } }
		
		public virtual DateTime TransactionsDate { get { return transactionsDate; } set { transactionsDate = value; } }
	}
}
