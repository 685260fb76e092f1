using System;
using System.Collections.Generic;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
    /// 3.2.12组合投资持有前十的股票的列表 信息体..
    /// <para>Create Time: 2015-3-18 11:06:41</para>
    /// </summary>
    [Serializable]
    public class ICQueryFundCombineInvestmentLHeavyStockistInput : ICBaseInput
    {
        /// <summary>
        /// 构造者
        /// </summary>
        public ICQueryFundCombineInvestmentLHeavyStockistInput()
        {
            // This request has its own Z_funcCode, distinct from every other request class shown.
            // It must stay unique when classes are copied.
            Z_funcCode = "n0i";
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
    /// 3.2.12组合投资持有前十的股票的列表 信息体..
    /// <para>Create Time: 2015-3-18 11:06:42</para>
    /// </summary>
    [Serializable]
    public class ICQueryFundCombineInvestmentLHeavyStockistOutput : ICBaseOutput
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
        /// 持有前十的股票明细
        /// </summary>
        private IList<ICQueryFundCombineInvestmentLHeavyStockistOutputDetail> detail = new List<ICQueryFundCombineInvestmentLHeavyStockistOutputDetail>();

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
        /// 获取:持有前十的股票明细
        /// </summary>
        public virtual IList<ICQueryFundCombineInvestmentLHeavyStockistOutputDetail> Detail
        {
            // Detail is created with the object and has no setter. It is never null here, and rows
            // are appended to it.
            get { return detail; }
        }
    }

    /// <summary>
    /// 3.2.12组合投资持有前十的股票的列表 信息体..
    /// <para>Create Time: 2015-3-18 11:06:42</para>
    /// </summary>
    [Serializable]
    public class ICQueryFundCombineInvestmentLHeavyStockistOutputDetail
    {
        /// <summary>
        /// 序号
        /// </summary>
        private string sn;
        /// <summary>
        /// 股票代码
        /// </summary>
        private string stockCode;
        /// <summary>
        /// 股票名称
        /// </summary>
        private string stockName;
        /// <summary>
        /// 数量
        /// </summary>
        private double amount;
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
        /// 获取:序号
        /// </summary>
        public virtual string Sn
        {
            get { return sn; }
            set { sn = value; }
        }

        /// <summary>
        /// 获取:股票代码
        /// </summary>
        public virtual string StockCode
        {
            get { return stockCode; }
            set { stockCode = value; }
        }

        /// <summary>
        /// 获取:股票名称
        /// </summary>
        public virtual string StockName
        {
            get { return stockName; }
            set { stockName = value; }
        }

        /// <summary>
        /// 获取:数量
        /// </summary>
        public virtual double Amount
        {
            get { return amount; }
            set { amount = value; }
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
            // Every read advances the shared readIndex, so the six calls must stay in buffer
            // order. An extra or missing call misaligns all later fields.
            Sn = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            // StockCode is the only text field in this row read with ReadString (6) instead of
            // ReadLongString (2). Switching it to match the neighbouring lines would change how
            // many bytes are consumed.
            StockCode = GatewayUtils.ReadString(buf, ref readIndex, 6);
            StockName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            Amount = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            FairValue = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            Percent = GatewayUtils.ReadDouble(buf, ref readIndex, 6, 2);
        }
    }
}
