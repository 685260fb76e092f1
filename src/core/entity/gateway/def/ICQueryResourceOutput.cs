/*
 * Response container for the resource query, holding parsed ICQueryResourceOutputDetail rows in
 * one list.
 */
using System;
using System.Collections.Generic;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable]
    public class ICQueryResourceOutput : ICBaseOutput
    {
        /// <summary>
        /// Created with the object and exposed only through a getter, so Detail is never null.
        /// </summary>
        private IList<ICQueryResourceOutputDetail> detail = new List<ICQueryResourceOutputDetail>();


        public ICQueryResourceOutput()
        {
        }

        /// <summary>
        /// 获取详细数据集
        /// </summary>
        /// <returns>响应数据</returns>
        public virtual IList<ICQueryResourceOutputDetail> Detail
        {
            get
            {
                return detail;
            }
        }
    }
}
