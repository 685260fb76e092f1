/*
 * Holds one detail record of the customer-type query reply as ten string properties, filled in one
 * pass by deserialize from a byte buffer. ICQueryCustomerTypeOutput collects these in Detail. The
 * buffer offset is passed by reference and shared across the reads, so the order of the calls in
 * deserialize must match the order of the fields in the message.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;


namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	
	/// <summary>
	/// 跨行用户查询 接口返回消息体明细字段定义
	/// 
	/// 系统名称：易安现金交易系统_客户端
	/// 接口名称：跨行用户查询
	/// 功能号：u1b
	/// 接口描述：跨行用户查询 接口返回消息体明细字段定义
	/// 交易说明：跨行用户查询
	/// 创建时间：2013-11-28 18:00:16
	/// 
	/// </summary>
    [System.Serializable]	
    public class ICQueryCustomerTypeOutputDetail
	{
		
		private string sex;

		/// <summary>
		/// ValidityDate stays a string; it is not parsed into a date here.
		/// </summary>
		private string validityDate;

		private string postcode;

		private string email;

		private string telephone;

		private string address;

		private string bindEmail;

		private string idNo;

		private string fundAccount;

		private string mobileTelephone;
	
		/// <summary>
		/// 构造函数
		/// </summary>	
		public ICQueryCustomerTypeOutputDetail(){}

		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string Sex
		{
			get { return sex; }
			set { sex = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string ValidityDate
		{
			get { return validityDate; }
			set { validityDate = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string Postcode
		{
			get { return postcode; }
			set { postcode = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string Email
		{
			get { return email; }
			set { email = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string Telephone
		{
			get { return telephone; }
			set { telephone = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string Address
		{
			get { return address; }
			set { address = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string BindEmail
		{
			get { return bindEmail; }
			set { bindEmail = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string IdNo
		{
			get { return idNo; }
			set { idNo = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string FundAccount
		{
			get { return fundAccount; }
			set { fundAccount = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string MobileTelephone
		{
			get { return mobileTelephone; }
			set { mobileTelephone = value; }
		}
	
	
	
		
		/// <summary>
		/// Nothing is returned; results land in the properties, and the caller keeps readIndex,
		/// which each reader receives by reference.
		/// </summary>
		public virtual void deserialize( byte[] buf, ref int readIndex )
		{
			// Sex is the one field read with ReadString and argument 1; the next eight use
			// ReadLongString with argument 2, and MobileTelephone uses ReadString with argument 2,
			// so changing the reader of any field must be matched by the sender's layout.
			Sex = GatewayUtils.ReadString( buf, ref readIndex, 1 );
			ValidityDate = GatewayUtils.ReadLongString( buf, ref readIndex, 2 );
			Postcode = GatewayUtils.ReadLongString( buf, ref readIndex, 2 );
			Email = GatewayUtils.ReadLongString( buf, ref readIndex, 2 );
			Telephone = GatewayUtils.ReadLongString( buf, ref readIndex, 2 );
			Address = GatewayUtils.ReadLongString( buf, ref readIndex, 2 );
			BindEmail = GatewayUtils.ReadLongString( buf, ref readIndex, 2 );
			IdNo = GatewayUtils.ReadLongString( buf, ref readIndex, 2 );
			FundAccount = GatewayUtils.ReadLongString( buf, ref readIndex, 2 );
			MobileTelephone = GatewayUtils.ReadString( buf, ref readIndex, 2 );
	
		}			
	}
	
}
