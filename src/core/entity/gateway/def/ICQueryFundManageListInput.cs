using System;
using System.Collections.Generic;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
    /// 经理列表请求 信息体..
    /// <para>Create Time: 2015-3-17 10:36:57</para>
    /// </summary>
    [Serializable]
    public class ICQueryFundManageListInput : ICBaseInput
    {
        /// <summary>
        /// 构造者
        /// </summary>
        public ICQueryFundManageListInput()
        {
            // This request sets its own Z_funcCode, different from the manager detail request and
            // the other shown requests.
            Z_funcCode = "n0f";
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
    /// 经理列表应答 信息体..
    /// <para>Create Time: 2015-3-17 10:36:57</para>
    /// </summary>
    [Serializable]
    public class ICQueryFundManageListOutput : ICBaseOutput
    {
        /// <summary>
        /// 基金经理列表明细
        /// </summary>
        private IList<ICQueryFundManageListOutputDetail> detail = new List<ICQueryFundManageListOutputDetail>();

/////////////成员对象访问器 开始/////////////
        /// <summary>
        /// 获取:基金经理列表明细
        /// </summary>
        public virtual IList<ICQueryFundManageListOutputDetail> Detail
        {
            // Detail is read-only and created with the object. Rows are appended to it, and it
            // never returns null from this class.
            get { return detail; }
        }
    }

    /// <summary>
    /// 经理列表应答 信息体..
    /// <para>Create Time: 2015-3-17 10:36:58</para>
    /// </summary>
    [Serializable]
    public class ICQueryFundManageListOutputDetail
    {
        /// <summary>
        /// 姓名
        /// </summary>
        private string name;
        /// <summary>
        /// 从业经历
        /// </summary>
        private string synosis;
        /// <summary>
        /// 头像
        /// </summary>
        private string photo;
        /// <summary>
        /// 职务
        /// </summary>
        private string duty;
        /// <summary>
        /// 任职日期
        /// </summary>
        private DateTime begindate;
        /// <summary>
        /// 离职日期
        /// </summary>
        private DateTime enddate;

/////////////成员对象访问器 开始/////////////
        /// <summary>
        /// 获取:姓名
        /// </summary>
        public virtual string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// 获取:从业经历
        /// </summary>
        public virtual string Synosis
        {
            get { return synosis; }
            set { synosis = value; }
        }

        /// <summary>
        /// 获取:头像
        /// </summary>
        public virtual string Photo
        {
            get { return photo; }
            set { photo = value; }
        }

        /// <summary>
        /// 获取:职务
        /// </summary>
        public virtual string Duty
        {
            get { return duty; }
            set { duty = value; }
        }

        /// <summary>
        /// 获取:任职日期
        /// </summary>
        public virtual DateTime Begindate
        {
            get { return begindate; }
            set { begindate = value; }
        }

        /// <summary>
        /// 获取:离职日期
        /// </summary>
        public virtual DateTime Enddate
        {
            get { return enddate; }
            set { enddate = value; }
        }

        /// <summary>
        /// 数据报文反序列化
        /// </summary>
        /// <param name="buf">序列化buf</param>
        /// <param name="readIndex">读取索引的引用</param>
        public virtual void deserialize(byte[] buf, ref int readIndex)
        {
            // The reads advance one shared readIndex, so buffer order must be kept. Synosis (4)
            // and Photo (3) use the same arguments as in ICQueryFundInfoOutputDetail.
            Name = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            Synosis = GatewayUtils.ReadLongString(buf, ref readIndex, 4);
            Photo = GatewayUtils.ReadLongString(buf, ref readIndex, 3);
            Duty = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            // Both dates are DateTime values and cannot be null. An unset Enddate reads back as
            // DateTime.MinValue unless ReadDate supplies something else.
            Begindate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
            Enddate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
        }
    }
}
