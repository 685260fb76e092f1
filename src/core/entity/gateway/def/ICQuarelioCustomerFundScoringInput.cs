/*
 * Request to record a customer's score for one fund. It carries the customer number, the
 * six-character fund code and a numeric score, and its constructor sets the inherited function
 * code to c1m.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
    /// 个人基金评分-用户评分
    /// </summary>
    [Serializable]
    public class ICQuarelioCustomerFundScoringInput : ICBaseInput {
        #region 私有域
        private string customerNo;
        private string fundCode;
        /// <summary>
        /// The setter does no range or precision check, so any double is kept as is; the F9(1,1)
        /// layout is stated only in the property note.
        /// </summary>
        private double score;
        #endregion

        #region 构造
        public ICQuarelioCustomerFundScoringInput() {
            Z_funcCode = "c1m";
        }
        #endregion

        #region 共有属性  
        /// <summary>
        /// 客户号-L(8);
        /// </summary>
        public virtual string CustomerNo {
            get { return this.customerNo; }
            set { this.customerNo = value; }
        }

        /// <summary>
        /// 基金代码-C(6);
        /// </summary>
        public virtual string FundCode {
            get { return this.fundCode; }
            set { this.fundCode = value; }
        }

        /// <summary>
        /// 用户评分-F9(1,1);
        /// </summary>
        public virtual double Score {
            get { return this.score; }
            set { this.score = value; }
        }
        #endregion
    }
}
