/*
 * Holds the reply to a redeem-date query: a current work date plus a list of detail records. The
 * list is created with the object and only has a getter, so records are appended to it. An unset
 * work date reads as DateTime.MinValue.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICQuarelioQueryFundRedeemDateOutput : ICBaseOutput
	{
		private DateTime currentWorkDate;
        private IList<ICQuarelioQueryFundRedeemDateOutputDetail> detail = new List<ICQuarelioQueryFundRedeemDateOutputDetail>();


		public ICQuarelioQueryFundRedeemDateOutput()
		{
		}

        public virtual DateTime CurrentWorkDate
        {
            get { return currentWorkDate; }
            set { currentWorkDate = value; }
        }

        public virtual IList<ICQuarelioQueryFundRedeemDateOutputDetail> Detail
        {
            get { return detail; }
        }
	}
	
	
}
