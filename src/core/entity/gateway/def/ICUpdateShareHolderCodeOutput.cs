/*
 * Adds no members, so the update result carries only what ICBaseOutput holds.
 */
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{

	[System.Serializable]
	public class ICUpdateShareHolderCodeOutput : ICBaseOutput
	{
		public ICUpdateShareHolderCodeOutput()
		{
		}
	}

}
