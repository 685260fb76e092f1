/*
 * Result of the version check: a run flag, a session key, an update URL, a sign key, a dynamic key
 * and the newer client version, all plain strings. There is no parsing or validation here.
 * Whatever fills the object sets the properties directly, and unset ones stay null.
 */
using System;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICCheckVersionOutput : ICBaseOutput
	{
		private string runFlag;

		private string sessionKey;

		private string updateUrl;

		private string signKey;

		private string dynamicKey;

		private string newClientVersion;

		public virtual string RunFlag
		{
			get
			{
				return this.runFlag;
			}
			set
			{
				this.runFlag = value;
			}
		}

		public virtual string SessionKey
		{
			get
			{
				return this.sessionKey;
			}
			set
			{
				this.sessionKey = value;
			}
		}

		public virtual string UpdateUrl
		{
			get
			{
				return this.updateUrl;
			}
			set
			{
				this.updateUrl = value;
			}
		}

		public virtual string SignKey
		{
			get
			{
				return this.signKey;
			}
			set
			{
				this.signKey = value;
			}
		}

		public virtual string DynamicKey
		{
			get
			{
				return this.dynamicKey;
			}
			set
			{
				this.dynamicKey = value;
			}
		}

		public virtual string NewClientVersion
		{
			get
			{
				return this.newClientVersion;
			}
			set
			{
				this.newClientVersion = value;
			}
		}
	}
}
