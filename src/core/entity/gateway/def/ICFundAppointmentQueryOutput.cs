/*
 * Groups four lists of result rows next to ICBaseOutput's members: purchase, redeem and transfer
 * appointment details, plus account rows. Each list starts empty and is exposed only through a
 * getter, so code that fills this object adds to the existing list rather than assigning a new
 * one.
 */
#region

using System;
using System.Collections.Generic;

#endregion

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICFundAppointmentQueryOutput : ICBaseOutput
	{
		/// <summary>
		/// Initialised at construction, so a reply with no rows of a kind reads as an empty list,
		/// not null.
		/// </summary>
		private IList<ICFundAppointmentQueryOutputDetail> _detail
			= new List<ICFundAppointmentQueryOutputDetail>();
		/// <summary>
		/// 申购交易明细
		/// </summary>
		public virtual IList<ICFundAppointmentQueryOutputDetail> Detail
		{
			get { return _detail; }
		}

		private IList<ICFundAppointmentQueryOutputRedeemDetail> _redeemDetail
			= new List<ICFundAppointmentQueryOutputRedeemDetail>();
		/// <summary>
		/// 赎回交易明细
		/// </summary>
		public virtual IList<ICFundAppointmentQueryOutputRedeemDetail> RedeemDetail
		{
			get { return _redeemDetail; }
		}

		private IList<ICFundAppointmentQueryOutputTransferDetail> _transferDetail
			= new List<ICFundAppointmentQueryOutputTransferDetail>();
		/// <summary>
		/// 转换交易明细
		/// </summary>
		public virtual IList<ICFundAppointmentQueryOutputTransferDetail> TransferDetail
		{
			get { return _transferDetail; }
		}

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
