using System;

using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
	/// <summary>
    /// 【基金-拟客户自行下载】基金收益智能趋势定投转换查询应答详细
	/// </summary>
    [Serializable]
    public class ICFundIncomeSmartTrendInvestmentTransferQueryOutputDetail
    {
		
		/// <summary>
        /// 【协议号】
		/// </summary>
		private string agreementNo;
		
		/// <summary>
        /// 【协议起始日期】
		/// </summary>
		private DateTime startDate;
		
		/// <summary>
        /// 【申请人姓名】
		/// </summary>
		private string appointmentName;
		
		/// <summary>
        /// 【转出场内基金代码】
		/// </summary>
		private string seedFundCode;
		
		/// <summary>
        /// 【转出基金份额类别】
		/// </summary>
		private string seedShareType;
		
		/// <summary>
        /// 【转出场内交易账户】
		/// </summary>
		private string seedTransactionsAccount;
		
		/// <summary>
        /// 【转出金额】
		/// </summary>
		private double seedAssets;
		
		/// <summary>
        /// 【转入场内基金代码】
		/// </summary>
		private string inFundCode;
		
		/// <summary>
        /// 【转入基金份额类别】
		/// </summary>
		private string inShareType;
		
		/// <summary>
        /// 【转入场内交易账户】
		/// </summary>
		private string inTransactionsAccount;
		
		/// <summary>
        /// 【转出方场内基金代码】
		/// </summary>
		private string outFundCode;
		
		/// <summary>
        /// 【转出方基金份额类别】
		/// </summary>
		private string outShareType;
		
		/// <summary>
        /// 【转出方场内交易账号】
		/// </summary>
		private string outTransactionsAccount;
		
		/// <summary>
        /// 【转出方基金份额】
		/// </summary>
		private double outAssets;
		
		/// <summary>
        /// 【周期类型】
		/// </summary>
		private string cycleUnit;
		
		/// <summary>
        /// 【周期值】
		/// </summary>
		private string cycleValue;
		
		/// <summary>
        /// 【交易日期】
		/// </summary>
		private string transactionsDate;
		
		/// <summary>
        /// 【参照指数代码】
		/// </summary>
		private string referenceIndexCode;
		
		/// <summary>
        /// 【普通均线】
		/// </summary>
		private string shortAverage;
		
		/// <summary>
        /// 【加权均线】
		/// </summary>
		private string mediumAverage;
		
		/// <summary>
        /// 【指数均线】
		/// </summary>
		private string longAverage;
		
		/// <summary>
        /// 【触发方式】
		/// </summary>
		private string triggerStyle;
		
		/// <summary>
        /// 【金额/份额】
		/// </summary>
		private double amount;
		
		/// <summary>
        /// 【单独计算标志】
		/// </summary>
		private string separatelyCalculateFlag;
		
		/// <summary>
        /// 【协议终止日期】
		/// </summary>
		private DateTime terminationDate;
		
		/// <summary>
        /// 【协议状态】
		/// </summary>
		private string agreementState;
		
		/// <summary>
        /// 【成功执行次数】
		/// </summary>
		private int successExecuteCount;
		
		/// <summary>
        /// 【失败执行次数】
		/// </summary>
		private int failExecuteCount;
		
		/// <summary>
        /// 【上次执行日期】(上次执行的确认申请单的交易日期)
		/// </summary>
		private DateTime lastExecuteDate;
		
		/// <summary>
        /// 【资产余额】
		/// </summary>
		private double assetsBalance;
		
		/// <summary>
        /// 【资产收益】
		/// </summary>
		private double income;
		
		/// <summary>
		/// 【协议号】
		/// </summary>
		public virtual string AgreementNo{
			// This detail does not derive from ICBaseOutput and sets no function code. Its
			// deserialize fills it one field at a time. It reports a single incoming fund (In) and
			// a separate Out side next to the seed, not the high-risk and low-risk pair the
			// request sends.
			get{return agreementNo;}
			set{this.agreementNo = value;}
		}
		
		/// <summary>
		/// 【协议起始日期】
		/// </summary>
		public virtual DateTime StartDate{
			get{return startDate;}
			set{this.startDate = value;}
		}
		
		/// <summary>
		/// 【申请人姓名】
		/// </summary>
		public virtual string AppointmentName{
			get{return appointmentName;}
			set{this.appointmentName = value;}
		}
		
		/// <summary>
		/// 【转出场内基金代码】
		/// </summary>
		public virtual string SeedFundCode{
			get{return seedFundCode;}
			set{this.seedFundCode = value;}
		}
		
		/// <summary>
		/// 【转出基金份额类别】
		/// </summary>
		public virtual string SeedShareType{
			get{return seedShareType;}
			set{this.seedShareType = value;}
		}
		
		/// <summary>
		/// 【转出场内交易账户】
		/// </summary>
		public virtual string SeedTransactionsAccount{
			get{return seedTransactionsAccount;}
			set{this.seedTransactionsAccount = value;}
		}
		
		/// <summary>
		/// 【转出金额】
		/// </summary>
		public virtual double SeedAssets{
			// SeedAssets, OutAssets and Amount are three separate values, and deserialize reads
			// each from its own position.
			get{return seedAssets;}
			set{this.seedAssets = value;}
		}
		
		/// <summary>
		/// 【转入场内基金代码】
		/// </summary>
		public virtual string InFundCode{
			get{return inFundCode;}
			set{this.inFundCode = value;}
		}
		
		/// <summary>
		/// 【转入基金份额类别】
		/// </summary>
		public virtual string InShareType{
			get{return inShareType;}
			set{this.inShareType = value;}
		}
		
		/// <summary>
		/// 【转入场内交易账户】
		/// </summary>
		public virtual string InTransactionsAccount{
			get{return inTransactionsAccount;}
			set{this.inTransactionsAccount = value;}
		}
		
		/// <summary>
		/// 【转出方场内基金代码】
		/// </summary>
		public virtual string OutFundCode{
			get{return outFundCode;}
			set{this.outFundCode = value;}
		}
		
		/// <summary>
		/// 【转出方基金份额类别】
		/// </summary>
		public virtual string OutShareType{
			get{return outShareType;}
			set{this.outShareType = value;}
		}
		
		/// <summary>
		/// 【转出方场内交易账号】
		/// </summary>
		public virtual string OutTransactionsAccount{
			get{return outTransactionsAccount;}
			set{this.outTransactionsAccount = value;}
		}
		
		/// <summary>
		/// 【转出方基金份额】
		/// </summary>
		public virtual double OutAssets{
			get{return outAssets;}
			set{this.outAssets = value;}
		}
		
		/// <summary>
		/// 【周期类型】
		/// </summary>
		public virtual string CycleUnit{
			get{return cycleUnit;}
			set{this.cycleUnit = value;}
		}
		
		/// <summary>
		/// 【周期值】
		/// </summary>
		public virtual string CycleValue{
			get{return cycleValue;}
			set{this.cycleValue = value;}
		}
		
		/// <summary>
		/// 【交易日期】
		/// </summary>
		public virtual string TransactionsDate{
			get{return transactionsDate;}
			set{this.transactionsDate = value;}
		}
		
		/// <summary>
		/// 【参照指数代码】
		/// </summary>
		public virtual string ReferenceIndexCode{
			get{return referenceIndexCode;}
			set{this.referenceIndexCode = value;}
		}
		
		/// <summary>
		/// 【普通均线】
		/// </summary>
		public virtual string ShortAverage{
			get{return shortAverage;}
			set{this.shortAverage = value;}
		}
		
		/// <summary>
		/// 【加权均线】
		/// </summary>
		public virtual string MediumAverage{
			get{return mediumAverage;}
			set{this.mediumAverage = value;}
		}
		
		/// <summary>
		/// 【指数均线】
		/// </summary>
		public virtual string LongAverage{
			get{return longAverage;}
			set{this.longAverage = value;}
		}
		
		/// <summary>
		/// 【触发方式】
		/// </summary>
		public virtual string TriggerStyle{
			get{return triggerStyle;}
			set{this.triggerStyle = value;}
		}
		
		/// <summary>
		/// 【金额/份额】
		/// </summary>
		public virtual double Amount{
			get{return amount;}
			set{this.amount = value;}
		}
		
		/// <summary>
		/// 【单独计算标志】
		/// </summary>
		public virtual string SeparatelyCalculateFlag{
			get{return separatelyCalculateFlag;}
			set{this.separatelyCalculateFlag = value;}
		}
		
		/// <summary>
		/// 【协议终止日期】
		/// </summary>
		public virtual DateTime TerminationDate{
			get{return terminationDate;}
			set{this.terminationDate = value;}
		}
		
		/// <summary>
		/// 【协议状态】
		/// </summary>
		public virtual string AgreementState{
			get{return agreementState;}
			set{this.agreementState = value;}
		}
		
		/// <summary>
		/// 【成功执行次数】
		/// </summary>
		public virtual int SuccessExecuteCount{
			get{return successExecuteCount;}
			set{this.successExecuteCount = value;}
		}
		
		/// <summary>
		/// 【失败执行次数】
		/// </summary>
		public virtual int FailExecuteCount{
			get{return failExecuteCount;}
			set{this.failExecuteCount = value;}
		}
		
		/// <summary>
		/// 【上次执行日期】(上次执行的确认申请单的交易日期)
		/// </summary>
		public virtual DateTime LastExecuteDate{
			get{return lastExecuteDate;}
			set{this.lastExecuteDate = value;}
		}
		
		/// <summary>
		/// 【资产余额】
		/// </summary>
		public virtual double AssetsBalance{
			get{return assetsBalance;}
			set{this.assetsBalance = value;}
		}
		
		/// <summary>
		/// 【资产收益】
		/// </summary>
		public virtual double Income{
			get{return income;}
			set{this.income = value;}
		}
		
        /// <summary>
        /// 根据二进制解析
        /// </summary>
        /// <param name="buf"></param>
        /// <param name="readIndex"></param>
        public virtual void deserialize(byte[] buf,ref int readIndex)
        {
			// Fields are read in exactly this order, with readIndex passed by ref through every
			// call, so each read starts where the previous one ended. Inserting, removing or
			// reordering a line, or changing any width argument, shifts every field after it.
			AgreementNo = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			StartDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
			AppointmentName = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			// Fund codes use ReadString with an argument of 6, while accounts and names use
			// ReadLongString with 2. The reader and its argument follow the wire field, not the
			// property type.
			SeedFundCode = GatewayUtils.ReadString(buf, ref readIndex, 6);
			SeedShareType = GatewayUtils.ReadString(buf, ref readIndex, 1);
			SeedTransactionsAccount = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			// Every money or share value in this record uses ReadDouble with the same arguments,
			// 16 and 2.
			SeedAssets = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
			InFundCode = GatewayUtils.ReadString(buf, ref readIndex, 6);
			InShareType = GatewayUtils.ReadString(buf, ref readIndex, 1);
			InTransactionsAccount = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			OutFundCode = GatewayUtils.ReadString(buf, ref readIndex, 6);
			OutShareType = GatewayUtils.ReadString(buf, ref readIndex, 1);
			OutTransactionsAccount = GatewayUtils.ReadLongString(buf, ref readIndex, 2);
			OutAssets = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
			CycleUnit = GatewayUtils.ReadString(buf, ref readIndex, 1);
			CycleValue = GatewayUtils.ReadString(buf, ref readIndex, 2);
			// TransactionsDate is read as a string, not with ReadDate. That is why the property is
			// a string while StartDate, TerminationDate and LastExecuteDate are DateTime.
			TransactionsDate = GatewayUtils.ReadString(buf, ref readIndex, 2);
			ReferenceIndexCode = GatewayUtils.ReadString(buf, ref readIndex, 6);
			// The three average settings use ReadLongString with an argument of 1, unlike the 2
			// used for names and accounts.
			ShortAverage = GatewayUtils.ReadLongString(buf, ref readIndex, 1);
			MediumAverage = GatewayUtils.ReadLongString(buf, ref readIndex, 1);
			LongAverage = GatewayUtils.ReadLongString(buf, ref readIndex, 1);
			TriggerStyle = GatewayUtils.ReadString(buf, ref readIndex, 1);
			Amount = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
			SeparatelyCalculateFlag = GatewayUtils.ReadString(buf, ref readIndex, 1);
			TerminationDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
			AgreementState = GatewayUtils.ReadString(buf, ref readIndex, 1);
			// Both execution counts come through ReadInteger into int properties, each with an
			// argument of 8.
			SuccessExecuteCount = GatewayUtils.ReadInteger(buf, ref readIndex, 8);
			FailExecuteCount = GatewayUtils.ReadInteger(buf, ref readIndex, 8);
			LastExecuteDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
			AssetsBalance = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
			// Income is the last field. On return readIndex points just past this record, so a
			// caller can read the next detail from the same buffer.
			Income = GatewayUtils.ReadDouble(buf, ref readIndex, 16, 2);
		}
    }
}
