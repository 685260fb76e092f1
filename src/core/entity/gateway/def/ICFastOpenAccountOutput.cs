/*
 * Response type of six settable strings returned for the open-account request, including
 * FundAccount and CustomerNo. Every field is null until assigned, and none is parsed. CustomerNo
 * has the same name and type as the CustomerNo inputs of the risk-level and risk-evaluation
 * requests.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[System.Serializable]
	public class ICFastOpenAccountOutput :ICBaseOutput
	{
		
	private string openResult;

	private string validCodeSeqId;

	private string fundAccount;

	private string customerNo;

	private string uin;

	private string bankUrl;
	public ICFastOpenAccountOutput(){
	}

	public virtual string OpenResult
	{
		get { return openResult; }
		set { this.openResult = value; }
	}

	public virtual string ValidCodeSeqId
	{
		get { return validCodeSeqId; }
		set { this.validCodeSeqId = value; }
	}

	public virtual string FundAccount
	{
		get { return fundAccount; }
		set { this.fundAccount = value; }
	}

	public virtual string CustomerNo
	{
		get { return customerNo; }
		set { this.customerNo = value; }
	}

	public virtual string Uin
	{
		get { return uin; }
		set { this.uin = value; }
	}

	public virtual string BankUrl
	{
		get { return bankUrl; }
		set { this.bankUrl = value; }
	}
	}

}
