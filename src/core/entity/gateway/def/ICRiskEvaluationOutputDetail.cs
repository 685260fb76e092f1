/*
 * One entry of two strings, AssetRiskLevel and Percent, filled from a byte buffer by deserialize.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[System.Serializable]
	public class ICRiskEvaluationOutputDetail
	{
		
	private string assetRiskLevel;

	private string percent;
	public ICRiskEvaluationOutputDetail(){
	}

	public virtual string AssetRiskLevel
	{
		get { return assetRiskLevel; }
		set { this.assetRiskLevel = value; }
	}

	public virtual string Percent
	{
		get { return percent; }
		set { this.percent = value; }
	}
	/// <summary>
	/// Reads AssetRiskLevel, then Percent, with identical ReadLongString calls; the second starts
	/// from the readIndex the first left. Percent stays a string, so no numeric parsing or range
	/// check happens here.
	/// </summary>
	public virtual void deserialize(byte[] buf,ref int readIndex)
	{
		this.AssetRiskLevel=GatewayUtils.ReadLongString(buf, ref readIndex, 2);  
		this.Percent=GatewayUtils.ReadLongString(buf, ref readIndex, 2);  
		}
}

}
