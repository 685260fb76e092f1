/*
 * Request type made of seven plain string properties. Six of them share their names with
 * properties of ICFastOpenAccountInput; QueryType is the only extra one. The constructor fixes the
 * inherited Z_funcCode, and no setter validates, trims or converts its value.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[System.Serializable]
	public class ICFastOpenAccountConditionQueryInput :ICBaseInput
	{
		
	private string queryType;

	private string paySeatNo;

	private string bankNo;

	private string idType;

	private string idNo;

	private string customerName;

	private string promotionFlag;
	public ICFastOpenAccountConditionQueryInput(){
		// Set here so the code is present from construction, independent of which properties the
		// caller fills.
		this.Z_funcCode="n0r";	
	}

	public virtual string QueryType
	{
		get { return queryType; }
		set { this.queryType = value; }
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

	public virtual string PromotionFlag
	{
		get { return promotionFlag; }
		set { this.promotionFlag = value; }
	}
	}

}
