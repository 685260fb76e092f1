using System;
using System.Collections.Generic;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
    /// 查询3.2.22办理基金帮助信息请求 信息体..
    /// <para>Create Time: 2015-3-18 17:50:42</para>
    /// </summary>
    [Serializable]
    public class ICQueryTransactionsHelpInput : ICBaseInput
    {
        /// <summary>
        /// 构造者
        /// </summary>
        public ICQueryTransactionsHelpInput()
        {
            // This request sends only TransactionsType besides its own Z_funcCode, which differs
            // from every other shown request.
            Z_funcCode = "n0m";
        }

        /// <summary>
        /// 业务类型
        /// </summary>
        private string transactionsType;

/////////////成员对象访问器 开始/////////////
        /// <summary>
        /// 获取:业务类型
        /// </summary>
        public virtual string TransactionsType
        {
            get { return transactionsType; }
            set { transactionsType = value; }
        }
    }

    /// <summary>
    /// 查询3.2.22办理基金帮助信息应答 信息体..
    /// <para>Create Time: 2015-3-18 17:50:42</para>
    /// </summary>
    [Serializable]
    public class ICQueryTransactionsHelpOutput : ICBaseOutput
    {
        /// <summary>
        /// 办理基金帮助新闻ID
        /// </summary>
        private int newsId;
        /// <summary>
        /// 办理基金帮助新闻内容
        /// </summary>
        private string newsContent;
        /// <summary>
        /// 办理基金帮助明细
        /// </summary>
        private IList<ICQueryTransactionsHelpOutputDetail> detail = new List<ICQueryTransactionsHelpOutputDetail>();

/////////////成员对象访问器 开始/////////////
        /// <summary>
        /// 获取:办理基金帮助新闻ID
        /// </summary>
        public virtual int NewsId
        {
            get { return newsId; }
            set { newsId = value; }
        }

        /// <summary>
        /// 获取:办理基金帮助新闻内容
        /// </summary>
        public virtual string NewsContent
        {
            get { return newsContent; }
            set { newsContent = value; }
        }

        /// <summary>
        /// 获取:办理基金帮助明细
        /// </summary>
        public virtual IList<ICQueryTransactionsHelpOutputDetail> Detail
        {
            // Detail is created with the object and has no setter. Image rows are appended, and
            // the list is never null from this class.
            get { return detail; }
        }
    }

    /// <summary>
    /// 查询3.2.22办理基金帮助信息应答 信息体..
    /// <para>Create Time: 2015-3-18 17:50:43</para>
    /// </summary>
    [Serializable]
    public class ICQueryTransactionsHelpOutputDetail
    {
        /// <summary>
        /// 图片ID
        /// </summary>
        private int resId;
        /// <summary>
        /// 图片类型
        /// </summary>
        private string resType;

/////////////成员对象访问器 开始/////////////
        /// <summary>
        /// 获取:图片ID
        /// </summary>
        public virtual int ResId
        {
            get { return resId; }
            set { resId = value; }
        }

        /// <summary>
        /// 获取:图片类型
        /// </summary>
        public virtual string ResType
        {
            get { return resType; }
            set { resType = value; }
        }

        /// <summary>
        /// 数据报文反序列化
        /// </summary>
        /// <param name="buf">序列化buf</param>
        /// <param name="readIndex">读取索引的引用</param>
        public virtual void deserialize(byte[] buf, ref int readIndex)
        {
            // ResId is read first with argument 8, then ResType with ReadString (1). Both share
            // readIndex, so swapping them misreads both fields.
            ResId = GatewayUtils.ReadInteger(buf, ref readIndex, 8);
            ResType = GatewayUtils.ReadString(buf, ref readIndex, 1);
        }
    }
}
