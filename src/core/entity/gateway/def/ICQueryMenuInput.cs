/*
 * Request for menu entries under one parent menu id; an unset ParentMenuId is 0. The constructor
 * fixes the inherited Z_funcCode.
 */
using System;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICQueryMenuInput : ICBaseInput
	{
		private int parentMenuId;

		public virtual int ParentMenuId
		{
			get
			{
				return this.parentMenuId;
			}
			set
			{
				this.parentMenuId = value;
			}
		}

		public ICQueryMenuInput() : base()
		{
			this.Z_funcCode = "b08";
			return;
		}
	}
}
