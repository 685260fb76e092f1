using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
    /// 查询3.2.9基金经理信息详情请求 信息体..
    /// <para>Create Time: 2015-3-17 11:20:41</para>
    /// </summary>
    [Serializable]
    public class ICQueryFundManagePageInput : ICBaseInput
    {
        /// <summary>
        /// 构造者
        /// </summary>
        public ICQueryFundManagePageInput()
        {
            // This request has its own Z_funcCode. Unlike the list requests, it sends both a fund
            // code and a manager id.
            Z_funcCode = "n0e";
        }

        /// <summary>
        /// 基金代码
        /// </summary>
        private string fundCode;
        /// <summary>
        /// 基金经理ID
        /// </summary>
        private string manageId;

/////////////成员对象访问器 开始/////////////
        /// <summary>
        /// 获取:基金代码
        /// </summary>
        public virtual string FundCode
        {
            // The property here is FundCode, while the other request classes use Fundcode. Any
            // code that maps request properties by name must handle both spellings.
            get { return fundCode; }
            set { fundCode = value; }
        }

        /// <summary>
        /// 获取:基金经理ID
        /// </summary>
        public virtual string ManageId
        {
            get { return manageId; }
            set { manageId = value; }
        }
    }

    /// <summary>
    /// 查询3.2.9基金经理信息详情应答 信息体..
    /// <para>Create Time: 2015-3-17 11:20:41</para>
    /// </summary>
    [Serializable]
    public class ICQueryFundManagePageOutput : ICBaseOutput
    {
        /// <summary>
        /// 经理简介
        /// </summary>
        private string pageContent;

/////////////成员对象访问器 开始/////////////
        /// <summary>
        /// 获取:经理简介
        /// </summary>
        public virtual string PageContent
        {
            get { return pageContent; }
            set { pageContent = value; }
        }
    }
}
