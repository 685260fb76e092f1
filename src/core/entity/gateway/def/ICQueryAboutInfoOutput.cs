/*
 * Reply to the about-information request, holding its content as one string.
 */
using System;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICQueryAboutInfoOutput : ICBaseOutput
	{
		private string aboutContent;

		public virtual string AboutContent
		{
			get
			{
				return this.aboutContent;
			}
			set
			{
				this.aboutContent = value;
			}
		}
	}
}
