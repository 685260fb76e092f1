/*
 * Lookup request for a bank card, given its account number and a bank number named bankno. The
 * constructor fixes the inherited Z_funcCode.
 */
using System;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICQueryBankCardInfoInput : ICBaseInput
	{
		private string bankAccount;

		private string bankno;

		public virtual string BankAccount
		{
			get
			{
				return this.bankAccount;
			}
			set
			{
				this.bankAccount = value;
			}
		}

		public virtual string Bankno
		{
			get
			{
				return this.bankno;
			}
			set
			{
				this.bankno = value;
			}
		}

		public ICQueryBankCardInfoInput() : base()
		{
			this.Z_funcCode = "n0z";
			return;
		}
	}
}
