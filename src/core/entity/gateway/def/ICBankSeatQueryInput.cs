/*
 * Request type that adds no fields of its own; its constructor only stamps the inherited
 * Z_funcCode with this class's code.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[System.Serializable]
	public class ICBankSeatQueryInput :ICBaseInput
	{
		public ICBankSeatQueryInput(){
		this.Z_funcCode="u0w";	
	}

}

}
