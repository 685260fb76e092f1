/*
 * Holds the reply to the verification-code send request, with five values behind virtual
 * properties.
 */
using System;
using weldavan.quarelio.fund.core;
using weldavan.quarelio.fund.core.entity.gateway;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICSmallMoneyValidCodeSendOutput : ICBaseOutput
	{
		private string phoneMessageID;
		/// <summary>
		/// RestTime is the only int here and reads 0 until set.
		/// </summary>
		private int restTime;
		/// <summary>
		/// MsgIsNew and NeedCheckSendMsgFlag are flags kept as strings, not bools, so callers
		/// compare their text and must allow for null.
		/// </summary>
		private string msgIsNew;
		/// <summary>
		/// PhoneNo is held here separately from the request's PhoneNo; nothing copies one into the
		/// other.
		/// </summary>
		private string phoneNo;
		private string needCheckSendMsgFlag;
		public ICSmallMoneyValidCodeSendOutput()
		{
		}
		public virtual string PhoneMessageID
		{
			get
			{
				return phoneMessageID;
			}
			set
			{
				this.phoneMessageID = value;
			}
		}
		public virtual int RestTime
		{
			get
			{
				return restTime;
			}
			set
			{
				this.restTime = value;
			}
		}
		public virtual string MsgIsNew
		{
			get
			{
				return msgIsNew;
			}
			set
			{
				this.msgIsNew = value;
			}
		}
		public virtual string PhoneNo
		{
			get
			{
				return phoneNo;
			}
			set
			{
				this.phoneNo = value;
			}
		}
		public virtual string NeedCheckSendMsgFlag
		{
			get
			{
				return needCheckSendMsgFlag;
			}
			set
			{
				this.needCheckSendMsgFlag = value;
			}
		}
	}

}
