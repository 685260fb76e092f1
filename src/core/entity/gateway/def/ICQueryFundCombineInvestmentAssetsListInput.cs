using System;
using System.Collections.Generic;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
    /// 查询3.2.10组合投资资产投向历史列表请求 信息体..
    /// <para>Create Time: 2015-3-17 11:20:42</para>
    /// </summary>
    [Serializable]
    public class ICQueryFundCombineInvestmentAssetsListInput : ICBaseInput
    {
        /// <summary>
        /// 构造者
        /// </summary>
        public ICQueryFundCombineInvestmentAssetsListInput()
        {
            // Each request class here sets its own Z_funcCode in the constructor, and no two of
            // the shown classes share a value. A copied class must get a new value here.
            Z_funcCode = "n0g";
        }

        /// <summary>
        /// 基金代码
        /// </summary>
        private string fundcode;

/////////////成员对象访问器 开始/////////////
        /// <summary>
        /// 获取:基金代码
        /// </summary>
        public virtual string Fundcode
        {
            get { return fundcode; }
            set { fundcode = value; }
        }
    }

    /// <summary>
    /// 查询3.2.10组合投资资产投向历史列表应答 信息体..
    /// <para>Create Time: 2015-3-17 11:20:42</para>
    /// </summary>
    [Serializable]
    public class ICQueryFundCombineInvestmentAssetsListOutput : ICBaseOutput
    {
        /// <summary>
        /// 报告名称
        /// </summary>
        private string reportName;
        /// <summary>
        /// 报告期起始日期
        /// </summary>
        private string beginDate;
        /// <summary>
        /// 报告期终止日期
        /// </summary>
        private string endDate;
        /// <summary>
        /// 资产投2.6向明细
        /// </summary>
        private IList<ICQueryFundCombineInvestmentAssetsListOutputDetail> detail = new List<ICQueryFundCombineInvestmentAssetsListOutputDetail>();

/////////////成员对象访问器 开始/////////////
        /// <summary>
        /// 获取:报告名称
        /// </summary>
        public virtual string ReportName
        {
            get { return reportName; }
            set { reportName = value; }
        }

        /// <summary>
        /// 获取:报告期起始日期
        /// </summary>
        public virtual string BeginDate
        {
            get { return beginDate; }
            set { beginDate = value; }
        }

        /// <summary>
        /// 获取:报告期终止日期
        /// </summary>
        public virtual string EndDate
        {
            get { return endDate; }
            set { endDate = value; }
        }

        /// <summary>
        /// 获取:资产投2.6向明细
        /// </summary>
        public virtual IList<ICQueryFundCombineInvestmentAssetsListOutputDetail> Detail
        {
            // Detail has no setter. The list is created with the object, so this class never
            // returns null. Callers add rows to it rather than replace it.
            get { return detail; }
        }
    }

    /// <summary>
    /// 查询3.2.10组合投资资产投向历史列表应答 信息体..
    /// <para>Create Time: 2015-3-17 11:20:43</para>
    /// </summary>
    [Serializable]
    public class ICQueryFundCombineInvestmentAssetsListOutputDetail
    {
        /// <summary>
        /// 序号
        /// </summary>
        private string sn;
        /// <summary>
        /// 投资品种
        /// </summary>
        private string project;
        /// <summary>
        /// 市值
        /// </summary>
        private double amount;
        /// <summary>
        /// 占净值比例
        /// </summary>
        private double percent;

/////////////成员对象访问器 开始/////////////
        /// <summary>
        /// 获取:序号
        /// </summary>
        public virtual string Sn
        {
            get { return sn; }
            set { sn = value; }
        }

        /// <summary>
        /// 获取:投资品种
        /// </summary>
        public virtual string Project
        {
            get { return project; }
            set { project = value; }
        }

        /// <summary>
        /// 获取:市值
        /// </summary>
        public virtual double Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        /// <summary>
        /// 获取:占净值比例
        /// </summary>
        public virtual double Percent
        {
            get { return percent; }
            set { percent = value; }
        }

        /// <summary>
        /// 数据报文反序列化
        /// </summary>
        /// <param name="buf">序列化buf</param>
        /// <param name="readIndex">读取索引的引用</param>
        public virtual void deserialize(byte[] buf, ref int readIndex)
        {
            // All four reads share readIndex by reference, so each one starts where the previous
            // one stopped. This order must match the field order in the buffer. Moving, adding or
            // dropping one read shifts every field after it.
            Sn = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            Project = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            // Amount and Percent both use ReadDouble but pass different arguments (16 and 6, then
            // 2). Keep each pair as the buffer lays the field out.
            Amount = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            Percent = GatewayUtils.ReadDouble(buf, ref readIndex, 6, 2);
        }
    }
}
