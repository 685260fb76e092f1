/*
 * Holds the parsed ICQueryStockHisValueOutputDetail rows of the historical index query together
 * with a separately set total row count.
 */
using System;
using System.Collections.Generic;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
    /// 查询历史指数走势返回
    /// </summary>
    [Serializable]
    public class ICQueryStockHisValueOutput : ICBaseOutput
    {
        /// <summary>
        /// Set independently of Detail and never derived from Detail.Count, so the filler must
        /// assign it.
        /// </summary>
        private int totalRowsCount;
        /// <summary>
        /// Created with the object and exposed only through a getter, so Detail is never null.
        /// </summary>
        private IList<ICQueryStockHisValueOutputDetail> detail = new List<ICQueryStockHisValueOutputDetail>();

        public ICQueryStockHisValueOutput()
        {
        }
        public virtual int TotalRowsCount
        {
            get { return totalRowsCount; }
            set { totalRowsCount = value; }
        }

        /// <summary>
        /// 获取详细数据集
        /// </summary>
        /// <returns>响应数据</returns>
        public virtual IList<ICQueryStockHisValueOutputDetail> Detail
        {
            get{return detail;}
        }

    }
}
