/*
 * Carries a version-info query keyed by one message-type string, and its constructor fixes the
 * inherited Z_funcCode.
 */
using System;
using System.Security.Cryptography;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICQueryVersionInfoInput : ICBaseInput
	{
		private string messageType;
        
        public ICQueryVersionInfoInput()
		{
			Z_funcCode = "c2b";
		}

        public virtual string MessageType
        {
            get { return messageType; }
            set { messageType = value; }
        }
    }
	
	
}
