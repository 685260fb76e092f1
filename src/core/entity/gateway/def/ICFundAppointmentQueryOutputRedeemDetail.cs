/*
 * Holds one redeem appointment row. Its properties and deserialize layout match
 * ICFundAppointmentQueryOutputDetail field for field: the same thirteen reads in the same order,
 * with the same GatewayUtils calls and arguments. deserialize fills the properties through their
 * virtual setters from the caller's buffer, moving the shared readIndex from one field to the
 * next. The two classes are separate, so a change to one layout does not reach the other.
 */
#region

using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

#endregion

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICFundAppointmentQueryOutputRedeemDetail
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
		/// 预约申请名称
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
		/// Held as a double, so values decoded by ReadDouble keep only binary precision. The setter
		/// accepts zero or negative values as given.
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

		private string _appointmentStyle;
		/// <summary>
		/// 预约产生方式
		/// </summary>
		public virtual string AppointmentStyle
		{
			get { return _appointmentStyle; }
			set { _appointmentStyle = value; }
		}

		private string _indexCodeCondition;
		/// <summary>
		/// 指数条件
		/// </summary>
		public virtual string IndexCodeCondition
		{
			get { return _indexCodeCondition; }
			set { _indexCodeCondition = value; }
		}

		private string _fundCodeCondition;
		/// <summary>
		/// 基金条件
		/// </summary>
		public virtual string FundCodeCondition
		{
			get { return _fundCodeCondition; }
			set { _fundCodeCondition = value; }
		}

		private string _binaryOperation;
		/// <summary>
		/// 二元运算
		/// </summary>
		public virtual string BinaryOperation
		{
			get { return _binaryOperation; }
			set { _binaryOperation = value; }
		}

		private string _expectValueCondition;
		/// <summary>
		/// 期望值条件
		/// </summary>
		public virtual string ExpectValueCondition
		{
			get { return _expectValueCondition; }
			set { _expectValueCondition = value; }
		}

		private DateTime _appointmentTerminationDate;
		/// <summary>
		/// 预约协议终止日
		/// </summary>
		public virtual DateTime AppointmentTerminationDate
		{
			get { return _appointmentTerminationDate; }
			set { _appointmentTerminationDate = value; }
		}

		/// <summary>
		/// Reads one record beginning at readIndex. Each GatewayUtils call gets readIndex by ref,
		/// so the next call starts where the last one stopped. On return, readIndex marks where a
		/// following record would begin. The order of these assignments is the wire order; swapping
		/// two lines swaps which bytes land in which property.
		/// </summary>
		public virtual void deserialize(byte[] buf, ref int readIndex)
		{
			this.AgreementNo = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			this.StartDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
			this.TransactionsAccount = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			this.AppointmentName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			// The two ReadString calls sit between ReadLongString reads. Their arguments are part
			// of the layout, and the reads after them depend on where these leave readIndex.
			this.FundCode = GatewayUtils.ReadString(buf, ref readIndex, 6);
			this.ShareType = GatewayUtils.ReadString(buf, ref readIndex, 1);
			this.Amount = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
			this.AppointmentStyle = GatewayUtils.ReadString(buf, ref readIndex, 1);
			this.IndexCodeCondition = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			this.FundCodeCondition = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			this.BinaryOperation = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			this.ExpectValueCondition = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			// No check follows the last read, so any bytes after the record are left for the
			// caller to handle.
			this.AppointmentTerminationDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
		}
	}
}
