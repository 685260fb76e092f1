/*
 * One risk-level record of seventeen fields, filled from a byte buffer by deserialize. The reads
 * follow declaration order and share one position held in readIndex, so the order in the buffer
 * must match the order of the calls. Three fields are DateTime values taken by the date and
 * date-time readers; the other fourteen are strings read with ReadLongString.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[System.Serializable]
	public class ICQueryCustomerRiskLevelOutputDetail
	{
		
	private string applicationNo;

	/// <summary>
	/// Holds DateTime.MinValue, the default for the type, until it is set or deserialized.
	/// </summary>
	private DateTime transactionsDate;

	private DateTime acceptTime;

	private string customerNo;

	private string seatNo;

	private string idType;

	private string idNo;

	private string questionList;

	private string answerList;

	private string score;

	private string level;

	private string levelDesc;

	private string flag;

	private string state;

	private string type;

	private DateTime invalidDate;

	private string memo;
	public ICQueryCustomerRiskLevelOutputDetail(){
	}

	public virtual string ApplicationNo
	{
		get { return applicationNo; }
		set { this.applicationNo = value; }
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

	public virtual string CustomerNo
	{
		get { return customerNo; }
		set { this.customerNo = value; }
	}

	public virtual string SeatNo
	{
		get { return seatNo; }
		set { this.seatNo = value; }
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

	public virtual string Score
	{
		get { return score; }
		set { this.score = value; }
	}

	public virtual string Level
	{
		get { return level; }
		set { this.level = value; }
	}

	public virtual string LevelDesc
	{
		get { return levelDesc; }
		set { this.levelDesc = value; }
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

	public virtual DateTime InvalidDate
	{
		get { return invalidDate; }
		set { this.invalidDate = value; }
	}

	public virtual string Memo
	{
		get { return memo; }
		set { this.memo = value; }
	}
	/// <summary>
	/// Fills every property from buf, starting at readIndex. Each reader receives the same
	/// readIndex by reference, so each call starts at whatever position the previous call left, and
	/// the caller gets back the position after Memo. Inserting, removing or reordering a call
	/// therefore changes where every later field is read from.
	/// </summary>
	public virtual void deserialize(byte[] buf,ref int readIndex)
	{
		// Every string in this record uses ReadLongString with the same numeric argument; only the
		// three DateTime fields use other readers.
		this.ApplicationNo=GatewayUtils.ReadLongString(buf, ref readIndex, 2);  
		// TransactionsDate goes through ReadDate while the next field, AcceptTime, goes through
		// ReadDateTime, each with its own argument, so the two calls are not interchangeable.
		this.TransactionsDate=GatewayUtils.ReadDate(buf, ref readIndex, 8); 
		this.AcceptTime=GatewayUtils.ReadDateTime(buf, ref readIndex, 14); 
		this.CustomerNo=GatewayUtils.ReadLongString(buf, ref readIndex, 2);  
		this.SeatNo=GatewayUtils.ReadLongString(buf, ref readIndex, 2);  
		this.IdType=GatewayUtils.ReadLongString(buf, ref readIndex, 2);  
		this.IdNo=GatewayUtils.ReadLongString(buf, ref readIndex, 2);  
		this.QuestionList=GatewayUtils.ReadLongString(buf, ref readIndex, 2);  
		this.AnswerList=GatewayUtils.ReadLongString(buf, ref readIndex, 2);  
		this.Score=GatewayUtils.ReadLongString(buf, ref readIndex, 2);  
		this.Level=GatewayUtils.ReadLongString(buf, ref readIndex, 2);  
		this.LevelDesc=GatewayUtils.ReadLongString(buf, ref readIndex, 2);  
		this.Flag=GatewayUtils.ReadLongString(buf, ref readIndex, 2);  
		this.State=GatewayUtils.ReadLongString(buf, ref readIndex, 2);  
		this.Type=GatewayUtils.ReadLongString(buf, ref readIndex, 2);  
		// InvalidDate uses ReadDate with the same argument as TransactionsDate, not the date-time
		// reader used for AcceptTime.
		this.InvalidDate=GatewayUtils.ReadDate(buf, ref readIndex, 8); 
		// Memo is read last, so the readIndex left for the caller is the position after it.
		this.Memo=GatewayUtils.ReadLongString(buf, ref readIndex, 2);  
		}
}

}
