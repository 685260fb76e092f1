/*
 * Holds one fund category entry, a code, a name and ShowParam, as strings filled by deserialize
 * from a byte buffer.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;


namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	
	/// <summary>
	/// 查询基金展示列表 接口返回消息体明细[基金类别]字段定义
	/// 
	/// 系统名称：易安现金交易系统_客户端
	/// 接口名称：查询基金展示列表
	/// 功能号：u0y
	/// 接口描述：查询基金展示列表 接口返回消息体明细[基金类别]字段定义
	/// 交易说明：查询基金领航产品分类详情列表
	/// 创建时间：2015-03-26 11:31:01
	/// 
	/// </summary>
    [System.Serializable]	
    public class ICQueryFundShowListOutputCategoryDetail
	{
		
		private string fundCategoryCode;

        private string fundCategoryName; 

		/// <summary>
		/// ShowParam is kept as raw text; nothing here parses or checks it.
		/// </summary>
		private string showParam; 
	
		/// <summary>
		/// 构造函数
		/// </summary>	
		public ICQueryFundShowListOutputCategoryDetail(){}

		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string FundCategoryCode
		{
			get { return fundCategoryCode; }
			set { fundCategoryCode = value; }
		}

        /// <summary>
        ///  属性定义
        /// </summary>
        virtual public string FundCategoryName
        {
            get { return fundCategoryName; }
            set { fundCategoryName = value; }
        }

		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string ShowParam
		{
			get { return showParam; }
			set { showParam = value; }
		}
	
	
	
		
		public virtual void deserialize( byte[] buf, ref int readIndex )
		{
			// The three fields are read in this order with the same reader and argument 2;
			// readIndex is shared by reference, so inserting a read here shifts every field after
			// it.
			FundCategoryCode = GatewayUtils.ReadLongString( buf, ref readIndex, 2 );
            FundCategoryName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			ShowParam = GatewayUtils.ReadLongString( buf, ref readIndex, 2 );
		}			
	}
	
}
