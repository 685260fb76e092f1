/*
 * One resource row: an integer id plus extension, type, spec and URL strings. deserialize reads
 * them from a byte buffer at the caller's readIndex, shared by reference across consecutive rows.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable]
    public class ICQueryResourceOutputDetail
    {
        private int resId;
        private string resExt;
        private string resType;
        private string resSpec;
        private string resUrl;

        public ICQueryResourceOutputDetail()
        {
        }

        public virtual int ResId
        {
            get
            {
                return resId;
            }
            set
            {
                resId = value;
            }
        }
        public virtual string ResExt
        {
            get
            {
                return resExt;
            }
            set
            {
                resExt = value;
            }
        }
        public virtual string ResType
        {
            get
            {
                return resType;
            }
            set
            {
                resType = value;
            }
        }
        public virtual string ResSpec
        {
            get
            {
                return resSpec;
            }
            set
            {
                resSpec = value;
            }
        }
        public virtual string ResUrl
        {
            get
            {
                return resUrl;
            }
            set
            {
                resUrl = value;
            }
        }

        /// <summary>
        /// Reads in fixed order: ResId through ReadInteger with 8, ResExt and ResSpec through
        /// ReadLongString with 2, ResType through ReadString with 1, and ResUrl through
        /// ReadLongString with 4, the only ReadLongString call in these classes with an argument
        /// other than 2. Changing any argument or the order shifts every later field on the shared
        /// readIndex.
        /// </summary>
        public virtual void deserialize(byte[] buf, ref int readIndex)
        {
            ResId = GatewayUtils.ReadInteger(buf, ref readIndex, 8);
            ResExt = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            ResType = GatewayUtils.ReadString(buf, ref readIndex, 1);
            ResSpec = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            ResUrl = GatewayUtils.ReadLongString(buf, ref readIndex, 4);
        }
    }
}
