/*
 * Carries a push-badge clear request for one customer number and device token. The constructor
 * fixes the inherited Z_funcCode, and the two strings stay null until a caller sets them.
 */
using System;
using System.Security.Cryptography;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICQuarelioPushBadgeClearInput : ICBaseInput
	{
		private string customerNo;
		private string deviceToken;


		public ICQuarelioPushBadgeClearInput()
		{
			Z_funcCode = "c2a";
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
