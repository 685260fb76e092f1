/*
 * One row of the transaction list: eighteen string properties that deserialize fills from a byte
 * buffer in one fixed sequence. Every value is kept as the raw string read, including amounts,
 * balances, share counts, dates and times, so callers must parse numbers and dates themselves.
 * deserialize passes a single readIndex by reference through all the reads, which makes the call
 * order the record layout.
 */
using System;
using weldavan.quarelio.fund.core.entity.gateway.util;
using weldavan.quarelio.fund.core.entity.gateway;
namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    /// <summary>
	/// 货币基金交易流水列表查看输出Dto
    /// </summary>	
	[System.Serializable]
	public class ICQuarelioCurrencyTransactionsListOutputDetail
    {
		/// <summary>
		/// 交易日期
		/// </summary> 
		private string transactionsDate;
		/// <summary>
		/// 交易账号
		/// </summary> 
		private string transactionsAccount;
		/// <summary>
		/// 交易人账户
		/// </summary> 
		private string transactionsAccount2;
		/// <summary>
		/// 交易代码
		/// </summary> 
		private string txCode;
		/// <summary>
		/// 原交易代码
		/// </summary> 
		private string orTxCode;
		/// <summary>
		/// 交易名称
		/// </summary> 
		private string txName;
		/// <summary>
		/// 交易金额
		/// </summary> 
		private string subamt;
		/// <summary>
		/// 账户余额
		/// </summary> 
		private string accountbalance;
		/// <summary>
		/// 交易份额
		/// </summary> 
		private string subquty;
		/// <summary>
		/// 返回码
		/// </summary> 
		private string retcode;
		/// <summary>
		/// 核对标志
		/// </summary> 
		private string checkFlag;
		/// <summary>
		/// 记录状态
		/// </summary> 
		private string recordState;
		/// <summary>
		/// 流水号
		/// </summary> 
		private string seriousNo;
		/// <summary>
		/// 接受时间
		/// </summary> 
		private string acceptTime;
		/// <summary>
		/// 渠道
		/// </summary> 
		private string merchant;
		/// <summary>
		/// 银行
		/// </summary> 
		private string tradeStyid;
		/// <summary>
		/// 返回码信息
		/// </summary> 
		private string retmsg;
		/// <summary>
		/// 基金代码
		/// </summary> 
		private string fundCode;
				  		
    	 			/**
		 * 交易日期
		 */
		public virtual string TransactionsDate
		{
		  // Setters store values unchanged. Because they are virtual, a subclass that overrides a
		  // setter also changes what deserialize stores.
		  set {
		    transactionsDate = value;
		  }
		  get { 
		    return transactionsDate;
		  }
		}
    	 			/**
		 * 交易账号
		 */
		public virtual string TransactionsAccount
		{
		  set {
		    transactionsAccount = value;
		  }
		  get { 
		    return transactionsAccount;
		  }
		}
    	 			/**
		 * 交易人账户
		 */
		public virtual string TransactionsAccount2
		{
		  set {
		    transactionsAccount2 = value;
		  }
		  get { 
		    return transactionsAccount2;
		  }
		}
    	 			/**
		 * 交易代码
		 */
		public virtual string TxCode
		{
		  set {
		    txCode = value;
		  }
		  get { 
		    return txCode;
		  }
		}
    	 			/**
		 * 原交易代码
		 */
		public virtual string OrTxCode
		{
		  set {
		    orTxCode = value;
		  }
		  get { 
		    return orTxCode;
		  }
		}
    	 			/**
		 * 交易名称
		 */
		public virtual string TxName
		{
		  set {
		    txName = value;
		  }
		  get { 
		    return txName;
		  }
		}
    	 			/**
		 * 交易金额
		 */
		public virtual string Subamt
		{
		  set {
		    subamt = value;
		  }
		  get { 
		    return subamt;
		  }
		}
    	 			/**
		 * 账户余额
		 */
		public virtual string Accountbalance
		{
		  set {
		    accountbalance = value;
		  }
		  get { 
		    return accountbalance;
		  }
		}
    	 			/**
		 * 交易份额
		 */
		public virtual string Subquty
		{
		  set {
		    subquty = value;
		  }
		  get { 
		    return subquty;
		  }
		}
    	 			/**
		 * 返回码
		 */
		public virtual string Retcode
		{
		  set {
		    retcode = value;
		  }
		  get { 
		    return retcode;
		  }
		}
    	 			/**
		 * 核对标志
		 */
		public virtual string CheckFlag
		{
		  set {
		    checkFlag = value;
		  }
		  get { 
		    return checkFlag;
		  }
		}
    	 			/**
		 * 记录状态
		 */
		public virtual string RecordState
		{
		  set {
		    recordState = value;
		  }
		  get { 
		    return recordState;
		  }
		}
    	 			/**
		 * 流水号
		 */
		public virtual string SeriousNo
		{
		  set {
		    seriousNo = value;
		  }
		  get { 
		    return seriousNo;
		  }
		}
    	 			/**
		 * 接受时间
		 */
		public virtual string AcceptTime
		{
		  set {
		    acceptTime = value;
		  }
		  get { 
		    return acceptTime;
		  }
		}
    	 			/**
		 * 渠道
		 */
		public virtual string Merchant
		{
		  set {
		    merchant = value;
		  }
		  get { 
		    return merchant;
		  }
		}
    	 			/**
		 * 银行
		 */
		public virtual string TradeStyid
		{
		  set {
		    tradeStyid = value;
		  }
		  get { 
		    return tradeStyid;
		  }
		}
    	 			/**
		 * 返回码信息
		 */
		public virtual string Retmsg
		{
		  set {
		    retmsg = value;
		  }
		  get { 
		    return retmsg;
		  }
		}
    	 			/**
		 * 基金代码
		 */
		public virtual string FundCode
		{
		  set {
		    fundCode = value;
		  }
		  get { 
		    return fundCode;
		  }
		}
				      	

		/// <summary>
		/// Reads all eighteen fields with ReadLongString and the same argument 2, in exactly the
		/// order the fields are declared. Because readIndex is shared by reference, inserting or
		/// swapping a line shifts every later field onto the wrong value. The caller gets back
		/// readIndex as the last read left it, ready for whatever follows in buf.
		/// </summary>
		public virtual void deserialize(byte[] buf,ref int readIndex)
		{
			TransactionsDate = GatewayUtils.ReadLongString(buf,ref readIndex ,2);
			TransactionsAccount = GatewayUtils.ReadLongString(buf,ref readIndex ,2);
			// TransactionsAccount2 is a separate field read right after TransactionsAccount. Both
			// are account strings, so a swap would not be obvious from the values alone.
			TransactionsAccount2 = GatewayUtils.ReadLongString(buf,ref readIndex ,2);
			TxCode = GatewayUtils.ReadLongString(buf,ref readIndex ,2);
			OrTxCode = GatewayUtils.ReadLongString(buf,ref readIndex ,2);
			TxName = GatewayUtils.ReadLongString(buf,ref readIndex ,2);
			// Subamt, Accountbalance and Subquty are numeric in meaning but are read as strings.
			// When converting them, parse with an explicit culture, since the text is stored
			// unchanged.
			Subamt = GatewayUtils.ReadLongString(buf,ref readIndex ,2);
			Accountbalance = GatewayUtils.ReadLongString(buf,ref readIndex ,2);
			Subquty = GatewayUtils.ReadLongString(buf,ref readIndex ,2);
			Retcode = GatewayUtils.ReadLongString(buf,ref readIndex ,2);
			CheckFlag = GatewayUtils.ReadLongString(buf,ref readIndex ,2);
			RecordState = GatewayUtils.ReadLongString(buf,ref readIndex ,2);
			SeriousNo = GatewayUtils.ReadLongString(buf,ref readIndex ,2);
			// AcceptTime is a string here, unlike the DateTime AcceptTime in the agreement-change
			// output, so it carries whatever format the buffer holds.
			AcceptTime = GatewayUtils.ReadLongString(buf,ref readIndex ,2);
			Merchant = GatewayUtils.ReadLongString(buf,ref readIndex ,2);
			TradeStyid = GatewayUtils.ReadLongString(buf,ref readIndex ,2);
			Retmsg = GatewayUtils.ReadLongString(buf,ref readIndex ,2);
			// FundCode is the last read; the readIndex this call leaves is what the caller
			// continues from.
			FundCode = GatewayUtils.ReadLongString(buf,ref readIndex ,2);
		}
    }
}
