/*
 * One fund entry of the fund list response, carrying identifiers, names, classification codes, a
 * decimal length, a money fund flag, a currency and a purchase fund code. Every value except
 * DecimalLength is kept as a string exactly as read, so flags and codes are not checked against
 * any allowed set. deserialize reads all twelve fields from a byte buffer at the caller's
 * readIndex, shared by reference so that many fund entries can be parsed from one buffer in
 * sequence.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable]
    public class ICQueryFundListOutputDetail
    {
        private string fundCode;
        private string fundName;
        private string tacode;
        private string shareType;
        private string riskLevel;
        private string fundType;
        private string fundGroup;
        private string fundGroupName;
        /// <summary>
        /// The only numeric field in the row; it is filled by ReadInteger rather than a string
        /// reader.
        /// </summary>
        private int decimalLength;
        /// <summary>
        /// Stored as a string, not a bool, so any comparison must match the raw value read.
        /// </summary>
        private string isMoneyFund;
        private string currency;
        private string purchaseFundCode;

        public ICQueryFundListOutputDetail()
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
        public virtual string FundName
        {
            get
            {
                return fundName;
            }
            set
            {
                fundName = value;
            }
        }
        public virtual string Tacode
        {
            get
            {
                return tacode;
            }
            set
            {
                tacode = value;
            }
        }
        public virtual string ShareType
        {
            get
            {
                return shareType;
            }
            set
            {
                shareType = value;
            }
        }
        public virtual string RiskLevel
        {
            get
            {
                return riskLevel;
            }
            set
            {
                riskLevel = value;
            }
        }
        public virtual string FundType
        {
            get
            {
                return fundType;
            }
            set
            {
                fundType = value;
            }
        }
        public virtual string FundGroup
        {
            get
            {
                return fundGroup;
            }
            set
            {
                fundGroup = value;
            }
        }
        public virtual string FundGroupName
        {
            get
            {
                return fundGroupName;
            }
            set
            {
                fundGroupName = value;
            }
        }
        public virtual int DecimalLength
        {
            get
            {
                return decimalLength;
            }
            set
            {
                decimalLength = value;
            }
        }
        public virtual string IsMoneyFund
        {
            get
            {
                return isMoneyFund;
            }
            set
            {
                isMoneyFund = value;
            }
        }
        public virtual string Currency
        {
            get
            {
                return currency;
            }
            set
            {
                currency = value;
            }
        }
        public virtual string PurchaseFundCode
        {
            get
            {
                return purchaseFundCode;
            }
            set
            {
                purchaseFundCode = value;
            }
        }

        /// <summary>
        /// Reads twelve fields in a fixed order using three helpers: ReadString for the fixed
        /// argument fields (FundCode and PurchaseFundCode both with 6, Tacode with 2, ShareType,
        /// RiskLevel and IsMoneyFund with 1, Currency with 3), ReadLongString with argument 2 for
        /// the name and group fields, and ReadInteger with 1 for DecimalLength. Since readIndex is
        /// shared by reference, adding, removing or reordering any call misaligns every field after
        /// it.
        /// </summary>
        public virtual void deserialize(byte[] buf, ref int readIndex)
        {
            FundCode = GatewayUtils.ReadString(buf, ref readIndex, 6);
            FundName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            Tacode = GatewayUtils.ReadString(buf, ref readIndex, 2);
            ShareType = GatewayUtils.ReadString(buf, ref readIndex, 1);
            RiskLevel = GatewayUtils.ReadString(buf, ref readIndex, 1);
            FundType = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            FundGroup = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            FundGroupName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);

            // ReadInteger with argument 1 here, unlike the argument 8 used for ResId in
            // ICQueryResourceOutputDetail.
            DecimalLength = GatewayUtils.ReadInteger(buf, ref readIndex, 1);
            IsMoneyFund = GatewayUtils.ReadString(buf, ref readIndex, 1);
            Currency = GatewayUtils.ReadString(buf, ref readIndex, 3);

            // PurchaseFundCode is read last, with the same ReadString argument 6 as FundCode at
            // the start of the row.
            PurchaseFundCode = GatewayUtils.ReadString(buf, ref readIndex, 6);
        }
    }
}
