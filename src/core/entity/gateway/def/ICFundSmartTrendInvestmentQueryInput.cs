/*
 * Carries a query for one customer's smart-investment agreements, narrowed by agreement type. The
 * constructor sets the inherited Z_funcCode, and the two virtual properties store their strings
 * unchecked.
 */
using System;


namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
    /// @description:超级定投信息查询
    /// </summary>
    [Serializable]
    public class ICFundSmartTrendInvestmentQueryInput : ICBaseInput
    {
        /// <summary>
        /// @description:客户编号
        /// 
        /// </summary>
        private string customerNo;

        /// <summary>
        /// @description:协议类型。1：超级定投申购协议、2：超级定投赎回协议、3：超级定投转换协议
        /// 
        /// </summary>
        private string transactionsType;

        public ICFundSmartTrendInvestmentQueryInput()
        {
            Z_funcCode = "c0y";
        }

        public virtual string CustomerNo
        {
            set
            {
                this.customerNo = value;
            }
            get
            {
                return customerNo;
            }
        }

        public virtual string TransactionsType
        {
            set
            {
                // TransactionsType is a string, so codes outside the documented three are stored
                // as given.
                this.transactionsType = value;
            }
            get
            {
                return transactionsType;
            }
        }
    }
}
