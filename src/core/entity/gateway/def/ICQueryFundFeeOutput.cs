/*
 * Response container for the fund fee query, holding parsed ICQueryFundFeeOutputDetail rows in one
 * list.
 */
using System;
using System.Collections.Generic;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable]
    public class ICQueryFundFeeOutput : ICBaseOutput
    {
        /// <summary>
        /// Created with the object and exposed only through a getter, so Detail is never null and
        /// is filled by adding rows.
        /// </summary>
        private IList<ICQueryFundFeeOutputDetail> detail = new List<ICQueryFundFeeOutputDetail>();


        public ICQueryFundFeeOutput()
        {
        }

        /// <summary>
        /// 获取详细数据集
        /// </summary>
        /// <returns>响应数据</returns>
        public virtual IList<ICQueryFundFeeOutputDetail> Detail
        {
            get
            {
                return detail;
            }
        }
    }
}
