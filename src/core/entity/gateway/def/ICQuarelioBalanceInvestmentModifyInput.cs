/*
 * Carries the fields for a request that changes an existing balance-investment agreement, which is
 * identified by customer number and agreement number. The class extends ICBaseInput and fixes the
 * inherited Z_funcCode in its constructor, so callers only fill the public properties before they
 * pass the object on.
 */
using System;
using System.Security.Cryptography;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICQuarelioBalanceInvestmentModifyInput : ICBaseInput
	{
		private string customerNo;
		private string agreementNo;
		/// <summary>
		/// If it is never set, this holds DateTime.MinValue, and the three amount fields hold 0,
		/// because value types have no null state. A missing value therefore looks like a real date
		/// or a real zero.
		/// </summary>
		private DateTime terminationDate;
		private string cycleValue;
		private double retainedAmount;
		private double purchaseAmountHigh;
		private double purchaseAmountLow;
		private string separatelyCalculateFlag;
        
		public ICQuarelioBalanceInvestmentModifyInput()
		{
			// Set in the constructor so that every instance carries this function code from the
			// moment it is created. Apart from AgreementNo taking the place of
			// TransactionsAccount, this value is what separates the class from the otherwise
			// matching open request.
			Z_funcCode = "c23";
		}

        public virtual string CustomerNo
        {
            get { return customerNo; }
            set { customerNo = value; }
        }

        public virtual string AgreementNo
        {
            get { return agreementNo; }
            set { agreementNo = value; }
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
