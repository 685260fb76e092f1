/*
 * One news-category row, an integer id and a name, read from a byte buffer by deserialize.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;
namespace weldavan.quarelio.fund.core.entity.gateway.def {
[Serializable]
public class ICQueryNewsCategoryListOutputDetail {
	private int newsCategoryId;	// 栏目代码
	private string newsCategoryName;	// 栏目名称
	
	public ICQueryNewsCategoryListOutputDetail() {}

		/// <summary>
    /// 栏目代码
		/// </summary>
	public virtual int NewsCategoryId {
		get { return newsCategoryId; }
		set { newsCategoryId = value; }
	}
		/// <summary>
    /// 栏目名称
		/// </summary>
	public virtual string NewsCategoryName {
		get { return newsCategoryName; }
		set { newsCategoryName = value; }
	}
		
	/// <summary>
	/// Reads the id with ReadInteger and then the name with ReadLongString through the same
	/// by-reference readIndex, so the id must come first.
	/// </summary>
	public virtual void deserialize(byte[] buf, ref int readIndex) {
		NewsCategoryId = GatewayUtils.ReadInteger(buf, ref readIndex, 8);
		NewsCategoryName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
	}
}
}
