/*
 * Holds the request to check a small-money verification code, carrying the ValidMessage string.
 * The constructor assigns the inherited Z_funcCode.
 */
using System;
using weldavan.quarelio.fund.core;
using weldavan.quarelio.fund.core.entity.gateway;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICSmallMoneyValidCodeCheckInput : ICBaseInput
	{
		private string validMessage;
		public ICSmallMoneyValidCodeCheckInput()
		{
			this.Z_funcCode = "u1h";
		}
		public virtual string ValidMessage
		{
			get
			{
				return validMessage;
			}
			set
			{
				this.validMessage = value;
			}
		}
	}

}
