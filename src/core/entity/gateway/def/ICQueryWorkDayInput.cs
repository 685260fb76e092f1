/*
 * Request type pairing a DateTime, QueryWorkDay, with an int, IntervalDays. The constructor fixes
 * the inherited Z_funcCode. Unset values default to DateTime.MinValue and 0, and no range is
 * enforced on either.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[System.Serializable]
	public class ICQueryWorkDayInput :ICBaseInput
	{
		
	private DateTime queryWorkDay;

	private int intervalDays;
	public ICQueryWorkDayInput(){
		this.Z_funcCode="n0p";	
	}

	public virtual DateTime QueryWorkDay
	{
		get { return queryWorkDay; }
		set { this.queryWorkDay = value; }
	}

	public virtual int IntervalDays
	{
		get { return intervalDays; }
		set { this.intervalDays = value; }
	}
	}

}
