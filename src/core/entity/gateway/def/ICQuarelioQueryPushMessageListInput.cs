/*
 * Carries a push-message list query for one customer number and device token. The constructor
 * fixes the inherited Z_funcCode.
 */
using System;
using System.Security.Cryptography;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICQuarelioQueryPushMessageListInput : ICBaseInput
	{
		private string customerNo;
		private string deviceToken;


		public ICQuarelioQueryPushMessageListInput()
		{
			Z_funcCode = "c1Y";
		}

		public virtual string CustomerNo
		{
			get { return customerNo; }
			set { customerNo = value; }
		}


		public virtual string DeviceToken
		{
			get { return deviceToken; }
			set { deviceToken = value; }
		}


    }
}
