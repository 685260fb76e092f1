/*
 * One stock end performance row: a stock name, begin value, end value and return rate, all kept as
 * strings with no numeric parsing. deserialize reads them from a byte buffer at the caller's
 * readIndex.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable]
    public class ICQueryFundPerformanceListOutputStockEndPerformanceDetail
    {
        private string stockName;
        private string stockBeginValue;
        private string stockEndValue;
        private string stockReturnRate;


        public ICQueryFundPerformanceListOutputStockEndPerformanceDetail()
        {
        }

        public virtual string StockName
        {
            get
            {
                return stockName;
            }
            set {
                stockName = value;
            }
        }

        public virtual string StockBeginValue
        {
            get
            {
                return stockBeginValue;
            }
            set {
                stockBeginValue = value;
            }
        }

        public virtual string StockEndValue
        {
            get
            {
                return stockEndValue;
            }
            set {
                stockEndValue = value;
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
        /// All four fields come through ReadLongString with argument 2 in this exact order; because
        /// readIndex is passed by reference through each call, swapping two lines would silently
        /// swap their values rather than fail.
        /// </summary>
        public virtual void deserialize(byte[] buf, ref int readIndex)
        {

            StockName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            StockBeginValue = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            StockEndValue = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            StockReturnRate = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
        }
    }
}
