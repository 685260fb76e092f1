/*
 * Carries a change request for a transfer-mode smart combination plan. It holds the agreement to
 * change, the outgoing fund and share type with an optional trading account, the debit amount and
 * schedule, the split flag and end date. It also holds up to five combination slots, each with a
 * fund code, share type, allocated amount and ratio. The slots are flat numbered properties rather
 * than a list, so a sixth slot would need four new properties. The constructor presets the
 * inherited Z_funcCode to c0I.
 */
using System;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
    /// 基金智能组合定制投资业务-转账模式-修改接口，和基金智能组合定制投资业务-转账模式-查询接口对应
    /// 用途说明：提供智能组合定制投资修改功能
    /// 【注意事项】
    /// 1、转入份额如果为基金代码第一位是0，则可转入C或D份額，否则只能转入E份额。
    ///</summary>
	[Serializable]
    public class ICFundSmartCombinationInvestmentTransferUpdateInput : ICBaseInput
    {


        private string customerNo;
        ///<summary>客户号必填长度序列</summary>
        public virtual string CustomerNo
        {
            set { customerNo = value; }
            get { return customerNo; }
        }

        private string agreementNo;
        ///<summary>协议号必填待修改协议的协议号</summary>
        public virtual string AgreementNo
        {
            set { agreementNo = value; }
            get { return agreementNo; }
        }

        /// <summary>
        /// Optional, so it may be null when sent.
        /// </summary>
        private string transactionsAccount;
        ///<summary>交易账号选填账户变更指令表.转出账号</summary>
        public virtual string TransactionsAccount
        {
            set { transactionsAccount = value; }
            get { return transactionsAccount; }
        }

        /// <summary>
        /// Per the summary, this takes the existing plan's incoming fund code, so the value comes
        /// from the current agreement.
        /// </summary>
        private string outFundCode;
        ///<summary>转出基金代码必填待修改协议的转入基金代码</summary>
        public virtual string OutFundCode
        {
            set { outFundCode = value; }
            get { return outFundCode; }
        }

        /// <summary>
        /// Only 0 (front-end A) and 1 (back-end B) are listed here, while the combination slots
        /// also list 2 for C and 3 for D.
        /// </summary>
        private string outShareType;
        ///<summary>转出份额属性必填0表示前端收费A份额，1表示后端收费B份额</summary>
        public virtual string OutShareType
        {
            set { outShareType = value; }
            get { return outShareType; }
        }

        /// <summary>
        /// A double whose unset value is 0, so a forgotten amount is sent as 0 rather than missing.
        /// </summary>
        private double amount;
        ///<summary>扣款金额必填待修改协议的扣款金额</summary>
        public virtual double Amount
        {
            set { amount = value; }
            get { return amount; }
        }

        private string cycleUnit;
        ///<summary>扣款周期单位必填Y 年Q 季M 月W 周D 天X 最小周期</summary>
        public virtual string CycleUnit
        {
            set { cycleUnit = value; }
            get { return cycleUnit; }
        }

        private string cycleValue;
        ///<summary>扣款周期值必填</summary>
        public virtual string CycleValue
        {
            set { cycleValue = value; }
            get { return cycleValue; }
        }

        /// <summary>
        /// Required here, unlike the dividend plan requests. With Y, Q or M, 21 means the 21st of
        /// each month; with W, 1 means Monday and 0 Sunday; with D or X the value is ignored.
        /// </summary>
        private string transactionsDate;
        ///<summary>扣款日期必填扣款周期单位度若为 Y Q M ，则这个值为每月执行日期，如扣款周期单天业务标识购为量月，扣款日期为 21，表示每月 21日执行扣款；若扣款周期单位为 W ，则这个值为每周执行日期，如扣款周期单位为周，扣款日期为 1，表示每周一执行扣款（ 0 表示周日），若扣款周期单位为 D或X ，则 TransactionsDate 无效。</summary>
        public virtual string TransactionsDate
        {
            set { transactionsDate = value; }
            get { return transactionsDate; }
        }

        /// <summary>
        /// This code list differs from the dividend plan requests' list, so the same digit can mean
        /// different things in the two services. For example, 3 here means an unrecognised share
        /// class is not executed, but there it means a retry on the next run day.
        /// </summary>
        private string separatelyCalculateFlag;
        ///<summary>分拆标志必填0：跳过指定执行日累计的不识别的基金份额类别执行1：整笔交易的方式执行2：分拆交易的方式执行3：不识别的基金份额类别不执行4：转认购资格不足不执行5：交易对象不符不执行</summary>
        public virtual string SeparatelyCalculateFlag
        {
            set { separatelyCalculateFlag = value; }
            get { return separatelyCalculateFlag; }
        }

        /// <summary>
        /// If unset it is DateTime.MinValue, not null.
        /// </summary>
        private DateTime terminationDate;
        ///<summary>终止日期必填</summary>
        public virtual DateTime TerminationDate
        {
            set { terminationDate = value; }
            get { return terminationDate; }
        }

        /// <summary>
        /// Stored separately from the slot fields, and nothing here keeps it equal to the number of
        /// filled slots. A count of 2 with only CombinationFundCode1 set is accepted by this class.
        /// </summary>
        private int combinationCount;
        ///<summary>组合基金数量必填组合基金组合投资列表. 组合基金的数量</summary>
        public virtual int CombinationCount
        {
            set { combinationCount = value; }
            get { return combinationCount; }
        }

        /// <summary>
        /// In slot 1, the fund code, amount and ratio are required. Slots 2 to 5 are optional,
        /// except CombinationRatio2, which its summary marks as required.
        /// </summary>
        private string combinationFundCode1;
        ///<summary>组合基金代码1必填组合基金组合投资列表. 组合基金的基金代码</summary>
        public virtual string CombinationFundCode1
        {
            set { combinationFundCode1 = value; }
            get { return combinationFundCode1; }
        }

        /// <summary>
        /// A text code: 0 is front-end A, 1 is back-end B, 2 is C and 3 is D.
        /// </summary>
        private string combinationShareType1;
        ///<summary>组合基金份额属性1选填0表示前端收费A份额，1表示后端收费B份额，2表示C份额，3表示D份额组合基金组合投资列表. 基金交易份额属性</summary>
        public virtual string CombinationShareType1
        {
            set { combinationShareType1 = value; }
            get { return combinationShareType1; }
        }

        /// <summary>
        /// Each slot carries both an amount and a ratio. Nothing here derives one from the other or
        /// checks totals against Amount, so the caller must supply consistent values for both.
        /// </summary>
        private double combinationAmount1;
        ///<summary>组合基金分配金额1必填</summary>
        public virtual double CombinationAmount1
        {
            set { combinationAmount1 = value; }
            get { return combinationAmount1; }
        }

        private double combinationRatio1;
        ///<summary>组合基金比例1必填</summary>
        public virtual double CombinationRatio1
        {
            set { combinationRatio1 = value; }
            get { return combinationRatio1; }
        }

        /// <summary>
        /// Slots 2 to 5 repeat slot 1's four properties. Unused slots stay null for codes and share
        /// types and 0 for amounts and ratios.
        /// </summary>
        private string combinationFundCode2;
        ///<summary>组合基金代码2选填组合基金组合投资列表. 组合基金的基金代码</summary>
        public virtual string CombinationFundCode2
        {
            set { combinationFundCode2 = value; }
            get { return combinationFundCode2; }
        }

        private string combinationShareType2;
        ///<summary>组合基金份额属性2选填组合基金组合投资列表. 基金交易份额属性</summary>
        public virtual string CombinationShareType2
        {
            set { combinationShareType2 = value; }
            get { return combinationShareType2; }
        }

        private double combinationAmount2;
        ///<summary>组合基金分配金额2选填</summary>
        public virtual double CombinationAmount2
        {
            set { combinationAmount2 = value; }
            get { return combinationAmount2; }
        }

        private double combinationRatio2;
        ///<summary>组合基金比例2必填</summary>
        public virtual double CombinationRatio2
        {
            set { combinationRatio2 = value; }
            get { return combinationRatio2; }
        }

        private string combinationFundCode3;
        ///<summary>组合基金代码3选填组合基金组合投资列表. 组合基金的基金代码</summary>
        public virtual string CombinationFundCode3
        {
            set { combinationFundCode3 = value; }
            get { return combinationFundCode3; }
        }

        private string combinationShareType3;
        ///<summary>组合基金份额属性3选填组合基金组合投资列表. 基金交易份额属性</summary>
        public virtual string CombinationShareType3
        {
            set { combinationShareType3 = value; }
            get { return combinationShareType3; }
        }

        private double combinationAmount3;
        ///<summary>组合基金分配金额3选填</summary>
        public virtual double CombinationAmount3
        {
            set { combinationAmount3 = value; }
            get { return combinationAmount3; }
        }

        private double combinationRatio3;
        ///<summary>组合基金比例3选填</summary>
        public virtual double CombinationRatio3
        {
            set { combinationRatio3 = value; }
            get { return combinationRatio3; }
        }

        private string combinationFundCode4;
        ///<summary>组合基金代码4选填组合基金组合投资列表. 组合基金的基金代码</summary>
        public virtual string CombinationFundCode4
        {
            set { combinationFundCode4 = value; }
            get { return combinationFundCode4; }
        }

        private string combinationShareType4;
        ///<summary>组合基金份额属性4选填组合基金组合投资列表. 基金交易份额属性</summary>
        public virtual string CombinationShareType4
        {
            set { combinationShareType4 = value; }
            get { return combinationShareType4; }
        }

        private double combinationAmount4;
        ///<summary>组合基金分配金额4选填</summary>
        public virtual double CombinationAmount4
        {
            set { combinationAmount4 = value; }
            get { return combinationAmount4; }
        }

        private double combinationRatio4;
        ///<summary>组合基金比例4选填</summary>
        public virtual double CombinationRatio4
        {
            set { combinationRatio4 = value; }
            get { return combinationRatio4; }
        }

        private string combinationFundCode5;
        ///<summary>组合基金代码5选填组合基金组合投资列表. 组合基金的基金代码</summary>
        public virtual string CombinationFundCode5
        {
            set { combinationFundCode5 = value; }
            get { return combinationFundCode5; }
        }

        private string combinationShareType5;
        ///<summary>组合基金份额属性5选填组合基金组合投资列表. 基金交易份额属性</summary>
        public virtual string CombinationShareType5
        {
            set { combinationShareType5 = value; }
            get { return combinationShareType5; }
        }

        private double combinationAmount5;
        ///<summary>组合基金分配金额5选填</summary>
        public virtual double CombinationAmount5
        {
            set { combinationAmount5 = value; }
            get { return combinationAmount5; }
        }

        private double combinationRatio5;
        ///<summary>组合基金比例5选填</summary>
        public virtual double CombinationRatio5
        {
            set { combinationRatio5 = value; }
            get { return combinationRatio5; }
        }



        /// <summary>
        /// 构造方法
        /// </summary>
        public ICFundSmartCombinationInvestmentTransferUpdateInput()
        {
            // Tags the request with c0I at construction, before any slot or field is filled.
            Z_funcCode = "c0I";
        }


    }
}
