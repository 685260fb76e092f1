/*
 * Request type with fund code and transaction code strings and a DateTime transaction date. The
 * constructor fixes the inherited Z_funcCode. TransactionsDate is a value type, so it is never
 * null and holds DateTime.MinValue unless assigned.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[System.Serializable]
	public class ICQueryTransactionsProcessDayInput :ICBaseInput
	{
		
	private string fundCode;

	private string transactionsCode;

	private DateTime transactionsDate;
	public ICQueryTransactionsProcessDayInput(){
		this.Z_funcCode="n0s";	
	}

	public virtual string FundCode
	{
		get { return fundCode; }
		set { this.fundCode = value; }
	}

	public virtual string TransactionsCode
	{
		get { return transactionsCode; }
		set { this.transactionsCode = value; }
	}

	public virtual DateTime TransactionsDate
	{
		get { return transactionsDate; }
		set { this.transactionsDate = value; }
	}
	}

}
