/*
 * One row of the e-sale fund fee response, giving a channel name, an exchange, a fee name, a fee
 * value and an interval display text, all as strings. deserialize fills these from a byte buffer
 * at the caller's readIndex, shared by reference so rows can be read back to back.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable]
    public class ICQueryESaleFundFeeOutputDetail
    {
        private string channelName;
        private string exchange;
        private string feeName;
        private string feeValue;
        private string feeIntervalDisplay;

        public ICQueryESaleFundFeeOutputDetail()
        {
        }

        public virtual string ChannelName
        {
            get
            {
                return channelName;
            }
            set
            {
                channelName = value;
            }
        }
        public virtual string Exchange
        {
            get
            {
                return exchange;
            }
            set
            {
                exchange = value;
            }
        }
        public virtual string FeeName
        {
            get
            {
                return feeName;
            }
            set
            {
                feeName = value;
            }
        }
        public virtual string FeeValue
        {
            get
            {
                return feeValue;
            }
            set
            {
                feeValue = value;
            }
        }
        public virtual string FeeIntervalDisplay
        {
            get
            {
                return feeIntervalDisplay;
            }
            set
            {
                feeIntervalDisplay = value;
            }
        }

        /// <summary>
        /// Reads the five fields in wire order, each via ReadLongString with argument 2; because
        /// the same readIndex passes by reference through every call, changing the order or count
        /// of reads misaligns every following field. FeeValue stays a string, so no numeric
        /// conversion or rounding happens here.
        /// </summary>
        public virtual void deserialize(byte[] buf, ref int readIndex)
        {

            ChannelName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            Exchange = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            FeeName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            FeeValue = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            FeeIntervalDisplay = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
        }
    }
}
