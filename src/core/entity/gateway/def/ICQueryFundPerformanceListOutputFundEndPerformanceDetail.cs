/*
 * One fund end performance row: fund code, a net value as a double and a return rate as a string.
 * deserialize fills them from a byte buffer at the caller's readIndex.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable]
    public class ICQueryFundPerformanceListOutputFundEndPerformanceDetail
    {
        private string fundCode;
        private double nav;
        private string fundReturnRate;

        public ICQueryFundPerformanceListOutputFundEndPerformanceDetail()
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

        public virtual double Nav
        {
            get
            {
                return nav;
            }
            set
            {
                nav = value;
            }
        }

        public virtual string FundReturnRate
        {
            get
            {
                return fundReturnRate;
            }
            set
            {
                fundReturnRate = value;
            }
        }

        /// <summary>
        /// FundCode uses ReadString with 6 and Nav uses ReadDouble with (9,4), the same arguments
        /// used for fund codes and net values in the other detail classes; FundReturnRate stays a
        /// string. Order matters because readIndex is shared by reference.
        /// </summary>
        public virtual void deserialize(byte[] buf, ref int readIndex)
        {

            FundCode = GatewayUtils.ReadString(buf, ref readIndex, 6);
            Nav = GatewayUtils.ReadDouble(buf, ref readIndex, 9, 4);
            FundReturnRate = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
        }
    }
}
