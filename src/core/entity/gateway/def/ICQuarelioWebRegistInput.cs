/*
 * Request object holding a nickname, a password, an email address and a mobile number as plain
 * strings. The constructor sets the inherited Z_funcCode to its own code. No property checks its
 * format or length, so empty or null values are kept as set.
 */
using System;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable]
    public class ICQuarelioWebRegistInput : ICBaseInput
    {
        private string nickName;
        private string loginPassword;
        /// <summary>
        /// email and mobile are stored as given. Nothing here checks their format or requires
        /// either one to be present.
        /// </summary>
        private string email;
        private string mobile;

        public ICQuarelioWebRegistInput()
        {
            // Set in the constructor, so every instance carries this code from the start.
            this.Z_funcCode = "c10";
        }

        public virtual string NickName
        {
            get
            {
                return nickName;
            }
            set
            {
                nickName = value;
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

        public virtual string Email
        {
            get
            {
                return email;
            }
            set
            {
                email = value;
            }
        }

        public virtual string Mobile
        {
            get
            {
                return mobile;
            }
            set
            {
                mobile = value;
            }
        }
    }
}
