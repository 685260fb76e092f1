/*
 * Response type adding four settable DateTime values to ICBaseOutput: current, previous, next and
 * TNWorkDay. None is nullable, so each reads DateTime.MinValue until assigned. Nothing here checks
 * that previous, current and next are in order.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[System.Serializable]
	public class ICQueryWorkDayOutput :ICBaseOutput
	{
		
	private DateTime currentWorkDay;

	private DateTime prevWorkDay;

	private DateTime nextWorkDay;

	private DateTime tNWorkDay;
	public ICQueryWorkDayOutput(){
	}

	public virtual DateTime CurrentWorkDay
	{
		get { return currentWorkDay; }
		set { this.currentWorkDay = value; }
	}

	public virtual DateTime PrevWorkDay
	{
		get { return prevWorkDay; }
		set { this.prevWorkDay = value; }
	}

	public virtual DateTime NextWorkDay
	{
		get { return nextWorkDay; }
		set { this.nextWorkDay = value; }
	}

	public virtual DateTime TNWorkDay
	{
		get { return tNWorkDay; }
		set { this.tNWorkDay = value; }
	}
	}

}
