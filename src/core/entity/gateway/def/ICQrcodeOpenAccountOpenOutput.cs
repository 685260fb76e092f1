/*
 * Response with two settable strings, a token and the image data. ImgData is held as a string, not
 * as bytes, and the constructor assigns nothing, so both stay null until set.
 */
using System;
using Newtonsoft.Json;
namespace weldavan.quarelio.fund.core.entity.gateway.def { 
    [Serializable]
    public class ICQrcodeOpenAccountOpenOutput : ICBaseOutput
    {
        private string token;
        private string imgData;
	
        public ICQrcodeOpenAccountOpenOutput(){
        }

        public virtual string Token {
            get { return token; }
            set { this.token = value; }
        }
        public virtual string ImgData {
            get { return imgData; }
            set { this.imgData = value; }
        }

   }
}
