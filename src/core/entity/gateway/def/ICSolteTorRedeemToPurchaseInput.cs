/*
 * Carries a request that moves money out of one fund holding into a purchase of another. Each side
 * is given by a fund code, a share type and a transactions account, and a redemption flag and a
 * single amount are added. The constructor fixes the inherited Z_funcCode, and nothing here checks
 * that the two sides differ or that the amount is positive.
 */
using System;
using System.Security.Cryptography;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICSolteTorRedeemToPurchaseInput : ICBaseInput
	{
		private string customerNo;
		/// <summary>
		/// The three out fields describe the holding being left.
		/// </summary>
		private string outFundCode;
		private string outShareType;
		private string outTransactionsAccount;
		/// <summary>
		/// The three purchase fields mirror the out fields for the fund being bought. Swapping the
		/// two groups reverses the direction of the move.
		/// </summary>
		private string purchaseFundCode;
		private string purchaseShareType;
		private string purchaseTransactionsAccount;
		/// <summary>
		/// A free string flag with no checking or default here, so it stays null unless set.
		/// </summary>
		private string redemptionFlag;
		/// <summary>
		/// A single amount for the whole move, defaulting to 0 when it is not set.
		/// </summary>
		private double amount;
        
		
		public ICSolteTorRedeemToPurchaseInput()
		{
			// Fixed on construction so that every instance of this request carries the same
			// function code.
			Z_funcCode = "c1Z";
		}

        public virtual string CustomerNo
        {
            get { return customerNo; }
            set { customerNo = value; }
        }

        public virtual string OutFundCode
        {
            get { return outFundCode; }
            set { outFundCode = value; }
        }

        public virtual string OutShareType
        {
            get { return outShareType; }
            set { outShareType = value; }
        }

        public virtual string OutTransactionsAccount
        {
            get { return outTransactionsAccount; }
            set { outTransactionsAccount = value; }
        }

        public virtual string PurchaseFundCode
        {
            get { return purchaseFundCode; }
            set { purchaseFundCode = value; }
        }

        public virtual string PurchaseShareType
        {
            get { return purchaseShareType; }
            set { purchaseShareType = value; }
        }

        public virtual string PurchaseTransactionsAccount
        {
            get { return purchaseTransactionsAccount; }
            set { purchaseTransactionsAccount = value; }
        }

        public virtual string RedemptionFlag
        {
            get { return redemptionFlag; }
            set { redemptionFlag = value; }
        }

        public virtual double Amount
        {
            get { return amount; }
            set { amount = value; }
        }
    }
}
