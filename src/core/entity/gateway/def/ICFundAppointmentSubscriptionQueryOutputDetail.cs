/*
 * Holds one subscription appointment row and fills it in deserialize from eight sequential
 * GatewayUtils reads that share the caller's readIndex. The first seven reads match the start of
 * the purchase detail layout. The eighth reads a date, AppointmentDate, at the point where the
 * purchase row continues with style and condition fields.
 */
#region

using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

#endregion

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICFundAppointmentSubscriptionQueryOutputDetail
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

		private DateTime _startDate;
		/// <summary>
		/// 生效开始日期
		/// </summary>
		public virtual DateTime StartDate
		{
			get { return _startDate; }
			set { _startDate = value; }
		}

		private string _transactionsAccount;
		/// <summary>
		/// 交易帐户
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

		private double _amount;
		/// <summary>
		/// 申购金额
		/// </summary>
		public virtual double Amount
		{
			get { return _amount; }
			set { _amount = value; }
		}

		private DateTime _appointmentDate;
		/// <summary>
		/// 预约申请资金扣款日
		/// </summary>
		public virtual DateTime AppointmentDate
		{
			get { return _appointmentDate; }
			set { _appointmentDate = value; }
		}

		/// <summary>
		/// Decodes one record at readIndex. Every read takes readIndex by ref, so each read starts
		/// where the previous one stopped. On return, readIndex sits past AppointmentDate, ready
		/// for another row in the same buffer. Line order here is the wire order, so moving a line
		/// misplaces every field after it.
		/// </summary>
		public virtual void deserialize(byte[] buf, ref int readIndex)
		{
			this.AgreementNo = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			this.StartDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
			this.TransactionsAccount = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			this.AppointmentName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			this.FundCode = GatewayUtils.ReadString(buf, ref readIndex, 6);
			this.ShareType = GatewayUtils.ReadString(buf, ref readIndex, 1);
			this.Amount = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
			// This is the last field of the record; nothing after it is read.
			this.AppointmentDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
		}
	}
}
