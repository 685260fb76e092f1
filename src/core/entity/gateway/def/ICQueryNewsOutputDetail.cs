/*
 * One resource row of a news item, an integer id and a type string, read from a byte buffer by
 * deserialize.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;
namespace weldavan.quarelio.fund.core.entity.gateway.def {
[Serializable]
public class ICQueryNewsOutputDetail {
	private int resId;	// 资源代码
	private string resType;	// 资源类型
	
	public ICQueryNewsOutputDetail() {}

		/// <summary>
    /// 资源代码
		/// </summary>
	public virtual int ResId {
		get { return resId; }
		set { resId = value; }
	}
		/// <summary>
    /// 资源类型
		/// </summary>
	public virtual string ResType {
		get { return resType; }
		set { resType = value; }
	}
		
	/// <summary>
	/// Reads the id before the type through the same by-reference readIndex; this order must match
	/// the buffer.
	/// </summary>
	public virtual void deserialize(byte[] buf, ref int readIndex) {
		ResId = GatewayUtils.ReadInteger(buf, ref readIndex, 8);
		ResType = GatewayUtils.ReadString(buf, ref readIndex, 1);
	}
}
}
