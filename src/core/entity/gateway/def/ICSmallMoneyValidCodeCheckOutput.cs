/*
 * Holds the reply to the verification code check.
 */
using System;
using weldavan.quarelio.fund.core;
using weldavan.quarelio.fund.core.entity.gateway;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICSmallMoneyValidCodeCheckOutput : ICBaseOutput
	{
		/// <summary>
		/// RemainVerifyCount is an int that reads 0 until assigned, so an unset count looks the
		/// same as zero remaining.
		/// </summary>
		private int remainVerifyCount;
		public ICSmallMoneyValidCodeCheckOutput()
		{
		}
		public virtual int RemainVerifyCount
		{
			get
			{
				return remainVerifyCount;
			}
			set
			{
				this.remainVerifyCount = value;
			}
		}
	}

}
