/*
 * One exam question record of nine string fields: a serial, a title, four fixed option slots, and
 * flag, state and type. It is filled from a byte buffer by deserialize in declaration order.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[System.Serializable]
	public class ICQueryRiskEvaluationExamOutputDetail
	{
		
	private string sn;

	private string title;

	private string optionA;

	private string optionB;

	private string optionC;

	private string optionD;

	private string flag;

	private string state;

	private string type;
	public ICQueryRiskEvaluationExamOutputDetail(){
	}

	public virtual string Sn
	{
		get { return sn; }
		set { this.sn = value; }
	}

	public virtual string Title
	{
		get { return title; }
		set { this.title = value; }
	}

	public virtual string OptionA
	{
		get { return optionA; }
		set { this.optionA = value; }
	}

	public virtual string OptionB
	{
		get { return optionB; }
		set { this.optionB = value; }
	}

	public virtual string OptionC
	{
		get { return optionC; }
		set { this.optionC = value; }
	}

	public virtual string OptionD
	{
		get { return optionD; }
		set { this.optionD = value; }
	}

	public virtual string Flag
	{
		get { return flag; }
		set { this.flag = value; }
	}

	public virtual string State
	{
		get { return state; }
		set { this.state = value; }
	}

	public virtual string Type
	{
		get { return type; }
		set { this.type = value; }
	}
	/// <summary>
	/// All nine reads are ReadLongString calls with the same numeric argument, so the fields are
	/// told apart only by call order. Each call starts from the readIndex left by the one before,
	/// and the caller gets back the position after Type.
	/// </summary>
	public virtual void deserialize(byte[] buf,ref int readIndex)
	{
		this.Sn=GatewayUtils.ReadLongString(buf, ref readIndex, 2);  
		this.Title=GatewayUtils.ReadLongString(buf, ref readIndex, 2);  
		// The four option slots are read in A to D order; reordering these lines assigns the
		// buffer's options to different properties without any error.
		this.OptionA=GatewayUtils.ReadLongString(buf, ref readIndex, 2);  
		this.OptionB=GatewayUtils.ReadLongString(buf, ref readIndex, 2);  
		this.OptionC=GatewayUtils.ReadLongString(buf, ref readIndex, 2);  
		this.OptionD=GatewayUtils.ReadLongString(buf, ref readIndex, 2);  
		this.Flag=GatewayUtils.ReadLongString(buf, ref readIndex, 2);  
		this.State=GatewayUtils.ReadLongString(buf, ref readIndex, 2);  
		this.Type=GatewayUtils.ReadLongString(buf, ref readIndex, 2);  
		}
}

}
