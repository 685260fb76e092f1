/*
 * Holds a fund information result as a list of ICQuerySpecialFundListOutputDetail rows.
 */
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;
using System.Collections.Generic;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{

	[System.Serializable]
	public class ICQuerySpecialFundListOutput : ICBaseOutput
	{
		/// <summary>
		/// The list is created empty and exposed only by a getter, so Detail is never null and rows
		/// are added in place.
		/// </summary>
		private IList<ICQuerySpecialFundListOutputDetail> detail = new List<ICQuerySpecialFundListOutputDetail>();

		public ICQuerySpecialFundListOutput()
		{
		}

		public virtual IList<ICQuerySpecialFundListOutputDetail> Detail
		{
			get
			{
				return detail;
			}
		}
	}

}
