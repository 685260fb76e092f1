/*
 * Logout request naming the customer by number. The constructor fixes the inherited Z_funcCode for
 * it.
 */
using System;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICLoginOutInput : ICBaseInput
	{
		private string customerNo;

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

		public ICLoginOutInput() : base()
		{
			this.Z_funcCode = "b05";
			return;
		}
	}
}
