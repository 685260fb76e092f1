/*
 * Request type carrying a customer number plus question and answer lists as plain strings. The
 * constructor fixes the inherited Z_funcCode. Each list is a single string, so how its items are
 * separated is not defined by this type.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[System.Serializable]
	public class ICRiskEvaluationInput :ICBaseInput
	{
		
	private string customerNo;

	private string questionList;

	private string answerList;
	public ICRiskEvaluationInput(){
		this.Z_funcCode="u0q";	
	}

	public virtual string CustomerNo
	{
		get { return customerNo; }
		set { this.customerNo = value; }
	}

	public virtual string QuestionList
	{
		get { return questionList; }
		set { this.questionList = value; }
	}

	public virtual string AnswerList
	{
		get { return answerList; }
		set { this.answerList = value; }
	}
	}

}
