/*
 * Response holding a token string and a list of two-string detail records. The list is created
 * with the object and has no setter, so callers fill it in place rather than replace it. Each
 * detail fills itself from a byte buffer, reading its two fields in a fixed order through a shared
 * read position.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using weldavan.quarelio.fund.core.entity.gateway.util;
namespace weldavan.quarelio.fund.core.entity.gateway.def { 
    [Serializable]
    public class ICQrcodeOpenAccountCommitOutput : ICBaseOutput
    {
        private IList<ICQrcodeOpenAccountCommitOutputDetail> detail = new List<ICQrcodeOpenAccountCommitOutputDetail>();
        private string token;
	
        public ICQrcodeOpenAccountCommitOutput(){
        }

        public virtual IList<ICQrcodeOpenAccountCommitOutputDetail> Detail {
            get { return detail; }
        }

        public virtual string Token {
            get { return token; }
            set { this.token = value; }
        }
        
   }
    [Serializable]
    public class ICQrcodeOpenAccountCommitOutputDetail
    {
        private string paySeatNo;
        private string bankNo;
	
        public ICQrcodeOpenAccountCommitOutputDetail(){
        }

        public virtual string PaySeatNo {
            get { return paySeatNo; }
            set { this.paySeatNo = value; }
        }
        public virtual string BankNo {
            get { return bankNo; }
            set { this.bankNo = value; }
        }

        
        /// <summary>
        /// readIndex is passed by ref, so the second read starts at whatever index the first one
        /// left. PaySeatNo must be read before BankNo; swapping the lines would put each value into
        /// the other field.
        /// </summary>
        public virtual void deserialize(byte[] buf, ref int readIndex)
        {
            PaySeatNo = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            BankNo = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
        }

   }
}
