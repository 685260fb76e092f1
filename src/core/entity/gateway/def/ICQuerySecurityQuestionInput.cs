/*
 * Defines the security-question query request, which has no fields of its own; only the Z_funcCode
 * set in its constructor sets it apart.
 */
using System;
using weldavan.quarelio.fund.core;
using weldavan.quarelio.fund.core.entity.gateway;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICQuerySecurityQuestionInput : ICBaseInput
	{
		public ICQuerySecurityQuestionInput()
		{
			this.Z_funcCode = "u1o";
		}
	}

}
