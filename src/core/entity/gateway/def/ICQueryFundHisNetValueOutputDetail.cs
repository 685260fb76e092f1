/*
 * One dated row of the historical fund net value response: a price date and four doubles for net
 * value, total net value, change rate and performance index. deserialize fills them from a byte
 * buffer at the caller's readIndex, shared by reference across consecutive rows.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    [Serializable]
    public class ICQueryFundHisNetValueOutputDetail
    {
        private DateTime priceDate;
        private double netValue;
        private double totalNetValue;
        private double changeRate;
        private double performanceIndex;

        public ICQueryFundHisNetValueOutputDetail()
        {
        }

        public virtual DateTime PriceDate
        {
            get
            {
                return priceDate;
            }
            set
            {
                priceDate = value;
            }
        }
        public virtual double NetValue
        {
            get
            {
                return netValue;
            }
            set
            {
                netValue = value;
            }
        }
        public virtual double TotalNetValue
        {
            get
            {
                return totalNetValue;
            }
            set
            {
                totalNetValue = value;
            }
        }
  
        public virtual double ChangeRate
        {
            get
            {
                return changeRate;
            }
            set
            {
                changeRate = value;
            }
        }

        /// <summary>
        /// 获取业绩表现指数
        /// </summary>
        /// <returns>业绩表现指数</returns>
        public virtual double PerformanceIndex
        {
            get
            {
                return performanceIndex;
            }
            set
            {
                performanceIndex = value;
            }
        }

        /// <summary>
        /// The fields are read in the order date, net value, total net value, change rate,
        /// performance index, which differs from ICQueryFundNetValueOutputDetail where the date
        /// sits in the middle, so the two parsers cannot share code. NetValue, TotalNetValue and
        /// ChangeRate use the same ReadDouble argument pairs (9,4), (7,4) and (7,4) as that class,
        /// while PerformanceIndex alone uses (9,5); changing an argument or the order shifts all
        /// later reads on the shared readIndex.
        /// </summary>
        public virtual void deserialize(byte[] buf, ref int readIndex)
        {

            PriceDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
            NetValue = GatewayUtils.ReadDouble(buf, ref readIndex, 9, 4);
            TotalNetValue = GatewayUtils.ReadDouble(buf, ref readIndex, 7, 4);
            ChangeRate = GatewayUtils.ReadDouble(buf, ref readIndex, 7, 4);
            PerformanceIndex = GatewayUtils.ReadDouble(buf, ref readIndex, 9, 5);
        }


    }
}
