/*
 * One index's real-time entry: its code, a timestamp, the index value and a change rate.
 * deserialize reads these from a byte buffer at the caller's readIndex, shared by reference so
 * that consecutive entries can be parsed in sequence.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable]
    public class ICQueryStockRealTimeValueOutputDetail
    {
        private string stock_code_id;
        private DateTime indexTime;
        private double indexValue;
        private double changeRate;

        public ICQueryStockRealTimeValueOutputDetail()
        {
        }

        public virtual string Stock_code_id
        {
            get
            {
                return stock_code_id;
            }
            set
            {
                stock_code_id = value;
            }
        }

        public virtual DateTime IndexTime
        {
            get 
            {
                return indexTime;
            }
            set 
            {
                indexTime = value;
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
                indexValue = value;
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
        /// The code uses ReadString with 6 and the timestamp uses ReadDateTime with 14, unlike the
        /// ReadDate with 8 used for the daily rows in the other classes. IndexValue (16,4) and
        /// ChangeRate (7,4) match ICQueryStockHisValueOutputDetail. Reordering these calls
        /// misaligns all later fields on the shared readIndex.
        /// </summary>
        public virtual void deserialize(byte[] buf, ref int readIndex)
        {

            Stock_code_id = GatewayUtils.ReadString(buf, ref readIndex, 6);
            IndexTime = GatewayUtils.ReadDateTime(buf, ref readIndex, 14);
            IndexValue = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 4);
            ChangeRate = GatewayUtils.ReadDouble(buf, ref readIndex, 7, 4);
        }
    }
}
