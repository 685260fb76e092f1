/*
 * One fund's entry in the net value response: fund code, net value, total net value, price date
 * and change rate. deserialize fills them from a byte buffer at the caller's readIndex, shared by
 * reference so that consecutive fund entries can be parsed one after another from the same buffer.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable]
    public class ICQueryFundNetValueOutputDetail
    {
        private string fundCode;
        private double netValue;
        private double totalNetValue;
        private DateTime priceDate;
        private double changeRate;

        public ICQueryFundNetValueOutputDetail()
        {
        }

        public virtual string FundCode
        {
            get
            {
                return fundCode;
            }
            set
            {
                fundCode = value;
            }
        }
        public virtual double NetValue
        {
            get
            {
                return netValue;
            }
            set
            {
                netValue = value;
            }
        }
        public virtual double TotalNetValue
        {
            get
            {
                return totalNetValue;
            }
            set
            {
                totalNetValue = value;
            }
        }
        public virtual DateTime PriceDate
        {
            get
            {
                return priceDate;
            }
            set
            {
                priceDate = value;
            }
        }
        public virtual double ChangeRate
        {
            get
            {
                return changeRate;
            }
            set
            {
                changeRate = value;
            }
        }

        /// <summary>
        /// The order here is fund code, net value, total net value, date, change rate, so the date
        /// sits between the doubles, unlike ICQueryFundHisNetValueOutputDetail where it comes
        /// first. The ReadDouble argument pairs (9,4), (7,4) and (7,4) match that class's matching
        /// fields; changing any call's position or arguments shifts the shared readIndex for every
        /// later field.
        /// </summary>
        public virtual void deserialize(byte[] buf, ref int readIndex)
        {

            FundCode = GatewayUtils.ReadString(buf, ref readIndex, 6);
            NetValue = GatewayUtils.ReadDouble(buf, ref readIndex, 9, 4);
            TotalNetValue = GatewayUtils.ReadDouble(buf, ref readIndex, 7, 4);
            PriceDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
            ChangeRate = GatewayUtils.ReadDouble(buf, ref readIndex, 7, 4);
        }
    }
}
