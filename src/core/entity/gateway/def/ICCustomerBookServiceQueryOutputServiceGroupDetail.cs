/*
 * One service-group row of the book-service query result, holding a group code and a group name
 * that deserialize reads from a byte buffer.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;
namespace weldavan.quarelio.fund.core.entity.gateway.def {
[Serializable]
public class ICCustomerBookServiceQueryOutputServiceGroupDetail {
	private string serviceGroupCode;	// 服务组编码
	private string serviceGroupName;	// 服务组类型名称
	
	public ICCustomerBookServiceQueryOutputServiceGroupDetail() {}

		/// <summary>
    /// 服务组编码
		/// </summary>
	public virtual string ServiceGroupCode {
		get { return serviceGroupCode; }
		set { serviceGroupCode = value; }
	}
		/// <summary>
    /// 服务组类型名称
		/// </summary>
	public virtual string ServiceGroupName {
		get { return serviceGroupName; }
		set { serviceGroupName = value; }
	}
		
	/// <summary>
	/// Reads the code with ReadString and then the name with ReadLongString, both through the same
	/// by-reference readIndex, so this order must match the buffer.
	/// </summary>
	public virtual void deserialize(byte[] buf, ref int readIndex) {
		ServiceGroupCode = GatewayUtils.ReadString(buf, ref readIndex, 1);
		ServiceGroupName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
	}
}
}
