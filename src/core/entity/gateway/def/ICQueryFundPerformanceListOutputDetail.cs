/*
 * One dated row of the performance list's Detail: a price date and fund and stock return rates
 * kept as strings. deserialize reads them from a byte buffer at the caller's readIndex.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable]
    public class ICQueryFundPerformanceListOutputDetail
    {
        private DateTime priceDate;
        private string fundReturnRate;
        private string stockReturnRate;

        public ICQueryFundPerformanceListOutputDetail()
        {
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

        public virtual string FundReturnRate
        {
            get
            {
                return fundReturnRate;
            }
            set {
                fundReturnRate = value;
            }
        }

        public virtual string StockReturnRate
        {
            get
            {
                return stockReturnRate;
            }
            set {
                stockReturnRate = value;
            }
        }

        /// <summary>
        /// Reads the date with ReadDate argument 8 and then both rates with ReadLongString argument
        /// 2; the shared readIndex makes this order the field layout, so it must not change.
        /// </summary>
        public virtual void deserialize(byte[] buf, ref int readIndex)
        {

            PriceDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
            FundReturnRate = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            StockReturnRate = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
        }
    }
}
