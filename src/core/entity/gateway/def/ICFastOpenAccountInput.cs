/*
 * Request type of fifteen string properties, the most of any input type here. It carries the six
 * fields named like those of ICFastOpenAccountConditionQueryInput, plus bank account, phone, ID
 * validity, Vocationcode, password, verification, charset, channel and referral data. The
 * constructor fixes the inherited Z_funcCode. Every property is stored exactly as given, with no
 * parsing or checks, so null and empty values survive to whatever consumes the object.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[System.Serializable]
	public class ICFastOpenAccountInput :ICBaseInput
	{
		
	private string paySeatNo;

	private string bankNo;

	private string idType;

	private string idNo;

	private string customerName;

	private string bankAccount;

	private string mobilePhone;

	/// <summary>
	/// Kept as a string, unlike the DateTime fields of other types here, so no date parsing or
	/// range check happens when it is assigned.
	/// </summary>
	private string idValidateDate;

	private string vocationcode;

	private string password;

	private string validCode;

	private string urlEncodeCharset;

	private string channel;

	private string referralCode;

	private string promotionFlag;
	public ICFastOpenAccountInput(){
		// Assigned before any property is set, so each new instance carries this code from
		// construction.
		this.Z_funcCode="n0q";	
	}

	public virtual string PaySeatNo
	{
		get { return paySeatNo; }
		set { this.paySeatNo = value; }
	}

	public virtual string BankNo
	{
		get { return bankNo; }
		set { this.bankNo = value; }
	}

	public virtual string IdType
	{
		get { return idType; }
		set { this.idType = value; }
	}

	public virtual string IdNo
	{
		get { return idNo; }
		set { this.idNo = value; }
	}

	public virtual string CustomerName
	{
		get { return customerName; }
		set { this.customerName = value; }
	}

	public virtual string BankAccount
	{
		get { return bankAccount; }
		set { this.bankAccount = value; }
	}

	public virtual string MobilePhone
	{
		get { return mobilePhone; }
		set { this.mobilePhone = value; }
	}

	public virtual string IdValidateDate
	{
		get { return idValidateDate; }
		set { this.idValidateDate = value; }
	}

	public virtual string Vocationcode
	{
		get { return vocationcode; }
		set { this.vocationcode = value; }
	}

	public virtual string Password
	{
		get { return password; }
		set { this.password = value; }
	}

	public virtual string ValidCode
	{
		get { return validCode; }
		set { this.validCode = value; }
	}

	public virtual string UrlEncodeCharset
	{
		get { return urlEncodeCharset; }
		set { this.urlEncodeCharset = value; }
	}

	public virtual string Channel
	{
		get { return channel; }
		set { this.channel = value; }
	}

	public virtual string ReferralCode
	{
		get { return referralCode; }
		set { this.referralCode = value; }
	}

	public virtual string PromotionFlag
	{
		get { return promotionFlag; }
		set { this.promotionFlag = value; }
	}
	}

}
