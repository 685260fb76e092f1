/*
 * One resource entry of a news reply, made of an integer ResId and a string ResType and filled
 * from a byte buffer by deserialize in that order.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[System.Serializable]
	public class ICQueryNewsByNewsNameOutputDetail
	{
		
	private int resId;

	private string resType;
	public ICQueryNewsByNewsNameOutputDetail(){
	}

	public virtual int ResId
	{
		get { return resId; }
		set { this.resId = value; }
	}

	public virtual string ResType
	{
		get { return resType; }
		set { this.resType = value; }
	}
	/// <summary>
	/// Reads ResId first, then ResType, from the position passed in readIndex. Because readIndex is
	/// passed by reference, the caller gets back the position after ResType.
	/// </summary>
	public virtual void deserialize(byte[] buf,ref int readIndex)
	{
		this.ResId=GatewayUtils.ReadInteger(buf, ref readIndex, 8); 
		this.ResType=GatewayUtils.ReadString(buf, ref readIndex, 1); 
		}
}

}
