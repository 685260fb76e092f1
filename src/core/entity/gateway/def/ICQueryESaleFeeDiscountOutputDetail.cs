/*
 * One row of the e-sale fee discount response, carrying a channel name, an exchange and three
 * discount values, all kept as strings. deserialize fills every property from a byte buffer at the
 * caller's readIndex, which it shares by reference so consecutive rows can be parsed from one
 * buffer.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable]
    public class ICQueryESaleFeeDiscountOutputDetail
    {
        private string channelName;
        private string exchange;
        private string purchaseDiscount;
        private string fixedDiscount;
        private string transferDiscount;

        public ICQueryESaleFeeDiscountOutputDetail()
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
        public virtual string PurchaseDiscount
        {
            get
            {
                return purchaseDiscount;
            }
            set
            {
                purchaseDiscount = value;
            }
        }
        public virtual string FixedDiscount
        {
            get
            {
                return fixedDiscount;
            }
            set
            {
                fixedDiscount = value;
            }
        }
        public virtual string TransferDiscount
        {
            get
            {
                return transferDiscount;
            }
            set
            {
                transferDiscount = value;
            }
        }

        /// <summary>
        /// Reads the five fields in wire order, each through ReadLongString with the same argument
        /// 2; since readIndex passes by reference through every call, reordering these lines or
        /// inserting a read would shift every later field. The discount values are stored exactly
        /// as read, with no numeric parsing, so a consumer needing numbers must convert them
        /// itself.
        /// </summary>
        public virtual void deserialize(byte[] buf, ref int readIndex)
        {

            ChannelName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            Exchange = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            PurchaseDiscount = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            FixedDiscount = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            TransferDiscount = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
        }
    }
}
