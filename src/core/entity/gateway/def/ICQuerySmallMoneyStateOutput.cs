/*
 * Holds a small-money state reply with five string fields behind virtual properties, each null
 * until set.
 */
using System;
using weldavan.quarelio.fund.core;
using weldavan.quarelio.fund.core.entity.gateway;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICQuerySmallMoneyStateOutput : ICBaseOutput
	{
		/// <summary>
		/// FailCount and RetMonthCount are strings, unlike the int RemainVerifyCount in the
		/// code-check reply, so any arithmetic on them needs parsing first.
		/// </summary>
		private string failCount;
		private string failMsg;
		private string retMonthCount;
		/// <summary>
		/// AcceptTime and TimeOfValid are kept as text, not DateTime, so this type does no date
		/// parsing or validation.
		/// </summary>
		private string acceptTime;
		private string timeOfValid;
		public ICQuerySmallMoneyStateOutput()
		{
		}
		public virtual string FailCount
		{
			get
			{
				return failCount;
			}
			set
			{
				this.failCount = value;
			}
		}
		public virtual string FailMsg
		{
			get
			{
				return failMsg;
			}
			set
			{
				this.failMsg = value;
			}
		}
		public virtual string RetMonthCount
		{
			get
			{
				return retMonthCount;
			}
			set
			{
				this.retMonthCount = value;
			}
		}
		public virtual string AcceptTime
		{
			get
			{
				return acceptTime;
			}
			set
			{
				this.acceptTime = value;
			}
		}
		public virtual string TimeOfValid
		{
			get
			{
				return timeOfValid;
			}
			set
			{
				this.timeOfValid = value;
			}
		}
	}

}
