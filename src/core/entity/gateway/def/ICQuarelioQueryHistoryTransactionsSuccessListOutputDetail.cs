/*
 * Holds one row of the history list and decodes it from a byte buffer through deserialize. The
 * caller passes the buffer and a read position by reference, and each GatewayUtils call gets that
 * same position in turn. The twenty fields are therefore read back to back in one fixed order, and
 * several rows can be read from one buffer by reusing the index. The properties themselves only
 * store values.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable]
    public class ICQuarelioQueryHistoryTransactionsSuccessListOutputDetail
    {
        /// <summary>
        /// The fields are declared in the same order in which deserialize reads them.
        /// </summary>
        private System.DateTime transactionDate;
        private string applicationNo;
        private string transactionsAccount;
        private string fundCode;
        private string shareType;
        private string salePlaceCode;
        private string salePlaceName;
        private string transactionsType;
        private string transactionsName;
        /// <summary>
        /// The five amount-like doubles and the two rate-like doubles are read with different
        /// argument pairs in deserialize, so they must not be swapped when the layout changes.
        /// </summary>
        private double successAmount;
        private double confirmAmount;
        private double confirmShare;
        private double feeRate;
        private string feeType;
        private double fee;
        private double netValue;
        private double shareBalance;
        /// <summary>
        /// Even though its name says Time, lastUpdateTime is filled by ReadDate with 8, the same
        /// call used for TransactionDate.
        /// </summary>
        private System.DateTime lastUpdateTime;
        private string stopSign;
        private string stopSerialNo;

        public ICQuarelioQueryHistoryTransactionsSuccessListOutputDetail()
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

        public virtual double SuccessAmount
        {
            get
            {
                return successAmount;
            }
            set
            {
                successAmount = value;
            }
        }

        public virtual double ConfirmAmount
        {
            get
            {
                return confirmAmount;
            }
            set
            {
                confirmAmount = value;
            }
        }

        public virtual double ConfirmShare
        {
            get
            {
                return confirmShare;
            }
            set
            {
                confirmShare = value;
            }
        }

        public virtual double FeeRate
        {
            get
            {
                return feeRate;
            }
            set
            {
                feeRate = value;
            }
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

        public virtual double Fee
        {
            get
            {
                return fee;
            }
            set
            {
                fee = value;
            }
        }

        public virtual double NetValue
        {
            get
            {
                return netValue;
            }
            set
            {
                netValue = value;
            }
        }

        public virtual double ShareBalance
        {
            get
            {
                return shareBalance;
            }
            set
            {
                shareBalance = value;
            }
        }

        public virtual System.DateTime LastUpdateTime
        {
            get
            {
                return lastUpdateTime;
            }
            set
            {
                lastUpdateTime = value;
            }
        }

        public virtual string StopSign
        {
            get
            {
                return stopSign;
            }
            set
            {
                stopSign = value;
            }
        }

        public virtual string StopSerialNo
        {
            get
            {
                return stopSerialNo;
            }
            set
            {
                stopSerialNo = value;
            }
        }

        /// <summary>
        /// Reads twenty fields from buf, starting at readIndex, and sets each property in turn.
        /// This method checks neither bounds nor lengths. If a GatewayUtils call fails partway, the
        /// properties already set keep their new values and the rest keep their old ones.
        /// </summary>
        public virtual void deserialize(byte[] buf, ref int readIndex)
        {
            // All the calls share one cursor, so changing any count, or swapping two statements,
            // shifts every field read after it.
            TransactionDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
            ApplicationNo = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            TransactionsAccount = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            // FundCode is read with ReadString and 6, and ShareType right after it with 1. This
            // matches the fund-code reads on the other detail rows.
            FundCode = GatewayUtils.ReadString(buf, ref readIndex, 6);
            ShareType = GatewayUtils.ReadString(buf, ref readIndex, 1);
            // SalePlaceCode is read with a fixed count of 3, while the place name after it is a
            // long string read with 2.
            SalePlaceCode = GatewayUtils.ReadString(buf, ref readIndex, 3);
            SalePlaceName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            // TransactionsType is read with a count of 4 here, while the today-list detail row
            // reads its field of the same name with 3.
            TransactionsType = GatewayUtils.ReadString(buf, ref readIndex, 4);
            TransactionsName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            // SuccessAmount, ConfirmAmount, ConfirmShare, Fee and ShareBalance all use ReadDouble
            // with 16 and 2.
            SuccessAmount = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            ConfirmAmount = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            ConfirmShare = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            // FeeRate and NetValue are the only two reads here that use ReadDouble with 7 and 4.
            FeeRate = GatewayUtils.ReadDouble(buf, ref readIndex, 7, 4);
            // FeeType is read between FeeRate and Fee, so it must stay in this position even
            // though it is a string among doubles.
            FeeType = GatewayUtils.ReadString(buf, ref readIndex, 1);
            Fee = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            NetValue = GatewayUtils.ReadDouble(buf, ref readIndex, 7, 4);
            ShareBalance = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            LastUpdateTime = GatewayUtils.ReadDate(buf, ref readIndex, 8);
            // StopSign is a single-count string, and StopSerialNo, a long string, is the last read
            // in the row.
            StopSign = GatewayUtils.ReadString(buf, ref readIndex, 1);
            StopSerialNo = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
        }
    }
}
