/*
 * Reply to the cash-type investment income query. It carries six overall figures as strings:
 * opening and closing balance, cost put in, amount written off or realized, accumulated income and
 * income rate. It also holds four result lists: income rows, per-account totals, per-fund totals
 * and account transaction details. The lists are created with the object and have only getters, so
 * they are filled in place and are never null from this class.
 */
using System;
using System.Collections.Generic;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
    /// 现金类个人投资收益查询
    /// </summary>
    [Serializable]
    public class ICQuarelioQueryInvestIncomeCashOutput : ICBaseOutput
    {
        #region 私有域
        /// <summary>
        /// These totals use the same six money fields as the detail rows, but they cover the whole
        /// query. Their notes give V(16) widths, while the row notes give V(128).
        /// </summary>
        private string beginAssetsBalance;
        private string increaseCostSum;
        private string reduceCostSum;
        private string endAssetsBalance;
        private string incomeSum;
        /// <summary>
        /// IncomeRate is noted as F9(7,4) but stored as a string, so this class does no rounding to
        /// four decimals.
        /// </summary>
        private string incomeRate;

        /// <summary>
        /// Each row in Detail carries both an account and a fund code, while the two Stat lists
        /// below are each keyed by only one of them.
        /// </summary>
        private IList<ICQuarelioQueryInvestIncomeCashOutputDetail> detail = new List<ICQuarelioQueryInvestIncomeCashOutputDetail>();
        private IList<ICQuarelioQueryInvestIncomeCashOutputTransactionsAccountStatDetail> transactionsAccountStatDetail = new List<ICQuarelioQueryInvestIncomeCashOutputTransactionsAccountStatDetail>();
        private IList<ICQuarelioQueryInvestIncomeCashOutputFundCodeStatDetail> fundCodeStatDetail = new List<ICQuarelioQueryInvestIncomeCashOutputFundCodeStatDetail>();
        /// <summary>
        /// TransactionsAccountDetail uses ICFundTransactionsAccountDetail rather than a row type
        /// named for this query.
        /// </summary>
        private IList<ICFundTransactionsAccountDetail> transactionsAccountDetail = new List<ICFundTransactionsAccountDetail>();
        #endregion

        #region 构造
        public ICQuarelioQueryInvestIncomeCashOutput() {
        }
        #endregion

        #region 共有属性  
        /// <summary>
        /// 期初资产余额-V(16);
        /// </summary>
        public virtual string BeginAssetsBalance {
            get { return this.beginAssetsBalance; }
            set { this.beginAssetsBalance = value; }
        }

        /// <summary>
        /// 投入成本合计-V(16);
        /// </summary>
        public virtual string IncreaseCostSum {
            get { return this.increaseCostSum; }
            set { this.increaseCostSum = value; }
        }

        /// <summary>
        /// 写出/已兑现收益合计-V(16);
        /// </summary>
        public virtual string ReduceCostSum {
            get { return this.reduceCostSum; }
            set { this.reduceCostSum = value; }
        }

        /// <summary>
        /// 期末资产余额总和-V(16);
        /// </summary>
        public virtual string EndAssetsBalance {
            get { return this.endAssetsBalance; }
            set { this.endAssetsBalance = value; }
        }

        /// <summary>
        /// 累计投资收益合计-V(16);
        /// </summary>
        public virtual string IncomeSum {
            get { return this.incomeSum; }
            set { this.incomeSum = value; }
        }

        /// <summary>
        /// 投资收益率-F9(7,4);
        /// </summary>
        public virtual string IncomeRate {
            get { return this.incomeRate; }
            set { this.incomeRate = value; }
        }

        /// <summary>
        /// 投资收益
        /// </summary>
        public virtual IList<ICQuarelioQueryInvestIncomeCashOutputDetail> Detail {
            get { return this.detail; }
        }

        /// <summary>
        /// 分渠道交易账户收益
        /// </summary>
        public virtual IList<ICQuarelioQueryInvestIncomeCashOutputTransactionsAccountStatDetail> TransactionsAccountStatDetail {
            get { return this.transactionsAccountStatDetail; }
        }

        /// <summary>
        /// 分基金代码收益
        /// </summary>
        public virtual IList<ICQuarelioQueryInvestIncomeCashOutputFundCodeStatDetail> FundCodeStatDetail {
            get { return this.fundCodeStatDetail; }
        }

        /// <summary>
        /// 渠道交易账号交易详情
        /// </summary>
        public virtual IList<ICFundTransactionsAccountDetail> TransactionsAccountDetail {
            get { return this.transactionsAccountDetail; }
        }
        #endregion
    }
}
