/*
 * Request for base information entries of one type, named by BaseTypeId. The constructor fixes the
 * inherited Z_funcCode.
 */
using System;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICQueryBaseInfoInput : ICBaseInput
	{
		private string baseTypeId;

		public virtual string BaseTypeId
		{
			get
			{
				return this.baseTypeId;
			}
			set
			{
				this.baseTypeId = value;
			}
		}

		public ICQueryBaseInfoInput() : base()
		{
			this.Z_funcCode = "b06";
			return;
		}
	}
}
