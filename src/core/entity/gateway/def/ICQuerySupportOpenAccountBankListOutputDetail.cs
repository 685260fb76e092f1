/*
 * One supported-bank record of seven strings, filled from a byte buffer by deserialize in
 * declaration order. PaySeatNo and BankNo have the same names as the corresponding fields of the
 * open-account requests.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[System.Serializable]
	public class ICQuerySupportOpenAccountBankListOutputDetail
	{
		
	private string paySeatNo;

	private string bankNo;

	private string bankName;

	private string bankLogo;

	private string bankDescHtml;

	private string bankFeeRateDesc;

	private string logoUrl;
	public ICQuerySupportOpenAccountBankListOutputDetail(){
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

	public virtual string BankName
	{
		get { return bankName; }
		set { this.bankName = value; }
	}

	public virtual string BankLogo
	{
		get { return bankLogo; }
		set { this.bankLogo = value; }
	}

	public virtual string BankDescHtml
	{
		get { return bankDescHtml; }
		set { this.bankDescHtml = value; }
	}

	public virtual string BankFeeRateDesc
	{
		get { return bankFeeRateDesc; }
		set { this.bankFeeRateDesc = value; }
	}

	public virtual string LogoUrl
	{
		get { return logoUrl; }
		set { this.logoUrl = value; }
	}
	/// <summary>
	/// Reads all seven fields with ReadLongString, each starting from the position the previous
	/// call left in readIndex. The caller gets back the position after LogoUrl.
	/// </summary>
	public virtual void deserialize(byte[] buf,ref int readIndex)
	{
		this.PaySeatNo=GatewayUtils.ReadLongString(buf, ref readIndex, 2);  
		this.BankNo=GatewayUtils.ReadLongString(buf, ref readIndex, 2);  
		this.BankName=GatewayUtils.ReadLongString(buf, ref readIndex, 2);  
		this.BankLogo=GatewayUtils.ReadLongString(buf, ref readIndex, 2);  
		// BankDescHtml and BankFeeRateDesc are the only two reads that pass this numeric argument;
		// the other five pass a different one, so moving either line changes which argument each
		// buffer slot is read with.
		this.BankDescHtml=GatewayUtils.ReadLongString(buf, ref readIndex, 4);  
		this.BankFeeRateDesc=GatewayUtils.ReadLongString(buf, ref readIndex, 4);  
		this.LogoUrl=GatewayUtils.ReadLongString(buf, ref readIndex, 2);  
		}
}

}
