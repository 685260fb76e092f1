/*
 * Base types for gateway messages. BaseInput and BaseOutput are empty serializable roots, and
 * ICBaseInput adds the header fields a request carries: function code and version, trade type,
 * commerce id, session key, password and timestamp. Each is a virtual property over a private
 * field, so subclasses may override it.
 */
using System;
using System.Text;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable]
    public class BaseInput
    {
        public BaseInput() { }
    }
    
    [Serializable]
    public class BaseOutput
    {
        public BaseOutput() { }
    }
    
    [Serializable]
    public class ICBaseInput : BaseInput, IBaseInput
    {
        /// <summary>
        /// Fills header defaults that derived requests can overwrite. The timestamp comes from the
        /// local clock at construction in yyyyMMddHHmmss form, so a request built long before it is
        /// sent carries the construction time.
        /// </summary>
        public ICBaseInput()
        {
            Z_funcCode = "b00";
            z_funcVersion = "100";
            z_tradeType = "1";
            z_commerceId = "test";
            z_timestamp = DateTime.Now.ToString("yyyyMMddHHmmss");
        }

        private String z_funcVersion;
        public virtual  String Z_funcVersion
        {
            get { return z_funcVersion; }
            set { z_funcVersion = value; }
        }

        private String z_funcCode;
        public virtual  String Z_funcCode
        {
            get { return z_funcCode; }
            set { z_funcCode = value; }
        }

        private String z_tradeType;
        public virtual  String Z_tradeType
        {
            get { return z_tradeType; }
            set { z_tradeType = value; }
        }

        private String z_commerceId;
        public virtual  String Z_commerceId
        {
            get { return z_commerceId; }
            set { z_commerceId = value; }
        }

        /// <summary>
        /// The session key and password are not set by the constructor and stay null unless
        /// assigned.
        /// </summary>
        private String z_sessionKey;
        public virtual  String Z_sessionKey
        {
            get { return z_sessionKey; }
            set { z_sessionKey = value; }
        }

        private String z_password;
        public virtual  String Z_password
        {
            get { return z_password; }
            set { z_password = value; }
        }

        private String z_timestamp;
        public virtual  String Z_timestamp
        {
            get { return z_timestamp; }
            set { z_timestamp = value; }
        }

        public void serialize(StringBuilder sb)
        {
        }
    }
}
