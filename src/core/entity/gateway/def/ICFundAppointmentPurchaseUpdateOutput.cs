/*
 * Holds a string identifier and two DateTime values beside the ICBaseOutput members; each property
 * only stores and returns its private field.
 */
#region

using System;

#endregion

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICFundAppointmentPurchaseUpdateOutput : ICBaseOutput
	{
		private string _agreementNo;
		/// <summary>
		/// 预约协议号
		/// </summary>
		public virtual string AgreementNo
		{
			get { return _agreementNo; }
			set { _agreementNo = value; }
		}

		/// <summary>
		/// An unassigned DateTime here reads as DateTime.MinValue rather than null.
		/// </summary>
		private DateTime _acceptTime;
		/// <summary>
		/// 交易受理时间
		/// </summary>
		public virtual DateTime AcceptTime
		{
			get { return _acceptTime; }
			set { _acceptTime = value; }
		}

		private DateTime _transactionsDate;
		/// <summary>
		/// 交易日期
		/// </summary>
		public virtual DateTime TransactionsDate
		{
			get { return _transactionsDate; }
			set { _transactionsDate = value; }
		}
	}
}
