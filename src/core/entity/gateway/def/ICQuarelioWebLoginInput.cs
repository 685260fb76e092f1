/*
 * Request object holding a login type, an account and a password as plain strings. The constructor
 * sets the inherited Z_funcCode to its own code, and the properties apply no checks.
 */
using System;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable]
    public class ICQuarelioWebLoginInput : ICBaseInput
    {
        /// <summary>
        /// loginType is a free string, and nothing here limits its values or ties it to the form of
        /// loginAccount.
        /// </summary>
        private string loginType;
        private string loginAccount;
        private string loginPassword;

        public ICQuarelioWebLoginInput()
        {
            // Set in the constructor, so every instance carries this code from the start.
            this.Z_funcCode = "c0Z";
        }

        public virtual string LoginType
        {
            get
            {
                return loginType;
            }
            set
            {
                loginType = value;
            }
        }

        public virtual string LoginAccount
        {
            get
            {
                return loginAccount;
            }
            set
            {
                loginAccount = value;
            }
        }

        public virtual string LoginPassword
        {
            get
            {
                return loginPassword;
            }
            set
            {
                loginPassword = value;
            }
        }
    }
}
