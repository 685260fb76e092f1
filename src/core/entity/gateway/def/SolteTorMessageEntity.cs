/*
 * Defines request and reply entities for nine gateway functions, coded c11 through c19. Each input
 * class stores its parameters as plain properties, and its constructor stamps a distinct
 * Z_funcCode inherited from ICBaseInput. Output classes carry optional summary values and an
 * always-present Detail list of row objects. Each row class fills itself through deserialize,
 * which reads its fields from a byte buffer one after another with GatewayUtils helpers. The
 * caller's readIndex is passed by ref so reads can resume from the same cursor, which makes the
 * order of reads part of the wire contract.
 */
using System;
using System.Collections.Generic;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
    /// Request entity for function c11 with three free-form strings. Nothing here checks them, so
    /// whatever is assigned, null included, is what the instance holds.
    /// </summary>
    [Serializable]
    public class ICQuarelioWebRegistValidateInput : ICBaseInput
    {
        /// <summary>
        /// Reference-type backing fields start as null. A request built without setting NickName,
        /// ValidateType or Status carries nulls rather than empty strings.
        /// </summary>
        private string nickName;
        public virtual string NickName
        {
            get { return nickName; }
            set { nickName = value; }
        }
        private string validateType;
        public virtual string ValidateType
        {
            get { return validateType; }
            set { validateType = value; }
        }
        private string status;
        public virtual string Status
        {
            get { return status; }
            set { status = value; }
        }
        
        /// <summary>
        /// Setting Z_funcCode in the constructor means every instance, including one made by a
        /// serializer that calls this constructor, starts with "c11". Reusing a code already taken
        /// by another input type here would make two request types carry the same identifier.
        /// </summary>
        public ICQuarelioWebRegistValidateInput()
        {
            Z_funcCode = "c11";
        }
    }

    /// <summary>
    /// The c11 reply declares no members of its own, so everything a caller reads from it comes
    /// from ICBaseOutput.
    /// </summary>
    [Serializable]
    public class ICQuarelioWebRegistValidateOutput : ICBaseOutput
    {
        public ICQuarelioWebRegistValidateOutput()
        {
        }
    }

    /// <summary>
    /// Request for function c12: a condition string, a date range and a type string, all stored
    /// exactly as assigned.
    /// </summary>
    [Serializable]
    public class ICQuarelioQueryPerformanceCompareInput : ICBaseInput
    {
        private string fundCompareCondition;
        public virtual string FundCompareCondition
        {
            get { return fundCompareCondition; }
            set { fundCompareCondition = value; }
        }

        /// <summary>
        /// DateTime is a struct, so an unset Begindate or Enddate holds DateTime.MinValue, not
        /// null. The class does not check that Begindate falls before Enddate.
        /// </summary>
        private DateTime begindate;
        public virtual DateTime Begindate
        {
            get { return begindate; }
            set { begindate = value; }
        }

        private DateTime enddate;
        public virtual DateTime Enddate
        {
            get { return enddate; }
            set { enddate = value; }
        }

        private string stockType;
        public virtual string StockType
        {
            get { return stockType; }
            set { stockType = value; }
        }
        
        public ICQuarelioQueryPerformanceCompareInput()
        {
            // "c12" marks this request type, just as each constructor in this group assigns its
            // own code.
            Z_funcCode = "c12";
        }
    }

    /// <summary>
    /// Reply for c12 whose only payload is its list of per-date rows.
    /// </summary>
    [Serializable]
    public class ICQuarelioQueryPerformanceCompareOutput : ICBaseOutput
    {
        /// <summary>
        /// The list is created with the instance and exposed without a setter, and nothing in this
        /// class replaces it. Detail is therefore never null, and callers add rows to it. An empty
        /// list, not null, means no rows arrived.
        /// </summary>
        private IList<ICQuarelioQueryPerformanceCompareOutputDetail> detail = new List<ICQuarelioQueryPerformanceCompareOutputDetail>();
        public virtual IList<ICQuarelioQueryPerformanceCompareOutputDetail> Detail
        {
            get { return detail; }
        }

        public ICQuarelioQueryPerformanceCompareOutput()
        {
        }
    }

    /// <summary>
    /// One row of the c12 reply: a date plus two doubles, filled in by deserialize.
    /// </summary>
    [Serializable]
    public class ICQuarelioQueryPerformanceCompareOutputDetail
    {
        private DateTime priceDate;
        public virtual DateTime PriceDate
        {
            get { return priceDate; }
            set { priceDate = value; }
        }

        private double fundReturnRate;
        public virtual double FundReturnRate
        {
            get { return fundReturnRate; }
            set { fundReturnRate = value; }
        }

        private double stockReturnRate;
        public virtual double StockReturnRate
        {
            get { return stockReturnRate; }
            set { stockReturnRate = value; }
        }
        
        public ICQuarelioQueryPerformanceCompareOutputDetail()
        {
        }

        /// <summary>
        /// Reads this row's three fields from buf starting at readIndex. Because readIndex is a ref
        /// parameter, the caller's variable is the shared cursor. Passing the same variable to the
        /// next row's deserialize makes that row continue from where this one finished. The three
        /// reads must stay in this order: swapping the two ReadDouble lines would still run, but
        /// FundReturnRate and StockReturnRate would silently trade values.
        /// </summary>
        public virtual void deserialize(byte[] buf, ref int readIndex)
        {
            // The date is read first with the argument 8. Every other deserialize in this file
            // that has a date reads it first with the same argument.
            this.PriceDate = weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.ReadDate(buf, ref readIndex, 8);
            // These two reads pass 9 and 5, while every other ReadDouble call in this file passes
            // 16 and 2. The arguments belong to this reply's layout, so copying a row class from
            // elsewhere without keeping them would misread the buffer.
            this.FundReturnRate = weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.ReadDouble(buf, ref readIndex, 9, 5);
            this.StockReturnRate = weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.ReadDouble(buf, ref readIndex, 9, 5);
        }
    }

    /// <summary>
    /// Request for function c13, carrying only a condition string. The same single-field shape is
    /// reused for c14.
    /// </summary>
    [Serializable]
    public class ICQuarelioQueryInvestmentCombineInput : ICBaseInput
    {
        private string fundCompareCondition;
        public virtual string FundCompareCondition
        {
            get { return fundCompareCondition; }
            set { fundCompareCondition = value; }
        }
        
        public ICQuarelioQueryInvestmentCombineInput()
        {
            Z_funcCode = "c13";
        }
    }

    /// <summary>
    /// Reply for c13. Its content is the Detail list of dated rows and nothing else of its own.
    /// </summary>
    [Serializable]
    public class ICQuarelioQueryInvestmentCombineOutput : ICBaseOutput
    {
        /// <summary>
        /// Same always-present, getter-only list as the other replies: populate it with Add and
        /// treat an empty list as no data.
        /// </summary>
        private IList<ICQuarelioQueryInvestmentCombineOutputDetail> detail = new List<ICQuarelioQueryInvestmentCombineOutputDetail>();
        public virtual IList<ICQuarelioQueryInvestmentCombineOutputDetail> Detail
        {
            get { return detail; }
        }

        public ICQuarelioQueryInvestmentCombineOutput()
        {
        }
    }

    /// <summary>
    /// One c13 row: a price date followed by six doubles, all read from the buffer in declaration
    /// order.
    /// </summary>
    [Serializable]
    public class ICQuarelioQueryInvestmentCombineOutputDetail
    {
        private DateTime priceDate;
        public virtual DateTime PriceDate
        {
            get { return priceDate; }
            set { priceDate = value; }
        }

        private double inv_income;
        public virtual double Inv_income
        {
            get { return inv_income; }
            set { inv_income = value; }
        }

        private double fixed_income;
        public virtual double Fixed_income
        {
            get { return fixed_income; }
            set { fixed_income = value; }
        }

        private double financial_derivatives;
        public virtual double Financial_derivatives
        {
            get { return financial_derivatives; }
            set { financial_derivatives = value; }
        }

        private double financial_assets;
        public virtual double Financial_assets
        {
            get { return financial_assets; }
            set { financial_assets = value; }
        }

        private double deposit;
        public virtual double Deposit
        {
            get { return deposit; }
            set { deposit = value; }
        }

        private double other;
        public virtual double Other
        {
            get { return other; }
            set { other = value; }
        }
        
        public ICQuarelioQueryInvestmentCombineOutputDetail()
        {
        }

        /// <summary>
        /// Reads one date and then six doubles, each with the arguments 16 and 2. The statement
        /// order is the layout order. A new field must be read at the position it occupies in the
        /// buffer, not appended at the end, or every later field shifts.
        /// </summary>
        public virtual void deserialize(byte[] buf, ref int readIndex)
        {
            // PriceDate comes first, so the cursor reaches the six amounts only after the date
            // read has completed.
            this.PriceDate = weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.ReadDate(buf, ref readIndex, 8);
            this.Inv_income = weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            this.Fixed_income = weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            this.Financial_derivatives = weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            this.Financial_assets = weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            this.Deposit = weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            this.Other = weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
        }
    }

    /// <summary>
    /// Request for function c14, identical in shape to the c13 request except for the code its
    /// constructor assigns.
    /// </summary>
    [Serializable]
    public class ICQuarelioQueryIndustryInvestmentInput : ICBaseInput
    {
        private string fundCompareCondition;
        public virtual string FundCompareCondition
        {
            get { return fundCompareCondition; }
            set { fundCompareCondition = value; }
        }
        
        public ICQuarelioQueryIndustryInvestmentInput()
        {
            Z_funcCode = "c14";
        }
    }

    /// <summary>
    /// Reply for c14, holding a list of wide rows of doubles.
    /// </summary>
    [Serializable]
    public class ICQuarelioQueryIndustryInvestmentOutput : ICBaseOutput
    {
        /// <summary>
        /// Initialised at construction like the other Detail lists, so it is never null. Rows are
        /// appended by the caller.
        /// </summary>
        private IList<ICQuarelioQueryIndustryInvestmentOutputDetail> detail = new List<ICQuarelioQueryIndustryInvestmentOutputDetail>();
        public virtual IList<ICQuarelioQueryIndustryInvestmentOutputDetail> Detail
        {
            get { return detail; }
        }

        public ICQuarelioQueryIndustryInvestmentOutput()
        {
        }
    }

    /// <summary>
    /// One c14 row made up of twenty-four doubles and no date. Property names are used as they
    /// stand. Each one is paired with exactly one ReadDouble call in deserialize, in the order the
    /// properties are declared.
    /// </summary>
    [Serializable]
    public class ICQuarelioQueryIndustryInvestmentOutputDetail
    {
        /// <summary>
        /// Like every double field here, this defaults to 0.0 until deserialize or a caller assigns
        /// it, so an unread row looks like a row of zeros.
        /// </summary>
        private double a;
        public virtual double A
        {
            get { return a; }
            set { a = value; }
        }

        private double b;
        public virtual double B
        {
            get { return b; }
            set { b = value; }
        }

        private double c;
        public virtual double C
        {
            get { return c; }
            set { c = value; }
        }

        private double c0;
        public virtual double C0
        {
            get { return c0; }
            set { c0 = value; }
        }

        private double c1;
        public virtual double C1
        {
            get { return c1; }
            set { c1 = value; }
        }

        private double c2;
        public virtual double C2
        {
            get { return c2; }
            set { c2 = value; }
        }

        private double c3;
        public virtual double C3
        {
            get { return c3; }
            set { c3 = value; }
        }

        private double c4;
        public virtual double C4
        {
            get { return c4; }
            set { c4 = value; }
        }

        private double c5;
        public virtual double C5
        {
            get { return c5; }
            set { c5 = value; }
        }

        private double c6;
        public virtual double C6
        {
            get { return c6; }
            set { c6 = value; }
        }

        private double c7;
        public virtual double C7
        {
            get { return c7; }
            set { c7 = value; }
        }

        private double c8;
        public virtual double C8
        {
            get { return c8; }
            set { c8 = value; }
        }

        /// <summary>
        /// C99 sits between C8 and D both in the declarations and in the read sequence. Keeping
        /// those two orders aligned is what keeps each value on its own property.
        /// </summary>
        private double c99;
        public virtual double C99
        {
            get { return c99; }
            set { c99 = value; }
        }

        private double d;
        public virtual double D
        {
            get { return d; }
            set { d = value; }
        }

        private double e;
        public virtual double E
        {
            get { return e; }
            set { e = value; }
        }

        private double f;
        public virtual double F
        {
            get { return f; }
            set { f = value; }
        }

        private double g;
        public virtual double G
        {
            get { return g; }
            set { g = value; }
        }

        private double h;
        public virtual double H
        {
            get { return h; }
            set { h = value; }
        }

        private double i;
        public virtual double I
        {
            get { return i; }
            set { i = value; }
        }

        private double j;
        public virtual double J
        {
            get { return j; }
            set { j = value; }
        }

        private double k;
        public virtual double K
        {
            get { return k; }
            set { k = value; }
        }

        private double l;
        public virtual double L
        {
            get { return l; }
            set { l = value; }
        }

        private double m;
        public virtual double M
        {
            get { return m; }
            set { m = value; }
        }

        /// <summary>
        /// Total is declared last and read last. The class does not recompute or compare it against
        /// the other twenty-three values.
        /// </summary>
        private double total;
        public virtual double Total
        {
            get { return total; }
            set { total = value; }
        }
        
        public ICQuarelioQueryIndustryInvestmentOutputDetail()
        {
        }

        /// <summary>
        /// Performs twenty-four consecutive ReadDouble calls, each with the arguments 16 and 2.
        /// Unlike the dated rows, no ReadDate comes first, so the first double starts right at the
        /// incoming readIndex. Inserting, removing or reordering a single line shifts every value
        /// after it onto the wrong property.
        /// </summary>
        public virtual void deserialize(byte[] buf, ref int readIndex)
        {
            this.A = weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            this.B = weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            this.C = weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            this.C0 = weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            this.C1 = weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            this.C2 = weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            this.C3 = weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            this.C4 = weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            this.C5 = weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            this.C6 = weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            this.C7 = weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            this.C8 = weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            this.C99 = weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            this.D = weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            this.E = weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            this.F = weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            this.G = weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            this.H = weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            this.I = weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            this.J = weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            this.K = weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            this.L = weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            this.M = weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            // This final read leaves the caller's readIndex wherever the last ReadDouble call sets
            // it, ready for the next row, if any.
            this.Total = weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
        }
    }
    
    /// <summary>
    /// Request for function c15: one fund code, an amount, a date range, a fee rate and a dividend
    /// type string.
    /// </summary>
    [Serializable]
    public class ICQuarelioSingleInvestmentTradingSimulatorInput : ICBaseInput
    {
        private string fundcode;
        public virtual string Fundcode
        {
            get { return fundcode; }
            set { fundcode = value; }
        }

        /// <summary>
        /// Money and Feerate are plain doubles with no range checks. Zero or negative values are
        /// stored and sent unchanged.
        /// </summary>
        private double money;
        public virtual double Money
        {
            get { return money; }
            set { money = value; }
        }

        /// <summary>
        /// An unset date holds DateTime.MinValue, and the class never checks that Begindate is
        /// earlier than Enddate.
        /// </summary>
        private DateTime begindate;
        public virtual DateTime Begindate
        {
            get { return begindate; }
            set { begindate = value; }
        }

        private DateTime enddate;
        public virtual DateTime Enddate
        {
            get { return enddate; }
            set { enddate = value; }
        }

        private double feerate;
        public virtual double Feerate
        {
            get { return feerate; }
            set { feerate = value; }
        }

        /// <summary>
        /// The string is kept as given, and null is allowed. Nothing here restricts it to
        /// particular values.
        /// </summary>
        private string dividendtype;
        public virtual string Dividendtype
        {
            get { return dividendtype; }
            set { dividendtype = value; }
        }
        
        public ICQuarelioSingleInvestmentTradingSimulatorInput()
        {
            // Assigns "c15", which keeps this request distinct from the c16, c17 and c18 inputs
            // that share most of its fields.
            Z_funcCode = "c15";
        }
    }

    /// <summary>
    /// Reply for c15: six summary doubles with public setters and a Detail list of dated rows. The
    /// summary values are assigned from outside, since this class has no deserialize of its own.
    /// </summary>
    [Serializable]
    public class ICQuarelioSingleInvestmentTradingSimulatorOutput : ICBaseOutput
    {
        /// <summary>
        /// The summary fields default to 0.0. A reply whose summary was never filled cannot be told
        /// apart from one whose values really are zero.
        /// </summary>
        private double principal;
        public virtual double Principal
        {
            get { return principal; }
            set { principal = value; }
        }

        private double fee;
        public virtual double Fee
        {
            get { return fee; }
            set { fee = value; }
        }

        private double closing_balance;
        public virtual double Closing_balance
        {
            get { return closing_balance; }
            set { closing_balance = value; }
        }

        private double dividend;
        public virtual double Dividend
        {
            get { return dividend; }
            set { dividend = value; }
        }

        private double income;
        public virtual double Income
        {
            get { return income; }
            set { income = value; }
        }

        private double income_rate;
        public virtual double Income_rate
        {
            get { return income_rate; }
            set { income_rate = value; }
        }

        /// <summary>
        /// As with the other replies, this list exists from construction and cannot be replaced,
        /// only added to.
        /// </summary>
        private IList<ICQuarelioSingleInvestmentTradingSimulatorOutputDetail> detail = new List<ICQuarelioSingleInvestmentTradingSimulatorOutputDetail>();
        public virtual IList<ICQuarelioSingleInvestmentTradingSimulatorOutputDetail> Detail
        {
            get { return detail; }
        }

        public ICQuarelioSingleInvestmentTradingSimulatorOutput()
        {
        }
    }

    /// <summary>
    /// One dated row of the c15 reply: a date and three doubles.
    /// </summary>
    [Serializable]
    public class ICQuarelioSingleInvestmentTradingSimulatorOutputDetail
    {
        private DateTime date;
        public virtual DateTime Date
        {
            get { return date; }
            set { date = value; }
        }

        private double orgMoney;
        public virtual double OrgMoney
        {
            get { return orgMoney; }
            set { orgMoney = value; }
        }

        private double assetsMoney;
        public virtual double AssetsMoney
        {
            get { return assetsMoney; }
            set { assetsMoney = value; }
        }

        /// <summary>
        /// The backing field is named value. Inside the setter, a bare value would mean the
        /// incoming argument, so this.value is needed to reach the field. The getter has no such
        /// argument, so there value refers to the field.
        /// </summary>
        private double value;
        public virtual double Value
        {
            get { return value; }
            set { this.value = value; }
        }
        
        public ICQuarelioSingleInvestmentTradingSimulatorOutputDetail()
        {
        }

        /// <summary>
        /// Reads a date and then three doubles with the arguments 16 and 2, advancing the caller's
        /// cursor. The same sequence is repeated in the c16, c17 and c18 row classes, and each copy
        /// has to be kept in step with its own layout.
        /// </summary>
        public virtual void deserialize(byte[] buf, ref int readIndex)
        {
            this.Date = weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.ReadDate(buf, ref readIndex, 8);
            this.OrgMoney = weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            this.AssetsMoney = weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            this.Value = weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
        }
    }  
    
    /// <summary>
    /// Request for function c16. It has the same fields as the c15 request, except that a condition
    /// string takes the place of the single fund code.
    /// </summary>
    [Serializable]
    public class ICQuarelioCombineInvestmentTradingSimulatorInput : ICBaseInput
    {
        private string fundCompareCondition;
        public virtual string FundCompareCondition
        {
            get { return fundCompareCondition; }
            set { fundCompareCondition = value; }
        }

        /// <summary>
        /// No check ties Money, Feerate or the dates together. Values reach the request exactly as
        /// the caller assigns them.
        /// </summary>
        private double money;
        public virtual double Money
        {
            get { return money; }
            set { money = value; }
        }

        private DateTime begindate;
        public virtual DateTime Begindate
        {
            get { return begindate; }
            set { begindate = value; }
        }

        private DateTime enddate;
        public virtual DateTime Enddate
        {
            get { return enddate; }
            set { enddate = value; }
        }

        private double feerate;
        public virtual double Feerate
        {
            get { return feerate; }
            set { feerate = value; }
        }

        private string dividendtype;
        public virtual string Dividendtype
        {
            get { return dividendtype; }
            set { dividendtype = value; }
        }
        
        public ICQuarelioCombineInvestmentTradingSimulatorInput()
        {
            // Assigns "c16", the only difference that sets this request apart from another
            // instance with the same field values.
            Z_funcCode = "c16";
        }
    }

    /// <summary>
    /// Reply for c16, with the same six summary doubles and Detail list as the c15 reply. It is
    /// still a separate type, so rows of one reply cannot be added to the other's list.
    /// </summary>
    [Serializable]
    public class ICQuarelioCombineInvestmentTradingSimulatorOutput : ICBaseOutput
    {
        private double principal;
        public virtual double Principal
        {
            get { return principal; }
            set { principal = value; }
        }

        private double fee;
        public virtual double Fee
        {
            get { return fee; }
            set { fee = value; }
        }

        private double closing_balance;
        public virtual double Closing_balance
        {
            get { return closing_balance; }
            set { closing_balance = value; }
        }

        private double dividend;
        public virtual double Dividend
        {
            get { return dividend; }
            set { dividend = value; }
        }

        private double income;
        public virtual double Income
        {
            get { return income; }
            set { income = value; }
        }

        private double income_rate;
        public virtual double Income_rate
        {
            get { return income_rate; }
            set { income_rate = value; }
        }

        /// <summary>
        /// Never null, and built from rows of the c16 row type only.
        /// </summary>
        private IList<ICQuarelioCombineInvestmentTradingSimulatorOutputDetail> detail = new List<ICQuarelioCombineInvestmentTradingSimulatorOutputDetail>();
        public virtual IList<ICQuarelioCombineInvestmentTradingSimulatorOutputDetail> Detail
        {
            get { return detail; }
        }

        public ICQuarelioCombineInvestmentTradingSimulatorOutput()
        {
        }
    }

    /// <summary>
    /// One dated row of the c16 reply, with the same four fields and read order as the c15 row.
    /// </summary>
    [Serializable]
    public class ICQuarelioCombineInvestmentTradingSimulatorOutputDetail
    {
        private DateTime date;
        public virtual DateTime Date
        {
            get { return date; }
            set { date = value; }
        }

        private double orgMoney;
        public virtual double OrgMoney
        {
            get { return orgMoney; }
            set { orgMoney = value; }
        }

        private double assetsMoney;
        public virtual double AssetsMoney
        {
            get { return assetsMoney; }
            set { assetsMoney = value; }
        }
        
        /// <summary>
        /// This field is also named value, so the setter below needs the this. prefix. Without it
        /// the assignment would only change the setter's argument and leave the field at 0.0.
        /// </summary>
        private double value;
        public virtual double Value
        {
            get { return value; }
            set { this.value = value; }
        }
        
        public ICQuarelioCombineInvestmentTradingSimulatorOutputDetail()
        {
        }

        /// <summary>
        /// Date first, then OrgMoney, AssetsMoney and Value, each read with the arguments 16 and 2.
        /// The caller's readIndex moves forward with every read.
        /// </summary>
        public virtual void deserialize(byte[] buf, ref int readIndex)
        {
            this.Date = weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.ReadDate(buf, ref readIndex, 8);
            this.OrgMoney = weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            this.AssetsMoney = weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            this.Value = weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
        }
    }  
    
    /// <summary>
    /// Request for function c17. On top of the c15 fields it adds a Cycle string and an integer
    /// Tradedate.
    /// </summary>
    [Serializable]
    public class ICQuarelioFixedInvestmentTradingSimulatorInput : ICBaseInput
    {
        private string fundcode;
        public virtual string Fundcode
        {
            get { return fundcode; }
            set { fundcode = value; }
        }

        private string cycle;
        public virtual string Cycle
        {
            get { return cycle; }
            set { cycle = value; }
        }

        /// <summary>
        /// Tradedate is an int that defaults to 0 when not set. No range is enforced here.
        /// </summary>
        private int tradedate;
        public virtual int Tradedate
        {
            get { return tradedate; }
            set { tradedate = value; }
        }

        /// <summary>
        /// A plain double, accepted as assigned, the same as in the other simulator requests.
        /// </summary>
        private double money;
        public virtual double Money
        {
            get { return money; }
            set { money = value; }
        }

        private DateTime begindate;
        public virtual DateTime Begindate
        {
            get { return begindate; }
            set { begindate = value; }
        }

        private DateTime enddate;
        public virtual DateTime Enddate
        {
            get { return enddate; }
            set { enddate = value; }
        }

        private double feerate;
        public virtual double Feerate
        {
            get { return feerate; }
            set { feerate = value; }
        }

        private string dividendtype;
        public virtual string Dividendtype
        {
            get { return dividendtype; }
            set { dividendtype = value; }
        }
        
        public ICQuarelioFixedInvestmentTradingSimulatorInput()
        {
            // Assigns "c17". This is the only member that distinguishes the request type from the
            // otherwise similar c18 and c19 requests.
            Z_funcCode = "c17";
        }
    }

    /// <summary>
    /// Reply for c17. Its members match the c15 and c16 replies, but the Detail list takes the c17
    /// row type.
    /// </summary>
    [Serializable]
    public class ICQuarelioFixedInvestmentTradingSimulatorOutput : ICBaseOutput
    {
        private double principal;
        public virtual double Principal
        {
            get { return principal; }
            set { principal = value; }
        }

        private double fee;
        public virtual double Fee
        {
            get { return fee; }
            set { fee = value; }
        }

        private double closing_balance;
        public virtual double Closing_balance
        {
            get { return closing_balance; }
            set { closing_balance = value; }
        }

        private double dividend;
        public virtual double Dividend
        {
            get { return dividend; }
            set { dividend = value; }
        }

        private double income;
        public virtual double Income
        {
            get { return income; }
            set { income = value; }
        }

        private double income_rate;
        public virtual double Income_rate
        {
            get { return income_rate; }
            set { income_rate = value; }
        }

        /// <summary>
        /// Created once per instance and exposed read-only, so callers fill it with Add, and an
        /// empty list means no rows.
        /// </summary>
        private IList<ICQuarelioFixedInvestmentTradingSimulatorOutputDetail> detail = new List<ICQuarelioFixedInvestmentTradingSimulatorOutputDetail>();
        public virtual IList<ICQuarelioFixedInvestmentTradingSimulatorOutputDetail> Detail
        {
            get { return detail; }
        }

        public ICQuarelioFixedInvestmentTradingSimulatorOutput()
        {
        }
    }

    /// <summary>
    /// One dated row of the c17 reply: a date plus three doubles.
    /// </summary>
    [Serializable]
    public class ICQuarelioFixedInvestmentTradingSimulatorOutputDetail
    {
        private DateTime date;
        public virtual DateTime Date
        {
            get { return date; }
            set { date = value; }
        }

        private double orgMoney;
        public virtual double OrgMoney
        {
            get { return orgMoney; }
            set { orgMoney = value; }
        }

        private double assetsMoney;
        public virtual double AssetsMoney
        {
            get { return assetsMoney; }
            set { assetsMoney = value; }
        }
        
        /// <summary>
        /// Named value like the other rows' fields, so the setter below writes through this.value.
        /// </summary>
        private double value;
        public virtual double Value
        {
            get { return value; }
            set { this.value = value; }
        }
        
        public ICQuarelioFixedInvestmentTradingSimulatorOutputDetail()
        {
        }

        /// <summary>
        /// Reads a date first and then three doubles with the arguments 16 and 2. Keep this order
        /// in line with the buffer, or the row's values will land on the wrong properties.
        /// </summary>
        public virtual void deserialize(byte[] buf, ref int readIndex)
        {
            this.Date = weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.ReadDate(buf, ref readIndex, 8);
            this.OrgMoney = weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            this.AssetsMoney = weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            this.Value = weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
        }
    }     
    
    /// <summary>
    /// Request for function c18, the widest input in this group. It combines the c17 fields with a
    /// second type string, a cycle string and four further doubles.
    /// </summary>
    [Serializable]
    public class ICQuarelioSmartInvestmentTradingSimulatorInput : ICBaseInput
    {
        private string fundcode;
        public virtual string Fundcode
        {
            get { return fundcode; }
            set { fundcode = value; }
        }

        private string cycle;
        public virtual string Cycle
        {
            get { return cycle; }
            set { cycle = value; }
        }

        private int tradedate;
        public virtual int Tradedate
        {
            get { return tradedate; }
            set { tradedate = value; }
        }

        /// <summary>
        /// Stocktype and Linecycle are stored as given, with no checks, and are null unless
        /// assigned.
        /// </summary>
        private string stocktype;
        public virtual string Stocktype
        {
            get { return stocktype; }
            set { stocktype = value; }
        }

        private string linecycle;
        public virtual string Linecycle
        {
            get { return linecycle; }
            set { linecycle = value; }
        }

        /// <summary>
        /// Offset, Balance, Positive and Conservative are doubles that default to 0.0. The class
        /// applies no limits and does not relate them to each other, so any combination is carried
        /// as set.
        /// </summary>
        private double offset;
        public virtual double Offset
        {
            get { return offset; }
            set { offset = value; }
        }

        private double balance;
        public virtual double Balance
        {
            get { return balance; }
            set { balance = value; }
        }

        private double positive;
        public virtual double Positive
        {
            get { return positive; }
            set { positive = value; }
        }

        private double conservative;
        public virtual double Conservative
        {
            get { return conservative; }
            set { conservative = value; }
        }

        /// <summary>
        /// Default DateTime.MinValue when unset. The class puts no ordering on Begindate and
        /// Enddate.
        /// </summary>
        private DateTime begindate;
        public virtual DateTime Begindate
        {
            get { return begindate; }
            set { begindate = value; }
        }

        private DateTime enddate;
        public virtual DateTime Enddate
        {
            get { return enddate; }
            set { enddate = value; }
        }

        private double feerate;
        public virtual double Feerate
        {
            get { return feerate; }
            set { feerate = value; }
        }

        private string dividendtype;
        public virtual string Dividendtype
        {
            get { return dividendtype; }
            set { dividendtype = value; }
        }
        
        public ICQuarelioSmartInvestmentTradingSimulatorInput()
        {
            // Assigns "c18", giving this request its own code among the nine in this group.
            Z_funcCode = "c18";
        }
    }

    /// <summary>
    /// Reply for c18, with the same six summary doubles and always-present Detail list as the other
    /// simulator replies.
    /// </summary>
    [Serializable]
    public class ICQuarelioSmartInvestmentTradingSimulatorOutput : ICBaseOutput
    {
        private double principal;
        public virtual double Principal
        {
            get { return principal; }
            set { principal = value; }
        }

        private double fee;
        public virtual double Fee
        {
            get { return fee; }
            set { fee = value; }
        }

        private double closing_balance;
        public virtual double Closing_balance
        {
            get { return closing_balance; }
            set { closing_balance = value; }
        }

        private double dividend;
        public virtual double Dividend
        {
            get { return dividend; }
            set { dividend = value; }
        }

        private double income;
        public virtual double Income
        {
            get { return income; }
            set { income = value; }
        }

        private double income_rate;
        public virtual double Income_rate
        {
            get { return income_rate; }
            set { income_rate = value; }
        }

        /// <summary>
        /// Never null, and holds c18 rows only, which are added after construction.
        /// </summary>
        private IList<ICQuarelioSmartInvestmentTradingSimulatorOutputDetail> detail = new List<ICQuarelioSmartInvestmentTradingSimulatorOutputDetail>();
        public virtual IList<ICQuarelioSmartInvestmentTradingSimulatorOutputDetail> Detail
        {
            get { return detail; }
        }

        public ICQuarelioSmartInvestmentTradingSimulatorOutput()
        {
        }
    }

    /// <summary>
    /// One dated row of the c18 reply, with the same fields and read order as the other simulator
    /// rows.
    /// </summary>
    [Serializable]
    public class ICQuarelioSmartInvestmentTradingSimulatorOutputDetail
    {
        private DateTime date;
        public virtual DateTime Date
        {
            get { return date; }
            set { date = value; }
        }

        private double orgMoney;
        public virtual double OrgMoney
        {
            get { return orgMoney; }
            set { orgMoney = value; }
        }

        private double assetsMoney;
        public virtual double AssetsMoney
        {
            get { return assetsMoney; }
            set { assetsMoney = value; }
        }
        
        /// <summary>
        /// The setter below must keep this.value, because a bare value there refers to the incoming
        /// argument rather than this field.
        /// </summary>
        private double value;
        public virtual double Value
        {
            get { return value; }
            set { this.value = value; }
        }
        
        public ICQuarelioSmartInvestmentTradingSimulatorOutputDetail()
        {
        }

        /// <summary>
        /// Reads the date and then three doubles with the arguments 16 and 2. The caller's
        /// readIndex ends up positioned for whatever follows this row in the buffer.
        /// </summary>
        public virtual void deserialize(byte[] buf, ref int readIndex)
        {
            this.Date = weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.ReadDate(buf, ref readIndex, 8);
            this.OrgMoney = weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            this.AssetsMoney = weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            this.Value = weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
        }
    }

    /// <summary>
    /// Request for function c19. It pairs the condition string used by c16 with the Cycle and
    /// Tradedate fields used by c17.
    /// </summary>
    [Serializable]
    public class ICQuarelioCombineFixedInvestmentTradingSimulatorInput : ICBaseInput
    {
        private string fundCompareCondition;
        public virtual string FundCompareCondition
        {
            get { return fundCompareCondition; }
            set { fundCompareCondition = value; }
        }

        private double money;
        public virtual double Money
        {
            get { return money; }
            set { money = value; }
        }

        private string cycle;
        public virtual string Cycle
        {
            get { return cycle; }
            set { cycle = value; }
        }

        /// <summary>
        /// An int defaulting to 0, with no range check, the same as Tradedate in the c17 and c18
        /// requests.
        /// </summary>
        private int tradedate;
        public virtual int Tradedate
        {
            get { return tradedate; }
            set { tradedate = value; }
        }

        private DateTime begindate;
        public virtual DateTime Begindate
        {
            get { return begindate; }
            set { begindate = value; }
        }

        private DateTime enddate;
        public virtual DateTime Enddate
        {
            get { return enddate; }
            set { enddate = value; }
        }

        /// <summary>
        /// Feerate and Money are plain doubles with no validation, stored exactly as assigned.
        /// </summary>
        private double feerate;
        public virtual double Feerate
        {
            get { return feerate; }
            set { feerate = value; }
        }

        private string dividendtype;
        public virtual string Dividendtype
        {
            get { return dividendtype; }
            set { dividendtype = value; }
        }
        
        /// <summary>
        /// The constructor assigns "c19". Every input class here follows the same rule: the code is
        /// fixed at construction, and no input property alters it afterwards.
        /// </summary>
        public ICQuarelioCombineFixedInvestmentTradingSimulatorInput()
        {
            Z_funcCode = "c19";
        }
    }
}
