/*
 * Request for configuration parameters selected by category and name strings. The constructor
 * fixes the inherited Z_funcCode. Either string may be left null, since nothing here requires it.
 */
using System;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICQueryParameterInput : ICBaseInput
	{
		private string paramCategory;

		private string paramName;

		public virtual string ParamCategory
		{
			get
			{
				return this.paramCategory;
			}
			set
			{
				this.paramCategory = value;
			}
		}

		public virtual string ParamName
		{
			get
			{
				return this.paramName;
			}
			set
			{
				this.paramName = value;
			}
		}

		public ICQueryParameterInput() : base()
		{
			this.Z_funcCode = "b07";
			return;
		}
	}
}
