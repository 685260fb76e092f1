/*
 * Represents one balance-investment record from a query reply and reads itself from the raw reply
 * bytes. deserialize fills every property from buf starting at readIndex. Because the index is
 * passed by reference, the position where one record stops is where the caller's next read starts,
 * so consecutive records in the same buffer can be read into the Detail list of the query output.
 */
using System;
using System.Security.Cryptography;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICQuarelioBalanceInvestmentQueryOutputDetail
	{
		private string transactionsAccount;
		private string seatno;
		private string tradenm;
		private DateTime registdt;
		private string fundCode;
		private double retainedAmount;
		private double purchaseAmountHigh;
		private double purchaseAmountLow;
		private string agreementNo;
		private string state;


		public ICQuarelioBalanceInvestmentQueryOutputDetail()
		{
		}

        public virtual string TransactionsAccount
        {
            get { return transactionsAccount; }
            set { transactionsAccount = value; }
        }

        public virtual string Seatno
        {
            get { return seatno; }
            set { seatno = value; }
        }

        public virtual string Tradenm
        {
            get { return tradenm; }
            set { tradenm = value; }
        }

        public virtual DateTime Registdt
        {
            get { return registdt; }
            set { registdt = value; }
        }

        public virtual string FundCode
        {
            get { return fundCode; }
            set { fundCode = value; }
        }

        public virtual double RetainedAmount
        {
            get { return retainedAmount; }
            set { retainedAmount = value; }
        }

        public virtual double PurchaseAmountHigh
        {
            get { return purchaseAmountHigh; }
            set { purchaseAmountHigh = value; }
        }

        public virtual double PurchaseAmountLow
        {
            get { return purchaseAmountLow; }
            set { purchaseAmountLow = value; }
        }

        public virtual string AgreementNo
        {
            get { return agreementNo; }
            set { agreementNo = value; }
        }

        public virtual string State
        {
            get { return state; }
            set { state = value; }
        }


        /// <summary>
        /// Reads the ten fields in a fixed order, and that order has to match the byte layout of
        /// the reply. Moving, adding or removing a line shifts every later field, and the rest of
        /// the buffer is then misread.
        /// </summary>
        public virtual void deserialize(byte[] buf, ref int readIndex)
		{
			// Each GatewayUtils reader gets the shared readIndex by reference, and the next reader
			// continues from the position it leaves. The numeric arguments go through unchanged
			// and must match the sender's format for that field.
			this.TransactionsAccount = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			this.Seatno = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			this.Tradenm = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			this.Registdt = GatewayUtils.ReadDate(buf, ref readIndex, 8);
			this.FundCode = GatewayUtils.ReadString(buf, ref readIndex, 6);
			// The three amounts are read with the same arguments. If one amount changes format in
			// the reply, it needs its own arguments here.
			this.RetainedAmount = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
			this.PurchaseAmountHigh = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
			this.PurchaseAmountLow = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
			this.AgreementNo = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			// State is the last read, so the readIndex left after this call is the position the
			// caller continues from.
			this.State = GatewayUtils.ReadString(buf, ref readIndex, 1);
		}
	}
	
	
}
