/*
 * One service-type row of the book-service query result, holding a type code and a type name that
 * deserialize reads from a byte buffer.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;
namespace weldavan.quarelio.fund.core.entity.gateway.def {
[Serializable]
public class ICCustomerBookServiceQueryOutputServiceTypeDetail {
	private string serviceTypeCode;	// 服务类型编码
	private string serviceTypeName;	// 服务类型名称
	
	public ICCustomerBookServiceQueryOutputServiceTypeDetail() {}

		/// <summary>
    /// 服务类型编码
		/// </summary>
	public virtual string ServiceTypeCode {
		get { return serviceTypeCode; }
		set { serviceTypeCode = value; }
	}
		/// <summary>
    /// 服务类型名称
		/// </summary>
	public virtual string ServiceTypeName {
		get { return serviceTypeName; }
		set { serviceTypeName = value; }
	}
		
	/// <summary>
	/// Reads the code with ReadString and then the name with ReadLongString, both through the same
	/// by-reference readIndex, so this order must match the buffer.
	/// </summary>
	public virtual void deserialize(byte[] buf, ref int readIndex) {
		ServiceTypeCode = GatewayUtils.ReadString(buf, ref readIndex, 1);
		ServiceTypeName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
	}
}
}
