/*
 * Response container for the e-sale fund fee query, holding the parsed
 * ICQueryESaleFundFeeOutputDetail rows in one list.
 */
using System;
using System.Collections.Generic;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable]
    public class ICQueryESaleFundFeeOutput : ICBaseOutput
    {
        /// <summary>
        /// Created with the object and exposed only through a getter, so Detail is never null and
        /// rows are added to it rather than assigned.
        /// </summary>
        private IList<ICQueryESaleFundFeeOutputDetail> detail = new List<ICQueryESaleFundFeeOutputDetail>();


        public ICQueryESaleFundFeeOutput()
        {
        }

        /// <summary>
        /// 获取详细数据集
        /// </summary>
        /// <returns>响应数据</returns>
        public virtual IList<ICQueryESaleFundFeeOutputDetail> Detail
        {
            get
            {
                return detail;
            }
        }
    }
}
