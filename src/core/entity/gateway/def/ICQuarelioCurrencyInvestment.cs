/*
 * Holds the request and response objects for gateway calls about fixed-investment agreements, fund
 * appointment trades, fund share lists and account assets. Each input class derives from
 * ICBaseInput, and its constructor stamps Z_funcCode with a code of its own after the base
 * constructor has run. Output classes derive from ICBaseOutput, and some expose a get-only Detail
 * list that starts empty and is filled by adding rows. Detail row classes fill themselves in
 * deserialize. They read fields one after another from a shared byte buffer through GatewayUtils,
 * and readIndex is passed by ref so each read can resume where the previous one stopped.
 */
using System;
using System.Collections.Generic;

using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{

    /// <summary>
    /// <para>查询定投协议信息</para>
    /// </summary> 
    [Serializable]
    public class ICQuarelioCurrencyFixedInvestmentQueryOutputDetail
    {

        /// <summary>
        /// One row describing a fixed-investment agreement. The fields are declared in the same
        /// order that deserialize reads them, so keeping the two in step makes the layout easy to
        /// check.
        /// </summary>
        private string agreementNo;
        private string transactionsCode;
        /// <summary>
        /// DateTime is a value type, so a row that was never deserialized reports DateTime.MinValue
        /// here rather than null; the same holds for TerminationDate and LastExecuteDate.
        /// </summary>
        private DateTime startDate;
        private string projectName;
        private string transactionsAccount;
        /// <summary>
        /// Amount, AssetsBalance and Income are doubles, and deserialize reads all three with
        /// ReadDouble and the arguments (16, 2).
        /// </summary>
        private double amount;
        /// <summary>
        /// CycleUnit, CycleValue and TransactionsDate stay strings exactly as read; nothing in this
        /// class parses them into numbers or dates.
        /// </summary>
        private string cycleUnit;
        private string cycleValue;
        private string transactionsDate;
        private string separatelyCalculateFlag;
        private DateTime terminationDate;
        private string agreementState;
        /// <summary>
        /// SuccessExecuteCount and FailExecuteCount are independent counters read with ReadInteger;
        /// no total or ratio is derived from them here.
        /// </summary>
        private int successExecuteCount;
        private int failExecuteCount;
        private DateTime lastExecuteDate;
        private double assetsBalance;
        /// <summary>
        /// The explicit 0.0 equals the default value of a double, so Income reads zero until
        /// deserialize assigns it.
        /// </summary>
        private double income = 0.0;

        /// <summary>
        /// Every property in this file is virtual over a plain backing field with no validation:
        /// setters store any value, including null strings, negative amounts or NaN, and a subclass
        /// may override either accessor.
        /// </summary>
        public virtual string AgreementNo
        {
            get
            {
                return this.agreementNo;
            }
            set
            {
                this.agreementNo = value;
            }
        }

        public virtual string TransactionsCode
        {
            get
            {
                return this.transactionsCode;
            }
            set
            {
                this.transactionsCode = value;
            }
        }

        public virtual DateTime StartDate
        {
            get
            {
                return this.startDate;
            }
            set
            {
                this.startDate = value;
            }
        }

        public virtual string ProjectName
        {
            get
            {
                return this.projectName;
            }
            set
            {
                this.projectName = value;
            }
        }

        public virtual string TransactionsAccount
        {
            get
            {
                return this.transactionsAccount;
            }
            set
            {
                this.transactionsAccount = value;
            }
        }

        public virtual double Amount
        {
            get
            {
                return this.amount;
            }
            set
            {
                this.amount = value;
            }
        }

        public virtual string CycleUnit
        {
            get
            {
                return this.cycleUnit;
            }
            set
            {
                this.cycleUnit = value;
            }
        }

        public virtual string CycleValue
        {
            get
            {
                return this.cycleValue;
            }
            set
            {
                this.cycleValue = value;
            }
        }

        public virtual string TransactionsDate
        {
            get
            {
                return this.transactionsDate;
            }
            set
            {
                this.transactionsDate = value;
            }
        }

        public virtual string SeparatelyCalculateFlag
        {
            get
            {
                return this.separatelyCalculateFlag;
            }
            set
            {
                this.separatelyCalculateFlag = value;
            }
        }

        public virtual DateTime TerminationDate
        {
            get
            {
                return this.terminationDate;
            }
            set
            {
                this.terminationDate = value;
            }
        }

        public virtual string AgreementState
        {
            get
            {
                return this.agreementState;
            }
            set
            {
                this.agreementState = value;
            }
        }

        public virtual int SuccessExecuteCount
        {
            get
            {
                return this.successExecuteCount;
            }
            set
            {
                this.successExecuteCount = value;
            }
        }

        public virtual int FailExecuteCount
        {
            get
            {
                return this.failExecuteCount;
            }
            set
            {
                this.failExecuteCount = value;
            }
        }

        public virtual DateTime LastExecuteDate
        {
            get
            {
                return this.lastExecuteDate;
            }
            set
            {
                this.lastExecuteDate = value;
            }
        }

        public virtual double AssetsBalance
        {
            get
            {
                return this.assetsBalance;
            }
            set
            {
                this.assetsBalance = value;
            }
        }

        public virtual double Income
        {
            get
            {
                return this.income;
            }
            set
            {
                this.income = value;
            }
        }

        /// <summary>
        /// Fills this row from buf starting at readIndex. Every GatewayUtils call receives
        /// readIndex by ref, so each field is read from wherever the previous call left the index,
        /// and the caller gets back the position after Income, ready for the next row. The
        /// seventeen reads must keep this order and these arguments: moving, dropping or changing
        /// one shifts where every later field is read from.
        /// </summary>
        public virtual void deserialize( byte[] buf, ref int readIndex)
        {
            // The two leading identifiers, AgreementNo and TransactionsCode, both use
            // ReadLongString with 2, the same call used for ProjectName and TransactionsAccount
            // further down.
            this.AgreementNo = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            this.TransactionsCode = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            // StartDate comes between the identifiers and ProjectName; like every date in this
            // file it is read with ReadDate and 8 and assigned straight to a DateTime property.
            this.StartDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
            this.ProjectName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            this.TransactionsAccount = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            // Amount is the first numeric field of the row; ReadDouble gets (16, 2), the pair used
            // for every monetary double in this file.
            this.Amount = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            // From CycleUnit to AgreementState the text fields switch to ReadString with small
            // arguments, 1 or 2, instead of ReadLongString; TerminationDate, a ReadDate, sits
            // among them.
            this.CycleUnit = GatewayUtils.ReadString(buf, ref readIndex, 1);
            this.CycleValue = GatewayUtils.ReadString(buf, ref readIndex, 2);
            this.TransactionsDate = GatewayUtils.ReadString(buf, ref readIndex, 2);
            this.SeparatelyCalculateFlag = GatewayUtils.ReadString(buf, ref readIndex, 1);
            this.TerminationDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
            this.AgreementState = GatewayUtils.ReadString(buf, ref readIndex, 1);
            // Both counters use ReadInteger with 8 and go straight into int properties, with no
            // check that the values are non-negative.
            this.SuccessExecuteCount =GatewayUtils.ReadInteger(buf, ref readIndex, 8);
            this.FailExecuteCount =GatewayUtils.ReadInteger(buf, ref readIndex, 8);
            this.LastExecuteDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
            // AssetsBalance and Income close the row, so anything read after Income by the caller
            // belongs to the next row or to whatever follows in buf.
            this.AssetsBalance = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            this.Income = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
        }
    }

    /// <summary>
    /// <para>开通定投协议</para>
    /// </summary> 
    [Serializable]
    public class ICQuarelioCurrencyFixedInvestmentOpenInput : ICBaseInput
    {
        /// <summary>
        /// Request to open a fixed-investment agreement. It names the customer through CustomerNo
        /// and the plan through ProjectName, and carries no agreement number; the update request
        /// below swaps ProjectName for AgreementNo.
        /// </summary>
        private string customerNo;
        private string projectName;
        private string transactionsAccount;
        /// <summary>
        /// Amount is stored without a range check; zero or a negative value passes through
        /// unchanged.
        /// </summary>
        private double amount;
        private string cycleUnit;
        private string cycleValue;
        /// <summary>
        /// TransactionsDate is a string on this request, while the open output reports
        /// TransactionsDate as a DateTime.
        /// </summary>
        private string transactionsDate;
        private string separatelyCalculateFlag;
        /// <summary>
        /// TerminationDate is a non-nullable DateTime, so a request built without setting it
        /// carries DateTime.MinValue.
        /// </summary>
        private DateTime terminationDate;

        /// <summary>
        /// base() runs before the body, so the "c2j" assigned here replaces anything the base
        /// constructor put in Z_funcCode. Every input class in this file follows the same pattern
        /// with a different code.
        /// </summary>
        public ICQuarelioCurrencyFixedInvestmentOpenInput()
            : base()
        {
            Z_funcCode = "c2j";
        }
        public virtual string CustomerNo
        {
            get
            {
                return this.customerNo;
            }
            set
            {
                this.customerNo = value;
            }
        }

        public virtual string ProjectName
        {
            get
            {
                return this.projectName;
            }
            set
            {
                this.projectName = value;
            }
        }

        public virtual string TransactionsAccount
        {
            get
            {
                return this.transactionsAccount;
            }
            set
            {
                this.transactionsAccount = value;
            }
        }

        public virtual double Amount
        {
            get
            {
                return this.amount;
            }
            set
            {
                this.amount = value;
            }
        }

        public virtual string CycleUnit
        {
            get
            {
                return this.cycleUnit;
            }
            set
            {
                this.cycleUnit = value;
            }
        }

        public virtual string CycleValue
        {
            get
            {
                return this.cycleValue;
            }
            set
            {
                this.cycleValue = value;
            }
        }

        public virtual string TransactionsDate
        {
            get
            {
                return this.transactionsDate;
            }
            set
            {
                this.transactionsDate = value;
            }
        }

        public virtual string SeparatelyCalculateFlag
        {
            get
            {
                return this.separatelyCalculateFlag;
            }
            set
            {
                this.separatelyCalculateFlag = value;
            }
        }

        public virtual DateTime TerminationDate
        {
            get
            {
                return this.terminationDate;
            }
            set
            {
                this.terminationDate = value;
            }
        }
    }

    /// <summary>
    /// <para>开通定投协议</para>
    /// </summary> 
    [Serializable]
    public class ICQuarelioCurrencyFixedInvestmentOpenOutput : ICBaseOutput
    {

        /// <summary>
        /// Result of opening an agreement: the AgreementNo returned plus AcceptTime and
        /// TransactionsDate. Both of these are DateTime here, although the request's
        /// TransactionsDate is a string.
        /// </summary>
        private string agreementNo;
        private DateTime acceptTime;
        private DateTime transactionsDate;

        /// <summary>
        /// A caller that later changes the agreement passes this value as AgreementNo on
        /// ICQuarelioCurrencyFixedInvestmentUpdateInput.
        /// </summary>
        public virtual string AgreementNo
        {
            get
            {
                return this.agreementNo;
            }
            set
            {
                this.agreementNo = value;
            }
        }

        public virtual DateTime AcceptTime
        {
            get
            {
                return this.acceptTime;
            }
            set
            {
                this.acceptTime = value;
            }
        }

        public virtual DateTime TransactionsDate
        {
            get
            {
                return this.transactionsDate;
            }
            set
            {
                this.transactionsDate = value;
            }
        }
    }

    /// <summary>
    /// <para>定投协议变更</para>
    /// </summary> 
    [Serializable]
    public class ICQuarelioCurrencyFixedInvestmentUpdateInput : ICBaseInput
    {
        /// <summary>
        /// Same fields as the open request except that AgreementNo takes the place of ProjectName
        /// and selects the agreement to change.
        /// </summary>
        private string customerNo;
        private string agreementNo;
        private string transactionsAccount;
        private double amount;
        private string cycleUnit;
        private string cycleValue;
        private string transactionsDate;
        private string separatelyCalculateFlag;
        /// <summary>
        /// As on the open request, an unset TerminationDate stays DateTime.MinValue rather than
        /// meaning "unchanged".
        /// </summary>
        private DateTime terminationDate;

        /// <summary>
        /// Z_funcCode "c2k" is what separates this request from the open request, whose fields are
        /// almost the same; it is assigned after base() so it wins over any base value.
        /// </summary>
        public ICQuarelioCurrencyFixedInvestmentUpdateInput()
            : base()
        {
            Z_funcCode = "c2k";
        }
        public virtual string CustomerNo
        {
            get
            {
                return this.customerNo;
            }
            set
            {
                this.customerNo = value;
            }
        }

        public virtual string AgreementNo
        {
            get
            {
                return this.agreementNo;
            }
            set
            {
                this.agreementNo = value;
            }
        }

        public virtual string TransactionsAccount
        {
            get
            {
                return this.transactionsAccount;
            }
            set
            {
                this.transactionsAccount = value;
            }
        }

        public virtual double Amount
        {
            get
            {
                return this.amount;
            }
            set
            {
                this.amount = value;
            }
        }

        public virtual string CycleUnit
        {
            get
            {
                return this.cycleUnit;
            }
            set
            {
                this.cycleUnit = value;
            }
        }

        public virtual string CycleValue
        {
            get
            {
                return this.cycleValue;
            }
            set
            {
                this.cycleValue = value;
            }
        }

        public virtual string TransactionsDate
        {
            get
            {
                return this.transactionsDate;
            }
            set
            {
                this.transactionsDate = value;
            }
        }

        public virtual string SeparatelyCalculateFlag
        {
            get
            {
                return this.separatelyCalculateFlag;
            }
            set
            {
                this.separatelyCalculateFlag = value;
            }
        }

        public virtual DateTime TerminationDate
        {
            get
            {
                return this.terminationDate;
            }
            set
            {
                this.terminationDate = value;
            }
        }
    }

    /// <summary>
    /// <para>定投协议变更</para>
    /// </summary> 
    [Serializable]
    public class ICQuarelioCurrencyFixedInvestmentUpdateOutput : ICBaseOutput
    {

        /// <summary>
        /// Same three members as the open output, so code handling both results can read
        /// AgreementNo, AcceptTime and TransactionsDate the same way.
        /// </summary>
        private string agreementNo;
        private DateTime acceptTime;
        private DateTime transactionsDate;

        public virtual string AgreementNo
        {
            get
            {
                return this.agreementNo;
            }
            set
            {
                this.agreementNo = value;
            }
        }

        public virtual DateTime AcceptTime
        {
            get
            {
                return this.acceptTime;
            }
            set
            {
                this.acceptTime = value;
            }
        }

        public virtual DateTime TransactionsDate
        {
            get
            {
                return this.transactionsDate;
            }
            set
            {
                this.transactionsDate = value;
            }
        }
    }

    /// <summary>
    /// <para>查询定投协议开通信息</para>
    /// </summary> 
    [Serializable]
    public class ICQuarelioCurrencyFixedInvestmentOpenInfoQueryInput : ICBaseInput
    {
        /// <summary>
        /// The query sends only CustomerNo; the constructor below sets Z_funcCode to "c2l".
        /// </summary>
        private string customerNo;

        /// <summary>
        /// Z_funcCode is set after the base constructor, so "c2l" is the code this object carries
        /// from construction on.
        /// </summary>
        public ICQuarelioCurrencyFixedInvestmentOpenInfoQueryInput()
            : base()
        {
            Z_funcCode = "c2l";
        }
        public virtual string CustomerNo
        {
            get
            {
                return this.customerNo;
            }
            set
            {
                this.customerNo = value;
            }
        }
    }

    /// <summary>
    /// <para>查询定投协议开通信息</para>
    /// </summary> 
    [Serializable]
    public class ICQuarelioCurrencyFixedInvestmentOpenInfoQueryOutput : ICBaseOutput
    {
        /// <summary>
        /// Header values for the open-info query. NetValue and TotalNetValue are strings here,
        /// while the share-list rows further down hold values of the same names as doubles read
        /// with ReadDouble.
        /// </summary>
        private double appendMinAmount;
        /// <summary>
        /// PriceDate is a DateTime and defaults to DateTime.MinValue when no value has been
        /// assigned.
        /// </summary>
        private DateTime priceDate;
        private string netValue;
        private string totalNetValue;

        /// <summary>
        /// The list is created with the object and exposed only through a getter, so Detail starts
        /// empty and rows are added to it rather than replacing it.
        /// </summary>
        private IList<ICQuarelioCurrencyFixedInvestmentOpenInfoQueryOutputDetail> detail = new List<ICQuarelioCurrencyFixedInvestmentOpenInfoQueryOutputDetail>();

        public virtual double AppendMinAmount
        {
            get
            {
                return this.appendMinAmount;
            }
            set
            {
                this.appendMinAmount = value;
            }
        }

        public virtual DateTime PriceDate
        {
            get
            {
                return this.priceDate;
            }
            set
            {
                this.priceDate = value;
            }
        }

        public virtual string NetValue
        {
            get
            {
                return this.netValue;
            }
            set
            {
                this.netValue = value;
            }
        }

        public virtual string TotalNetValue
        {
            get
            {
                return this.totalNetValue;
            }
            set
            {
                this.totalNetValue = value;
            }
        }

        /// <summary>
        /// Returns the same list instance on every call, so rows added through one reference are
        /// visible through all others; an empty list means no rows were added.
        /// </summary>
        public virtual IList<ICQuarelioCurrencyFixedInvestmentOpenInfoQueryOutputDetail> Detail
        {
            get
            {
                return this.detail;
            }
        }
    }

    /// <summary>
    /// <para>查询定投协议开通信息明细</para>
    /// </summary>
    [Serializable]
    public class ICQuarelioCurrencyFixedInvestmentOpenInfoQueryOutputDetail
    {

        /// <summary>
        /// One row of the open-info answer, filled by deserialize in declaration order; all nine
        /// members are strings.
        /// </summary>
        private string transactionsAccount;
        private string transactionsName;
        private string bankAccount;
        private string investmentDesc;
        private string paySeatNo;
        private string bankNo;
        private string paySeatType;
        private string showType;
        private string bankLogo;

        public virtual string TransactionsAccount
        {
            get
            {
                return this.transactionsAccount;
            }
            set
            {
                this.transactionsAccount = value;
            }
        }

        public virtual string TransactionsName
        {
            get
            {
                return this.transactionsName;
            }
            set
            {
                this.transactionsName = value;
            }
        }

        public virtual string BankAccount
        {
            get
            {
                return this.bankAccount;
            }
            set
            {
                this.bankAccount = value;
            }
        }

        public virtual string InvestmentDesc
        {
            get
            {
                return this.investmentDesc;
            }
            set
            {
                this.investmentDesc = value;
            }
        }

        public virtual string PaySeatNo
        {
            get
            {
                return this.paySeatNo;
            }
            set
            {
                this.paySeatNo = value;
            }
        }

        public virtual string BankNo
        {
            get
            {
                return this.bankNo;
            }
            set
            {
                this.bankNo = value;
            }
        }

        public virtual string PaySeatType
        {
            get
            {
                return this.paySeatType;
            }
            set
            {
                this.paySeatType = value;
            }
        }

        public virtual string ShowType
        {
            get
            {
                return this.showType;
            }
            set
            {
                this.showType = value;
            }
        }

        public virtual string BankLogo
        {
            get
            {
                return this.bankLogo;
            }
            set
            {
                this.bankLogo = value;
            }
        }

        /// <summary>
        /// Nine reads in field order, sharing readIndex by ref so the caller can call deserialize
        /// on the next row with the same variable. All use ReadLongString with 2 except PaySeatType
        /// and ShowType, which use ReadString with 1.
        /// </summary>
        public virtual void deserialize(byte[] buf, ref int readIndex)
        {
            this.TransactionsAccount = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            this.TransactionsName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            this.BankAccount = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            this.InvestmentDesc = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            this.PaySeatNo = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            this.BankNo = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            // The two ReadString calls sit between BankNo and BankLogo; reordering or changing
            // either would misalign BankLogo, the last field of the row.
            this.PaySeatType = GatewayUtils.ReadString(buf, ref readIndex, 1);
            this.ShowType = GatewayUtils.ReadString(buf, ref readIndex, 1);
            this.BankLogo = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
        }
    }

    /// <summary>
    /// <para>查询基金预约交易</para>
    /// </summary>
    [Serializable]
    public class ICFundAppointmentTradeQueryInput : ICBaseInput
    {
        /// <summary>
        /// Query filtered by CustomerNo and TransactionsType, both passed as given; the constructor
        /// sets Z_funcCode to "c2t".
        /// </summary>
        private string customerNo;
        private string transactionsType;

        /// <summary>
        /// The code is set after base(), as in the other input classes, so it overrides any value
        /// left by ICBaseInput.
        /// </summary>
        public ICFundAppointmentTradeQueryInput()
            : base()
        {
            Z_funcCode = "c2t";
        }
        public virtual string CustomerNo
        {
            get
            {
                return this.customerNo;
            }
            set
            {
                this.customerNo = value;
            }
        }

        public virtual string TransactionsType
        {
            get
            {
                return this.transactionsType;
            }
            set
            {
                this.transactionsType = value;
            }
        }
    }

    /// <summary>
    /// <para>查询基金预约交易</para>
    /// </summary>
    [Serializable]
    public class ICFundAppointmentTradeQueryOutput : ICBaseOutput
    {
        /// <summary>
        /// Created empty with the object and never reassigned, so Detail is not null even when no
        /// appointment rows are added.
        /// </summary>
        private IList<ICFundAppointmentTradeQueryOutputDetail> detail = new List<ICFundAppointmentTradeQueryOutputDetail>();

        /// <summary>
        /// Getter only: rows are appended to the returned IList, and the list itself cannot be
        /// swapped out through this property.
        /// </summary>
        public virtual IList<ICFundAppointmentTradeQueryOutputDetail> Detail
        {
            get
            {
                return this.detail;
            }
        }
    }

    /// <summary>
    /// <para>查询基金预约交易明细</para>
    /// </summary>
    [Serializable]
    public class ICFundAppointmentTradeQueryOutputDetail
    {

        /// <summary>
        /// Appointment row with two fund groups, the plain fields and the ones ending in 2, plus a
        /// condition set made of index code, fund code, operation and expected value, all kept as
        /// strings.
        /// </summary>
        private string transactionsCode;
        private string agreementNo;
        private DateTime startDate;
        private string transactionsAccount;
        private string transactionsAccountName;
        private string appointmentName;
        /// <summary>
        /// FundCode and FundCode2 are read with ReadString and 6, while account fields use
        /// ReadLongString with 2.
        /// </summary>
        private string fundCode;
        private string shareType;
        /// <summary>
        /// Amount is read with ReadDouble (16, 2), like the other monetary values in this file;
        /// only the first fund group has an amount.
        /// </summary>
        private double amount;
        private string fundCode2;
        private string shareType2;
        private string transactionsAccount2;
        private string transactionsAccount2Name;
        private string appointmentStyle;
        private string indexCodeCondition;
        private string fundCodeCondition;
        /// <summary>
        /// BinaryOperation is kept as read; nothing in this class parses it or evaluates the
        /// condition.
        /// </summary>
        private string binaryOperation;
        private string expectValueCondition;
        /// <summary>
        /// AppointmentTerminationDate is the last field read, and it defaults to DateTime.MinValue
        /// until deserialize runs.
        /// </summary>
        private DateTime appointmentTerminationDate;

        public virtual string TransactionsCode
        {
            get
            {
                return this.transactionsCode;
            }
            set
            {
                this.transactionsCode = value;
            }
        }

        public virtual string AgreementNo
        {
            get
            {
                return this.agreementNo;
            }
            set
            {
                this.agreementNo = value;
            }
        }

        public virtual DateTime StartDate
        {
            get
            {
                return this.startDate;
            }
            set
            {
                this.startDate = value;
            }
        }

        public virtual string TransactionsAccount
        {
            get
            {
                return this.transactionsAccount;
            }
            set
            {
                this.transactionsAccount = value;
            }
        }

        public virtual string TransactionsAccountName
        {
            get
            {
                return this.transactionsAccountName;
            }
            set
            {
                this.transactionsAccountName = value;
            }
        }

        public virtual string AppointmentName
        {
            get
            {
                return this.appointmentName;
            }
            set
            {
                this.appointmentName = value;
            }
        }

        public virtual string FundCode
        {
            get
            {
                return this.fundCode;
            }
            set
            {
                this.fundCode = value;
            }
        }

        public virtual string ShareType
        {
            get
            {
                return this.shareType;
            }
            set
            {
                this.shareType = value;
            }
        }

        public virtual double Amount
        {
            get
            {
                return this.amount;
            }
            set
            {
                this.amount = value;
            }
        }

        public virtual string FundCode2
        {
            get
            {
                return this.fundCode2;
            }
            set
            {
                this.fundCode2 = value;
            }
        }

        public virtual string ShareType2
        {
            get
            {
                return this.shareType2;
            }
            set
            {
                this.shareType2 = value;
            }
        }
    

        public virtual string TransactionsAccount2
        {
            get
            {
                return this.transactionsAccount2;
            }
            set
            {
                this.transactionsAccount2 = value;
            }
        }

        public virtual string TransactionsAccount2Name
        {
            get
            {
                return this.transactionsAccount2Name;
            }
            set
            {
                this.transactionsAccount2Name = value;
            }
        }

        public virtual string AppointmentStyle
        {
            get
            {
                return this.appointmentStyle;
            }
            set
            {
                this.appointmentStyle = value;
            }
        }

        public virtual string IndexCodeCondition
        {
            get
            {
                return this.indexCodeCondition;
            }
            set
            {
                this.indexCodeCondition = value;
            }
        }

        public virtual string FundCodeCondition
        {
            get
            {
                return this.fundCodeCondition;
            }
            set
            {
                this.fundCodeCondition = value;
            }
        }

        public virtual string BinaryOperation
        {
            get
            {
                return this.binaryOperation;
            }
            set
            {
                this.binaryOperation = value;
            }
        }

        public virtual string ExpectValueCondition
        {
            get
            {
                return this.expectValueCondition;
            }
            set
            {
                this.expectValueCondition = value;
            }
        }

        public virtual DateTime AppointmentTerminationDate
        {
            get
            {
                return this.appointmentTerminationDate;
            }
            set
            {
                this.appointmentTerminationDate = value;
            }
        }

        /// <summary>
        /// Nineteen reads in the exact order of the field declarations, all sharing readIndex by
        /// ref. Inserting a field means adding its read at the matching position, because every
        /// later read depends on where the one before it stopped.
        /// </summary>
        public virtual void deserialize(byte[] buf, ref int readIndex)
        {
            this.TransactionsCode = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            this.AgreementNo = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            this.StartDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
            this.TransactionsAccount = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            this.TransactionsAccountName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            this.AppointmentName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            // FundCode and ShareType use ReadString with 6 and 1, and the second group below
            // repeats those same arguments for FundCode2 and ShareType2.
            this.FundCode = GatewayUtils.ReadString(buf, ref readIndex, 6);
            this.ShareType = GatewayUtils.ReadString(buf, ref readIndex, 1);
            this.Amount = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            // FundCode2 follows Amount directly; the second group has no amount of its own.
            this.FundCode2 = GatewayUtils.ReadString(buf, ref readIndex, 6);

            this.ShareType2 = GatewayUtils.ReadString(buf, ref readIndex, 1);
            // The second account number and name use ReadLongString with 2, matching
            // TransactionsAccount and TransactionsAccountName in the first group.
            this.TransactionsAccount2 = GatewayUtils.ReadLongString(buf, ref readIndex, 2);

            this.TransactionsAccount2Name = GatewayUtils.ReadLongString(buf, ref readIndex, 2);

            // AppointmentStyle is a ReadString with 1, placed between the second account group and
            // the condition strings.
            this.AppointmentStyle = GatewayUtils.ReadString(buf, ref readIndex, 1);
            // The four condition fields are read as free strings with ReadLongString and 2, in the
            // order index code, fund code, operation, expected value.
            this.IndexCodeCondition = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            this.FundCodeCondition = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            this.BinaryOperation = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            this.ExpectValueCondition = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            this.AppointmentTerminationDate =GatewayUtils.ReadDate(buf, ref readIndex, 8);
        }
    }

    /// <summary>
    /// <para>查询账户基金份额</para>
    /// </summary>
    [Serializable]
    public class ICQuarelioQueryFundShareListInput : ICBaseInput
    {
        /// <summary>
        /// Three query parameters passed through unchecked: QueryAccountType, QueryAccount and
        /// QueryType; the constructor sets Z_funcCode to "c2v".
        /// </summary>
        private string queryAccountType;
        private string queryAccount;
        private string queryType;

        /// <summary>
        /// Z_funcCode is assigned after base(), so "c2v" replaces any value the base constructor
        /// set.
        /// </summary>
        public ICQuarelioQueryFundShareListInput()
            : base()
        {
            Z_funcCode = "c2v";
        }
        public virtual string QueryAccountType
        {
            get
            {
                return this.queryAccountType;
            }
            set
            {
                this.queryAccountType = value;
            }
        }

        public virtual string QueryAccount
        {
            get
            {
                return this.queryAccount;
            }
            set
            {
                this.queryAccount = value;
            }
        }

        public virtual string QueryType
        {
            get
            {
                return this.queryType;
            }
            set
            {
                this.queryType = value;
            }
        }
    }

    /// <summary>
    /// <para>查询账户基金份额</para>
    /// </summary>
    [Serializable]
    public class ICQuarelioQueryFundShareListOutput : ICBaseOutput
    {

        /// <summary>
        /// Starts as an empty list and is only ever returned, never reassigned, so callers can add
        /// share rows without a null check.
        /// </summary>
        private IList<ICQuarelioQueryFundShareListOutputDetail> detail = new List<ICQuarelioQueryFundShareListOutputDetail>();
      

        /// <summary>
        /// Read-only property; callers add rows through the returned IList instead of assigning a
        /// new list.
        /// </summary>
        public virtual IList<ICQuarelioQueryFundShareListOutputDetail> Detail
        {
            get
            {
                return this.detail;
            }
        }

       
    }

    /// <summary>
    /// <para>查询账户基金份额明细</para>
    /// </summary>
    [Serializable]
    public class ICQuarelioQueryFundShareListOutputDetail
    {

        /// <summary>
        /// Per-fund share row. The account field is spelled TransactionAccount, without the s,
        /// while TransactionsName keeps it; both names are used as they stand by the property and
        /// by deserialize.
        /// </summary>
        private string transactionAccount;
        private string fundAccount;
        private string fundCode;
        private string shareType;
        /// <summary>
        /// Current, available and frozen share balances are stored as read; nothing here enforces
        /// that available plus frozen equals current.
        /// </summary>
        private double currentShareBalance;
        private double availableShareBalance;
        private double frozenShareBalance;
        /// <summary>
        /// NetValue and TotalNetValue are doubles here but strings on the open-info query output.
        /// </summary>
        private double netValue;
        private double totalNetValue;
        private double bonusIncome;
        private double stockBonusIncome;
        private double unPayIncome;
        /// <summary>
        /// UnPayIncomeDate defaults to DateTime.MinValue when no date has been read into it.
        /// </summary>
        private DateTime unPayIncomeDate;
        private string transactionsName;

        public virtual string TransactionAccount
        {
            get
            {
                return this.transactionAccount;
            }
            set
            {
                this.transactionAccount = value;
            }
        }

        public virtual string FundAccount
        {
            get
            {
                return this.fundAccount;
            }
            set
            {
                this.fundAccount = value;
            }
        }

        public virtual string FundCode
        {
            get
            {
                return this.fundCode;
            }
            set
            {
                this.fundCode = value;
            }
        }

        public virtual string ShareType
        {
            get
            {
                return this.shareType;
            }
            set
            {
                this.shareType = value;
            }
        }

        public virtual double CurrentShareBalance
        {
            get
            {
                return this.currentShareBalance;
            }
            set
            {
                this.currentShareBalance = value;
            }
        }

        public virtual double AvailableShareBalance
        {
            get
            {
                return this.availableShareBalance;
            }
            set
            {
                this.availableShareBalance = value;
            }
        }

        public virtual double FrozenShareBalance
        {
            get
            {
                return this.frozenShareBalance;
            }
            set
            {
                this.frozenShareBalance = value;
            }
        }

        public virtual double NetValue
        {
            get
            {
                return this.netValue;
            }
            set
            {
                this.netValue = value;
            }
        }

        public virtual double TotalNetValue
        {
            get
            {
                return this.totalNetValue;
            }
            set
            {
                this.totalNetValue = value;
            }
        }

        public virtual double BonusIncome
        {
            get
            {
                return this.bonusIncome;
            }
            set
            {
                this.bonusIncome = value;
            }
        }

        public virtual double StockBonusIncome
        {
            get
            {
                return this.stockBonusIncome;
            }
            set
            {
                this.stockBonusIncome = value;
            }
        }

        public virtual double UnPayIncome
        {
            get
            {
                return this.unPayIncome;
            }
            set
            {
                this.unPayIncome = value;
            }
        }

        public virtual DateTime UnPayIncomeDate
        {
            get
            {
                return this.unPayIncomeDate;
            }
            set
            {
                this.unPayIncomeDate = value;
            }
        }

        public virtual string TransactionsName
        {
            get
            {
                return this.transactionsName;
            }
            set
            {
                this.transactionsName = value;
            }
        }
        /// <summary>
        /// Fourteen reads in declaration order, sharing readIndex by ref so the next row starts
        /// where TransactionsName ends.
        /// </summary>
        public virtual void deserialize(byte[] buf, ref int readIndex)
        {
            this.TransactionAccount = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            this.FundAccount = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            // FundCode and ShareType use ReadString with 6 and 1, the same arguments as in the
            // appointment rows.
            this.FundCode = GatewayUtils.ReadString(buf, ref readIndex, 6);
            this.ShareType = GatewayUtils.ReadString(buf, ref readIndex, 1);
            // The three share balances use ReadDouble with (16, 2).
            this.CurrentShareBalance = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            this.AvailableShareBalance = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            this.FrozenShareBalance = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            // The two net values are the only doubles in this file read with (9, 5) instead of
            // (16, 2); keep that pair distinct when editing this sequence.
            this.NetValue = GatewayUtils.ReadDouble(buf, ref readIndex, 9, 5);
            this.TotalNetValue = GatewayUtils.ReadDouble(buf, ref readIndex, 9, 5);
            // BonusIncome, StockBonusIncome and UnPayIncome return to (16, 2).
            this.BonusIncome = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            this.StockBonusIncome = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            this.UnPayIncome = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            // UnPayIncomeDate is read with ReadDate and 8, followed by a final ReadLongString for
            // TransactionsName.
            this.UnPayIncomeDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
            this.TransactionsName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
        }

    }

    /// <summary>
    /// <para>查询账户资产</para>
    /// </summary>
    [Serializable]
    public class ICQuarelioCurrencyQueryAccountAssetsInput : ICBaseInput
    {
        /// <summary>
        /// Custno, Tradeaccount and TotalQueryFlag are plain strings passed through without checks;
        /// the constructor sets Z_funcCode to "c2x".
        /// </summary>
        private string custno;
        private string tradeaccount;
        private string totalQueryFlag;

        /// <summary>
        /// As with the other inputs, the code is stamped after base() so it is what the object
        /// carries once constructed.
        /// </summary>
        public ICQuarelioCurrencyQueryAccountAssetsInput()
            : base()
        {
            Z_funcCode = "c2x";
        }
        public virtual string Custno
        {
            get
            {
                return this.custno;
            }
            set
            {
                this.custno = value;
            }
        }

        public virtual string Tradeaccount
        {
            get
            {
                return this.tradeaccount;
            }
            set
            {
                this.tradeaccount = value;
            }
        }

        public virtual string TotalQueryFlag
        {
            get
            {
                return this.totalQueryFlag;
            }
            set
            {
                this.totalQueryFlag = value;
            }
        }
    }

    /// <summary>
    /// <para>查询账户资产</para>
    /// </summary>
    [Serializable]
    public class ICQuarelioCurrencyQueryAccountAssetsOutput : ICBaseOutput
    {
        /// <summary>
        /// Account-level totals and minimum amounts live on the output itself, and per-account rows
        /// go in Detail. The values are stored as given, so TotalBalance is never recomputed from
        /// the rows.
        /// </summary>
        private double totalBalance;
        private double availBalance;
        private double totalBonus;
        private double firstMinAmount;
        private double appendMinAmount;

        /// <summary>
        /// Initialised empty and exposed read-only, so Detail is never null even when the output
        /// has only totals.
        /// </summary>
        private IList<ICQuarelioCurrencyQueryAccountAssetsOutputDetail> detail = new List<ICQuarelioCurrencyQueryAccountAssetsOutputDetail>();

        public virtual double TotalBalance
        {
            get
            {
                return this.totalBalance;
            }
            set
            {
                this.totalBalance = value;
            }
        }

        public virtual double AvailBalance
        {
            get
            {
                return this.availBalance;
            }
            set
            {
                this.availBalance = value;
            }
        }

        public virtual double TotalBonus
        {
            get
            {
                return this.totalBonus;
            }
            set
            {
                this.totalBonus = value;
            }
        }

        public virtual double FirstMinAmount
        {
            get
            {
                return this.firstMinAmount;
            }
            set
            {
                this.firstMinAmount = value;
            }
        }

        public virtual double AppendMinAmount
        {
            get
            {
                return this.appendMinAmount;
            }
            set
            {
                this.appendMinAmount = value;
            }
        }

        /// <summary>
        /// Same instance on every call; rows appended through it stay attached to this output
        /// object.
        /// </summary>
        public virtual IList<ICQuarelioCurrencyQueryAccountAssetsOutputDetail> Detail
        {
            get
            {
                return this.detail;
            }
        }
    }
    /// <summary>
    /// <para>查询账户资产明细</para>
    /// </summary>
    [Serializable]
    public class ICQuarelioCurrencyQueryAccountAssetsOutputDetail
    {

        /// <summary>
        /// One row per trading account, filled by deserialize in declaration order: an account
        /// string, three balances, then four strings.
        /// </summary>
        private string tradeaccount;
        /// <summary>
        /// Availbala, Nocardbala and Opencardbala are independent doubles; no sum or difference
        /// between them is enforced here.
        /// </summary>
        private double availbala;
        private double nocardbala;
        private double opencardbala;
        private string transactionsName;
        private string paySeatNo;
        private string bankNo;
        private string logoUrl;

        public virtual string Tradeaccount
        {
            get
            {
                return this.tradeaccount;
            }
            set
            {
                this.tradeaccount = value;
            }
        }

        public virtual double Availbala
        {
            get
            {
                return this.availbala;
            }
            set
            {
                this.availbala = value;
            }
        }

        public virtual double Nocardbala
        {
            get
            {
                return this.nocardbala;
            }
            set
            {
                this.nocardbala = value;
            }
        }

        public virtual double Opencardbala
        {
            get
            {
                return this.opencardbala;
            }
            set
            {
                this.opencardbala = value;
            }
        }

        public virtual string TransactionsName
        {
            get
            {
                return this.transactionsName;
            }
            set
            {
                this.transactionsName = value;
            }
        }

        public virtual string PaySeatNo
        {
            get
            {
                return this.paySeatNo;
            }
            set
            {
                this.paySeatNo = value;
            }
        }

        public virtual string BankNo
        {
            get
            {
                return this.bankNo;
            }
            set
            {
                this.bankNo = value;
            }
        }

        public virtual string LogoUrl
        {
            get
            {
                return this.logoUrl;
            }
            set
            {
                this.logoUrl = value;
            }
        }

        /// <summary>
        /// Eight reads sharing readIndex by ref, so the caller can loop over rows with one index
        /// variable. Their order must match the buffer layout exactly, or every field after the
        /// first mismatch will be read from the wrong position.
        /// </summary>
        public virtual void deserialize(byte[] buf, ref int readIndex)
        {
            this.Tradeaccount= GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            // The three balances are assigned without "this.", which still goes through the same
            // virtual properties; each uses ReadDouble with (16, 2).
            Availbala = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            Nocardbala = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            Opencardbala = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            // The four trailing strings, TransactionsName, PaySeatNo, BankNo and LogoUrl, all use
            // ReadLongString with 2, and LogoUrl is the last field of the row.
            this.TransactionsName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            this.PaySeatNo = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            this.BankNo = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            this.LogoUrl = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
        }
    }
}
