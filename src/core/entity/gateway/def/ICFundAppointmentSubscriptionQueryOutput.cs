/*
 * Holds two row lists, subscription details and account rows, next to ICBaseOutput's members. Each
 * starts empty and has only a getter, so rows are added to the existing list rather than the list
 * being replaced.
 */
#region

using System;
using System.Collections.Generic;

#endregion

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICFundAppointmentSubscriptionQueryOutput : ICBaseOutput
	{
		private IList<ICFundAppointmentSubscriptionQueryOutputDetail> _detail
			= new List<ICFundAppointmentSubscriptionQueryOutputDetail>();
		/// <summary>
		/// 明细列表
		/// </summary>
		public virtual IList<ICFundAppointmentSubscriptionQueryOutputDetail> Detail
		{
			get { return _detail; }
		}

		/// <summary>
		/// A reply with no account rows reads as an empty list here, not null.
		/// </summary>
		private IList<ICFundTransactionsAccountDetail> _transactionsAccountDetail
			= new List<ICFundTransactionsAccountDetail>();
		/// <summary>
		/// 帐户列表
		/// </summary>
		public virtual IList<ICFundTransactionsAccountDetail> TransactionsAccountDetail
		{
			get { return _transactionsAccountDetail; }
		}
	}
}
