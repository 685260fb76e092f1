/*
 * Carries a request that applies an operation, chosen by the OperateType string, to one
 * balance-investment agreement of a customer. The constructor fixes the inherited Z_funcCode, so
 * callers only fill the three strings.
 */
using System;
using System.Security.Cryptography;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICQuarelioBalanceInvestmentUpdateInput : ICBaseInput
	{
		private string customerNo;
		private string agreementNo;
		private string operateType;
		
		public ICQuarelioBalanceInvestmentUpdateInput()
		{
			Z_funcCode = "c21";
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


		public virtual string OperateType
		{
			get { return operateType; }
			set { operateType = value; }
		}
	}
}
