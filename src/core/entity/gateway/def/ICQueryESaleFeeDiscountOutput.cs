/*
 * Response container for the e-sale fee discount query, holding the parsed
 * ICQueryESaleFeeDiscountOutputDetail rows in a single list.
 */
using System;
using System.Collections.Generic;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable]
    public class ICQueryESaleFeeDiscountOutput : ICBaseOutput
    {
        /// <summary>
        /// Created with the object and exposed only through a getter, so Detail is never null and
        /// rows are added to it rather than assigned.
        /// </summary>
        private IList<ICQueryESaleFeeDiscountOutputDetail> detail = new List<ICQueryESaleFeeDiscountOutputDetail>();


        public ICQueryESaleFeeDiscountOutput()
        {
        }

        /// <summary>
        /// 获取详细数据集
        /// </summary>
        /// <returns>响应数据</returns>
        public virtual IList<ICQueryESaleFeeDiscountOutputDetail> Detail
        {
            get
            {
                return detail;
            }
        }
    }
}
