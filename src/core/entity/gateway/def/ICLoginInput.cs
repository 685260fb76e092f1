/*
 * Login request carrying login type, account type, account, password, client model and device id
 * as strings. The constructor fixes the inherited Z_funcCode.
 */
using System;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICLoginInput : ICBaseInput
	{
		private string loginType;

		private string loginAccountType;

		private string loginAccount;

		/// <summary>
		/// The password is kept exactly as given; this class does not transform it.
		/// </summary>
		private string loginPassowrd;

		private string clientModel;

		private string deviceId;

		public virtual string LoginType
		{
			get
			{
				return this.loginType;
			}
			set
			{
				this.loginType = value;
			}
		}

		public virtual string LoginAccountType
		{
			get
			{
				return this.loginAccountType;
			}
			set
			{
				this.loginAccountType = value;
			}
		}

		public virtual string LoginAccount
		{
			get
			{
				return this.loginAccount;
			}
			set
			{
				this.loginAccount = value;
			}
		}

		public virtual string LoginPassowrd
		{
			get
			{
				return this.loginPassowrd;
			}
			set
			{
				this.loginPassowrd = value;
			}
		}

		public virtual string ClientModel
		{
			get
			{
				return this.clientModel;
			}
			set
			{
				this.clientModel = value;
			}
		}

		public virtual string DeviceId
		{
			get
			{
				return this.deviceId;
			}
			set
			{
				this.deviceId = value;
			}
		}

		/// <summary>
		/// The base constructor runs first and Z_funcCode is assigned afterwards, so the value set
		/// here replaces whatever the base left in it.
		/// </summary>
		public ICLoginInput() : base()
		{
			this.Z_funcCode = "b04";
			return;
		}
	}
}
