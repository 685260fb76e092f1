/*
 * Carries seven caller-set values (five strings, a double Amount and an AppointmentDate) plus a
 * Z_funcCode its constructor fixes. Unlike the purchase and redeem inputs, it has no condition
 * strings or termination date, and nothing here checks any value.
 */
#region

using System;

#endregion

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICFundAppointmentSubscriptionInput : ICBaseInput
	{
		/// <summary>
		/// Runs after ICBaseInput's constructor, so this code replaces any default set there.
		/// </summary>
		public ICFundAppointmentSubscriptionInput()
		{
			Z_funcCode = "c05";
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

		private string _transactionsAccount;
		/// <summary>
		/// 交易账户
		/// </summary>
		public virtual string TransactionsAccount
		{
			get { return _transactionsAccount; }
			set { _transactionsAccount = value; }
		}

		private string _appointmentName;
		/// <summary>
		/// 预约订阅名称
		/// </summary>
		public virtual string AppointmentName
		{
			get { return _appointmentName; }
			set { _appointmentName = value; }
		}

		private string _fundCode;
		/// <summary>
		/// 基金代码
		/// </summary>
		public virtual string FundCode
		{
			get { return _fundCode; }
			set { _fundCode = value; }
		}

		private string _shareType;
		/// <summary>
		/// 份额类型
		/// </summary>
		public virtual string ShareType
		{
			get { return _shareType; }
			set { _shareType = value; }
		}

		/// <summary>
		/// A double, so decimal sums keep only binary precision.
		/// </summary>
		private double _amount;
		/// <summary>
		/// 申购金额
		/// </summary>
		public virtual double Amount
		{
			get { return _amount; }
			set { _amount = value; }
		}

		/// <summary>
		/// An unset date reads back as DateTime.MinValue, not null.
		/// </summary>
		private DateTime _appointmentDate;
		/// <summary>
		/// 预约申请资金扣款日
		/// </summary>
		public virtual DateTime AppointmentDate
		{
			get { return _appointmentDate; }
			set { _appointmentDate = value; }
		}
	}
}
