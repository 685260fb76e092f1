/*
 * Models the result of a fixed-investment simulation: summary figures on the output object and one
 * dated row per entry in Detail. Each row fills itself from a byte buffer through deserialize,
 * reading its four fields in a fixed order through GatewayUtils with a read index the caller
 * passes by ref, so rows can be read back to back from one buffer. The summary fields have plain
 * setters and nothing in this file reads them from bytes.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable()]
	public class ICQuarelioCombineFixedInvestmentTradingSimulatorOutput : ICBaseOutput
	{
        private double principal;//本金

        private double fee;//手续费

        private double closing_balance;//期末总资产

        private double dividend;//分红

        private double income;//年收益

        private double income_rate;//收益率

        /// <summary>
        /// Created with the object and never reassigned, so Detail is never null and starts empty.
        /// </summary>
        private System.Collections.Generic.IList<ICQuarelioCombineFixedInvestmentTradingSimulatorOutputDetail> detail = new System.Collections.Generic.List<ICQuarelioCombineFixedInvestmentTradingSimulatorOutputDetail>();

        public ICQuarelioCombineFixedInvestmentTradingSimulatorOutput()
		{
        }
        
        public virtual double Principal
        {
            get
            {
                return principal;
            }
            set
            {
                principal = value;
            }
        }

        public virtual double Fee
        {
            get
            {
                return fee;
            }
            set
            {
                fee = value;
            }
        }

        public virtual double Closing_balance
        {
            get
            {
                return closing_balance;
            }
            set
            {
                closing_balance = value;
            }
        }

        public virtual double Dividend
        {
            get
            {
                return dividend;
            }
            set
            {
                dividend = value;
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

        public virtual double Income_rate
        {
            get
            {
                return income_rate;
            }
            set
            {
                income_rate = value;
            }
        }

        /// <summary>
        /// Getter only: callers add rows to the returned list rather than replacing it.
        /// </summary>
        public virtual System.Collections.Generic.IList<ICQuarelioCombineFixedInvestmentTradingSimulatorOutputDetail> Detail
        {
            get
            {
                return detail;
            }
        }

	}

    /// <summary>
    /// One dated simulation row, set either property by property or in one pass by deserialize.
    /// </summary>
    [Serializable()]
	public class ICQuarelioCombineFixedInvestmentTradingSimulatorOutputDetail 
	{
        private string date;//日期

        private double orgMoney;//投入资金

        private double assetsMoney;//总资产

        private double value;//日涨幅(指数或估值)

        public ICQuarelioCombineFixedInvestmentTradingSimulatorOutputDetail()
		{
        }
        
        public virtual string Date
        {
            get
            {
                return date;
            }
            set
            {
                date = value;
            }
        }

        public virtual double OrgMoney
        {
            get
            {
                return orgMoney;
            }
            set
            {
                orgMoney = value;
            }
        }

        public virtual double AssetsMoney
        {
            get
            {
                return assetsMoney;
            }
            set
            {
                assetsMoney = value;
            }
        }

        public virtual double Value
        {
            get
            {
                return this.value;
            }
            set
            {
                // Inside a setter the name value is the incoming argument, so the field must be
                // written as this.value; without this. the argument would be assigned to itself
                // and the field would never change.
                this.value = value;
            }
        }

        /// <summary>
        /// Reads the row's fields from readIndex onward; because the index is passed by ref, each
        /// GatewayUtils call can move it past what it consumed and the next call carries on from
        /// there. The call order and numeric arguments must match the record layout, since swapping
        /// two lines puts one field's bytes into another property.
        /// </summary>
        public virtual void deserialize(byte[] buf, ref int readIndex)
		{
            // Date stays the raw string read here, not a DateTime, unlike the smart-trend rows
            // that use ReadDate.
            this.Date = GatewayUtils.ReadString(buf, ref readIndex, 8);
            // All three amounts use ReadDouble with 16 and 2; a field with a different layout
            // needs its own arguments, as the smart-trend price does with 12 and 4.
            this.OrgMoney = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            this.AssetsMoney = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            this.Value = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
        }

	}

}
