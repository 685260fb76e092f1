using System;
using System.Collections.Generic;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
    /// 查询3.2.23基金秀列表请求 信息体..
    /// <para>Create Time: 2015-3-18 18:05:44</para>
    /// </summary>
    [Serializable]
    public class ICQueryFundShowListInput : ICBaseInput
    {
        /// <summary>
        /// 构造者
        /// </summary>
        public ICQueryFundShowListInput()
        {
            // This request carries no fields of its own. Only the Z_funcCode set here, unique
            // among the shown classes, tells it apart.
            Z_funcCode = "n0n";
        }
    }

    /// <summary>
    /// 查询3.2.23基金秀列表应答 信息体..
    /// <para>Create Time: 2015-3-18 18:05:44</para>
    /// </summary>
    [Serializable]
    public class ICQueryFundShowListOutput : ICBaseOutput
    {
        /// <summary>
        /// 基金秀列表明细
        /// </summary>
        private IList<ICQueryFundShowListOutputDetail> detail = new List<ICQueryFundShowListOutputDetail>();
        /// <summary>
        /// 基金分类列表明细
        /// </summary>
        private IList<ICQueryFundShowListOutputCategoryDetail> categoryDetail = new List<ICQueryFundShowListOutputCategoryDetail>();

/////////////成员对象访问器 开始/////////////
        /// <summary>
        /// 获取:基金秀列表明细
        /// </summary>
        public virtual IList<ICQueryFundShowListOutputDetail> Detail
        {
            get { return detail; }
        }

        /// <summary>
        /// 获取:基金分类列表明细
        /// </summary>
        public virtual IList<ICQueryFundShowListOutputCategoryDetail> CategoryDetail
        {
            // The response holds two independent lists, both created with the object and without
            // setters. Fund rows and category rows are added to their own list.
            get { return categoryDetail; }
        }
    }

    /// <summary>
    /// 查询3.2.23基金秀列表应答 信息体..
    /// <para>Create Time: 2015-3-18 18:05:45</para>
    /// </summary>
    [Serializable]
    public class ICQueryFundShowListOutputDetail
    {
        /// <summary>
        /// 基金代码
        /// </summary>
        private string fundCode;
        /// <summary>
        /// 基金名称
        /// </summary>
        private string fundName;
        /// <summary>
        /// 是否货币基金
        /// </summary>
        private bool isMoneyFund;
        /// <summary>
        /// 基金分类编号
        /// </summary>
        private string fundCategoryCode;
        /// <summary>
        /// 基金净值
        /// </summary>
        private double netValue;
        /// <summary>
        /// 累计净值
        /// </summary>
        private double totalNetValue;
        /// <summary>
        /// 净值截止日期
        /// </summary>
        private DateTime priceDate;
        /// <summary>
        /// 净值变化率|阶段涨跌幅
        /// </summary>
        private double changeRate;

/////////////成员对象访问器 开始/////////////
        /// <summary>
        /// 获取:基金代码
        /// </summary>
        public virtual string FundCode
        {
            get { return fundCode; }
            set { fundCode = value; }
        }

        /// <summary>
        /// 获取:基金名称
        /// </summary>
        public virtual string FundName
        {
            get { return fundName; }
            set { fundName = value; }
        }

        /// <summary>
        /// 获取:是否货币基金
        /// </summary>
        public virtual bool IsMoneyFund
        {
            get { return isMoneyFund; }
            set { isMoneyFund = value; }
        }

        /// <summary>
        /// 获取:基金分类编号
        /// </summary>
        public virtual string FundCategoryCode
        {
            get { return fundCategoryCode; }
            set { fundCategoryCode = value; }
        }

        /// <summary>
        /// 获取:基金净值
        /// </summary>
        public virtual double NetValue
        {
            get { return netValue; }
            set { netValue = value; }
        }

        /// <summary>
        /// 获取:累计净值
        /// </summary>
        public virtual double TotalNetValue
        {
            get { return totalNetValue; }
            set { totalNetValue = value; }
        }

        /// <summary>
        /// 获取:净值截止日期
        /// </summary>
        public virtual DateTime PriceDate
        {
            get { return priceDate; }
            set { priceDate = value; }
        }

        /// <summary>
        /// 获取:净值变化率|阶段涨跌幅
        /// </summary>
        public virtual double ChangeRate
        {
            get { return changeRate; }
            set { changeRate = value; }
        }

        /// <summary>
        /// 数据报文反序列化
        /// </summary>
        /// <param name="buf">序列化buf</param>
        /// <param name="readIndex">读取索引的引用</param>
        public virtual void deserialize(byte[] buf, ref int readIndex)
        {
            // Every read advances the shared readIndex, so the eight calls must keep buffer order.
            // FundCode uses ReadString (6) rather than ReadLongString.
            FundCode = GatewayUtils.ReadString(buf, ref readIndex, 6);
            FundName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            // IsMoneyFund is read with ReadBoolean over argument 1. Changing its type changes how
            // many bytes are consumed.
            IsMoneyFund = GatewayUtils.ReadBoolean(buf, ref readIndex, 1);
            FundCategoryCode = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            // NetValue uses (9, 4), while TotalNetValue and ChangeRate use (7, 4). The second
            // argument is 4 here, against 2 in the holdings rows. Keep each pair as the buffer
            // defines it.
            NetValue = GatewayUtils.ReadDouble(buf, ref readIndex, 9, 4);
            TotalNetValue = GatewayUtils.ReadDouble(buf, ref readIndex, 7, 4);
            PriceDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
            ChangeRate = GatewayUtils.ReadDouble(buf, ref readIndex, 7, 4);
        }
    }
}
