/*
 * Response type wrapping a list of ICQueryRiskEvaluationExamOutputDetail records. The list exists
 * from construction and has no setter, so callers fill it by adding records.
 */
using System;
using System.Collections.Generic;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[System.Serializable]
	public class ICQueryRiskEvaluationExamOutput :ICBaseOutput
	{
		
	private IList<ICQueryRiskEvaluationExamOutputDetail> detail=new List<ICQueryRiskEvaluationExamOutputDetail>();
	public ICQueryRiskEvaluationExamOutput(){
	}

	public virtual IList<ICQueryRiskEvaluationExamOutputDetail> Detail
	{
		get { return detail; }	
	}
	}

}
