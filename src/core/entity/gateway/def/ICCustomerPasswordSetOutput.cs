/*
 * Response type with no members beyond those it inherits from ICBaseOutput.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[System.Serializable]
	public class ICCustomerPasswordSetOutput :ICBaseOutput
	{
		public ICCustomerPasswordSetOutput(){
	}
		}

}
