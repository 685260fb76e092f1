/*
 * Request for a customer's cash-type investment income over a date range, together with lists of
 * channel transaction accounts and fund codes. The constructor sets the inherited function code to
 * c1l.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
    /// 现金类个人投资收益查询
    /// </summary>
    [Serializable]
    public class ICQuarelioQueryInvestIncomeCashInput : ICBaseInput
    {
        #region 私有域
        private string customerNo;
        /// <summary>
        /// Nothing here checks that BeginDate is not after EndDate. A date that is never set stays
        /// at DateTime.MinValue.
        /// </summary>
        private DateTime beginDate;
        private DateTime endDate;
        /// <summary>
        /// Both lists are single strings, not collections. The notes allow at most 4 accounts and 5
        /// fund codes, each of width 6, but the setters do not enforce these limits.
        /// </summary>
        private string transactionsAccountList;
        private string fundCodeList;
        #endregion

        #region 构造
        public ICQuarelioQueryInvestIncomeCashInput() {
            Z_funcCode = "c1l";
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
        /// 开始日期-D(8);
        /// </summary>
        public virtual DateTime BeginDate {
            get { return this.beginDate; }
            set { this.beginDate = value; }
        }

        /// <summary>
        /// 结束日期-D(8);
        /// </summary>
        public virtual DateTime EndDate {
            get { return this.endDate; }
            set { this.endDate = value; }
        }

        /// <summary>
        /// 渠道交易账号列表-V(6*4);最多4个 
        /// </summary>
        public virtual string TransactionsAccountList {
            get { return this.transactionsAccountList; }
            set { this.transactionsAccountList = value; }
        }

        /// <summary>
        /// 基金代码列表-V(6*5);最多5个 
        ///</summary>
        public virtual string FundCodeList {
            get { return this.fundCodeList; }
            set { this.fundCodeList = value; }
        }
        #endregion
    }
}
