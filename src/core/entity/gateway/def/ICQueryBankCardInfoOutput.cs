/*
 * Result of the bank card lookup. It holds the bank number, logo URL, bank name, payment seat
 * number, an allow-open value with a message for when opening is not allowed, a need-valid-phone
 * value, and a card type code and name. The flags are strings, not booleans, so they are compared
 * as text; nothing here interprets them.
 */
using System;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICQueryBankCardInfoOutput : ICBaseOutput
	{
		private string bankno;

		private string logoUrl;

		private string bankName;

		private string payseatno;

		/// <summary>
		/// AllowOpen and NotAllowOpenMsg are separate properties. This class does not tie the
		/// message to the flag, so either may be set or empty independently.
		/// </summary>
		private string allowOpen;

		private string notAllowOpenMsg;

		private string needValidPhone;

		private string cardType;

		private string cardTypeName;

		public virtual string Bankno
		{
			get
			{
				return this.bankno;
			}
			set
			{
				this.bankno = value;
			}
		}

		public virtual string LogoUrl
		{
			get
			{
				return this.logoUrl;
			}
			set
			{
				this.logoUrl = value;
			}
		}

		public virtual string BankName
		{
			get
			{
				return this.bankName;
			}
			set
			{
				this.bankName = value;
			}
		}

		public virtual string Payseatno
		{
			get
			{
				return this.payseatno;
			}
			set
			{
				this.payseatno = value;
			}
		}

		public virtual string AllowOpen
		{
			get
			{
				return this.allowOpen;
			}
			set
			{
				this.allowOpen = value;
			}
		}

		public virtual string NotAllowOpenMsg
		{
			get
			{
				return this.notAllowOpenMsg;
			}
			set
			{
				this.notAllowOpenMsg = value;
			}
		}

		public virtual string NeedValidPhone
		{
			get
			{
				return this.needValidPhone;
			}
			set
			{
				this.needValidPhone = value;
			}
		}

		public virtual string CardType
		{
			get
			{
				return this.cardType;
			}
			set
			{
				this.cardType = value;
			}
		}

		public virtual string CardTypeName
		{
			get
			{
				return this.cardTypeName;
			}
			set
			{
				this.cardTypeName = value;
			}
		}
	}
}
