/*
 * Carries the request that registers a new transfer-mode dividend reinvestment plan for a
 * customer. The caller fills the seed fund side (code, share type and optional trading account),
 * the debit amount, the incoming fund side, the debit schedule, the split flag and the end date.
 * The constructor presets the inherited Z_funcCode to c0L. Properties only store what they are
 * given, so the required markers and code lists in the summaries must be kept by whoever fills the
 * object.
 */
using System;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
    /// 基金分红再投资定投业务-转账模式-登记接口，和基金分红再投资定投业务-只支持柜台模式-登记接口区分开
    /// 用途说明：提供基金分红再投资定投业务实体登记功能
    /// 【注意事项】
    /// 1、基金分红再投资定投指客户设置条件，在某个基金分配红利时由活当月工资投资于另一个基金的投资方式。
    /// 2、扣款账号为投资特定基金的账号。
    ///</summary>
	[Serializable]
    public class ICFundIncomeFixedInvestmentTransferInput : ICBaseInput
    {


        private string customerNo;
        ///<summary>客户号必填客户列表.客户号</summary>
        public virtual string CustomerNo
        {
            set { customerNo = value; }
            get { return customerNo; }
        }

        /// <summary>
        /// Optional and left null when not set; this class does not supply the default named in the
        /// summary.
        /// </summary>
        private string projectName;
        ///<summary>项目名称可选可输入，提供默认值</summary>
        public virtual string ProjectName
        {
            set { projectName = value; }
            get { return projectName; }
        }

        private string seedFundCode;
        ///<summary>种子基金代码必填必须是可申购基金</summary>
        public virtual string SeedFundCode
        {
            set { seedFundCode = value; }
            get { return seedFundCode; }
        }

        private string seedShareType;
        ///<summary>种子份额属性必填</summary>
        public virtual string SeedShareType
        {
            set { seedShareType = value; }
            get { return seedShareType; }
        }

        /// <summary>
        /// When omitted this stays null; the 20-digit default account in the summary is not filled
        /// in here.
        /// </summary>
        private string seedTransactionsAccount;
        ///<summary>种子交易账号可选交易账号可选,默认为20位资金证券账号</summary>
        public virtual string SeedTransactionsAccount
        {
            set { seedTransactionsAccount = value; }
            get { return seedTransactionsAccount; }
        }

        private double amount;
        ///<summary>扣款金额必填</summary>
        public virtual double Amount
        {
            set { amount = value; }
            get { return amount; }
        }

        private string inFundCode;
        ///<summary>转入基金代码必填</summary>
        public virtual string InFundCode
        {
            set { inFundCode = value; }
            get { return inFundCode; }
        }

        /// <summary>
        /// A text code, not a number: 0 is front-end charge A and 1 is back-end charge B.
        /// </summary>
        private string inShareType;
        ///<summary>转入份额属性必填0前端收费A1后端收费B</summary>
        public virtual string InShareType
        {
            set { inShareType = value; }
            get { return inShareType; }
        }

        private string inTransactionsAccount;
        ///<summary>转入交易账号必填购买的交易账号，指定转账交易账号，格式化生成的如下【转账TA+客户号】</summary>
        public virtual string InTransactionsAccount
        {
            set { inTransactionsAccount = value; }
            get { return inTransactionsAccount; }
        }

        private string cycleUnit;
        ///<summary>扣款周期单位必填Y年Q季M月W周D天X最小周期</summary>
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
        /// Read together with CycleUnit. With Y, Q or M, a value of 21 means the 21st of each
        /// month; with W, 1 means Monday and 0 Sunday; with D or X the value is ignored. The string
        /// is not checked against CycleUnit here.
        /// </summary>
        private string transactionsDate;
        ///<summary>扣款日期可选扣款周期单位度若为 Y  Q  M 则这个值为每月执行日期如扣款周期单天业务标识购为量月扣款日期为 21 表示每月 21日执行扣款若扣款周期单位为 W 则这个值为每周执行日期如扣款周期单位为周扣款日期为 1 表示每周一执行扣款 0 表示周日若扣款周期单位为 DX 则 TransactionsDate 无效</summary>
        public virtual string TransactionsDate
        {
            set { transactionsDate = value; }
            get { return transactionsDate; }
        }

        private string separatelyCalculateFlag;
        ///<summary>分拆标志必填0：跳过指定执行日累计的购买金额业务受理一致判断原则就是如果份额部分符合金额部分不符合跳过如果金额部分符合份额部分不符合跳过两个都不符合跳过19：整笔交易的方式执行 2：分拆交易的方式执行 3：金额到账或份额确认失败则步骤对应的协议将在下一次运行日重试 4：不识别的基金份额类别不执行 5：转认购资格不足不执行 6：交易对象不符不执行</summary>
        public virtual string SeparatelyCalculateFlag
        {
            set { separatelyCalculateFlag = value; }
            get { return separatelyCalculateFlag; }
        }

        /// <summary>
        /// Required, yet a DateTime, so an unset end date is DateTime.MinValue rather than null.
        /// </summary>
        private DateTime terminationDate;
        ///<summary>终止日期必填</summary>
        public virtual DateTime TerminationDate
        {
            set { terminationDate = value; }
            get { return terminationDate; }
        }


        /// <summary>
        /// 构造方法
        /// </summary>
        public ICFundIncomeFixedInvestmentTransferInput()
        {
            // Tags every new request with c0L before any field is set; the query, update and pause
            // inputs preset other codes.
            Z_funcCode = "c0L";
        }


    }
}
