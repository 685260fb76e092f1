/*
 * Request that posts one exception report as a single text field. The constructor fixes the
 * inherited Z_funcCode.
 */
using System;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICPostExceptionReportInput : ICBaseInput
	{
		private string reportContent;

		public virtual string ReportContent
		{
			get
			{
				return this.reportContent;
			}
			set
			{
				this.reportContent = value;
			}
		}

		public ICPostExceptionReportInput() : base()
		{
			this.Z_funcCode = "b09";
			return;
		}
	}
}
