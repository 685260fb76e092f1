/*
 * Carries the request that signs up a new smart-investment transfer plan, pairing an out fund with
 * an in fund. Each side has its own fund code, share type and trading account, followed by
 * schedule, benchmark, amount, separate-calculation and termination values. The constructor sets
 * the inherited Z_funcCode, so callers only fill the business fields through the virtual
 * properties. Each property stores and returns its value with no checks. Unlike
 * ICFundSmartInvestmentTransferUpdateInput, this request has no AgreementNo property.
 */
using System;


namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
    /// @description:超级定投转换签署
    /// </summary>
    [Serializable]
    public class ICFundSmartInvestmentTransferInput : ICBaseInput
    {
        /// <summary>
        /// @description:客户编号
        /// 
        /// </summary>
        private string customerNo;

        /// <summary>
        /// @description:转换定投名称
        /// 
        /// </summary>
        private string appointmentName;

        /// <summary>
        /// @description:转出基金代码
        /// 
        /// </summary>
        private string outFundCode;

        /// <summary>
        /// @description:转出份额类型
        /// 
        /// </summary>
        private string outShareType;

        /// <summary>
        /// @description:转出交易账户
        /// 
        /// </summary>
        private string outTransactionsAccount;

        /// <summary>
        /// @description:转入基金代码
        /// 
        /// </summary>
        private string inFundCode;

        /// <summary>
        /// @description:转入级额类型
        /// 
        /// </summary>
        private string inShareType;

        /// <summary>
        /// @description:转入交易账户
        /// 
        /// </summary>
        private string inTransactionsAccount;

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
        /// @description:是否单独计算
        /// 
        /// </summary>
        private string separatelyCalculateFlag;

        /// <summary>
        /// @description:协议终止日
        /// 
        /// </summary>
        private DateTime terminationDate;

        public ICFundSmartInvestmentTransferInput()
        {
            // The inherited Z_funcCode is assigned here; c0v is not used by any of the other
            // request classes in this namespace.
            Z_funcCode = "c0v";
        }
        /// <summary>
        /// 客户编号
        /// @return 客户编号
        ///
        /// </summary>
        public virtual string CustomerNo
        {
            // All accessors are virtual, so a subclass can intercept a single property, for
            // instance to validate on set, while the private field stays the only storage.
            set
            {
                // A null or empty customer number is stored as is; nothing relates it to the out
                // or in trading account.
                this.customerNo = value;
            }
            get
            {
                return customerNo;
            }
        }
        /// <summary>
        /// 转换定投名称
        /// @return 转换定投名称
        ///
        /// </summary>
        public virtual string AppointmentName
        {
            set
            {
                // A free-text plan name that only this sign-up request carries; the transfer
                // update request has no matching property.
                this.appointmentName = value;
            }
            get
            {
                return appointmentName;
            }
        }
        /// <summary>
        /// 转出基金代码
        /// @return 转出基金代码
        ///
        /// </summary>
        public virtual string OutFundCode
        {
            set
            {
                // OutFundCode and InFundCode are set independently and never compared, so the
                // class accepts the same fund on both sides.
                this.outFundCode = value;
            }
            get
            {
                return outFundCode;
            }
        }
        /// <summary>
        /// 转出份额类型
        /// @return 转出份额类型
        ///
        /// </summary>
        public virtual string OutShareType
        {
            set
            {
                // The out share type is held as a string; its codes are not listed or checked
                // here.
                this.outShareType = value;
            }
            get
            {
                return outShareType;
            }
        }
        /// <summary>
        /// 转出交易账户
        /// @return 转出交易账户
        ///
        /// </summary>
        public virtual string OutTransactionsAccount
        {
            set
            {
                // The out and in sides each have their own trading account, stored separately, so
                // the two may differ or match.
                this.outTransactionsAccount = value;
            }
            get
            {
                return outTransactionsAccount;
            }
        }
        /// <summary>
        /// 转入基金代码
        /// @return 转入基金代码
        ///
        /// </summary>
        public virtual string InFundCode
        {
            set
            {
                // The in-side triplet mirrors the out side field for field: fund code, share type
                // and trading account.
                this.inFundCode = value;
            }
            get
            {
                return inFundCode;
            }
        }
        /// <summary>
        /// 转入级额类型
        /// @return 转入级额类型
        ///
        /// </summary>
        public virtual string InShareType
        {
            set
            {
                this.inShareType = value;
            }
            get
            {
                return inShareType;
            }
        }
        /// <summary>
        /// 转入交易账户
        /// @return 转入交易账户
        ///
        /// </summary>
        public virtual string InTransactionsAccount
        {
            set
            {
                this.inTransactionsAccount = value;
            }
            get
            {
                return inTransactionsAccount;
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
                // The cycle unit stays a string, so values other than the two documented codes
                // pass through unchanged.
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
                // The cycle count is text; no parsing, positivity check or upper bound is applied
                // when it is assigned.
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
                // This date is a string, unlike TerminationDate, so it is kept exactly as given
                // without calendar validation.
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
                // The reference index code is stored verbatim; nothing checks it against a known
                // list.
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
                // The deviation threshold is text too, so its numeric meaning, sign and range are
                // left to whoever reads it.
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
                // Doubles default to 0, so a NormalAmount that was never set reads the same as an
                // explicit zero.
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
                // The high and low amounts are independent of NormalAmount; no ordering among the
                // three is enforced.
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
        /// 是否单独计算
        /// @return 是否单独计算
        ///
        /// </summary>
        public virtual string SeparatelyCalculateFlag
        {
            set
            {
                // A string flag rather than a bool, so any text is accepted; the codes for yes or
                // no are not defined in this class.
                this.separatelyCalculateFlag = value;
            }
            get
            {
                return separatelyCalculateFlag;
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
                // When unassigned, TerminationDate reads DateTime.MinValue, because DateTime is a
                // value type and cannot be null.
                this.terminationDate = value;
            }
            get
            {
                return terminationDate;
            }
        }
    }
}
