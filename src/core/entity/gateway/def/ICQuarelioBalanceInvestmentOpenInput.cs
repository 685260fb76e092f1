/*
 * Carries the fields for a request that opens a balance-investment arrangement for a customer
 * against a transactions account. It has the same cycle, date and amount fields as the modify
 * request, and the constructor fixes the inherited Z_funcCode to this request's own value.
 */
using System;
using System.Security.Cryptography;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICQuarelioBalanceInvestmentOpenInput : ICBaseInput
	{
		private string customerNo;
		/// <summary>
		/// The modify request takes an agreement number at this point, but this one takes a
		/// transactions account. The matching output class returns the agreement number.
		/// </summary>
		private string transactionsAccount;
		private DateTime terminationDate;
		private string cycleValue;
		/// <summary>
		/// The amounts are doubles that default to 0, so an amount that was never set cannot be
		/// told apart from a deliberate zero.
		/// </summary>
		private double retainedAmount;
		private double purchaseAmountHigh;
		private double purchaseAmountLow;
		private string separatelyCalculateFlag;
        
        public ICQuarelioBalanceInvestmentOpenInput()
		{
			// Assigned on construction so that no caller has to remember it. Changing it affects
			// every open request built from this class.
			Z_funcCode = "c22";
		}

        public virtual string CustomerNo
        {
            get { return customerNo; }
            set { customerNo = value; }
        }

        public virtual string TransactionsAccount
        {
            get { return transactionsAccount; }
            set { transactionsAccount = value; }
        }

        public virtual DateTime TerminationDate
        {
            get { return terminationDate; }
            set { terminationDate = value; }
        }

        public virtual string CycleValue
        {
            get { return cycleValue; }
            set { cycleValue = value; }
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

        public virtual string SeparatelyCalculateFlag
        {
            get { return separatelyCalculateFlag; }
            set { separatelyCalculateFlag = value; }
        }
    }
	
}
