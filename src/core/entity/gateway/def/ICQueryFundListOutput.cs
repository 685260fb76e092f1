/*
 * Response container for the fund list query, holding parsed ICQueryFundListOutputDetail rows in
 * one list.
 */
using System;
using System.Collections.Generic;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable]
    public class ICQueryFundListOutput : ICBaseOutput
    {
        /// <summary>
        /// Created with the object and exposed only through a getter, so Detail is never null.
        /// </summary>
        private IList<ICQueryFundListOutputDetail> detail = new List<ICQueryFundListOutputDetail>();


        public ICQueryFundListOutput()
        {
        }

        /// <summary>
        /// 获取详细数据集
        /// </summary>
        /// <returns>响应数据</returns>
        public virtual IList<ICQueryFundListOutputDetail> Detail
        {
            get
            {
                return detail;
            }
        }


    }
}
