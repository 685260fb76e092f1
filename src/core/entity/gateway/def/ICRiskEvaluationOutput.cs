/*
 * Response type with a risk level, a score, a DateTime transaction date and accept time, and a
 * list of ICRiskEvaluationOutputDetail records. The scalars are settable, and the two DateTime
 * values read DateTime.MinValue until assigned. The list is created with the object and has only a
 * getter, so callers add to it in place.
 */
using System;
using System.Collections.Generic;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[System.Serializable]
	public class ICRiskEvaluationOutput :ICBaseOutput
	{
		
	private string riskLevel;

	private DateTime transactionsDate;

	private DateTime acceptTime;

	private string score;

	private IList<ICRiskEvaluationOutputDetail> detail=new List<ICRiskEvaluationOutputDetail>();
	public ICRiskEvaluationOutput(){
	}

	public virtual string RiskLevel
	{
		get { return riskLevel; }
		set { this.riskLevel = value; }
	}

	public virtual DateTime TransactionsDate
	{
		get { return transactionsDate; }
		set { this.transactionsDate = value; }
	}

	public virtual DateTime AcceptTime
	{
		get { return acceptTime; }
		set { this.acceptTime = value; }
	}

	public virtual string Score
	{
		get { return score; }
		set { this.score = value; }
	}

	public virtual IList<ICRiskEvaluationOutputDetail> Detail
	{
		get { return detail; }	
	}
	}

}
