/*
 * One news-list record of fourteen fields, filled from a byte buffer by deserialize. The reads
 * follow declaration order and share readIndex by reference, so the buffer layout must follow that
 * same order. Only NewsId is an int and only NewsPublicTime is a DateTime; the rest are strings,
 * including the six slots Pub0 to Pub5.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	[System.Serializable]
	public class ICQueryNewsListByCategoryNameOutputDetail
	{
		
	private int newsId;

	private string newsType;

	private string newsTitle;

	private string newsListTitle;

	private string newsSummary;

	private string newsFromSource;

	private DateTime newsPublicTime;

	private string newsPicPageContent;

	private string pub0;

	private string pub1;

	private string pub2;

	private string pub3;

	private string pub4;

	private string pub5;
	public ICQueryNewsListByCategoryNameOutputDetail(){
	}

	public virtual int NewsId
	{
		get { return newsId; }
		set { this.newsId = value; }
	}

	public virtual string NewsType
	{
		get { return newsType; }
		set { this.newsType = value; }
	}

	public virtual string NewsTitle
	{
		get { return newsTitle; }
		set { this.newsTitle = value; }
	}

	public virtual string NewsListTitle
	{
		get { return newsListTitle; }
		set { this.newsListTitle = value; }
	}

	public virtual string NewsSummary
	{
		get { return newsSummary; }
		set { this.newsSummary = value; }
	}

	public virtual string NewsFromSource
	{
		get { return newsFromSource; }
		set { this.newsFromSource = value; }
	}

	public virtual DateTime NewsPublicTime
	{
		get { return newsPublicTime; }
		set { this.newsPublicTime = value; }
	}

	public virtual string NewsPicPageContent
	{
		get { return newsPicPageContent; }
		set { this.newsPicPageContent = value; }
	}

	public virtual string Pub0
	{
		get { return pub0; }
		set { this.pub0 = value; }
	}

	public virtual string Pub1
	{
		get { return pub1; }
		set { this.pub1 = value; }
	}

	public virtual string Pub2
	{
		get { return pub2; }
		set { this.pub2 = value; }
	}

	public virtual string Pub3
	{
		get { return pub3; }
		set { this.pub3 = value; }
	}

	public virtual string Pub4
	{
		get { return pub4; }
		set { this.pub4 = value; }
	}

	public virtual string Pub5
	{
		get { return pub5; }
		set { this.pub5 = value; }
	}
	/// <summary>
	/// Each reader starts from the readIndex left by the previous call. The ReadLongString calls
	/// fall into three groups by numeric argument: the title, list title, summary and source share
	/// one value, the picture-page content uses another, and the Pub slots a third.
	/// </summary>
	public virtual void deserialize(byte[] buf,ref int readIndex)
	{
		this.NewsId=GatewayUtils.ReadInteger(buf, ref readIndex, 8); 
		// NewsType is the only string in this record read with ReadString rather than
		// ReadLongString.
		this.NewsType=GatewayUtils.ReadString(buf, ref readIndex, 1); 
		this.NewsTitle=GatewayUtils.ReadLongString(buf, ref readIndex, 3);  
		this.NewsListTitle=GatewayUtils.ReadLongString(buf, ref readIndex, 3);  
		this.NewsSummary=GatewayUtils.ReadLongString(buf, ref readIndex, 3);  
		this.NewsFromSource=GatewayUtils.ReadLongString(buf, ref readIndex, 3);  
		// This is the record's only DateTime. It is read with ReadDateTime between the source and
		// the picture-page content, so its call must stay in that position.
		this.NewsPublicTime=GatewayUtils.ReadDateTime(buf, ref readIndex, 14); 
		this.NewsPicPageContent=GatewayUtils.ReadLongString(buf, ref readIndex, 8);  
		// Pub0 through Pub5 use identical calls in index order; swapping two of these lines swaps
		// which property receives which value, with no error raised.
		this.Pub0=GatewayUtils.ReadLongString(buf, ref readIndex, 4);  
		this.Pub1=GatewayUtils.ReadLongString(buf, ref readIndex, 4);  
		this.Pub2=GatewayUtils.ReadLongString(buf, ref readIndex, 4);  
		this.Pub3=GatewayUtils.ReadLongString(buf, ref readIndex, 4);  
		this.Pub4=GatewayUtils.ReadLongString(buf, ref readIndex, 4);  
		this.Pub5=GatewayUtils.ReadLongString(buf, ref readIndex, 4);  
		}
}

}
