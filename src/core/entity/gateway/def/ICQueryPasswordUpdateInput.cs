/*
 * Carries a password update request (customer number plus the old and new password strings); the
 * constructor writes a fixed value into the inherited Z_funcCode.
 */
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{

	[System.Serializable]
	public class ICQueryPasswordUpdateInput : ICBaseInput
	{
		private string customerNo;

		/// <summary>
		/// Nothing here compares the old and new values or checks that either one is non-empty.
		/// </summary>
		private string theOldPassword;

		private string theNewPassword;

		///
		///交易密码修改(QueryPasswordUpdate)
		///
		public ICQueryPasswordUpdateInput()
		{
			// This fixed value is set on each construction.
			Z_funcCode = ("u01");
		}

		public virtual string CustomerNo
		{
			get
			{
				return customerNo;
			}
			set
			{
				customerNo = value;
			}
		}

		public virtual string TheOldPassword
		{
			get
			{
				return theOldPassword;
			}
			set
			{
				theOldPassword = value;
			}
		}

		public virtual string TheNewPassword
		{
			get
			{
				return theNewPassword;
			}
			set
			{
				theNewPassword = value;
			}
		}
	}

}
