/*
 * Response container for the historical fund net value query: a list of
 * ICQueryFundHisNetValueOutputDetail rows plus a separately set total row count.
 */
using System;
using System.Collections.Generic;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable]
    public class ICQueryFundHisNetValueOutput : ICBaseOutput
    {
        /// <summary>
        /// Not computed from Detail.Count; whoever fills the output must set it, so the two can
        /// differ.
        /// </summary>
        private int totalRowsCount;
        /// <summary>
        /// Created with the object and exposed only through a getter, so Detail is never null.
        /// </summary>
        private IList<ICQueryFundHisNetValueOutputDetail> detail = new List<ICQueryFundHisNetValueOutputDetail>();

        public ICQueryFundHisNetValueOutput()
        {
        }

        /// <summary>
        /// 总记录数
        /// </summary>
        /// <returns>总记录数</returns>
        public virtual int TotalRowsCount
        {
            get { return totalRowsCount; }
            set { totalRowsCount = value; }
        }


        /// <summary>
        /// 获取详细数据集
        /// </summary>
        /// <returns>响应数据</returns>
        public virtual IList<ICQueryFundHisNetValueOutputDetail> Detail
        {
            get
            {
                return detail;
            }
        }


    }
}
