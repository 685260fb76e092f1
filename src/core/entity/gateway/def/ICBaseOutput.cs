/*
 * Common header for gateway responses: function code, timestamp, response code and message, with a
 * deserialize step that reads the code and message from a byte buffer.
 */
using System;

using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable]
    public class ICBaseOutput : BaseOutput, IBaseOutput
    {
        public ICBaseOutput() { }

        //功能代码
        public String Z_funcCode { get; set; }

        //请求时点
        public String Z_timestamp { get; set; }

        //响应代码
        private String code;
        public virtual String Code
        {
            get { return code; }
            set { code = value; }
        }

        //响应信息
        private String msg;
        public virtual String Msg
        {
            get { return msg; }
            set { msg = value; }
        }

        /// <summary>
        /// Reads Code and then Msg from buf through GatewayUtils. readIndex is passed by ref, so it
        /// ends after Msg, and derived outputs that override this can continue reading from there.
        /// </summary>
        public virtual void deserialize(byte[] buf, ref int readIndex)
        {
            Code = GatewayUtils.ReadString(buf, ref readIndex, 4);
            Msg = GatewayUtils.ReadLongString(buf, ref readIndex, 3);
        }
    }
}
