/*
 * Response container for the fund performance list query, holding three separate row lists: dated
 * return rows in Detail, one row type for fund end performance and one for stock end performance.
 * Each list has its own row class with its own deserialize, so a parser must add each parsed row
 * to the list matching its type.
 */
using System;
using System.Collections.Generic;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable]
    public class ICQueryFundPerformanceListOutput : ICBaseOutput
    {
        /// <summary>
        /// All three lists are created with the object and exposed only through getters, so none is
        /// ever null and each is filled by adding rows rather than assigning a new list.
        /// </summary>
        private IList<ICQueryFundPerformanceListOutputDetail> detail = new List<ICQueryFundPerformanceListOutputDetail>();
        private IList<ICQueryFundPerformanceListOutputFundEndPerformanceDetail> fundEndPerformanceDetail = new List<ICQueryFundPerformanceListOutputFundEndPerformanceDetail>();
        private IList<ICQueryFundPerformanceListOutputStockEndPerformanceDetail> stockEndPerformanceDetail = new List<ICQueryFundPerformanceListOutputStockEndPerformanceDetail>();

        public ICQueryFundPerformanceListOutput()
        {
        }

        /// <summary>
        /// 获取详细数据集
        /// </summary>
        /// <returns>响应数据</returns>
        public virtual IList<ICQueryFundPerformanceListOutputDetail> Detail
        {
            get
            {
                return detail;
            }
        }

        /// <summary>
        /// 获取详细数据集
        /// </summary>
        /// <returns>响应数据</returns>
        public virtual IList<ICQueryFundPerformanceListOutputFundEndPerformanceDetail> FundEndPerformanceDetail
        {
            get
            {
                return fundEndPerformanceDetail;
            }
        }

        /// <summary>
        /// 获取详细数据集
        /// </summary>
        /// <returns>响应数据</returns>
        public virtual IList<ICQueryFundPerformanceListOutputStockEndPerformanceDetail> StockEndPerformanceDetail
        {
            get
            {
                return stockEndPerformanceDetail;
            }
        }

    }
}
