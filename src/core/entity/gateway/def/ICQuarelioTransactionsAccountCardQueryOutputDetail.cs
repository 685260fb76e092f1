/*
 * Represents one bank card entry of a card query reply: the transactions account, the bank
 * account, the bank name, the account name and a flag. deserialize fills all five from raw reply
 * bytes in a fixed order.
 */
using System;
using System.Security.Cryptography;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICQuarelioTransactionsAccountCardQueryOutputDetail
	{
		private string transactionsAccount;
		private string bankAccount;
		private string bankName;
		private string bankAccountName;
		private string supportQueryFromBank;


		public ICQuarelioTransactionsAccountCardQueryOutputDetail()
		{
		}

        public virtual string TransactionsAccount
        {
            get { return transactionsAccount; }
            set { transactionsAccount = value; }
        }

        public virtual string BankAccount
        {
            get { return bankAccount; }
            set { bankAccount = value; }
        }

        public virtual string BankName
        {
            get { return bankName; }
            set { bankName = value; }
        }

        public virtual string BankAccountName
        {
            get { return bankAccountName; }
            set { bankAccountName = value; }
        }

        public virtual string SupportQueryFromBank
        {
            get { return supportQueryFromBank; }
            set { supportQueryFromBank = value; }
        }


        /// <summary>
        /// The first four reads use ReadLongString with the same arguments. Each read takes
        /// readIndex by reference and leaves it for the next, so the line order is the wire order.
        /// </summary>
        public virtual void deserialize(byte[] buf, ref int readIndex)
		{
			this.TransactionsAccount = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			this.BankAccount = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			this.BankName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			this.BankAccountName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			// The single flag is read last with ReadString. After this call, readIndex points past
			// the whole record for the caller.
			this.SupportQueryFromBank = GatewayUtils.ReadString(buf, ref readIndex, 1);
		}
	}
}
