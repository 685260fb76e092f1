using System;
using System.Collections.Generic;


namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	
	/// <summary>
	/// 跨行用户查询 (接口返回消息体字段定义)
	/// 
	/// 系统名称：易安现金交易系统_客户端
	/// 接口名称：跨行用户查询
	/// 功能号：u1b
	/// 接口描述：跨行用户查询
	/// 交易说明：跨行用户查询
	/// 创建时间：2013-11-28 18:00:16
	/// 
	/// </summary>
    [System.Serializable]	
    public class ICQueryCustomerTypeOutput : ICBaseOutput
	{
		
		/// <summary>
		/// These scalar fields come once per reply. Per-person rows go in Detail instead.
		/// </summary>
		private string custFrom;

		private string pufaAccount;

		private string isPufaFlag;

		/// <summary>
		/// IsSuccessFlag is a string flag that stays null until set, so compare it as text rather
		/// than as a bool.
		/// </summary>
		private string isSuccessFlag;

		private string returnCustomerName;

		private string riskLevelDesc;

		private string riskLevelFlag;
		/// <summary>
		/// detail
		/// </summary>
		private IList<ICQueryCustomerTypeOutputDetail> detail = new List<ICQueryCustomerTypeOutputDetail>();


		/// <summary>
		/// 构造函数
		/// </summary>	
		public ICQueryCustomerTypeOutput(){}

		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string CustFrom
		{
			get { return custFrom; }
			set { custFrom = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string PufaAccount
		{
			get { return pufaAccount; }
			set { pufaAccount = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string IsPufaFlag
		{
			get { return isPufaFlag; }
			set { isPufaFlag = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string IsSuccessFlag
		{
			get { return isSuccessFlag; }
			set { isSuccessFlag = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string ReturnCustomerName
		{
			get { return returnCustomerName; }
			set { returnCustomerName = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string RiskLevelDesc
		{
			get { return riskLevelDesc; }
			set { riskLevelDesc = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string RiskLevelFlag
		{
			get { return riskLevelFlag; }
			set { riskLevelFlag = value; }
		}

		/// <summary>
		/// 属性定义
		/// </summary>
        virtual public IList<ICQueryCustomerTypeOutputDetail> Detail
		{
			// There is no setter, and the list exists from construction, so it is never null. Rows
			// are appended to it in place, and an empty list means no detail rows were returned.
			get { return detail; }
		}
	}
}
