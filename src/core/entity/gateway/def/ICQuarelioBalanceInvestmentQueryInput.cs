/*
 * Carries a balance-investment query for one customer number, and its constructor fixes the
 * inherited Z_funcCode.
 */
using System;
using System.Security.Cryptography;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICQuarelioBalanceInvestmentQueryInput : ICBaseInput
	{
		private string customerNo;
        
		
		public ICQuarelioBalanceInvestmentQueryInput()
		{
			Z_funcCode = "c20";
		}

        public virtual string CustomerNo
        {
            get { return customerNo; }
            set { customerNo = value; }
        }
    }
	
	
}
