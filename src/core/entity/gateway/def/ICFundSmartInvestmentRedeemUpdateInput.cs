/*
 * Carries the request that changes an existing smart-investment redemption agreement. It is a
 * serializable ICBaseInput subtype holding customer, fund, account, schedule, benchmark, amount
 * and termination values. Callers fill it through the virtual properties after construction, and
 * construction has already set the inherited Z_funcCode. Every setter stores its value as given
 * and every getter returns it unchanged, so rules such as the documented 1 or 2 for CycleUnit are
 * not enforced by this class.
 */
using System;


namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
    /// @description:超级定投赎回智能修改
    /// </summary>
    [Serializable]
    public class ICFundSmartInvestmentRedeemUpdateInput : ICBaseInput
    {
        /// <summary>
        /// @description:客户编号
        /// 
        /// </summary>
        private string customerNo;

        /// <summary>
        /// @description:基金产品代码
        /// 
        /// </summary>
        private string fundCode;

        /// <summary>
        /// @description:交易账户
        /// 
        /// </summary>
        private string transactionsAccount;

        /// <summary>
        /// @description:周期单位。1：周、2：月
        /// 
        /// </summary>
        private string cycleUnit;

        /// <summary>
        /// @description:周期数
        /// 
        /// </summary>
        private string cycleValue;

        /// <summary>
        /// @description:交易日期
        /// 
        /// </summary>
        private string transactionsDate;

        /// <summary>
        /// @description:基准平均类型
        /// 
        /// </summary>
        private string referenceAverageType;

        /// <summary>
        /// @description:参照指数
        /// 
        /// </summary>
        private string referenceIndexCode;

        /// <summary>
        /// @description:基准偏离阀值
        /// 
        /// </summary>
        private string referenceDeviateThreshold;

        /// <summary>
        /// @description:常规金额
        /// 
        /// </summary>
        private double normalAmount;

        ///<summary>
        ///@description:高估金额
        ///
        ///</summary>
        private double highAmount;

        /// <summary>
        /// @description:低估金额
        /// 
        /// </summary>
        private double lowAmount;

        /// <summary>
        /// @description:赎回份额类型
        /// 
        /// </summary>
        private string shareType;

        /// <summary>
        /// @description:协议终止日
        /// 
        /// </summary>
        private DateTime terminationDate;

        /// <summary>
        /// @description:协议编号
        /// 
        /// </summary>
        private string agreementNo;

        public ICFundSmartInvestmentRedeemUpdateInput()
        {
            // Z_funcCode is inherited from ICBaseInput and set here rather than by callers, so a
            // newly built request already carries it. The value differs from the c0v, c0w, c0x and
            // c0y assigned by the other request classes in this namespace.
            Z_funcCode = "c0u";
        }
        /// <summary>
        /// 客户编号
        /// @return 客户编号
        ///
        /// </summary>
        public virtual string CustomerNo
        {
            // Every accessor in this class is virtual. A subclass can therefore override one
            // property, for example to validate or convert on set, without touching the private
            // backing field.
            set
            {
                // Stores whatever reference is passed, including null or empty; nothing here trims
                // the value or checks its format.
                this.customerNo = value;
            }
            get
            {
                // Returns the stored string itself. Because strings are immutable, a caller cannot
                // change the field through the returned value.
                return customerNo;
            }
        }
        /// <summary>
        /// 基金产品代码
        /// @return 基金产品代码
        ///
        /// </summary>
        public virtual string FundCode
        {
            set
            {
                this.fundCode = value;
            }
            get
            {
                return fundCode;
            }
        }
        /// <summary>
        /// 交易账户
        /// @return 交易账户
        ///
        /// </summary>
        public virtual string TransactionsAccount
        {
            set
            {
                // The trading account is kept independent of CustomerNo; this class never checks
                // that the two belong together.
                this.transactionsAccount = value;
            }
            get
            {
                return transactionsAccount;
            }
        }

        /// <summary>
        /// 赎回份额类型
        /// @return 份额类型
        /// </summary>
        public virtual string ShareType
        {
            set
            {
                // This redemption request carries a single ShareType, whereas the transfer
                // requests split it into OutShareType and InShareType.
                this.shareType = value;
            }
            get
            {
                return shareType;
            }
        }

        /// <summary>
        /// 周期单位。1：周、2：月
        /// @return 周期单位。1：周、2：月
        ///
        /// </summary>
        public virtual string CycleUnit
        {
            set
            {
                // Kept as a string, so a unit other than the two documented codes is stored
                // without complaint; parse it before branching on it.
                this.cycleUnit = value;
            }
            get
            {
                return cycleUnit;
            }
        }
        /// <summary>
        /// 周期数
        /// @return 周期数
        ///
        /// </summary>
        public virtual string CycleValue
        {
            set
            {
                // The cycle count is text, not a number, so "3" and "03" are different values to
                // this class. No range, not even a positive count, is enforced.
                this.cycleValue = value;
            }
            get
            {
                return cycleValue;
            }
        }
        /// <summary>
        /// 交易日期
        /// @return 交易日期
        ///
        /// </summary>
        public virtual string TransactionsDate
        {
            set
            {
                // Unlike TerminationDate, this date is a string and is stored unparsed, so no
                // calendar check happens when it is set.
                this.transactionsDate = value;
            }
            get
            {
                return transactionsDate;
            }
        }
        /// <summary>
        /// 参照指数
        /// @return 参照指数
        ///
        /// </summary>
        public virtual string ReferenceIndexCode
        {
            set
            {
                this.referenceIndexCode = value;
            }
            get
            {
                return referenceIndexCode;
            }
        }
        /// <summary>
        /// 基准平均类型
        /// @return 基准平均类型
        ///
        /// </summary>
        public virtual string ReferenceAverageType
        {
            set
            {
                this.referenceAverageType = value;
            }
            get
            {
                return referenceAverageType;
            }
        }
        /// <summary>
        /// 基准偏离阀值
        /// @return 基准偏离阀值
        ///
        /// </summary>
        public virtual string ReferenceDeviateThreshold
        {
            set
            {
                // The deviation threshold is also a string, so its sign and numeric range are not
                // checked when it is assigned.
                this.referenceDeviateThreshold = value;
            }
            get
            {
                return referenceDeviateThreshold;
            }
        }
        /// <summary>
        /// 常规金额
        /// @return 常规金额
        ///
        /// </summary>
        public virtual double NormalAmount
        {
            set
            {
                // A double that defaults to 0 when never set, so an untouched NormalAmount cannot
                // be told apart from an explicit zero.
                this.normalAmount = value;
            }
            get
            {
                return normalAmount;
            }
        }
        /// <summary>
        /// 高估金额
        /// @return 高估金额
        ///
        /// </summary>
        public virtual double HighAmount
        {
            set
            {
                // HighAmount and LowAmount are stored independently of NormalAmount; nothing here
                // requires any ordering among the three amounts.
                this.highAmount = value;
            }
            get
            {
                return highAmount;
            }
        }
        /// <summary>
        /// 低估金额
        /// @return 低估金额
        ///
        /// </summary>
        public virtual double LowAmount
        {
            set
            {
                this.lowAmount = value;
            }
            get
            {
                return lowAmount;
            }
        }
        /// <summary>
        /// 协议终止日
        /// @return 协议终止日
        ///
        /// </summary>
        public virtual DateTime TerminationDate
        {
            set
            {
                // DateTime is a value type, so a request whose TerminationDate was never assigned
                // reports DateTime.MinValue (0001-01-01) rather than null.
                this.terminationDate = value;
            }
            get
            {
                return terminationDate;
            }
        }
        /// <summary>
        /// 协议编号
        /// @return 协议编号
        ///
        /// </summary>
        public virtual string AgreementNo
        {
            set
            {
                // The agreement number is a plain string like the other keys; the class does not
                // require it to be set before the object is used.
                this.agreementNo = value;
            }
            get
            {
                return agreementNo;
            }
        }
    }
}
