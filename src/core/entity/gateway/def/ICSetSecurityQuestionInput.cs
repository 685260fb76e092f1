/*
 * Holds the request to set security questions: three Sn values and three answers. The constructor
 * assigns the inherited Z_funcCode.
 */
using System;
using weldavan.quarelio.fund.core;
using weldavan.quarelio.fund.core.entity.gateway;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICSetSecurityQuestionInput : ICBaseInput
	{
		private string sn1;
		private string sn2;
		private string sn3;
		/// <summary>
		/// Answer1 goes with Sn1, Answer2 with Sn2 and Answer3 with Sn3 by their numeric suffix
		/// only; the type itself does not link them, so setting them consistently is up to the
		/// caller.
		/// </summary>
		private string answer1;
		private string answer2;
		private string answer3;
		public ICSetSecurityQuestionInput()
		{
			this.Z_funcCode = "u1p";
		}
		public virtual string Sn1
		{
			get
			{
				return sn1;
			}
			set
			{
				this.sn1 = value;
			}
		}
		public virtual string Sn2
		{
			get
			{
				return sn2;
			}
			set
			{
				this.sn2 = value;
			}
		}
		public virtual string Sn3
		{
			get
			{
				return sn3;
			}
			set
			{
				this.sn3 = value;
			}
		}
		public virtual string Answer1
		{
			get
			{
				return answer1;
			}
			set
			{
				this.answer1 = value;
			}
		}
		public virtual string Answer2
		{
			get
			{
				return answer2;
			}
			set
			{
				this.answer2 = value;
			}
		}
		public virtual string Answer3
		{
			get
			{
				return answer3;
			}
			set
			{
				this.answer3 = value;
			}
		}
	}

}
