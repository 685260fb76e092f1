/*
 * Request type with a single QueryContent string, null until set. The constructor fixes the
 * inherited Z_funcCode.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[System.Serializable]
	public class ICQueryRiskEvaluationExamInput :ICBaseInput
	{
		
	private string queryContent;
	public ICQueryRiskEvaluationExamInput(){
		this.Z_funcCode="u0p";	
	}

	public virtual string QueryContent
	{
		get { return queryContent; }
		set { this.queryContent = value; }
	}
	}

}
