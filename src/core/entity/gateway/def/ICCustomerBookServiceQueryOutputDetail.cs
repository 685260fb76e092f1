/*
 * One service row of the book-service query result: seven string properties that deserialize fills
 * from a byte buffer. The reads all use one shared read position, so the order of calls in
 * deserialize is the record layout.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;
namespace weldavan.quarelio.fund.core.entity.gateway.def {
[Serializable]
public class ICCustomerBookServiceQueryOutputDetail {
	private string serviceGroupCode;	// 服务组
	private string serviceTypeCode;	// 服务类型
	private string serviceCode;	// 服务代码
	private string serviceName;	// 服务名称
	private string serviceDesc;	// 服务描述
	/// <summary>
	/// Kept as a single string; nothing here splits it into separate fund codes.
	/// </summary>
	private string fundCodeList;	// 基金列表
	private string serviceState;	// 服务状态
	
	public ICCustomerBookServiceQueryOutputDetail() {}

		/// <summary>
    /// 服务组
		/// </summary>
	public virtual string ServiceGroupCode {
		get { return serviceGroupCode; }
		set { serviceGroupCode = value; }
	}
		/// <summary>
    /// 服务类型
		/// </summary>
	public virtual string ServiceTypeCode {
		get { return serviceTypeCode; }
		set { serviceTypeCode = value; }
	}
		/// <summary>
    /// 服务代码
		/// </summary>
	public virtual string ServiceCode {
		get { return serviceCode; }
		set { serviceCode = value; }
	}
		/// <summary>
    /// 服务名称
		/// </summary>
	public virtual string ServiceName {
		get { return serviceName; }
		set { serviceName = value; }
	}
		/// <summary>
    /// 服务描述
		/// </summary>
	public virtual string ServiceDesc {
		get { return serviceDesc; }
		set { serviceDesc = value; }
	}
		/// <summary>
    /// 基金列表
		/// </summary>
	public virtual string FundCodeList {
		get { return fundCodeList; }
		set { fundCodeList = value; }
	}
		/// <summary>
    /// 服务状态
		/// </summary>
	public virtual string ServiceState {
		get { return serviceState; }
		set { serviceState = value; }
	}
		
	/// <summary>
	/// Reads the seven fields in turn from buf, starting at readIndex. Every reader gets readIndex
	/// by reference, so each read starts wherever the previous one left it, and the caller's index
	/// ends where the last read left it, ready for the next row. Swapping two lines would put bytes
	/// into the wrong fields and shift every read after them.
	/// </summary>
	public virtual void deserialize(byte[] buf, ref int readIndex) {
		ServiceGroupCode = GatewayUtils.ReadString(buf, ref readIndex, 1);
		ServiceTypeCode = GatewayUtils.ReadString(buf, ref readIndex, 1);
		ServiceCode = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
		ServiceName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
		ServiceDesc = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
		FundCodeList = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
		ServiceState = GatewayUtils.ReadString(buf, ref readIndex, 1);
	}
}
}
