using System;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	/// <summary>
	/// 客户端流浪信息提交 (接口输入消息体字段定义)
	/// 
	/// 系统名称：易安现金交易系统_客户端
	/// 接口名称：客户端流浪信息提交
	/// 功能号：b11
	/// 接口描述：客户端流浪信息提交
	/// 交易说明：把APP应用跟踪数据保存在剩下服务器上
	/// 创建时间：2013-12-10 14:21:56
	/// 
	/// </summary>
    [System.Serializable]	
    public class ICTrackInfoSubmitInput : ICBaseInput
	{
		
		private string trackType;

		private string trackApiVersion;

		/// <summary>
		/// TrackContent is a free string, and nothing here limits its size or format.
		/// </summary>
		private string trackContent;
	
		/// <summary>
		/// 构造函数
		/// </summary>	
		public ICTrackInfoSubmitInput()
		{
            // The function code b11 is shared with ICTrackInfoSubmitOutput. That class adds no
            // fields of its own, so a reply carries only what ICBaseOutput holds.
            Z_funcCode = "b11";
		}

		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string TrackType
		{
			get { return trackType; }
			set { trackType = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string TrackApiVersion
		{
			get { return trackApiVersion; }
			set { trackApiVersion = value; }
		}
	
		/// <summary>
		///  属性定义
		/// </summary>
		virtual public string TrackContent
		{
			get { return trackContent; }
			set { trackContent = value; }
		}
	
	}
}
