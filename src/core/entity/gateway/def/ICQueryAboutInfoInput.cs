/*
 * Request for about information with no parameters beyond the inherited function code.
 */
using System;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICQueryAboutInfoInput : ICBaseInput
	{
		public ICQueryAboutInfoInput() : base()
		{
			this.Z_funcCode = "b10";
			return;
		}
	}
}
