/*
 * One agreement row from the redemption-to-subscription query result, filled from a byte buffer by
 * deserialize. deserialize reads eleven fields one after another through GatewayUtils, and each
 * call moves the shared readIndex forward, so the order of the calls is the layout of a row in the
 * buffer. The class has no base class and no function code. deserialize stores each value through
 * the virtual property setters, so a subclass that overrides a setter also sees the parsed value.
 */
using System; 
 
using weldavan.quarelio.fund.core.entity.gateway.util; 
 
namespace weldavan.quarelio.fund.core.entity.gateway.def { 
	/// <summary> 
	/// 对外查询产品预约赎回转申购协议详细输出类 
	/// </summary> 
	[Serializable]
	public class ICFundAppointmentRedeemToSubscriptionQueryOutputDetail { 
 
		// 协议编号 
		private string agreementNo; 
 
		// 业务开始日 
		private DateTime startDate; 
 
		// 预约名称 
		private string appointmentName; 
 
		// 转出产品代码 
		private string outFundCode; 
 
		// 转出份额类别 
		private string outShareType; 
 
		// 转出交易账户 
		private string outTransactionsAccount; 
 
		// 转出份额\金额 
		private double amount; 
 
		// 转入产品代码 
		private string inFundCode; 
 
		// 转入份额类别 
		private string inShareType; 
 
		// 转入交易账户 
		private string inTransactionsAccount; 
 
		// 下次预约日 
		private DateTime appointmentDate; 
 
        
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
			this.AppointmentName = GatewayUtils.ReadLongString(buf, ref readIndex, 
					2); 
			this.OutFundCode = GatewayUtils.ReadString(buf, ref readIndex, 
					6); 
			this.OutShareType = GatewayUtils.ReadString(buf, ref readIndex, 
					1); 
			this.OutTransactionsAccount = GatewayUtils.ReadLongString(buf, ref readIndex, 
					2); 
			// Amount is the only field here read by ReadDouble, which takes two numeric arguments
			// where the string and date readers take one. The result is held as a double, so it is
			// subject to binary rounding.
			this.Amount = GatewayUtils.ReadDouble(buf, ref readIndex, 
					16, 2); 
			this.InFundCode = GatewayUtils.ReadString(buf, ref readIndex, 
					6); 
			this.InShareType = GatewayUtils.ReadString(buf, ref readIndex, 
					1); 
			this.InTransactionsAccount = GatewayUtils.ReadLongString(buf, ref readIndex, 
					2); 
			// AppointmentDate is the last read, so readIndex ends just after it. A caller holding
			// several rows in one buffer can pass the same variable to the next row's deserialize.
			this.AppointmentDate = GatewayUtils.ReadDate(buf, ref readIndex, 
					8); 
		} 
		
		/// <summary>
		/// Until deserialize or the setters run, strings are null, Amount is 0 and both dates are
		/// DateTime.MinValue.
		/// </summary>
		public ICFundAppointmentRedeemToSubscriptionQueryOutputDetail() { 
		} 
		
         
		public virtual string AgreementNo {
			get{return agreementNo;}
			set{agreementNo = value;}
		}
		
         
		public virtual DateTime StartDate {
			get{return startDate;}
			set{startDate = value;}
		}
		
         
		public virtual string AppointmentName {
			get{return appointmentName;}
			set{appointmentName = value;}
		}
		
         
		public virtual string OutFundCode {
			get{return outFundCode;}
			set{outFundCode = value;}
		}
		
         
		public virtual string OutShareType {
			get{return outShareType;}
			set{outShareType = value;}
		}
		
         
		public virtual string OutTransactionsAccount {
			get{return outTransactionsAccount;}
			set{outTransactionsAccount = value;}
		}
		
         
		public virtual double Amount {
			get{return amount;}
			set{amount = value;}
		}
		
         
		public virtual string InFundCode {
			get{return inFundCode;}
			set{inFundCode = value;}
		}
		
         
		public virtual string InShareType {
			get{return inShareType;}
			set{inShareType = value;}
		}
		
         
		public virtual string InTransactionsAccount {
			get{return inTransactionsAccount;}
			set{inTransactionsAccount = value;}
		}
		
         
		public virtual DateTime AppointmentDate {
			get{return appointmentDate;}
			set{appointmentDate = value;}
		}
	} 
} 
