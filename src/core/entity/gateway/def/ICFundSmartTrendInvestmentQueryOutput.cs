/*
 * Holds the reply to a smart-investment agreement query and decodes its per-agreement records from
 * a byte buffer. The reply owns three lists, created empty when the object is built and exposed
 * through get-only properties. Callers therefore add items to those lists instead of replacing
 * them. There are two record shapes: a plain detail with a high-risk and a low-risk fund, and a
 * transfer detail that adds an out fund in front of those. Each record's deserialize reads its
 * fields in a fixed order through GatewayUtils, moving a shared read index forward.
 */
using System;
using System.Collections.Generic;

using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
    /// @description:超级定投信息查询
    /// </summary>
    [Serializable]
    public class ICFundSmartTrendInvestmentQueryOutput : ICBaseOutput
    {
        /// <summary>
        /// @description:明细列表
        /// 
        /// </summary>
        private IList<ICFundSmartTrendInvestmentQueryOutputDetail> detail = new List<ICFundSmartTrendInvestmentQueryOutputDetail>();

        /// <summary>
        /// @description:明细列表
        /// 
        /// </summary>
        private IList<ICFundSmartTrendInvestmentQueryOutputTransferDetail> transferDetail = new List<ICFundSmartTrendInvestmentQueryOutputTransferDetail>();

        /// <summary>
        /// @description:交易账户信息列表
        /// 
        /// </summary>
        private IList<ICFundTransactionsAccountDetail> transactionsAccountDetail = new List<ICFundTransactionsAccountDetail>();

        /// <summary>
        /// The constructor has nothing to do because the three lists are created at declaration. A
        /// reply with no records therefore exposes empty lists rather than null ones.
        /// </summary>
        public ICFundSmartTrendInvestmentQueryOutput()
        {
            //ignore
        }

        /// <summary>
        /// There is no setter, so the list instance stays the same for the object's life. Code that
        /// fills it calls Add on the returned IList, which is modifiable.
        /// </summary>
        public virtual IList<ICFundSmartTrendInvestmentQueryOutputDetail> Detail
        {
            get
            {
                return detail;
            }
        }

        /// <summary>
        /// Holds records of the transfer shape, whose deserialize reads three more fields per
        /// record than the plain detail's.
        /// </summary>
        public virtual IList<ICFundSmartTrendInvestmentQueryOutputTransferDetail> TransferDetail
        {
            get
            {
                return transferDetail;
            }
        }

        /// <summary>
        /// Follows the same get-only, pre-created list pattern as Detail, so it reads as empty, not
        /// null, when nothing was added.
        /// </summary>
        public virtual IList<ICFundTransactionsAccountDetail> TransactionsAccountDetail
        {
            get
            {
                return transactionsAccountDetail;
            }
        }
    }

    /// <summary>
    /// One agreement record, with a high-risk and a low-risk fund each described by fund code,
    /// share type and trading account. It also holds schedule, benchmark, amount, status, execution
    /// counters and balance figures. The properties store values unchecked; deserialize is the only
    /// member that does work.
    /// </summary>
    [Serializable]
    public class ICFundSmartTrendInvestmentQueryOutputDetail
    {
        /// <summary>
        /// @description:协议编号
        /// 
        /// </summary>
        private string agreementNo;

        /// <summary>
        /// @description:委托起始日期
        /// 
        /// </summary>
        private DateTime startDate;

        /// <summary>
        /// @description:申购定投名称
        /// 
        /// </summary>
        private string appointmentName;

        /// <summary>
        /// @description:高风险基金代码
        /// 
        /// </summary>
        private string highRiskFundCode;

        /// <summary>
        /// @description:高风险份额类型
        /// 
        /// </summary>
        private string highRiskShareType;

        /// <summary>
        /// @description:高风险交易账户
        /// 
        /// </summary>
        private string highRiskTransactionsAccount;

        /// <summary>
        /// @description:低风险基金代码
        /// 
        /// </summary>
        private string lowRiskFundCode;

        /// <summary>
        /// @description:低风险份额类型
        /// 
        /// </summary>
        private string lowRiskShareType;

        /// <summary>
        /// @description:低风险交易账户
        /// 
        /// </summary>
        private string lowRiskTransactionsAccount;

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
        /// @description:参照指数
        /// 
        /// </summary>
        private string referenceIndexCode;

        /// <summary>
        /// @description:短期参照基准
        /// 
        /// </summary>
        private string shortAverage;

        /// <summary>
        /// @description:中期参照基准
        /// 
        /// </summary>
        private string mediumAverage;

        /// <summary>
        /// @description:长期参照基准
        /// 
        /// </summary>
        private string longAverage;

        /// <summary>
        /// @description:触发方式
        /// 
        /// </summary>
        private string triggerStyle;

        /// <summary>
        /// @description:定投金额
        /// 
        /// </summary>
        private double amount;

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

        /// <summary>
        /// @description:协议状态
        /// 
        /// </summary>
        private string agreementState;

        /// <summary>
        /// @description:成功扣款次数
        /// 
        /// </summary>
        private int successExecuteCount;

        /// <summary>
        /// @description:失败扣款次数
        /// 
        /// </summary>
        private int failExecuteCount;

        /// <summary>
        /// @description:最近一次扣款日期
        /// 
        /// </summary>
        private DateTime lastExecuteDate;

        /// <summary>
        /// @description:资产总额
        /// 
        /// </summary>
        private double assetsBalance;

        /// <summary>
        /// @description:累计收益
        /// 
        /// </summary>
        private double income;

        /// <summary>
        /// A new record holds nulls, zeros and DateTime.MinValue until deserialize or the setters
        /// fill it.
        /// </summary>
        public ICFundSmartTrendInvestmentQueryOutputDetail()
        {
            //ignore
        }

        /// <summary>
        /// The properties are plain virtual wrappers, and deserialize assigns through them, so an
        /// overriding setter in a subclass also sees decoded values.
        /// </summary>
        public virtual string AgreementNo
        {
            set
            {
                this.agreementNo = value;
            }
            get
            {
                return agreementNo;
            }
        }

        public virtual DateTime StartDate
        {
            set
            {
                // StartDate is a real DateTime produced by ReadDate, whereas TransactionsDate
                // further down remains a string.
                this.startDate = value;
            }
            get
            {
                return startDate;
            }
        }

        public virtual string AppointmentName
        {
            set
            {
                this.appointmentName = value;
            }
            get
            {
                return appointmentName;
            }
        }

        public virtual string HighRiskFundCode
        {
            set
            {
                // The high-risk and low-risk funds are described by the same triplet of code,
                // share type and account, decoded with identical calls.
                this.highRiskFundCode = value;
            }
            get
            {
                return highRiskFundCode;
            }
        }

        public virtual string HighRiskShareType
        {
            set
            {
                this.highRiskShareType = value;
            }
            get
            {
                return highRiskShareType;
            }
        }

        public virtual string HighRiskTransactionsAccount
        {
            set
            {
                this.highRiskTransactionsAccount = value;
            }
            get
            {
                return highRiskTransactionsAccount;
            }
        }

        public virtual string LowRiskFundCode
        {
            set
            {
                this.lowRiskFundCode = value;
            }
            get
            {
                return lowRiskFundCode;
            }
        }

        public virtual string LowRiskShareType
        {
            set
            {
                this.lowRiskShareType = value;
            }
            get
            {
                return lowRiskShareType;
            }
        }

        public virtual string LowRiskTransactionsAccount
        {
            set
            {
                this.lowRiskTransactionsAccount = value;
            }
            get
            {
                return lowRiskTransactionsAccount;
            }
        }

        public virtual string CycleUnit
        {
            set
            {
                // The cycle fields keep the string form in which they are read; nothing converts
                // them to numbers.
                this.cycleUnit = value;
            }
            get
            {
                return cycleUnit;
            }
        }

        public virtual string CycleValue
        {
            set
            {
                this.cycleValue = value;
            }
            get
            {
                return cycleValue;
            }
        }

        public virtual string TransactionsDate
        {
            set
            {
                // This is a string despite the name; it is read with ReadString, not ReadDate, so
                // it is never parsed into a DateTime.
                this.transactionsDate = value;
            }
            get
            {
                return transactionsDate;
            }
        }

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

        public virtual string ShortAverage
        {
            set
            {
                // The short, medium and long averages are strings read with ReadLongString, so
                // they must be parsed before any numeric comparison.
                this.shortAverage = value;
            }
            get
            {
                return shortAverage;
            }
        }

        public virtual string MediumAverage
        {
            set
            {
                this.mediumAverage = value;
            }
            get
            {
                return mediumAverage;
            }
        }

        public virtual string LongAverage
        {
            set
            {
                this.longAverage = value;
            }
            get
            {
                return longAverage;
            }
        }

        public virtual string TriggerStyle
        {
            set
            {
                // TriggerStyle is a single string whose codes are not interpreted in this class.
                this.triggerStyle = value;
            }
            get
            {
                return triggerStyle;
            }
        }

        public virtual double Amount
        {
            set
            {
                // Amount, AssetsBalance and Income are doubles, all decoded by ReadDouble with the
                // same arguments.
                this.amount = value;
            }
            get
            {
                return amount;
            }
        }

        public virtual string SeparatelyCalculateFlag
        {
            set
            {
                this.separatelyCalculateFlag = value;
            }
            get
            {
                return separatelyCalculateFlag;
            }
        }

        public virtual DateTime TerminationDate
        {
            set
            {
                this.terminationDate = value;
            }
            get
            {
                return terminationDate;
            }
        }

        public virtual string AgreementState
        {
            set
            {
                // AgreementState is stored as read; the class defines no named states.
                this.agreementState = value;
            }
            get
            {
                return agreementState;
            }
        }

        public virtual int SuccessExecuteCount
        {
            set
            {
                // The execution counters are ints. Nothing keeps them non-negative or ties
                // SuccessExecuteCount to FailExecuteCount.
                this.successExecuteCount = value;
            }
            get
            {
                return successExecuteCount;
            }
        }

        public virtual int FailExecuteCount
        {
            set
            {
                this.failExecuteCount = value;
            }
            get
            {
                return failExecuteCount;
            }
        }

        public virtual DateTime LastExecuteDate
        {
            set
            {
                // On a record built without deserialize, LastExecuteDate is DateTime.MinValue.
                this.lastExecuteDate = value;
            }
            get
            {
                return lastExecuteDate;
            }
        }

        public virtual double AssetsBalance
        {
            set
            {
                this.assetsBalance = value;
            }
            get
            {
                return assetsBalance;
            }
        }

        public virtual double Income
        {
            get
            {
                return income;
            }
            set
            {
                // Income declares its getter before its setter, unlike the other properties; the
                // order has no effect.
                income = value;
            }
        }

        /// <summary>
        /// Decodes one record starting at readIndex. readIndex is passed by ref to every read,
        /// which is how the position moves from one field to the next and why it ends just past the
        /// record. A caller can therefore decode several records back to back from one buffer with
        /// a single index. The reads must stay in this order with these arguments, because each
        /// field's position depends on every read before it. Inserting, removing or reordering one
        /// line shifts all the fields that follow.
        /// </summary>
        public virtual void deserialize(byte[] buf, ref int readIndex)
        {
            // The record opens with the agreement number, read by ReadLongString with 2; the same
            // call is used for the plan name and both trading accounts.
            AgreementNo = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            // Dates use ReadDate with 8, and the same call shape repeats for TerminationDate and
            // LastExecuteDate.
            StartDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
            AppointmentName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            // Fund codes are read with ReadString and 6, the same call used for ReferenceIndexCode
            // further down.
            HighRiskFundCode = GatewayUtils.ReadString(buf, ref readIndex, 6);
            // Share types use ReadString with 1, as do CycleUnit, TriggerStyle,
            // SeparatelyCalculateFlag and AgreementState.
            HighRiskShareType = GatewayUtils.ReadString(buf, ref readIndex, 1);
            HighRiskTransactionsAccount = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            // The low-risk triplet repeats the high-risk calls exactly, so the two blocks decode
            // fields of the same shape.
            LowRiskFundCode = GatewayUtils.ReadString(buf, ref readIndex, 6);
            LowRiskShareType = GatewayUtils.ReadString(buf, ref readIndex, 1);
            LowRiskTransactionsAccount = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            // CycleUnit, CycleValue and TransactionsDate all come back as strings from ReadString;
            // none is turned into a number or DateTime.
            CycleUnit = GatewayUtils.ReadString(buf, ref readIndex, 1);
            CycleValue = GatewayUtils.ReadString(buf, ref readIndex, 2);
            // TransactionsDate shares the same ReadString arguments as CycleValue, which fits its
            // string type.
            TransactionsDate = GatewayUtils.ReadString(buf, ref readIndex, 2);
            ReferenceIndexCode = GatewayUtils.ReadString(buf, ref readIndex, 6);
            // The three averages use ReadLongString with 1, while the other long strings in this
            // method pass 2.
            ShortAverage = GatewayUtils.ReadLongString(buf, ref readIndex, 1);
            MediumAverage = GatewayUtils.ReadLongString(buf, ref readIndex, 1);
            LongAverage = GatewayUtils.ReadLongString(buf, ref readIndex, 1);
            TriggerStyle = GatewayUtils.ReadString(buf, ref readIndex, 1);
            // Money values use ReadDouble with 16 and 2. Amount, AssetsBalance and Income share
            // these arguments, and each result is stored as a double.
            Amount = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            SeparatelyCalculateFlag = GatewayUtils.ReadString(buf, ref readIndex, 1);
            TerminationDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
            AgreementState = GatewayUtils.ReadString(buf, ref readIndex, 1);
            // Both execution counters use ReadInteger with 8 and are stored as int.
            SuccessExecuteCount = GatewayUtils.ReadInteger(buf, ref readIndex, 8);
            FailExecuteCount = GatewayUtils.ReadInteger(buf, ref readIndex, 8);
            LastExecuteDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
            AssetsBalance = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            // Income is the last read, so after this line readIndex points at whatever follows the
            // record in buf.
            Income = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
        }
    }

    /// <summary>
    /// The same record as the plain detail, but with an out fund (code, share type, account)
    /// inserted after AppointmentName. Its decoded layout is therefore three fields longer, and the
    /// two deserialize methods cannot be swapped for each other.
    /// </summary>
    [Serializable]
    public class ICFundSmartTrendInvestmentQueryOutputTransferDetail
    {
        /// <summary>
        /// @description:协议编号
        /// 
        /// </summary>
        private string agreementNo;

        /// <summary>
        /// @description:委托起始日期
        /// 
        /// </summary>
        private DateTime startDate;

        /// <summary>
        /// @description:申购定投名称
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
        /// @description:高风险基金代码
        /// 
        /// </summary>
        private string highRiskFundCode;

        /// <summary>
        /// @description:高风险份额类型
        /// 
        /// </summary>
        private string highRiskShareType;

        /// <summary>
        /// @description:高风险交易账户
        /// 
        /// </summary>
        private string highRiskTransactionsAccount;

        /// <summary>
        /// @description:低风险基金代码
        /// 
        /// </summary>
        private string lowRiskFundCode;

        /// <summary>
        /// @description:低风险份额类型
        /// 
        /// </summary>
        private string lowRiskShareType;

        /// <summary>
        /// @description:低风险交易账户
        /// 
        /// </summary>
        private string lowRiskTransactionsAccount;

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
        /// @description:参照指数
        /// 
        /// </summary>
        private string referenceIndexCode;

        /// <summary>
        /// @description:短期参照基准
        /// 
        /// </summary>
        private string shortAverage;

        /// <summary>
        /// @description:中期参照基准
        /// 
        /// </summary>
        private string mediumAverage;

        /// <summary>
        /// @description:长期参照基准
        /// 
        /// </summary>
        private string longAverage;

        /// <summary>
        /// @description:触发方式
        /// 
        /// </summary>
        private string triggerStyle;

        /// <summary>
        /// @description:定投金额
        /// 
        /// </summary>
        private double amount;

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

        /// <summary>
        /// @description:协议状态
        /// 
        /// </summary>
        private string agreementState;

        /// <summary>
        /// @description:成功扣款次数
        /// 
        /// </summary>
        private int successExecuteCount;

        /// <summary>
        /// @description:失败扣款次数
        /// 
        /// </summary>
        private int failExecuteCount;

        /// <summary>
        /// @description:最近一次扣款日期
        /// 
        /// </summary>
        private DateTime lastExecuteDate;

        /// <summary>
        /// @description:资产总额
        /// 
        /// </summary>
        private double assetsBalance;

        /// <summary>
        /// @description:累计收益
        /// 
        /// </summary>
        private double income;

        /// <summary>
        /// Fields start as null, zero or DateTime.MinValue until deserialize or the setters assign
        /// them.
        /// </summary>
        public ICFundSmartTrendInvestmentQueryOutputTransferDetail()
        {
            //ignore
        }

        /// <summary>
        /// As in the plain detail, every property is a virtual wrapper that deserialize writes
        /// through.
        /// </summary>
        public virtual string AgreementNo
        {
            set
            {
                this.agreementNo = value;
            }
            get
            {
                return agreementNo;
            }
        }

        public virtual DateTime StartDate
        {
            set
            {
                this.startDate = value;
            }
            get
            {
                return startDate;
            }
        }

        public virtual string AppointmentName
        {
            set
            {
                this.appointmentName = value;
            }
            get
            {
                return appointmentName;
            }
        }

        public virtual string OutFundCode
        {
            set
            {
                // OutFundCode is the extra fund this shape carries; it is decoded before the
                // high-risk and low-risk funds.
                this.outFundCode = value;
            }
            get
            {
                return outFundCode;
            }
        }

        public virtual string OutShareType
        {
            set
            {
                this.outShareType = value;
            }
            get
            {
                return outShareType;
            }
        }

        public virtual string OutTransactionsAccount
        {
            set
            {
                // The out account is read with ReadLongString and 2, like the high-risk and
                // low-risk accounts.
                this.outTransactionsAccount = value;
            }
            get
            {
                return outTransactionsAccount;
            }
        }

        public virtual string HighRiskFundCode
        {
            set
            {
                // The high-risk and low-risk triplets have the same fields and decoding as in the
                // plain detail.
                this.highRiskFundCode = value;
            }
            get
            {
                return highRiskFundCode;
            }
        }

        public virtual string HighRiskShareType
        {
            set
            {
                this.highRiskShareType = value;
            }
            get
            {
                return highRiskShareType;
            }
        }

        public virtual string HighRiskTransactionsAccount
        {
            set
            {
                this.highRiskTransactionsAccount = value;
            }
            get
            {
                return highRiskTransactionsAccount;
            }
        }

        public virtual string LowRiskFundCode
        {
            set
            {
                this.lowRiskFundCode = value;
            }
            get
            {
                return lowRiskFundCode;
            }
        }

        public virtual string LowRiskShareType
        {
            set
            {
                this.lowRiskShareType = value;
            }
            get
            {
                return lowRiskShareType;
            }
        }

        public virtual string LowRiskTransactionsAccount
        {
            set
            {
                this.lowRiskTransactionsAccount = value;
            }
            get
            {
                return lowRiskTransactionsAccount;
            }
        }

        public virtual string CycleUnit
        {
            set
            {
                this.cycleUnit = value;
            }
            get
            {
                return cycleUnit;
            }
        }

        public virtual string CycleValue
        {
            set
            {
                this.cycleValue = value;
            }
            get
            {
                return cycleValue;
            }
        }

        public virtual string TransactionsDate
        {
            set
            {
                // A string, not a DateTime, matching how it is read in deserialize.
                this.transactionsDate = value;
            }
            get
            {
                return transactionsDate;
            }
        }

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

        public virtual string ShortAverage
        {
            set
            {
                // The averages remain strings here too, read with ReadLongString and 1.
                this.shortAverage = value;
            }
            get
            {
                return shortAverage;
            }
        }

        public virtual string MediumAverage
        {
            set
            {
                this.mediumAverage = value;
            }
            get
            {
                return mediumAverage;
            }
        }

        public virtual string LongAverage
        {
            set
            {
                this.longAverage = value;
            }
            get
            {
                return longAverage;
            }
        }

        public virtual string TriggerStyle
        {
            set
            {
                this.triggerStyle = value;
            }
            get
            {
                return triggerStyle;
            }
        }

        public virtual double Amount
        {
            set
            {
                // Amount, AssetsBalance and Income are doubles decoded with identical ReadDouble
                // arguments.
                this.amount = value;
            }
            get
            {
                return amount;
            }
        }

        public virtual string SeparatelyCalculateFlag
        {
            set
            {
                this.separatelyCalculateFlag = value;
            }
            get
            {
                return separatelyCalculateFlag;
            }
        }

        public virtual DateTime TerminationDate
        {
            set
            {
                this.terminationDate = value;
            }
            get
            {
                return terminationDate;
            }
        }

        public virtual string AgreementState
        {
            set
            {
                this.agreementState = value;
            }
            get
            {
                return agreementState;
            }
        }

        public virtual int SuccessExecuteCount
        {
            set
            {
                // The counters are plain ints with no bound or relation enforced between them.
                this.successExecuteCount = value;
            }
            get
            {
                return successExecuteCount;
            }
        }

        public virtual int FailExecuteCount
        {
            set
            {
                this.failExecuteCount = value;
            }
            get
            {
                return failExecuteCount;
            }
        }

        public virtual DateTime LastExecuteDate
        {
            set
            {
                this.lastExecuteDate = value;
            }
            get
            {
                return lastExecuteDate;
            }
        }

        public virtual double AssetsBalance
        {
            set
            {
                this.assetsBalance = value;
            }
            get
            {
                return assetsBalance;
            }
        }

        public virtual double Income
        {
            get
            {
                return income;
            }
            set
            {
                income = value;
            }
        }

        /// <summary>
        /// Follows the plain detail's read sequence, except for the three out-fund reads right
        /// after AppointmentName. The shared fields use the same calls and arguments as in that
        /// method. readIndex is passed by ref throughout, so it ends just past this record, ready
        /// for the next one.
        /// </summary>
        public virtual void deserialize(byte[] buf, ref int readIndex)
        {
            AgreementNo = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            StartDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
            AppointmentName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            // The out-fund triplet uses the ReadString 6, ReadString 1, ReadLongString 2 pattern
            // that the high-risk and low-risk triplets also use.
            OutFundCode = GatewayUtils.ReadString(buf, ref readIndex, 6);
            OutShareType = GatewayUtils.ReadString(buf, ref readIndex, 1);
            OutTransactionsAccount = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            // From here the sequence matches the plain detail's from HighRiskFundCode onward,
            // offset by the three out-fund reads above.
            HighRiskFundCode = GatewayUtils.ReadString(buf, ref readIndex, 6);
            HighRiskShareType = GatewayUtils.ReadString(buf, ref readIndex, 1);
            HighRiskTransactionsAccount = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            LowRiskFundCode = GatewayUtils.ReadString(buf, ref readIndex, 6);
            LowRiskShareType = GatewayUtils.ReadString(buf, ref readIndex, 1);
            LowRiskTransactionsAccount = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            // The cycle and date fields are again read as strings, so nothing is parsed at this
            // point.
            CycleUnit = GatewayUtils.ReadString(buf, ref readIndex, 1);
            CycleValue = GatewayUtils.ReadString(buf, ref readIndex, 2);
            TransactionsDate = GatewayUtils.ReadString(buf, ref readIndex, 2);
            ReferenceIndexCode = GatewayUtils.ReadString(buf, ref readIndex, 6);
            // The averages use ReadLongString with 1, unlike the 2 used for the agreement number,
            // the name and the accounts.
            ShortAverage = GatewayUtils.ReadLongString(buf, ref readIndex, 1);
            MediumAverage = GatewayUtils.ReadLongString(buf, ref readIndex, 1);
            LongAverage = GatewayUtils.ReadLongString(buf, ref readIndex, 1);
            TriggerStyle = GatewayUtils.ReadString(buf, ref readIndex, 1);
            // The money fields share ReadDouble with 16 and 2, the same as in the plain detail.
            Amount = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            SeparatelyCalculateFlag = GatewayUtils.ReadString(buf, ref readIndex, 1);
            TerminationDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
            AgreementState = GatewayUtils.ReadString(buf, ref readIndex, 1);
            // Both counters are decoded with ReadInteger and 8 into ints.
            SuccessExecuteCount = GatewayUtils.ReadInteger(buf, ref readIndex, 8);
            FailExecuteCount = GatewayUtils.ReadInteger(buf, ref readIndex, 8);
            LastExecuteDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
            AssetsBalance = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            // Income is the final read; readIndex now sits after the whole transfer record.
            Income = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
        }
    }
}
