/*
 * Describes one transaction record row and decodes it from a byte buffer. The deserialize method
 * reads all thirty fields in a fixed order through GatewayUtils and passes readIndex by reference,
 * so the position each reader leaves is what the next reader sees and, after return, what the
 * caller sees. The properties are plain get/set pairs, and deserialize assigns through them, so a
 * subclass that overrides a setter receives each decoded value. Unlike the request and result
 * types, the class has no base type and no Z_funcCode.
 */
using System; 
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
 
	[Serializable]
	public  class ICQuarelioQueryTransactionRecordOutputDetail
	{
		/// <summary>
		/// Thirty private fields, matched one-to-one by the thirty reads in deserialize. A field
		/// added here is not filled from buf unless a read is also added at the matching position
		/// in the byte layout.
		/// </summary>
		private  string payOrderNo ;
	
		/// <summary>
		/// The five DateTime fields here (AcceptTime, TransactionsDate, OrderDate,
		/// MerchantTransactionDate, UpdateTime) are each filled by ReadDate with 8 as its last
		/// argument.
		/// </summary>
		private  System.DateTime acceptTime ;
	
		private  System.DateTime transactionsDate ;
	
		private  System.DateTime orderDate ;
	
		private  string transactionNo ;
	
		private  string customerNo ;
	
		private  string targetCustomerNo ;
	
		private  string merchantId ;
	
		private  string merchantserialNo ;
	
		private  string quarelioSerialNo ;
	
		private  System.DateTime merchantTransactionDate ;
	
		private  System.DateTime updateTime ;
	
		private  string assignBuyer ;
	
		/// <summary>
		/// The six amount fields from totalPay to oppositeTotal, plus fee, are doubles, and
		/// deserialize reads each with ReadDouble using arguments 16 and 2.
		/// </summary>
		private  double totalPay ;
	
		private  double totalDiscount ;
	
		private  double totalDeduction ;
	
		private  double actualTotalPay ;
	
		private  double cancelTotal ;
	
		private  double oppositeTotal ;
	
		/// <summary>
		/// ReturnCode is read with ReadString and 4, while Returnmsg is read with ReadLongString
		/// and 2, so the two are decoded differently despite their paired names.
		/// </summary>
		private  string returnCode ;
	
		private  string returnmsg ;
	
		/// <summary>
		/// These five state and type strings are each read with ReadString and argument 1.
		/// </summary>
		private  string orderState ;
	
		private  string orderFlag ;
	
		private  string customerApplyState ;
	
		private  string merchantAplySate ;
	
		private  string feeType ;
	
		private  double fee ;
	
		private  string memo ;
	
		private  string logisticsinfo ;
	
		private  string merchantName ;
    
        
        /// <summary>
        /// Leaves every field at its default (null strings, DateTime.MinValue dates, 0.0 amounts)
        /// until the properties are set or deserialize runs.
        /// </summary>
        public ICQuarelioQueryTransactionRecordOutputDetail()
        {
        }

        
        public virtual string PayOrderNo
        {
            get { return payOrderNo; }
            set { payOrderNo = value; }
        }      
        
               
        
        public virtual System.DateTime AcceptTime
        {
            get { return acceptTime; }
            set { acceptTime = value; }
        }      
        
               
        
        public virtual System.DateTime TransactionsDate
        {
            get { return transactionsDate; }
            set { transactionsDate = value; }
        }      
        
               
        
        public virtual System.DateTime OrderDate
        {
            get { return orderDate; }
            set { orderDate = value; }
        }      
        
               
        
        public virtual string TransactionNo
        {
            get { return transactionNo; }
            set { transactionNo = value; }
        }      
        
               
        
        public virtual string CustomerNo
        {
            get { return customerNo; }
            set { customerNo = value; }
        }      
        
               
        
        public virtual string TargetCustomerNo
        {
            get { return targetCustomerNo; }
            set { targetCustomerNo = value; }
        }      
        
               
        
        public virtual string MerchantId
        {
            get { return merchantId; }
            set { merchantId = value; }
        }      
        
               
        
        public virtual string MerchantserialNo
        {
            get { return merchantserialNo; }
            set { merchantserialNo = value; }
        }      
        
               
        
        public virtual string QuarelioSerialNo
        {
            get { return quarelioSerialNo; }
            set { quarelioSerialNo = value; }
        }      
        
               
        
        public virtual System.DateTime MerchantTransactionDate
        {
            get { return merchantTransactionDate; }
            set { merchantTransactionDate = value; }
        }      
        
               
        
        public virtual System.DateTime UpdateTime
        {
            get { return updateTime; }
            set { updateTime = value; }
        }      
        
               
        
        public virtual string AssignBuyer
        {
            get { return assignBuyer; }
            set { assignBuyer = value; }
        }      
        
               
        
        public virtual double TotalPay
        {
            get { return totalPay; }
            set { totalPay = value; }
        }      
        
               
        
        public virtual double TotalDiscount
        {
            get { return totalDiscount; }
            set { totalDiscount = value; }
        }      
        
               
        
        public virtual double TotalDeduction
        {
            get { return totalDeduction; }
            set { totalDeduction = value; }
        }      
        
               
        
        public virtual double ActualTotalPay
        {
            get { return actualTotalPay; }
            set { actualTotalPay = value; }
        }      
        
               
        
        public virtual double CancelTotal
        {
            get { return cancelTotal; }
            set { cancelTotal = value; }
        }      
        
               
        
        public virtual double OppositeTotal
        {
            get { return oppositeTotal; }
            set { oppositeTotal = value; }
        }      
        
               
        
        public virtual string ReturnCode
        {
            get { return returnCode; }
            set { returnCode = value; }
        }      
        
               
        
        public virtual string Returnmsg
        {
            get { return returnmsg; }
            set { returnmsg = value; }
        }      
        
               
        
        public virtual string OrderState
        {
            get { return orderState; }
            set { orderState = value; }
        }      
        
               
        
        public virtual string OrderFlag
        {
            get { return orderFlag; }
            set { orderFlag = value; }
        }      
        
               
        
        public virtual string CustomerApplyState
        {
            get { return customerApplyState; }
            set { customerApplyState = value; }
        }      
        
               
        
        public virtual string MerchantAplySate
        {
            get { return merchantAplySate; }
            set { merchantAplySate = value; }
        }      
        
               
        
        public virtual string FeeType
        {
            get { return feeType; }
            set { feeType = value; }
        }      
        
               
        
        public virtual double Fee
        {
            get { return fee; }
            set { fee = value; }
        }      
        
               
        
        public virtual string Memo
        {
            get { return memo; }
            set { memo = value; }
        }      
        
               
        
        public virtual string Logisticsinfo
        {
            get { return logisticsinfo; }
            set { logisticsinfo = value; }
        }      
        
               
        
        public virtual string MerchantName
        {
            get { return merchantName; }
            set { merchantName = value; }
        }      
        
               
                		
        /// <summary>
        /// buf must hold a row whose fields appear in exactly the order read below. Reordering,
        /// adding or removing a read shifts every later field onto the wrong bytes. This method
        /// makes no length or null check itself, so the result on a short buffer depends on the
        /// GatewayUtils readers.
        /// </summary>
        public virtual void deserialize(byte[] buf, ref int readIndex)	
        {																					
            // First field of the row; readIndex must already point at it on entry.
            this.PayOrderNo = GatewayUtils.ReadLongString(buf, ref readIndex,2);
            // Three dates in a row, each read with ReadDate and 8, come before the next run of
            // strings.
            this.AcceptTime = GatewayUtils.ReadDate(buf, ref readIndex, 8);
            this.TransactionsDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
            this.OrderDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
            // Six consecutive ReadLongString calls with 2. Their order is part of the layout, so
            // TransactionNo must stay first and QuarelioSerialNo last in this group.
            this.TransactionNo = GatewayUtils.ReadLongString(buf, ref readIndex,2);
            this.CustomerNo = GatewayUtils.ReadLongString(buf, ref readIndex,2);
            this.TargetCustomerNo = GatewayUtils.ReadLongString(buf, ref readIndex,2);
            this.MerchantId = GatewayUtils.ReadLongString(buf, ref readIndex,2);
            this.MerchantserialNo = GatewayUtils.ReadLongString(buf, ref readIndex,2);
            this.QuarelioSerialNo = GatewayUtils.ReadLongString(buf, ref readIndex,2);
            // Two more dates, MerchantTransactionDate then UpdateTime, sit between the serial
            // numbers and AssignBuyer.
            this.MerchantTransactionDate = GatewayUtils.ReadDate(buf, ref readIndex, 8);
            this.UpdateTime = GatewayUtils.ReadDate(buf, ref readIndex, 8);
            this.AssignBuyer = GatewayUtils.ReadLongString(buf, ref readIndex,2);
            // Six amounts read alike with ReadDouble and arguments 16 and 2; Fee uses the same
            // arguments near the end.
            this.TotalPay = GatewayUtils.ReadDouble(buf, ref readIndex,16, 2);
            this.TotalDiscount = GatewayUtils.ReadDouble(buf, ref readIndex,16, 2);
            this.TotalDeduction = GatewayUtils.ReadDouble(buf, ref readIndex,16, 2);
            this.ActualTotalPay = GatewayUtils.ReadDouble(buf, ref readIndex,16, 2);
            this.CancelTotal = GatewayUtils.ReadDouble(buf, ref readIndex,16, 2);
            this.OppositeTotal = GatewayUtils.ReadDouble(buf, ref readIndex,16, 2);
            // ReturnCode uses ReadString with 4 rather than the ReadLongString calls around it;
            // swapping the readers would misplace every field after it.
            this.ReturnCode = GatewayUtils.ReadString(buf, ref readIndex, 4);
            this.Returnmsg = GatewayUtils.ReadLongString(buf, ref readIndex,2);
            // Five ReadString calls with 1 for the state and type fields; FeeType is read
            // immediately before the Fee amount.
            this.OrderState = GatewayUtils.ReadString(buf, ref readIndex, 1);
            this.OrderFlag = GatewayUtils.ReadString(buf, ref readIndex, 1);
            this.CustomerApplyState = GatewayUtils.ReadString(buf, ref readIndex, 1);
            this.MerchantAplySate = GatewayUtils.ReadString(buf, ref readIndex, 1);
            this.FeeType = GatewayUtils.ReadString(buf, ref readIndex, 1);
            // Uses the same ReadDouble arguments as the six totals above.
            this.Fee = GatewayUtils.ReadDouble(buf, ref readIndex,16, 2);
            // The row ends with three ReadLongString fields. MerchantName is read last, so on
            // return readIndex holds whatever position that read left.
            this.Memo = GatewayUtils.ReadLongString(buf, ref readIndex,2);
            this.Logisticsinfo = GatewayUtils.ReadLongString(buf, ref readIndex,2);
            this.MerchantName = GatewayUtils.ReadLongString(buf, ref readIndex,2);

        }		 
        		
	}
}
