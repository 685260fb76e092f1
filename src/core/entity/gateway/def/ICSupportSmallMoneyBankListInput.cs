using System;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	/// <summary>
	/// 查询支持小额代扣银行列表 (接口输入消息体字段定义)
	/// 
	/// 系统名称：易安现金交易系统_客户端
	/// 接口名称：查询支持小额代扣银行列表
	/// 功能号：u1e
	/// 接口描述：查询支持小额代扣银行列表
	/// 交易说明：查询支持小额代扣银行列表
	/// 创建时间：2014-10-27 17:52:07
	/// 
	/// </summary>
    [System.Serializable]	
    public class ICSupportSmallMoneyBankListInput : ICBaseInput
	{
		
		private string transferMoneyType;
	
		/// <summary>
		/// 构造函数
		/// </summary>	
		public ICSupportSmallMoneyBankListInput()
		{
            // The function code u1e is shared with the list output and its detail rows.
            // TransferMoneyType is the only field sent.
            Z_funcCode = "u1e";
		}

		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string TransferMoneyType
		{
			get { return transferMoneyType; }
			set { transferMoneyType = value; }
		}
	}	
}
