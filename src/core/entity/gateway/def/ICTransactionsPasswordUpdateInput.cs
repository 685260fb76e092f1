/*
 * Request to change a transaction password for one customer number, carrying the old and new
 * passwords as plain strings. The constructor fixes the inherited Z_funcCode. Nothing here
 * compares or checks the two passwords.
 */
using System;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICTransactionsPasswordUpdateInput : ICBaseInput
	{
		private string customerNo;

		private string theOldPassword;

		private string theNewPassword;

		public virtual string CustomerNo
		{
			get
			{
				return this.customerNo;
			}
			set
			{
				this.customerNo = value;
			}
		}

		public virtual string TheOldPassword
		{
			get
			{
				return this.theOldPassword;
			}
			set
			{
				this.theOldPassword = value;
			}
		}

		public virtual string TheNewPassword
		{
			get
			{
				return this.theNewPassword;
			}
			set
			{
				this.theNewPassword = value;
			}
		}

		public ICTransactionsPasswordUpdateInput() : base()
		{
			this.Z_funcCode = "u00";
			return;
		}
	}
}
