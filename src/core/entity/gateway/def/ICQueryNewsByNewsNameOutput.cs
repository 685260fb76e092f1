/*
 * Response type holding a news item's integer id, its content string and a list of
 * ICQueryNewsByNewsNameOutputDetail records. The two scalars are settable; NewsId reads 0 until
 * assigned. The list is created with the object and exposed only through a getter, so callers add
 * to it in place.
 */
using System;
using System.Collections.Generic;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[System.Serializable]
	public class ICQueryNewsByNewsNameOutput :ICBaseOutput
	{
		
	private int newsId;

	private string newsContent;

	private IList<ICQueryNewsByNewsNameOutputDetail> detail=new List<ICQueryNewsByNewsNameOutputDetail>();
	public ICQueryNewsByNewsNameOutput(){
	}

	public virtual int NewsId
	{
		get { return newsId; }
		set { this.newsId = value; }
	}

	public virtual string NewsContent
	{
		get { return newsContent; }
		set { this.newsContent = value; }
	}

	public virtual IList<ICQueryNewsByNewsNameOutputDetail> Detail
	{
		get { return detail; }	
	}
	}

}
