using System;
using System.Collections.Generic;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
    /// 3.2.11组合投资股票投向历史列表请求 信息体..
    /// <para>Create Time: 2015-3-18 9:22:30</para>
    /// </summary>
    [Serializable]
    public class ICQueryFundCombineInvestmentStockListInput : ICBaseInput
    {
        /// <summary>
        /// 构造者
        /// </summary>
        public ICQueryFundCombineInvestmentStockListInput()
        {
            // This request uses its own Z_funcCode. Each shown request class sets a different one
            // in its constructor.
            Z_funcCode = "n0h";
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
    /// 3.2.11组合投资股票投向历史列表应答 信息体..
    /// <para>Create Time: 2015-3-18 9:22:30</para>
    /// </summary>
    [Serializable]
    public class ICQueryFundCombineInvestmentStockListOutput : ICBaseOutput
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
        /// 股票投资分行业变动情况明细
        /// </summary>
        private IList<ICQueryFundCombineInvestmentStockListOutputDetail> detail = new List<ICQueryFundCombineInvestmentStockListOutputDetail>();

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
        /// 获取:股票投资分行业变动情况明细
        /// </summary>
        public virtual IList<ICQueryFundCombineInvestmentStockListOutputDetail> Detail
        {
            // There is no setter, and the list exists from construction. Callers add detail rows,
            // and the property never returns null from this class.
            get { return detail; }
        }
    }

    /// <summary>
    /// 3.2.11组合投资股票投向历史列表应答 信息体..
    /// <para>Create Time: 2015-3-18 9:22:31</para>
    /// </summary>
    [Serializable]
    public class ICQueryFundCombineInvestmentStockListOutputDetail
    {
        /// <summary>
        /// 股票流通市场名称
        /// </summary>
        private string industryCategory;
        /// <summary>
        /// 股票流通市场代码
        /// </summary>
        private string incustry_code;
        /// <summary>
        /// 股票流通市场代码级别
        /// </summary>
        private int incustry_code_level;
        /// <summary>
        /// 公允价值
        /// </summary>
        private double fairValue;
        /// <summary>
        /// 占总资产比例
        /// </summary>
        private double percent;

/////////////成员对象访问器 开始/////////////
        /// <summary>
        /// 获取:股票流通市场名称
        /// </summary>
        public virtual string IndustryCategory
        {
            get { return industryCategory; }
            set { industryCategory = value; }
        }

        /// <summary>
        /// 获取:股票流通市场代码
        /// </summary>
        public virtual string Incustry_code
        {
            get { return incustry_code; }
            set { incustry_code = value; }
        }

        /// <summary>
        /// 获取:股票流通市场代码级别
        /// </summary>
        public virtual int Incustry_code_level
        {
            get { return incustry_code_level; }
            set { incustry_code_level = value; }
        }

        /// <summary>
        /// 获取:公允价值
        /// </summary>
        public virtual double FairValue
        {
            get { return fairValue; }
            set { fairValue = value; }
        }

        /// <summary>
        /// 获取:占总资产比例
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
            // These reads move one shared readIndex forward, so their order must follow the
            // buffer. Inserting or removing one shifts every later field of this row and of later
            // rows.
            IndustryCategory = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            Incustry_code = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            // Incustry_code_level is an int read with ReadInteger, not as text. Changing its type
            // means changing this reader as well.
            Incustry_code_level = GatewayUtils.ReadInteger(buf, ref readIndex, 2);
            FairValue = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            Percent = GatewayUtils.ReadDouble(buf, ref readIndex, 6, 2);
        }
    }
}
