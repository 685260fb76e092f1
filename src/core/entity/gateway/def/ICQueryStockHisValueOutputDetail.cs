/*
 * One dated row of the historical index response: an index date, an index value and a change rate.
 * deserialize reads them from a byte buffer at the caller's readIndex, shared by reference across
 * rows.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable]
    public class ICQueryStockHisValueOutputDetail
    {
        private DateTime indexDate;
        private double indexValue;
        private double changeRate;

        public ICQueryStockHisValueOutputDetail()
        {
        }

        public virtual DateTime IndexDate
        {
            get
            {
                return indexDate;
            }
            set
            {
                indexDate = value;
            }
        }
        public virtual double IndexValue
        {
            get
            {
                return indexValue;
            }
            set
            {
                indexValue=value;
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
                changeRate=value;
            }
        }

        /// <summary>
        /// The date uses ReadDate with 8, IndexValue uses ReadDouble with (16,4) and ChangeRate
        /// uses (7,4), the same pairs as in ICQueryStockRealTimeValueOutputDetail; the order must
        /// stay as written because each call works on the shared readIndex.
        /// </summary>
        public virtual void deserialize(byte[] buf, ref int readIndex)
        {
            IndexDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
            IndexValue = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 4);
            ChangeRate = GatewayUtils.ReadDouble(buf, ref readIndex, 7, 4);
        }
    }
}
