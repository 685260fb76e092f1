using System;
using System.Collections.Generic;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
    /// 查询3.2.15基金历史分红列表请求 信息体..
    /// <para>Create Time: 2015-3-18 15:30:12</para>
    /// </summary>
    [Serializable]
    public class ICQueryFundHistoryBonusListInput : ICBaseInput
    {
        /// <summary>
        /// 构造者
        /// </summary>
        public ICQueryFundHistoryBonusListInput()
        {
            // This request's Z_funcCode differs from every other shown request class, so it must
            // stay unique.
            Z_funcCode = "n0l";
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
    /// 查询3.2.15基金历史分红列表应答 信息体..
    /// <para>Create Time: 2015-3-18 15:30:12</para>
    /// </summary>
    [Serializable]
    public class ICQueryFundHistoryBonusListOutput : ICBaseOutput
    {
        /// <summary>
        /// 基金历史分红明细
        /// </summary>
        private IList<ICQueryFundHistoryBonusListOutputDetail> detail = new List<ICQueryFundHistoryBonusListOutputDetail>();

/////////////成员对象访问器 开始/////////////
        /// <summary>
        /// 获取:基金历史分红明细
        /// </summary>
        public virtual IList<ICQueryFundHistoryBonusListOutputDetail> Detail
        {
            // Detail is the only payload of this response. It is created empty with the object,
            // has no setter, and is filled by adding rows.
            get { return detail; }
        }
    }

    /// <summary>
    /// 查询3.2.15基金历史分红列表应答 信息体..
    /// <para>Create Time: 2015-3-18 15:30:13</para>
    /// </summary>
    [Serializable]
    public class ICQueryFundHistoryBonusListOutputDetail
    {
        /// <summary>
        /// 年度
        /// </summary>
        private string year;
        /// <summary>
        /// 分红方案
        /// </summary>
        private string name;
        /// <summary>
        /// 权益登记日
        /// </summary>
        private DateTime bookindate;
        /// <summary>
        /// 除息日
        /// </summary>
        private DateTime exceptaccrualdate;
        /// <summary>
        /// 分红方式
        /// </summary>
        private string assignmode;
        /// <summary>
        /// 红利再投资日
        /// </summary>
        private DateTime reinvestmentdate;
        /// <summary>
        /// 现金发放日
        /// </summary>
        private DateTime redeemdate;

/////////////成员对象访问器 开始/////////////
        /// <summary>
        /// 获取:年度
        /// </summary>
        public virtual string Year
        {
            get { return year; }
            set { year = value; }
        }

        /// <summary>
        /// 获取:分红方案
        /// </summary>
        public virtual string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// 获取:权益登记日
        /// </summary>
        public virtual DateTime Bookindate
        {
            get { return bookindate; }
            set { bookindate = value; }
        }

        /// <summary>
        /// 获取:除息日
        /// </summary>
        public virtual DateTime Exceptaccrualdate
        {
            get { return exceptaccrualdate; }
            set { exceptaccrualdate = value; }
        }

        /// <summary>
        /// 获取:分红方式
        /// </summary>
        public virtual string Assignmode
        {
            get { return assignmode; }
            set { assignmode = value; }
        }

        /// <summary>
        /// 获取:红利再投资日
        /// </summary>
        public virtual DateTime Reinvestmentdate
        {
            get { return reinvestmentdate; }
            set { reinvestmentdate = value; }
        }

        /// <summary>
        /// 获取:现金发放日
        /// </summary>
        public virtual DateTime Redeemdate
        {
            get { return redeemdate; }
            set { redeemdate = value; }
        }

        /// <summary>
        /// 数据报文反序列化
        /// </summary>
        /// <param name="buf">序列化buf</param>
        /// <param name="readIndex">读取索引的引用</param>
        public virtual void deserialize(byte[] buf, ref int readIndex)
        {
            // Year is read with ReadString (4), not ReadLongString like Name and Assignmode. The
            // two readers are not interchangeable.
            Year = GatewayUtils.ReadString(buf, ref readIndex, 4);
            Name = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            // DateTime is a value type, so these fields never hold null. An object that was never
            // deserialized has DateTime.MinValue in each date.
            Bookindate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
            Exceptaccrualdate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
            Assignmode = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            // The four dates are not contiguous: Assignmode sits between the second and third.
            // Grouping the date reads together would misread every field from there on.
            Reinvestmentdate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
            Redeemdate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
        }
    }
}
