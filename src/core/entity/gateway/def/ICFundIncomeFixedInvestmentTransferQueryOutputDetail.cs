/*
 * Holds one transfer-mode dividend reinvestment plan from the query reply and decodes it from the
 * gateway bytes. deserialize fills every property in one fixed order, starting at readIndex. It
 * passes that same index by reference to each GatewayUtils reader, so each field is read from
 * where the previous one stopped. The caller's index is left just past this record, which lets
 * several records be read back to back from one buffer by calling deserialize repeatedly with the
 * same index variable.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    ///<summary> 基金分红再投资定投业务-转账模式-查询接口的输出参数实体组装类
    /// 用途说明：提供基金分红再投资定投查询功能
    /// 【注意事项】
    /// 1、基金分红再投资定投指客户设置条件，在某个基金分配红利时由活当月工资投资于另一个基金的投资方式。
    /// 2、扣款账号为投资特定基金的账号。
    ///</summary>
	[Serializable]
    public class ICFundIncomeFixedInvestmentTransferQueryOutputDetail
    {


        private string agreementNo;
        ///<summary>协议编号</summary>
        public virtual string AgreementNo
        {
            set { agreementNo = value; }
            get { return agreementNo; }
        }

        private DateTime startDate;
        ///<summary>启动日期</summary>
        public virtual DateTime StartDate
        {
            set { startDate = value; }
            get { return startDate; }
        }

        private string projectName;
        ///<summary>项目名称</summary>
        public virtual string ProjectName
        {
            set { projectName = value; }
            get { return projectName; }
        }

        private string seedFundCode;
        ///<summary>种子基金格式待确认确认200704项目要求种子基金代码为黑名单不允许赎回减去之前的投入本金剩余全部赎回</summary>
        public virtual string SeedFundCode
        {
            set { seedFundCode = value; }
            get { return seedFundCode; }
        }

        /// <summary>
        /// Read with the same reader and argument as InShareType.
        /// </summary>
        private string seedShareType;
        public virtual string SeedShareType
        {
            set { seedShareType = value; }
            get { return seedShareType; }
        }

        /// <summary>
        /// Read as a long string, like the agreement, project and incoming account fields.
        /// </summary>
        private string seedTransactionsAccount;
        public virtual string SeedTransactionsAccount
        {
            set { seedTransactionsAccount = value; }
            get { return seedTransactionsAccount; }
        }

        private double amount;
        ///<summary>扣款金额格式待确认种子基金购买金额种子基金份额确认业务确认 200006 全部进账</summary>
        public virtual double Amount
        {
            set { amount = value; }
            get { return amount; }
        }

        private double seedAssets;
        ///<summary>种子资产</summary>
        public virtual double SeedAssets
        {
            set { seedAssets = value; }
            get { return seedAssets; }
        }

        /// <summary>
        /// Read with the same reader call as SeedFundCode.
        /// </summary>
        private string inFundCode;
        public virtual string InFundCode
        {
            set { inFundCode = value; }
            get { return inFundCode; }
        }

        private string inShareType;
        ///<summary>0表示前端收费A份额，1表示后端收费B份额</summary>
        public virtual string InShareType
        {
            set { inShareType = value; }
            get { return inShareType; }
        }

        private string inTransactionsAccount;
        ///<summary>种子交易账号</summary>
        public virtual string InTransactionsAccount
        {
            set { inTransactionsAccount = value; }
            get { return inTransactionsAccount; }
        }

        private string cycleUnit;
        ///<summary>扣款周期单位</summary>
        public virtual string CycleUnit
        {
            set { cycleUnit = value; }
            get { return cycleUnit; }
        }

        private string cycleValue;
        ///<summary>扣款周期值</summary>
        public virtual string CycleValue
        {
            set { cycleValue = value; }
            get { return cycleValue; }
        }

        private string transactionsDate;
        ///<summary>扣款日期</summary>
        public virtual string TransactionsDate
        {
            set { transactionsDate = value; }
            get { return transactionsDate; }
        }

        private string separatelyCalculateFlag;
        ///<summary>分拆交易标志</summary>
        public virtual string SeparatelyCalculateFlag
        {
            set { separatelyCalculateFlag = value; }
            get { return separatelyCalculateFlag; }
        }

        private DateTime terminationDate;
        ///<summary>终止日期</summary>
        public virtual DateTime TerminationDate
        {
            set { terminationDate = value; }
            get { return terminationDate; }
        }

        private string agreementState;
        ///<summary>协议状态</summary>
        public virtual string AgreementState
        {
            set { agreementState = value; }
            get { return agreementState; }
        }

        /// <summary>
        /// An int, so 0 is both the unset default and a real count of zero.
        /// </summary>
        private int successExecuteCount;
        ///<summary>成功执行次数</summary>
        public virtual int SuccessExecuteCount
        {
            set { successExecuteCount = value; }
            get { return successExecuteCount; }
        }

        private int failExecuteCount;
        ///<summary>失败执行次数</summary>
        public virtual int FailExecuteCount
        {
            set { failExecuteCount = value; }
            get { return failExecuteCount; }
        }

        private DateTime lastExecuteDate;
        ///<summary>最近执行日期</summary>
        public virtual DateTime LastExecuteDate
        {
            set { lastExecuteDate = value; }
            get { return lastExecuteDate; }
        }

        private int leverageRate;
        ///<summary>杠杆倍数</summary>
        public virtual int LeverageRate
        {
            set { leverageRate = value; }
            get { return leverageRate; }
        }

        private double assetsBalance;
        ///<summary>资产余额</summary>
        public virtual double AssetsBalance
        {
            set { assetsBalance = value; }
            get { return assetsBalance; }
        }

        private double income;
        ///<summary>持有收益</summary>
        public virtual double Income
        {
            set { income = value; }
            get { return income; }
        }



        /// <summary>
        /// The caller owns readIndex and must point it at the start of a record. The fields must be
        /// read in exactly this order because each read begins where the previous one left off.
        /// Moving, adding or dropping one read shifts every later field onto the wrong bytes.
        /// </summary>
        public virtual void deserialize(byte[] buf, ref int readIndex)
        {
            // Two string readers are used: ReadLongString with argument 2 for the agreement,
            // project and both account fields, and ReadString with a fixed argument for codes,
            // such as 6 for both fund codes.
            AgreementNo = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            // Dates all go through ReadDate with argument 8, here and again for TerminationDate
            // and LastExecuteDate.
            StartDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
            ProjectName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            SeedFundCode = GatewayUtils.ReadString(buf, ref readIndex, 6);
            SeedShareType = GatewayUtils.ReadString(buf, ref readIndex, 1);
            SeedTransactionsAccount = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            // Amount, SeedAssets, AssetsBalance and Income all use ReadDouble with arguments 16
            // and 2. A change to how money is read must be made in all four places.
            Amount = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            SeedAssets = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            InFundCode = GatewayUtils.ReadString(buf, ref readIndex, 6);
            InShareType = GatewayUtils.ReadString(buf, ref readIndex, 1);
            InTransactionsAccount = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
            CycleUnit = GatewayUtils.ReadString(buf, ref readIndex, 1);
            // CycleValue and TransactionsDate are kept as strings, matching the request classes.
            // They are not parsed or range-checked here.
            CycleValue = GatewayUtils.ReadString(buf, ref readIndex, 2);
            TransactionsDate = GatewayUtils.ReadString(buf, ref readIndex, 2);
            SeparatelyCalculateFlag = GatewayUtils.ReadString(buf, ref readIndex, 1);
            TerminationDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
            AgreementState = GatewayUtils.ReadString(buf, ref readIndex, 1);
            // The two execution counts use ReadInteger with argument 8, while LeverageRate below
            // uses 2; changing one call does not change the others.
            SuccessExecuteCount = GatewayUtils.ReadInteger(buf, ref readIndex, 8);
            FailExecuteCount = GatewayUtils.ReadInteger(buf, ref readIndex, 8);
            LastExecuteDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
            LeverageRate = GatewayUtils.ReadInteger(buf, ref readIndex, 2);
            AssetsBalance = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
            // This is the last read; after it, the caller's readIndex is left at whatever follows
            // this record in the buffer.
            Income = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
        }




    }
}
