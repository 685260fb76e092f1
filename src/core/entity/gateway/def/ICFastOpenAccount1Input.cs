/*
 * Request data for opening an account in one step. It carries payment seat and bank numbers,
 * identity type and number, customer name, bank account, mobile phone and identity validity date.
 * It also carries a vocation code, password, validation code, a URL-encoding charset name,
 * channel, referral code, promotion flag and validation token. All sixteen values are strings with
 * plain get and set, and the constructor fixes the inherited Z_funcCode.
 */
using System;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[Serializable]
	public class ICFastOpenAccount1Input : ICBaseInput
	{
		private string paySeatNo;

		private string bankNo;

		private string idType;

		private string idNo;

		private string customerName;

		private string bankAccount;

		private string mobilePhone;

		/// <summary>
		/// IdValidateDate is a string, not a DateTime, so its format is whatever the caller puts
		/// in; nothing here checks it.
		/// </summary>
		private string idValidateDate;

		private string vocationcode;

		/// <summary>
		/// The password is stored exactly as given; no hashing or masking happens in this class.
		/// </summary>
		private string password;

		private string validCode;

		private string urlEncodeCharset;

		private string channel;

		private string referralCode;

		private string promotionFlag;

		/// <summary>
		/// A property with the same name exists on ICFastOpenAccount1Output; nothing in either
		/// class links the two.
		/// </summary>
		private string validToken;

		public virtual string PaySeatNo
		{
			get
			{
				return this.paySeatNo;
			}
			set
			{
				this.paySeatNo = value;
			}
		}

		public virtual string BankNo
		{
			get
			{
				return this.bankNo;
			}
			set
			{
				this.bankNo = value;
			}
		}

		public virtual string IdType
		{
			get
			{
				return this.idType;
			}
			set
			{
				this.idType = value;
			}
		}

		public virtual string IdNo
		{
			get
			{
				return this.idNo;
			}
			set
			{
				this.idNo = value;
			}
		}

		public virtual string CustomerName
		{
			get
			{
				return this.customerName;
			}
			set
			{
				this.customerName = value;
			}
		}

		public virtual string BankAccount
		{
			get
			{
				return this.bankAccount;
			}
			set
			{
				this.bankAccount = value;
			}
		}

		public virtual string MobilePhone
		{
			get
			{
				return this.mobilePhone;
			}
			set
			{
				this.mobilePhone = value;
			}
		}

		public virtual string IdValidateDate
		{
			get
			{
				return this.idValidateDate;
			}
			set
			{
				this.idValidateDate = value;
			}
		}

		public virtual string Vocationcode
		{
			get
			{
				return this.vocationcode;
			}
			set
			{
				this.vocationcode = value;
			}
		}

		public virtual string Password
		{
			get
			{
				return this.password;
			}
			set
			{
				this.password = value;
			}
		}

		public virtual string ValidCode
		{
			get
			{
				return this.validCode;
			}
			set
			{
				this.validCode = value;
			}
		}

		public virtual string UrlEncodeCharset
		{
			get
			{
				return this.urlEncodeCharset;
			}
			set
			{
				this.urlEncodeCharset = value;
			}
		}

		public virtual string Channel
		{
			get
			{
				return this.channel;
			}
			set
			{
				this.channel = value;
			}
		}

		public virtual string ReferralCode
		{
			get
			{
				return this.referralCode;
			}
			set
			{
				this.referralCode = value;
			}
		}

		public virtual string PromotionFlag
		{
			get
			{
				return this.promotionFlag;
			}
			set
			{
				this.promotionFlag = value;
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

		public ICFastOpenAccount1Input() : base()
		{
			this.Z_funcCode = "n0y";
			return;
		}
	}
}
