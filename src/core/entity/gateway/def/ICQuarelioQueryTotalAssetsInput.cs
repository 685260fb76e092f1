/*
 * Carries a total-assets query made up of four strings: an account type, an account, an id type
 * and a query type. The constructor fixes the inherited Z_funcCode. No values are checked here, so
 * whatever the caller sets, including null, is what the request carries.
 */
using System;
using System.Security.Cryptography;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICQuarelioQueryTotalAssetsInput : ICBaseInput
	{
        private string queryAccountType;
        private string queryAccount;
        private string idType;
        private string queryType;

        public ICQuarelioQueryTotalAssetsInput()
		{
			Z_funcCode = "c2u";
		}

        public virtual string QueryAccountType
        {
            get { return queryAccountType; }
            set { queryAccountType = value; }
        }

        public virtual string QueryAccount
        {
            get { return queryAccount; }
            set { queryAccount = value; }
        }

        public virtual string IdType
        {
            get { return idType; }
            set { idType = value; }
        }

        public virtual string QueryType
        {
            get { return queryType; }
            set { queryType = value; }
        }
	}
}
