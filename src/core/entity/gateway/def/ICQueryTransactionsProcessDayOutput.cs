/*
 * Response type adding three settable DateTime values, WorkDay1 to WorkDay3, to ICBaseOutput. Each
 * reads DateTime.MinValue until assigned, so an unset day looks the same as an explicit minimum
 * date.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[System.Serializable]
	public class ICQueryTransactionsProcessDayOutput :ICBaseOutput
	{
		
	private DateTime workDay1;

	private DateTime workDay2;

	private DateTime workDay3;
	public ICQueryTransactionsProcessDayOutput(){
	}

	public virtual DateTime WorkDay1
	{
		get { return workDay1; }
		set { this.workDay1 = value; }
	}

	public virtual DateTime WorkDay2
	{
		get { return workDay2; }
		set { this.workDay2 = value; }
	}

	public virtual DateTime WorkDay3
	{
		get { return workDay3; }
		set { this.workDay3 = value; }
	}
	}

}
