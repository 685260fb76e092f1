/*
 * Response container for the fund net value query, holding parsed ICQueryFundNetValueOutputDetail
 * rows in one list.
 */
using System;
using System.Collections.Generic;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable]
    public class ICQueryFundNetValueOutput : ICBaseOutput
    {
        /// <summary>
        /// Created with the object and exposed only through a getter, so Detail is never null.
        /// </summary>
        private IList<ICQueryFundNetValueOutputDetail> detail = new List<ICQueryFundNetValueOutputDetail>();


        public ICQueryFundNetValueOutput()
        {
        }

        /// <summary>
        /// 获取详细数据集
        /// </summary>
        /// <returns>响应数据</returns>
        public virtual IList<ICQueryFundNetValueOutputDetail> Detail
        {
            get
            {
                return detail;
            }
        }

    }
}
