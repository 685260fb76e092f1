/*
 * Holds the request to send a small-money verification code to PhoneNo. The constructor assigns
 * the inherited Z_funcCode, and PhoneNo is null until set.
 */
using System;
using weldavan.quarelio.fund.core;
using weldavan.quarelio.fund.core.entity.gateway;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICSmallMoneyValidCodeSendInput : ICBaseInput
	{
		private string phoneNo;
		public ICSmallMoneyValidCodeSendInput()
		{
			this.Z_funcCode = "u1i";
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
	}

}
