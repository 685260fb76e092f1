/*
 * Reply for the recommended fund list, holding three separate result sets: general fund rows,
 * money fund net value history and short-term financial fund net value history. Each set is a list
 * created along with the object and exposed through a getter only, so code that decodes the reply
 * adds rows to these lists rather than assigning new ones.
 */
using System;
using System.Collections.Generic;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
    /// 基金备选列表-推荐基金
    /// </summary>
    [Serializable]
    public class ICQuarelioQueryFundListInfoOutput : ICBaseOutput
    {
        #region 私有域
        /// <summary>
        /// Each list is created empty here, so from this class the getters never return null. An
        /// empty list means the reply had no rows of that kind.
        /// </summary>
        private IList<ICQuarelioQueryFundListInfoOutputDetail> detail = new List<ICQuarelioQueryFundListInfoOutputDetail>(); 
        private IList<ICQuarelioQueryFundListInfoOutputMoneyFundNetValueDetail> moneyFundNetValueDetail = new List<ICQuarelioQueryFundListInfoOutputMoneyFundNetValueDetail>(); 
        private IList<ICQuarelioQueryFundListInfoOutputShortTermFinancialFundNetValueDetail> shortTermFinancialFundNetValueDetail = new List<ICQuarelioQueryFundListInfoOutputShortTermFinancialFundNetValueDetail>(); 
        #endregion

        #region 构造
        public ICQuarelioQueryFundListInfoOutput() {
        }
        #endregion

        #region 共有属性  
        /// <summary>
        /// 基金信息
        /// </summary>
        public virtual IList<ICQuarelioQueryFundListInfoOutputDetail> Detail { 
            get { return this.detail; }
        }

        /// <summary>
        /// 货币基金历史净值
        /// </summary>
        public virtual IList<ICQuarelioQueryFundListInfoOutputMoneyFundNetValueDetail> MoneyFundNetValueDetail {
            get { return this.moneyFundNetValueDetail; }
        }

        /// <summary>
        /// 短期理财基金历史净值
        /// </summary>
        public virtual IList<ICQuarelioQueryFundListInfoOutputShortTermFinancialFundNetValueDetail> ShortTermFinancialFundNetValueDetail {
            get { return this.shortTermFinancialFundNetValueDetail; }
        }
        #endregion
    }
}
