/*
 * Result of the one-step account opening. It holds an open result, a validation-code sequence id,
 * fund account, customer number, a value named uin, a bank URL and a validation token, all
 * strings. It imports the gateway util namespace but, unlike the detail types, has no deserialize
 * method; its properties are set directly.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICFastOpenAccount1Output : ICBaseOutput
	{
		private string openResult;

		private string validCodeSeqId;

		private string fundAccount;

		private string customerNo;

		private string uin;

		private string bankUrl;

		private string validToken;

		public virtual string OpenResult
		{
			get
			{
				return this.openResult;
			}
			set
			{
				this.openResult = value;
			}
		}

		public virtual string ValidCodeSeqId
		{
			get
			{
				return this.validCodeSeqId;
			}
			set
			{
				this.validCodeSeqId = value;
			}
		}

		public virtual string FundAccount
		{
			get
			{
				return this.fundAccount;
			}
			set
			{
				this.fundAccount = value;
			}
		}

		public virtual string CustomerNo
		{
			get
			{
				return this.customerNo;
			}
			set
			{
				this.customerNo = value;
			}
		}

		public virtual string Uin
		{
			get
			{
				return this.uin;
			}
			set
			{
				this.uin = value;
			}
		}

		public virtual string BankUrl
		{
			get
			{
				return this.bankUrl;
			}
			set
			{
				this.bankUrl = value;
			}
		}

		public virtual string ValidToken
		{
			get
			{
				return this.validToken;
			}
			set
			{
				this.validToken = value;
			}
		}
	}
}
