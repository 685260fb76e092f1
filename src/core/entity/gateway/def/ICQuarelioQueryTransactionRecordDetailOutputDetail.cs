/*
 * Represents one record from a transaction-record reply, and deserialize fills it from raw reply
 * bytes. The record has twenty fields of dates, strings and amounts. All reads share one readIndex
 * passed by reference, so the field order below is the byte layout of the reply, and the position
 * left at the end is where the caller's next read starts. Fields that are never filled are null
 * strings, 0 amounts and DateTime.MinValue dates.
 */
using System;
using System.Security.Cryptography;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICQuarelioQueryTransactionRecordDetailOutputDetail
	{
		/// <summary>
		/// transactionTime and acceptTime are read with the same arguments. A record with a missing
		/// time only shows as DateTime.MinValue if the reader returns the default.
		/// </summary>
		private DateTime transactionTime;
		private string contractNo;
		private string fundCode;
		private string transactionAccount;
		private string salePlace;
		private string salePlaceName;
		private string transactionCode;
		private string transactionType;
		private double purchaseAmount;
		private double redemptionAmount;
		private string confirmCode;
		private string confirmInfo;
		private string canCancel;
		private string changeFundCode;
		private string redeemTransactionAccount;
		private DateTime acceptTime;
		private string businessExtracode;
		private string businessExtracodeExplan;
		private string orcontractno;
		private string recordState;

		public ICQuarelioQueryTransactionRecordDetailOutputDetail()
		{
		}

        public virtual DateTime TransactionTime
        {
            get { return transactionTime; }
            set { transactionTime = value; }
        }

        public virtual string ContractNo
        {
            get { return contractNo; }
            set { contractNo = value; }
        }

        public virtual string FundCode
        {
            get { return fundCode; }
            set { fundCode = value; }
        }

        public virtual string TransactionAccount
        {
            get { return transactionAccount; }
            set { transactionAccount = value; }
        }

        public virtual string SalePlace
        {
            get { return salePlace; }
            set { salePlace = value; }
        }

        public virtual string SalePlaceName
        {
            get { return salePlaceName; }
            set { salePlaceName = value; }
        }

        public virtual string TransactionCode
        {
            get { return transactionCode; }
            set { transactionCode = value; }
        }

        public virtual string TransactionType
        {
            get { return transactionType; }
            set { transactionType = value; }
        }

        public virtual double PurchaseAmount
        {
            get { return purchaseAmount; }
            set { purchaseAmount = value; }
        }

        public virtual double RedemptionAmount
        {
            get { return redemptionAmount; }
            set { redemptionAmount = value; }
        }

        public virtual string ConfirmCode
        {
            get { return confirmCode; }
            set { confirmCode = value; }
        }

        public virtual string ConfirmInfo
        {
            get { return confirmInfo; }
            set { confirmInfo = value; }
        }

        public virtual string CanCancel
        {
            get { return canCancel; }
            set { canCancel = value; }
        }

        public virtual string ChangeFundCode
        {
            get { return changeFundCode; }
            set { changeFundCode = value; }
        }

        public virtual string RedeemTransactionAccount
        {
            get { return redeemTransactionAccount; }
            set { redeemTransactionAccount = value; }
        }

        public virtual DateTime AcceptTime
        {
            get { return acceptTime; }
            set { acceptTime = value; }
        }

        public virtual string BusinessExtracode
        {
            get { return businessExtracode; }
            set { businessExtracode = value; }
        }

        public virtual string BusinessExtracodeExplan
        {
            get { return businessExtracodeExplan; }
            set { businessExtracodeExplan = value; }
        }

        public virtual string Orcontractno
        {
            get { return orcontractno; }
            set { orcontractno = value; }
        }

        public virtual string RecordState
        {
            get { return recordState; }
            set { recordState = value; }
        }


        /// <summary>
        /// Reads twenty fields in a fixed sequence. Inserting, removing or swapping any line shifts
        /// every later read and misreads the rest of this record and anything after it in the
        /// buffer.
        /// </summary>
        public virtual void deserialize(byte[] buf, ref int readIndex)
		{
			// Dates use ReadDate, and fixed codes and flags use ReadString. Variable text uses
			// ReadLongString, and each call's numeric arguments must match the sender's format for
			// that field.
			this.TransactionTime = GatewayUtils.ReadDate(buf, ref readIndex, 8);
			this.ContractNo = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			// FundCode and ChangeFundCode are read with the same ReadString arguments, so both
			// fund codes share one format.
			this.FundCode = GatewayUtils.ReadString(buf, ref readIndex, 6);
			this.TransactionAccount = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			this.SalePlace = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            this.SalePlaceName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            this.TransactionCode = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            this.TransactionType = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
         	// PurchaseAmount and RedemptionAmount are read one after the other with identical
         	// ReadDouble arguments.
         	this.PurchaseAmount = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
			this.RedemptionAmount = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
			this.ConfirmCode = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			this.ConfirmInfo = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			// CanCancel is a string flag, not a bool. Callers compare its value themselves.
			this.CanCancel = GatewayUtils.ReadString(buf, ref readIndex, 1);
			this.ChangeFundCode = GatewayUtils.ReadString(buf, ref readIndex, 6);
			this.RedeemTransactionAccount = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			// The second date in the record comes after RedeemTransactionAccount, so an error in
			// any earlier length misplaces it as well.
			this.AcceptTime = GatewayUtils.ReadDate(buf, ref readIndex, 8);
			this.BusinessExtracode = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			this.BusinessExtracodeExplan = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			this.Orcontractno = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			// RecordState is the final field, and the readIndex left after it is the caller's
			// continuation point.
			this.RecordState = GatewayUtils.ReadString(buf, ref readIndex, 1);
		}
	}
	
	
}
