/*
 * Carries two caller-set strings and fixes the inherited Z_funcCode in its constructor; nothing is
 * checked, so either string may be null.
 */
#region

using System;

#endregion

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICFundAppointmentQueryInput : ICBaseInput
	{
		/// <summary>
		/// This overrides any Z_funcCode default from ICBaseInput.
		/// </summary>
		public ICFundAppointmentQueryInput()
		{
			Z_funcCode = "c07";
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

		private string _transactionsType;
		/// <summary>
		/// 业务类别
		/// </summary>
		public virtual string TransactionsType
		{
			get { return _transactionsType; }
			set { _transactionsType = value; }
		}
	}
}
