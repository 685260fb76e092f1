/*
 * Response type adding one settable string, QueryResult, to ICBaseOutput; it is null until
 * assigned.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[System.Serializable]
	public class ICFastOpenAccountConditionQueryOutput :ICBaseOutput
	{
		
	private string queryResult;
	public ICFastOpenAccountConditionQueryOutput(){
	}

	public virtual string QueryResult
	{
		get { return queryResult; }
		set { this.queryResult = value; }
	}
	}

}
