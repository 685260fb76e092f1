/*
 * Holds the reply to a total-assets query: three currency totals and a list of detail records. The
 * totals are doubles that default to 0, so a total that was never filled looks the same as a zero
 * balance.
 */
using System;
using System.Collections.Generic;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICQuarelioQueryTotalAssetsOutput : ICBaseOutput
	{
		private double totalCNYAssets;
		private double totalUSDAssets;
		private double totalHKAssets;
		/// <summary>
		/// Created at construction and exposed only through a getter. Callers append fund records
		/// to this same list instead of assigning a new one.
		/// </summary>
		private IList<ICQuarelioQueryTotalAssetsOutputDetail> detail = new List<ICQuarelioQueryTotalAssetsOutputDetail>();

		public ICQuarelioQueryTotalAssetsOutput()
		{
		}

		public virtual double TotalCNYAssets
		{
			get { return totalCNYAssets; }
			set { totalCNYAssets = value; }
		}
        public virtual double TotalUSDAssets
        {
            get { return totalUSDAssets; }
            set { totalUSDAssets = value; }
        }
        public virtual double TotalHKAssets
        {
            get { return totalHKAssets; }
            set { totalHKAssets = value; }
        }

        public virtual IList<ICQuarelioQueryTotalAssetsOutputDetail> Detail
		{
			get { return detail; }
		}
	}
}
