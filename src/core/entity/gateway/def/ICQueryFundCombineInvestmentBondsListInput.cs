using System;
using System.Collections.Generic;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
    /// 3.2.13基金债券投资资产历史列表请求 信息体..
    /// <para>Create Time: 2015-3-18 13:46:25</para>
    /// </summary>
    [Serializable]
    public class ICQueryFundCombineInvestmentBondsListInput : ICBaseInput
    {
        /// <summary>
        /// 构造者
        /// </summary>
        public ICQueryFundCombineInvestmentBondsListInput()
        {
            // This constructor sets a Z_funcCode distinct from every other shown request class.
            // Change it only together with whatever reads it on the base class.
            Z_funcCode = "n0j";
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
    /// 3.2.13基金债券投资资产历史列表应答 信息体..
    /// <para>Create Time: 2015-3-18 13:46:26</para>
    /// </summary>
    [Serializable]
    public class ICQueryFundCombineInvestmentBondsListOutput : ICBaseOutput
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
        /// 基金债券投资资产历史列表明细
        /// </summary>
        private IList<ICQueryFundCombineInvestmentBondsListOutputDetail> detail = new List<ICQueryFundCombineInvestmentBondsListOutputDetail>();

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
        /// 获取:基金债券投资资产历史列表明细
        /// </summary>
        public virtual IList<ICQueryFundCombineInvestmentBondsListOutputDetail> Detail
        {
            // Detail is read-only and created with the object, so it starts empty rather than
            // null. Rows are appended, not assigned.
            get { return detail; }
        }
    }

    /// <summary>
    /// 3.2.13基金债券投资资产历史列表应答 信息体..
    /// <para>Create Time: 2015-3-18 13:46:27</para>
    /// </summary>
    [Serializable]
    public class ICQueryFundCombineInvestmentBondsListOutputDetail
    {
        /// <summary>
        /// 序号
        /// </summary>
        private string sn;
        /// <summary>
        /// 债券品种
        /// </summary>
        private string bondVariety;
        /// <summary>
        /// 数量
        /// </summary>
        private double amount;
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
        /// 获取:债券品种
        /// </summary>
        public virtual string BondVariety
        {
            get { return bondVariety; }
            set { bondVariety = value; }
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
            // Each call advances the shared readIndex, so these lines must stay in buffer order.
            // One misplaced read misaligns BondVariety, Amount and Percent for this row and every
            // row after it.
            Sn = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            BondVariety = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            // This uses the same ReadDouble arguments as the asset list's Amount and Percent. The
            // two layouts must change together if the buffer changes.
            Amount = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            Percent = GatewayUtils.ReadDouble(buf, ref readIndex, 6, 2);
        }
    }
}
