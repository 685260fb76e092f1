/*
 * Request type carrying one string, NewsName, which is null until set. The constructor fixes the
 * inherited Z_funcCode.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[System.Serializable]
	public class ICQueryNewsByNewsNameInput :ICBaseInput
	{
		
	private string newsName;
	public ICQueryNewsByNewsNameInput(){
		this.Z_funcCode="n0u";	
	}

	public virtual string NewsName
	{
		get { return newsName; }
		set { this.newsName = value; }
	}
	}

}
