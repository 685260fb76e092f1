/*
 * Holds one row of today's application list and decodes it from a byte buffer through deserialize.
 * The caller passes the buffer and a read position by reference, and each GatewayUtils call gets
 * that same position in turn. The twenty fields are therefore read back to back in one fixed
 * order, and several rows can be read from one buffer by reusing the index. Flags such as
 * CanCancel are kept as the strings that were read and are not turned into booleans.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable]
    public class ICQuarelioQueryTodayTransactionsApplicationListOutputDetail
    {
        /// <summary>
        /// The fields are declared in the same order in which deserialize reads them.
        /// </summary>
        private System.DateTime transactionDate;
        private System.DateTime acceptTime;
        private string applicationNo;
        private string transactionsAccount;
        private string fundCode;
        private string shareType;
        /// <summary>
        /// fundCode2, shareType2 and transactionsAccount2 form a second fund group, laid out the
        /// same way as the first.
        /// </summary>
        private string fundCode2;
        private string shareType2;
        private string transactionsAccount2;
        private string salePlaceCode;
        private string salePlaceName;
        private string transactionsType;
        private string transactionsName;
        private double applyAmount;
        /// <summary>
        /// canCancel and needConfirmCharge are single-count strings, not bools. Callers must
        /// compare the text, and a field that was never read is null.
        /// </summary>
        private string canCancel;
        private string needConfirmCharge;
        private string confirmCode;
        private string confirmInfo;
        private string orgApplicationNo;
        private string applicationState;

        public ICQuarelioQueryTodayTransactionsApplicationListOutputDetail()
        {
        }

        public virtual System.DateTime TransactionDate
        {
            get
            {
                return transactionDate;
            }
            set
            {
                transactionDate = value;
            }
        }

        public virtual System.DateTime AcceptTime
        {
            get
            {
                return acceptTime;
            }
            set
            {
                acceptTime = value;
            }
        }

        public virtual string ApplicationNo
        {
            get
            {
                return applicationNo;
            }
            set
            {
                applicationNo = value;
            }
        }

        public virtual string TransactionsAccount
        {
            get
            {
                return transactionsAccount;
            }
            set
            {
                transactionsAccount = value;
            }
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

        public virtual string FundCode2
        {
            get
            {
                return fundCode2;
            }
            set
            {
                fundCode2 = value;
            }
        }

        public virtual string ShareType2
        {
            get
            {
                return shareType2;
            }
            set
            {
                shareType2 = value;
            }
        }

        public virtual string TransactionsAccount2
        {
            get
            {
                return transactionsAccount2;
            }
            set
            {
                transactionsAccount2 = value;
            }
        }

        public virtual string SalePlaceCode
        {
            get
            {
                return salePlaceCode;
            }
            set
            {
                salePlaceCode = value;
            }
        }

        public virtual string SalePlaceName
        {
            get
            {
                return salePlaceName;
            }
            set
            {
                salePlaceName = value;
            }
        }

        public virtual string TransactionsType
        {
            get
            {
                return transactionsType;
            }
            set
            {
                transactionsType = value;
            }
        }

        public virtual string TransactionsName
        {
            get
            {
                return transactionsName;
            }
            set
            {
                transactionsName = value;
            }
        }

        public virtual double ApplyAmount
        {
            get
            {
                return applyAmount;
            }
            set
            {
                applyAmount = value;
            }
        }

        public virtual string CanCancel
        {
            get
            {
                return canCancel;
            }
            set
            {
                canCancel = value;
            }
        }

        public virtual string NeedConfirmCharge
        {
            get
            {
                return needConfirmCharge;
            }
            set
            {
                needConfirmCharge = value;
            }
        }

        public virtual string ConfirmCode
        {
            get
            {
                return confirmCode;
            }
            set
            {
                confirmCode = value;
            }
        }

        public virtual string ConfirmInfo
        {
            get
            {
                return confirmInfo;
            }
            set
            {
                confirmInfo = value;
            }
        }

        public virtual string OrgApplicationNo
        {
            get
            {
                return orgApplicationNo;
            }
            set
            {
                orgApplicationNo = value;
            }
        }

        public virtual string ApplicationState
        {
            get
            {
                return applicationState;
            }
            set
            {
                applicationState = value;
            }
        }

        /// <summary>
        /// Reads twenty fields from buf, starting at readIndex. This method checks neither bounds
        /// nor lengths. If a GatewayUtils call fails partway, the properties already set keep their
        /// new values and the rest keep their old ones.
        /// </summary>
        public virtual void deserialize(byte[] buf, ref int readIndex)
        {
            // TransactionDate uses ReadDate with 8, while AcceptTime on the next line is the only
            // field in this document read with ReadDateTime and 14.
            TransactionDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
            AcceptTime = GatewayUtils.ReadDateTime(buf, ref readIndex, 14);
            // All the calls share one cursor, so changing any count, or swapping two statements,
            // shifts every field read after it.
            ApplicationNo = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            TransactionsAccount = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            // The first fund group is read as 6, then 1, then a long string for the account. The
            // second group reads its account before the fund code, so the two groups are not read
            // in the same order.
            FundCode = GatewayUtils.ReadString(buf, ref readIndex, 6);
            ShareType = GatewayUtils.ReadString(buf, ref readIndex, 1);
            // The second group is read as 6, then 1, then a long string, in the same way as the
            // query detail rows read their fund groups.
            FundCode2 = GatewayUtils.ReadString(buf, ref readIndex, 6);
            ShareType2 = GatewayUtils.ReadString(buf, ref readIndex, 1);
            TransactionsAccount2 = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            SalePlaceCode = GatewayUtils.ReadString(buf, ref readIndex, 3);
            SalePlaceName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            // TransactionsType is read with 3 here, unlike the 4 used in the history detail row.
            TransactionsType = GatewayUtils.ReadString(buf, ref readIndex, 3);
            TransactionsName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            // ApplyAmount is the only double in this row and uses ReadDouble with 16 and 2.
            ApplyAmount = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            // CanCancel and NeedConfirmCharge are each read with a count of 1.
            CanCancel = GatewayUtils.ReadString(buf, ref readIndex, 1);
            NeedConfirmCharge = GatewayUtils.ReadString(buf, ref readIndex, 1);
            // The last four fields are all long strings read with 2, so readIndex ends just past
            // ApplicationState.
            ConfirmCode = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            ConfirmInfo = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            OrgApplicationNo = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            ApplicationState = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
        }
    }
}
