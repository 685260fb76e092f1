/*
 * Carries one caller-set customer string, null until assigned, and a Z_funcCode fixed in the
 * constructor after ICBaseInput's own constructor has run.
 */
#region

using System;

#endregion

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICFundAppointmentSubscriptionQueryInput : ICBaseInput
	{
		public ICFundAppointmentSubscriptionQueryInput()
		{
			Z_funcCode = "c04";
		}

		private string _customerNo;
		/// <summary>
		/// 客户交易帐号
		/// </summary>
		public virtual string CustomerNo
		{
			get { return _customerNo; }
			set { _customerNo = value; }
		}
	}
}
