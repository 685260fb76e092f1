/*
 * Holds the reply to a version-info query as one message-content string, which is null until
 * filled.
 */
using System;
using System.Security.Cryptography;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICQueryVersionInfoOutput : ICBaseOutput
	{
		private string messageContent;


		public ICQueryVersionInfoOutput()
		{
		}

        public virtual string MessageContent
        {
            get { return messageContent; }
            set { messageContent = value; }
        }

	}
	
	
}
