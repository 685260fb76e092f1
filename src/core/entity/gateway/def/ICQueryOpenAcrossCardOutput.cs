using System;


namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	/// <summary>
	/// 查询银行开通跨行情况 (接口返回消息体字段定义)
	/// 
	/// 系统名称：易安现金交易系统_客户端
	/// 接口名称：查询银行开通跨行情况
	/// 功能号：u1d
	/// 接口描述：查询银行开通跨行情况
	/// 交易说明：查询银行开通跨行情况
	/// 创建时间：2015-06-15 11:07:40
	/// 
	/// </summary>
    [System.Serializable]	
    public class ICQueryOpenAcrossCardOutput : ICBaseOutput
	{
		
		/// <summary>
		/// The function code u1d pairs this class with ICQueryOpenAcrossCardInput, which sends no
		/// fields. Both flags are strings: compare them as text, and expect null when they are
		/// unset.
		/// </summary>
		private string isOpenCrossCardFlag;

		private string isCrossCardFlag;

		private string mobile;
	
		/// <summary>
		/// 构造函数
		/// </summary>	
		public ICQueryOpenAcrossCardOutput(){}

		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string IsOpenCrossCardFlag
		{
			get { return isOpenCrossCardFlag; }
			set { isOpenCrossCardFlag = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string IsCrossCardFlag
		{
			get { return isCrossCardFlag; }
			set { isCrossCardFlag = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string Mobile
		{
			get { return mobile; }
			set { mobile = value; }
		}
	
	}
	
}
