/*
 * Request for a client version check, carrying the client's type, version, descriptive info and
 * signature as strings. The constructor sets the inherited Z_funcCode to this request's fixed
 * code. The four values stay null until the caller sets them.
 */
using System;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICCheckVersionInput : ICBaseInput
	{
		private string clientType;

		private string clientVersion;

		private string clientInfo;

		private string clientSignature;

		public virtual string ClientType
		{
			get
			{
				return this.clientType;
			}
			set
			{
				this.clientType = value;
			}
		}

		public virtual string ClientVersion
		{
			get
			{
				return this.clientVersion;
			}
			set
			{
				this.clientVersion = value;
			}
		}

		public virtual string ClientInfo
		{
			get
			{
				return this.clientInfo;
			}
			set
			{
				this.clientInfo = value;
			}
		}

		public virtual string ClientSignature
		{
			get
			{
				return this.clientSignature;
			}
			set
			{
				this.clientSignature = value;
			}
		}

		public ICCheckVersionInput() : base()
		{
			this.Z_funcCode = "b02";
			return;
		}
	}
}
