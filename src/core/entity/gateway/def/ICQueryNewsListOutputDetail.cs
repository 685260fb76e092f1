/*
 * One news-list row: an integer id, title, summary, source, publication time, picture path, type
 * and a spare string, all filled by deserialize from a byte buffer. The readers share one
 * by-reference readIndex, so the order of calls in deserialize fixes the row layout.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;
namespace weldavan.quarelio.fund.core.entity.gateway.def {
[Serializable]
public class ICQueryNewsListOutputDetail {
	private int newsId;	// 信息代码
	private string newsListTitle;	// 信息标题
	private string newsSummary;	// 信息摘要
	private string newsFromSource;	// 信息来源
	/// <summary>
	/// The only DateTime in the row; ReadDateTime produces it, and it stays DateTime.MinValue if
	/// the row is never deserialized.
	/// </summary>
	private DateTime newsPublicTime;	// 发布时间
	private string newsPicPageContent;	// 图片路径
	private string newsType;	// 信息类型
	private string pub0;	// 预留字段
	
	public ICQueryNewsListOutputDetail() {}

		/// <summary>
    /// 信息代码
		/// </summary>
	public virtual int NewsId {
		get { return newsId; }
		set { newsId = value; }
	}
		/// <summary>
    /// 信息标题
		/// </summary>
	public virtual string NewsListTitle {
		get { return newsListTitle; }
		set { newsListTitle = value; }
	}
		/// <summary>
    /// 信息摘要
		/// </summary>
	public virtual string NewsSummary {
		get { return newsSummary; }
		set { newsSummary = value; }
	}
		/// <summary>
    /// 信息来源
		/// </summary>
	public virtual string NewsFromSource {
		get { return newsFromSource; }
		set { newsFromSource = value; }
	}
		/// <summary>
    /// 发布时间
		/// </summary>
	public virtual DateTime NewsPublicTime {
		get { return newsPublicTime; }
		set { newsPublicTime = value; }
	}
		/// <summary>
    /// 图片路径
		/// </summary>
	public virtual string NewsPicPageContent {
		get { return newsPicPageContent; }
		set { newsPicPageContent = value; }
	}
		/// <summary>
    /// 信息类型
		/// </summary>
	public virtual string NewsType {
		get { return newsType; }
		set { newsType = value; }
	}
		/// <summary>
    /// 预留字段
		/// </summary>
	public virtual string Pub0 {
		get { return pub0; }
		set { pub0 = value; }
	}
		
	/// <summary>
	/// Uses four readers (ReadInteger, ReadLongString, ReadDateTime and ReadString) in one fixed
	/// sequence. Each takes the position the previous one left in readIndex, so adding or moving a
	/// field here shifts every later read.
	/// </summary>
	public virtual void deserialize(byte[] buf, ref int readIndex) {
		NewsId = GatewayUtils.ReadInteger(buf, ref readIndex, 8);
		NewsListTitle = GatewayUtils.ReadLongString(buf, ref readIndex, 3);
		NewsSummary = GatewayUtils.ReadLongString(buf, ref readIndex, 3);
		NewsFromSource = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
		NewsPublicTime = GatewayUtils.ReadDateTime(buf, ref readIndex, 14);
		NewsPicPageContent = GatewayUtils.ReadLongString(buf, ref readIndex, 8);
		NewsType = GatewayUtils.ReadString(buf, ref readIndex, 1);
		Pub0 = GatewayUtils.ReadLongString(buf, ref readIndex, 8);
	}
}
}
