/*
 * Represents one push message from a list reply: an action type, an action configuration and the
 * message text. deserialize fills all three from raw bytes.
 */
using System;
using System.Security.Cryptography;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICQuarelioQueryPushMessageListOutputDetail
	{
		private string actionType;
		private string actionConfig;
		private string pushMessage;

		public ICQuarelioQueryPushMessageListOutputDetail()
		{
		}

        public virtual string ActionType
        {
            get { return actionType; }
            set { actionType = value; }
        }

        public virtual string ActionConfig
        {
            get { return actionConfig; }
            set { actionConfig = value; }
        }

        public virtual string PushMessage
        {
            get { return pushMessage; }
            set { pushMessage = value; }
        }


        /// <summary>
        /// The three reads share readIndex by reference, so their order is the wire order.
        /// ActionConfig and PushMessage pass different numeric arguments from each other and from
        /// the reads in other detail classes, so lines cannot be copied between them unchanged.
        /// </summary>
        public virtual void deserialize(byte[] buf, ref int readIndex)
		{
			this.ActionType = GatewayUtils.ReadString(buf, ref readIndex, 1);
			this.ActionConfig = GatewayUtils.ReadLongString(buf, ref readIndex, 1);
			this.PushMessage = GatewayUtils.ReadLongString(buf, ref readIndex, 3);
		}
	}
	
	
}
