using System;
using System.Collections.Generic;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
    /// 产品基本信息应答 信息体..
    /// <para>Create Time: 2014-11-20 20:33:06</para>
    /// </summary>
    [Serializable]
    public class ICQueryFundInfoOutput : ICBaseOutput
    {
        /// <summary>
        /// 公司名称
        /// </summary>
        private string legalname;
        /// <summary>
        /// 托管人简称
        /// </summary>
        private string fundtrustee;
        /// <summary>
        /// 所属基金公司名称
        /// </summary>
        private string fundadministrator;
        /// <summary>
        /// 产品简称
        /// </summary>
        private string shortname;
        /// <summary>
        /// 基金代码
        /// </summary>
        private string fundcode;
        /// <summary>
        /// 基金成立日
        /// </summary>
        private DateTime emitdate;
        /// <summary>
        /// 基金类别
        /// </summary>
        private string fundkindpk;
        /// <summary>
        /// 基金类型
        /// </summary>
        private string fundstyle;
        /// <summary>
        /// 备用5
        /// </summary>
        private string pub5;
        /// <summary>
        /// 备用6
        /// </summary>
        private string pub6;
        /// <summary>
        /// 备用7
        /// </summary>
        private string pub7;
        /// <summary>
        /// 备用8
        /// </summary>
        private string pub8;
        /// <summary>
        /// 备用9
        /// </summary>
        private string pub9;
        /// <summary>
        /// 备用0
        /// </summary>
        private string pub0;
        /// <summary>
        /// 计价小数长度
        /// </summary>
        private int decimalLength;
        /// <summary>
        /// 评分结果
        /// </summary>
        private double score;
        /// <summary>
        /// 区间收益率(三个月)
        /// </summary>
        private string fundThreeMonthReturnRate;
        /// <summary>
        /// 区间收益率(一年)
        /// </summary>
        private string fundOneYearReturnRate;
        /// <summary>
        /// 区间收益率(今年以来)
        /// </summary>
        private string fundThisYearReturnRate;
        /// <summary>
        /// 区间收益率(三年)
        /// </summary>
        private string fundThreeYearReturnRate;
        /// <summary>
        /// 区间收益率(基金成立以来)
        /// </summary>
        private string fundReturnRate;
        /// <summary>
        /// 基金评级(两年)
        /// </summary>
        private string cxstar2;
        /// <summary>
        /// 基金评级(三年)
        /// </summary>
        private string cxstar3;
        /// <summary>
        /// 基金评级(五年)
        /// </summary>
        private string cxstar5;

        /// <summary>
        /// 基金经理详细资料
        /// </summary>
        private IList<ICQueryFundInfoOutputDetail> detail = new List<ICQueryFundInfoOutputDetail>();
        /// <summary>
        /// 费用简介
        /// </summary>
        private string feeDesc;

/////////////成员对象访问器 开始/////////////
        /// <summary>
        /// 获取:公司名称
        /// </summary>
        public virtual string Legalname
        {
            // Only the manager rows in Detail have a deserialize method here. The fields of this
            // class are set through their setters.
            get { return legalname; }
            set { legalname = value; }
        }

        /// <summary>
        /// 获取:托管人简称
        /// </summary>
        public virtual string Fundtrustee
        {
            get { return fundtrustee; }
            set { fundtrustee = value; }
        }

        /// <summary>
        /// 获取:所属基金公司名称
        /// </summary>
        public virtual string Fundadministrator
        {
            get { return fundadministrator; }
            set { fundadministrator = value; }
        }

        /// <summary>
        /// 获取:产品简称
        /// </summary>
        public virtual string Shortname
        {
            get { return shortname; }
            set { shortname = value; }
        }

        /// <summary>
        /// 获取:基金代码
        /// </summary>
        public virtual string Fundcode
        {
            get { return fundcode; }
            set { fundcode = value; }
        }

        /// <summary>
        /// 获取:基金成立日
        /// </summary>
        public virtual DateTime Emitdate
        {
            // Emitdate is a DateTime, so it cannot be null. Until set it holds DateTime.MinValue,
            // and callers that show it should treat that value as unset.
            get { return emitdate; }
            set { emitdate = value; }
        }

        /// <summary>
        /// 获取:基金类别
        /// </summary>
        public virtual string Fundkindpk
        {
            get { return fundkindpk; }
            set { fundkindpk = value; }
        }

        /// <summary>
        /// 获取:基金类型
        /// </summary>
        public virtual string Fundstyle
        {
            get { return fundstyle; }
            set { fundstyle = value; }
        }

        /// <summary>
        /// 获取:备用5
        /// </summary>
        public virtual string Pub5
        {
            // Pub5 to Pub0 are plain strings with no processing in this class. They are stored and
            // returned exactly as assigned.
            get { return pub5; }
            set { pub5 = value; }
        }

        /// <summary>
        /// 获取:备用6
        /// </summary>
        public virtual string Pub6
        {
            get { return pub6; }
            set { pub6 = value; }
        }

        /// <summary>
        /// 获取:备用7
        /// </summary>
        public virtual string Pub7
        {
            get { return pub7; }
            set { pub7 = value; }
        }

        /// <summary>
        /// 获取:备用8
        /// </summary>
        public virtual string Pub8
        {
            get { return pub8; }
            set { pub8 = value; }
        }

        /// <summary>
        /// 获取:备用9
        /// </summary>
        public virtual string Pub9
        {
            get { return pub9; }
            set { pub9 = value; }
        }

        /// <summary>
        /// 获取:备用0
        /// </summary>
        public virtual string Pub0
        {
            get { return pub0; }
            set { pub0 = value; }
        }

        /// <summary>
        /// 获取:计价小数长度
        /// </summary>
        public virtual int DecimalLength
        {
            // DecimalLength is an int and defaults to 0 when never set. Code that uses it to
            // format prices would then show no decimal places.
            get { return decimalLength; }
            set { decimalLength = value; }
        }

        /// <summary>
        /// 获取:评分结果
        /// </summary>
        public virtual double Score
        {
            // Score is a double and defaults to 0.0. A zero here cannot be told apart from a score
            // that was never set.
            get { return score; }
            set { score = value; }
        }

        /// <summary>
        /// 获取:区间收益率(三个月)
        /// </summary>
        public virtual string FundThreeMonthReturnRate
        {
            // The return rates are strings, not numbers. Callers must parse them before any
            // arithmetic and must handle text that does not parse.
            get { return fundThreeMonthReturnRate; }
            set { fundThreeMonthReturnRate = value; }
        }

        /// <summary>
        /// 获取:区间收益率(一年)
        /// </summary>
        public virtual string FundOneYearReturnRate
        {
            get { return fundOneYearReturnRate; }
            set { fundOneYearReturnRate = value; }
        }

        /// <summary>
        /// 获取:区间收益率(今年以来)
        /// </summary>
        public virtual string FundThisYearReturnRate
        {
            get { return fundThisYearReturnRate; }
            set { fundThisYearReturnRate = value; }
        }

        /// <summary>
        /// 获取:区间收益率(三年)
        /// </summary>
        public virtual string FundThreeYearReturnRate
        {
            get { return fundThreeYearReturnRate; }
            set { fundThreeYearReturnRate = value; }
        }

        /// <summary>
        /// 获取:区间收益率(基金成立以来)
        /// </summary>
        public virtual string FundReturnRate
        {
            get { return fundReturnRate; }
            set { fundReturnRate = value; }
        }

        /// <summary>
        /// 获取:基金评级(两年)
        /// </summary>
        public virtual string Cxstar2
        {
            // The ratings are strings as well. No range or format is checked in this class.
            get { return cxstar2; }
            set { cxstar2 = value; }
        }

        /// <summary>
        /// 获取:基金评级(三年)
        /// </summary>
        public virtual string Cxstar3
        {
            get { return cxstar3; }
            set { cxstar3 = value; }
        }

        /// <summary>
        /// 获取:基金评级(五年)
        /// </summary>
        public virtual string Cxstar5
        {
            get { return cxstar5; }
            set { cxstar5 = value; }
        }

        /// <summary>
        /// 获取:基金经理详细资料
        /// </summary>
        public virtual IList<ICQueryFundInfoOutputDetail> Detail
        {
            // Detail has no setter and is created with the object, so it is never null from this
            // class. Manager rows are appended to it.
            get { return detail; }
        }

        /// <summary>
        /// 获取: 费用简介
        /// </summary>
        public virtual string FeeDesc
        {
            // FeeDesc is declared after Detail but is an ordinary settable string. Its position
            // has no effect on how Detail rows are read.
            get { return feeDesc; }
            set { feeDesc = value; }
        }

    }

    /// <summary>
    /// 产品基本信息应答 信息体..
    /// <para>Create Time: 2014-11-20 20:33:07</para>
    /// </summary>
    [Serializable]
    public class ICQueryFundInfoOutputDetail
    {
        /// <summary>
        /// 经理编号
        /// </summary>
        private string manageId;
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

/////////////成员对象访问器 开始/////////////
        /// <summary>
        /// 获取:经理编号
        /// </summary>
        public virtual string ManageId
        {
            get { return manageId; }
            set { manageId = value; }
        }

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
        /// 数据报文反序列化
        /// </summary>
        /// <param name="buf">序列化buf</param>
        /// <param name="readIndex">读取索引的引用</param>
        public virtual void deserialize(byte[] buf, ref int readIndex)
        {
            // The four reads share readIndex, so they must stay in this order. The layout matches
            // the first three text fields of ICQueryFundManageListOutputDetail but starts with an
            // extra ManageId.
            ManageId = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            Name = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            // Synosis is read with argument 4 and Photo with 3, unlike ManageId and Name with 2.
            // The manager list row uses the same arguments for these two fields, so keep both
            // classes in step.
            Synosis = GatewayUtils.ReadLongString(buf, ref readIndex, 4);
            Photo = GatewayUtils.ReadLongString(buf, ref readIndex, 3);
        }
    }
}
