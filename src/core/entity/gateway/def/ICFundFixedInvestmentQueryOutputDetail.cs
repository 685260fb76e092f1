/*
 * One agreement row from the fixed investment query, filled from a byte buffer by deserialize.
 * deserialize reads eighteen fields in a fixed order through GatewayUtils, and each call moves the
 * shared readIndex forward, so the order of the calls is the layout of a row in the buffer. Money
 * values are stored as doubles, the two execute counts as ints and dates as DateTime. The cycle
 * unit, cycle value and deduction-day fields stay strings. Values pass through the virtual
 * setters.
 */
using System; 
 
using weldavan.quarelio.fund.core.entity.gateway.util; 
 
namespace weldavan.quarelio.fund.core.entity.gateway.def { 
	/// <summary> 
	/// 对外普通定投服务详细输出类 
	/// </summary> 
	[Serializable]
	public class ICFundFixedInvestmentQueryOutputDetail { 
 
		// 协议编号 
		private string agreementNo; 
 
		// 定投开始日期 
		private DateTime startDate; 
 
		// 交易账户 
		private string transactionsAccount; 
 
		// 项目名称 
		private string projectName; 
 
		// 产品代码 
		private string fundCode; 
 
		// 份额类别 
		private string shareType; 
 
		// 定投金额 
		private double amount; 
 
		// 周期单位 
		private string cycleUnit; 
 
		// 周期值 
		private string cycleValue; 
 
		// 扣款日 
		private string transactionsDate; 
 
		// 支持再投资 
		private string separatelyCalculateFlag; 
 
		// 协议终止日期 
		private DateTime terminationDate; 
 
		// 协议状态 
		private string agreementState; 
 
		// 成功扣款次数 
		private int successExecuteCount; 
 
		// 扣款失败次数 
		private int failExecuteCount; 
 
		// 最近扣款日期 
		private DateTime lastExecuteDate; 
 
		// 累计投入金额 
		private double assetsBalance; 
 
		// 累计结息 
		private double income; 
 
        
        /// <param name="buf">字节流</param>
        /// <param name="readIndex">
        ///     解析起始索引, 当解析后, 返回读取后的下一组字节的起始索引
        /// </param>
        public virtual void deserialize(byte[] buf, ref int readIndex) { 
			// Every reader takes readIndex by ref and leaves it just after the bytes it consumed.
			// Inserting, removing or reordering a call therefore makes every later field read the
			// wrong bytes.
			this.AgreementNo = GatewayUtils.ReadLongString(buf, ref readIndex, 
					2); 
			this.StartDate = GatewayUtils.ReadDate(buf, ref readIndex, 
					8); 
			this.TransactionsAccount = GatewayUtils.ReadLongString(buf, ref readIndex, 
					2); 
			this.ProjectName = GatewayUtils.ReadLongString(buf, ref readIndex, 
					2); 
			this.FundCode = GatewayUtils.ReadString(buf, ref readIndex, 
					6); 
			this.ShareType = GatewayUtils.ReadString(buf, ref readIndex, 
					1); 
			// Amount, AssetsBalance and Income are all read the same way, by ReadDouble with the
			// same two numeric arguments.
			this.Amount = GatewayUtils.ReadDouble(buf, ref readIndex, 
					16, 2); 
			this.CycleUnit = GatewayUtils.ReadString(buf, ref readIndex, 
					1); 
			// CycleValue and TransactionsDate are read as strings, not numbers, so a caller that
			// needs to calculate with them must parse them first.
			this.CycleValue = GatewayUtils.ReadString(buf, ref readIndex, 
					2); 
			this.TransactionsDate = GatewayUtils.ReadString(buf, ref readIndex, 
					2); 
			this.SeparatelyCalculateFlag = GatewayUtils.ReadString(buf, ref readIndex, 
					1); 
			this.TerminationDate = GatewayUtils.ReadDate(buf, ref readIndex, 
					8); 
			this.AgreementState = GatewayUtils.ReadString(buf, ref readIndex, 
					1); 
			// The two execute counts are the only integer fields. Each is read with the same
			// single width argument and stored as an int.
			this.SuccessExecuteCount = GatewayUtils.ReadInteger(buf, ref readIndex, 
					8); 
			this.FailExecuteCount = GatewayUtils.ReadInteger(buf, ref readIndex, 
					8); 
			this.LastExecuteDate = GatewayUtils.ReadDate(buf, ref readIndex, 
					8); 
			// AssetsBalance and Income are the last two reads, so readIndex ends just after
			// Income. A caller reading several rows from one buffer can pass the same variable to
			// the next row's deserialize.
			this.AssetsBalance = GatewayUtils.ReadDouble(buf, ref readIndex, 
					16, 2); 
			this.Income = GatewayUtils.ReadDouble(buf, ref readIndex, 
					16, 2); 
		} 
		
		/// <summary>
		/// Until deserialize or the setters assign them, strings are null, numbers are zero and
		/// dates are DateTime.MinValue.
		/// </summary>
		public ICFundFixedInvestmentQueryOutputDetail() { 
		} 
		
         
		public virtual string AgreementNo {
			get{return agreementNo;}
			set{agreementNo = value;}
		}
		
         
		public virtual DateTime StartDate {
			get{return startDate;}
			set{startDate = value;}
		}
		
         
		public virtual string TransactionsAccount {
			get{return transactionsAccount;}
			set{transactionsAccount = value;}
		}
		
         
		public virtual string ProjectName {
			get{return projectName;}
			set{projectName = value;}
		}
		
         
		public virtual string FundCode {
			get{return fundCode;}
			set{fundCode = value;}
		}
		
         
		public virtual string ShareType {
			get{return shareType;}
			set{shareType = value;}
		}
		
         
		public virtual double Amount {
			get{return amount;}
			set{amount = value;}
		}
		
         
		public virtual string CycleUnit {
			get{return cycleUnit;}
			set{cycleUnit = value;}
		}
		
         
		public virtual string CycleValue {
			get{return cycleValue;}
			set{cycleValue = value;}
		}
		
         
		public virtual string TransactionsDate {
			get{return transactionsDate;}
			set{transactionsDate = value;}
		}
		
         
		public virtual string SeparatelyCalculateFlag {
			get{return separatelyCalculateFlag;}
			set{separatelyCalculateFlag = value;}
		}
		
         
		public virtual DateTime TerminationDate {
			get{return terminationDate;}
			set{terminationDate = value;}
		}
		
         
		public virtual string AgreementState {
			get{return agreementState;}
			set{agreementState = value;}
		}
		
         
		public virtual int SuccessExecuteCount {
			get{return successExecuteCount;}
			set{successExecuteCount = value;}
		}
		
         
		public virtual int FailExecuteCount {
			get{return failExecuteCount;}
			set{failExecuteCount = value;}
		}
		
         
		public virtual DateTime LastExecuteDate {
			get{return lastExecuteDate;}
			set{lastExecuteDate = value;}
		}
		
         
		public virtual double AssetsBalance {
			get{return assetsBalance;}
			set{assetsBalance = value;}
		}
		
         
		public virtual double Income {
			get{return income;}
			set{income = value;}
		}
	} 
} 
