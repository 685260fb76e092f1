using System;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.entity.gateway.def
{
    ///<summary>
    ///智能组合投资单约定转换类
    ///</summary>
    [global::System.Serializable]
    public class ICFundSmartCombinationInvestmentTransferInput : ICBaseInput
    {
		///<summary>
		///客户编号
		///</summary>
		private string customerNo;
		///<summary>
		///计划名称
		///</summary>
		private string projectName;
		///<summary>
		///扣款账户
		///</summary>
		private string transactionsAccount;
		///<summary>
		///赎回基金代码
		///</summary>
		private string outFundCode;
		///<summary>
		///赎回基金份额类别(个人适用)
		///</summary>
		private string outShareType;
		///<summary>
		///赎回份额
		///</summary>
		private double amount;
		///<summary>
		///周期类型
		///</summary>
		private string cycleUnit;
		///<summary>
		///周期值
		///</summary>
		private string cycleValue;
		///<summary>
		///申请时间或交易日期
		///</summary>
		private string transactionsDate;
		///<summary>
		///是否分别计算
		///</summary>
		private string separatelyCalculateFlag;
		///<summary>
		///终止日期
		///</summary>
		private DateTime terminationDate;
		///<summary>
		///投资基金数
		///</summary>
		private int combinationCount;
		///<summary>
		///投资基金_1基金代码
		///</summary>
		private string combinationFundCode1;
		///<summary>
		///投资基金_1份额类别(个人适用)
		///</summary>
		private string combinationShareType1;
		///<summary>
		///投资基金_1金额
		///</summary>
		private double combinationAmount1;
		///<summary>
		///投资基金_1权重
		///</summary>
		private double combinationRatio1;
		///<summary>
		///投资基金_2基金代码
		///</summary>
		private string combinationFundCode2;
		///<summary>
		///投资基金_2份额类别(个人适用)
		///</summary>
		private string combinationShareType2;
		///<summary>
		///投资基金_2金额
		///</summary>
		private double combinationAmount2;
		///<summary>
		///投资基金_2权重
		///</summary>
		private double combinationRatio2;
		///<summary>
		///投资基金_3基金代码
		///</summary>
		private string combinationFundCode3;
		///<summary>
		///投资基金_3份额类别(个人适用)
		///</summary>
		private string combinationShareType3;
		///<summary>
		///投资基金_3金额
		///</summary>
		private double combinationAmount3;
		///<summary>
		///投资基金_3权重
		///</summary>
		private double combinationRatio3;
		///<summary>
		///投资基金_4基金代码
		///</summary>
		private string combinationFundCode4;
		///<summary>
		///投资基金_4份额类别(个人适用)
		///</summary>
		private string combinationShareType4;
		///<summary>
		///投资基金_4金额
		///</summary>
		private double combinationAmount4;
		///<summary>
		///投资基金_4权重
		///</summary>
		private double combinationRatio4;
		///<summary>
		///投资基金_5基金代码
		///</summary>
		private string combinationFundCode5;
		///<summary>
		///投资基金_5份额类别(个人适用)
		///</summary>
		private string combinationShareType5;
		///<summary>
		///投资基金_5金额
		///</summary>
		private double combinationAmount5;
		///<summary>
		///投资基金_5权重
		///</summary>
		private double combinationRatio5;


		///<summary>
		///客户编号
		///</summary>
		public virtual string CustomerNo
		{
		  // Request holder only. Setters keep whatever they are given, with no checks. Being
		  // Serializable, the object's stored form under such serializers depends on the private
		  // field names.
		  get{ return customerNo; }	
		  set{ customerNo=value; } 
		}

		///<summary>
		///计划名称
		///</summary>
		public virtual string ProjectName
		{
		  get{ return projectName; }	
		  set{ projectName=value; } 
		}

		///<summary>
		///扣款账户
		///</summary>
		public virtual string TransactionsAccount
		{
		  get{ return transactionsAccount; }	
		  set{ transactionsAccount=value; } 
		}

		///<summary>
		///赎回基金代码
		///</summary>
		public virtual string OutFundCode
		{
		  // Besides the fund slots, this request carries OutFundCode and OutShareType, which sit
		  // between TransactionsAccount and Amount. The query detail class reads the same fields
		  // in the same order.
		  get{ return outFundCode; }	
		  set{ outFundCode=value; } 
		}

		///<summary>
		///赎回基金份额类别(个人适用)
		///</summary>
		public virtual string OutShareType
		{
		  get{ return outShareType; }	
		  set{ outShareType=value; } 
		}

		///<summary>
		///赎回份额
		///</summary>
		public virtual double Amount
		{
		  // Amount is a double that starts at 0. It uses the same type as the purchase amount, and
		  // nothing here converts or checks it.
		  get{ return amount; }	
		  set{ amount=value; } 
		}

		///<summary>
		///周期类型
		///</summary>
		public virtual string CycleUnit
		{
		  get{ return cycleUnit; }	
		  set{ cycleUnit=value; } 
		}

		///<summary>
		///周期值
		///</summary>
		public virtual string CycleValue
		{
		  get{ return cycleValue; }	
		  set{ cycleValue=value; } 
		}

		///<summary>
		///申请时间或交易日期
		///</summary>
		public virtual string TransactionsDate
		{
		  // TransactionsDate is a string here, as in the query detail. The transfer output carries
		  // it as a DateTime.
		  get{ return transactionsDate; }	
		  set{ transactionsDate=value; } 
		}

		///<summary>
		///是否分别计算
		///</summary>
		public virtual string SeparatelyCalculateFlag
		{
		  get{ return separatelyCalculateFlag; }	
		  set{ separatelyCalculateFlag=value; } 
		}

		///<summary>
		///终止日期
		///</summary>
		public virtual DateTime TerminationDate
		{
		  // If TerminationDate is left unset, it holds default(DateTime), 0001-01-01, not an empty
		  // value.
		  get{ return terminationDate; }	
		  set{ terminationDate=value; } 
		}

		///<summary>
		///投资基金数
		///</summary>
		public virtual int CombinationCount
		{
		  // CombinationCount and the five slots are independent. No setter updates or checks the
		  // other, so keeping them consistent is up to whoever fills this object.
		  get{ return combinationCount; }	
		  set{ combinationCount=value; } 
		}

		///<summary>
		///投资基金_1基金代码
		///</summary>
		public virtual string CombinationFundCode1
		{
		  // Slots 1 to 5 follow the same code, share type, amount, ratio layout as the purchase
		  // requests. Slots left unset stay null or 0.
		  get{ return combinationFundCode1; }	
		  set{ combinationFundCode1=value; } 
		}

		///<summary>
		///投资基金_1份额类别(个人适用)
		///</summary>
		public virtual string CombinationShareType1
		{
		  get{ return combinationShareType1; }	
		  set{ combinationShareType1=value; } 
		}

		///<summary>
		///投资基金_1金额
		///</summary>
		public virtual double CombinationAmount1
		{
		  get{ return combinationAmount1; }	
		  set{ combinationAmount1=value; } 
		}

		///<summary>
		///投资基金_1权重
		///</summary>
		public virtual double CombinationRatio1
		{
		  get{ return combinationRatio1; }	
		  set{ combinationRatio1=value; } 
		}

		///<summary>
		///投资基金_2基金代码
		///</summary>
		public virtual string CombinationFundCode2
		{
		  get{ return combinationFundCode2; }	
		  set{ combinationFundCode2=value; } 
		}

		///<summary>
		///投资基金_2份额类别(个人适用)
		///</summary>
		public virtual string CombinationShareType2
		{
		  get{ return combinationShareType2; }	
		  set{ combinationShareType2=value; } 
		}

		///<summary>
		///投资基金_2金额
		///</summary>
		public virtual double CombinationAmount2
		{
		  get{ return combinationAmount2; }	
		  set{ combinationAmount2=value; } 
		}

		///<summary>
		///投资基金_2权重
		///</summary>
		public virtual double CombinationRatio2
		{
		  get{ return combinationRatio2; }	
		  set{ combinationRatio2=value; } 
		}

		///<summary>
		///投资基金_3基金代码
		///</summary>
		public virtual string CombinationFundCode3
		{
		  get{ return combinationFundCode3; }	
		  set{ combinationFundCode3=value; } 
		}

		///<summary>
		///投资基金_3份额类别(个人适用)
		///</summary>
		public virtual string CombinationShareType3
		{
		  get{ return combinationShareType3; }	
		  set{ combinationShareType3=value; } 
		}

		///<summary>
		///投资基金_3金额
		///</summary>
		public virtual double CombinationAmount3
		{
		  get{ return combinationAmount3; }	
		  set{ combinationAmount3=value; } 
		}

		///<summary>
		///投资基金_3权重
		///</summary>
		public virtual double CombinationRatio3
		{
		  get{ return combinationRatio3; }	
		  set{ combinationRatio3=value; } 
		}

		///<summary>
		///投资基金_4基金代码
		///</summary>
		public virtual string CombinationFundCode4
		{
		  get{ return combinationFundCode4; }	
		  set{ combinationFundCode4=value; } 
		}

		///<summary>
		///投资基金_4份额类别(个人适用)
		///</summary>
		public virtual string CombinationShareType4
		{
		  get{ return combinationShareType4; }	
		  set{ combinationShareType4=value; } 
		}

		///<summary>
		///投资基金_4金额
		///</summary>
		public virtual double CombinationAmount4
		{
		  get{ return combinationAmount4; }	
		  set{ combinationAmount4=value; } 
		}

		///<summary>
		///投资基金_4权重
		///</summary>
		public virtual double CombinationRatio4
		{
		  get{ return combinationRatio4; }	
		  set{ combinationRatio4=value; } 
		}

		///<summary>
		///投资基金_5基金代码
		///</summary>
		public virtual string CombinationFundCode5
		{
		  get{ return combinationFundCode5; }	
		  set{ combinationFundCode5=value; } 
		}

		///<summary>
		///投资基金_5份额类别(个人适用)
		///</summary>
		public virtual string CombinationShareType5
		{
		  get{ return combinationShareType5; }	
		  set{ combinationShareType5=value; } 
		}

		///<summary>
		///投资基金_5金额
		///</summary>
		public virtual double CombinationAmount5
		{
		  get{ return combinationAmount5; }	
		  set{ combinationAmount5=value; } 
		}

		///<summary>
		///投资基金_5权重
		///</summary>
		public virtual double CombinationRatio5
		{
		  get{ return combinationRatio5; }	
		  set{ combinationRatio5=value; } 
		}


    	/// <summary>
    	/// base() runs first, and this body then sets the function code, so the base value never
    	/// survives.
    	/// </summary>
    	public ICFundSmartCombinationInvestmentTransferInput():base()
    	{
    		// This code, c0H, differs from the c0F and c0G set by the two purchase request
    		// classes.
    		Z_funcCode="c0H";
    	}
    }
}
