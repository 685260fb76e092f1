/*
 * One row of the fund fee response: a fee type, fee name, fee value and interval display text, all
 * strings. Unlike the e-sale fee rows it carries no channel or exchange, and deserialize reads it
 * from a byte buffer at the caller's readIndex.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable]
    public class ICQueryFundFeeOutputDetail
    {
        private string feeType;
        private string feeName;
        private string feeValue;
        private string feeIntervalDisplay;

        public ICQueryFundFeeOutputDetail()
        {
        }

        public virtual string FeeType
        {
            get
            {
                return feeType;
            }
            set
            {
                feeType = value;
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
        /// FeeType comes through ReadString with argument 1, while the other three fields use
        /// ReadLongString with argument 2; readIndex is shared by reference, so the read order here
        /// defines the field layout and must not change.
        /// </summary>
        public virtual void deserialize(byte[] buf, ref int readIndex)
        {

            FeeType = GatewayUtils.ReadString(buf, ref readIndex, 1);
            FeeName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            FeeValue = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            FeeIntervalDisplay = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
        }
    }
}
