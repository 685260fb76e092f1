/*
 * Response container for the real-time index value query, holding parsed
 * ICQueryStockRealTimeValueOutputDetail rows in one list.
 */
using System;
using System.Collections.Generic;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable]
    public class ICQueryStockRealTimeValueOutput : ICBaseOutput
    {
        /// <summary>
        /// Created with the object and exposed only through a getter, so Detail is never null.
        /// </summary>
        private IList<ICQueryStockRealTimeValueOutputDetail> detail = new List<ICQueryStockRealTimeValueOutputDetail>();


        public ICQueryStockRealTimeValueOutput()
        {
        }

        /// <summary>
        /// 获取详细数据集
        /// </summary>
        /// <returns>响应数据</returns>
        public virtual IList<ICQueryStockRealTimeValueOutputDetail> Detail
        {
            get
            {
                return detail;
            }
        }

    }
}
