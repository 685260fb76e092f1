/*
 * Turns smart combination investment requests into gateway command objects, either handing them
 * back unexecuted or submitting them through the shared BZCommandExecute instance. The state
 * change, query, purchase, purchase update, transfer and transfer update operations each have four
 * overloads. A Get...Command overload takes an input entity. A second Get...Command overload takes
 * flat parameters, fills a new input entity and delegates to the first. An Asyn... overload takes
 * an input entity, builds the command and calls AsynExecute. A flat Asyn... overload fills an
 * input and delegates the same way. Values are copied without checks or conversion, and no state
 * is kept between calls.
 */
using System;

using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.biz.gateway.client.command;
using weldavan.quarelio.fund.core.entity;

namespace weldavan.quarelio.fund.core.biz.gateway.client
{
    public partial class FundCommandBiz
    {
		
		/// <summary>
        /// 异步基金智能组合转账修改
        /// ICFundSmartTrendInvestmentTransferUpdateCommand
        /// </summary>
        /// <param name="sender">接收者实例</param>
        /// <param name="callBack">回调函数</param>
        public virtual void AsynFundSmartTrendInvestmentTransferUpdate(Object sender, CommandCallBack callBack,
        	string customerNo, 
        string agreementNo, 
        string outFundCode, 
        string outShareType, 
        string outTransactionsAccount, 
        string highRiskFundCode, 
        string highRiskShareType, 
        string highRiskTransactionsAccount, 
        string lowRiskFundCode, 
        string lowRiskShareType, 
        string lowRiskTransactionsAccount, 
        string cycleUnit, 
        string cycleValue, 
        string transactionsDate, 
        string referenceIndexCode, 
        string shortAverage, 
        string mediumAverage, 
        string longAverage, 
        string triggerStyle, 
        double amount, 
        string separatelyCalculateFlag, 
        DateTime terminationDate)
        {
            // A new input entity is created on every call, so two calls never share one request
            // object. Each parameter below is copied onto the property with the same name, with no
            // null, empty, range or format check.
            ICFundSmartTrendInvestmentTransferUpdateInput input = new weldavan.quarelio.fund.core.entity.gateway.def.ICFundSmartTrendInvestmentTransferUpdateInput();
                input.CustomerNo = customerNo;
                input.AgreementNo = agreementNo;
                // The outgoing fund triple and the high-risk and low-risk triples are copied
                // independently. Nothing requires any of the three to be filled, so a null fund
                // code or share type goes through exactly as the caller passed it.
                input.OutFundCode = outFundCode;
                input.OutShareType = outShareType;
                input.OutTransactionsAccount = outTransactionsAccount;
                input.HighRiskFundCode = highRiskFundCode;
                input.HighRiskShareType = highRiskShareType;
                input.HighRiskTransactionsAccount = highRiskTransactionsAccount;
                // The low-risk side is set the same way as the high-risk side above. The code
                // never compares the two, so passing the same fund code on both sides is not
                // detected here.
                input.LowRiskFundCode = lowRiskFundCode;
                input.LowRiskShareType = lowRiskShareType;
                input.LowRiskTransactionsAccount = lowRiskTransactionsAccount;
                // CycleUnit, CycleValue and TransactionsDate stay strings. Nothing here parses
                // them or checks that the value fits the unit, so any such rule is enforced, if at
                // all, wherever the input is consumed.
                input.CycleUnit = cycleUnit;
                input.CycleValue = cycleValue;
                input.TransactionsDate = transactionsDate;
                // ReferenceIndexCode and the short, medium and long averages are plain strings
                // copied as passed. Nothing here parses them as numbers or compares them with each
                // other.
                input.ReferenceIndexCode = referenceIndexCode;
                input.ShortAverage = shortAverage;
                input.MediumAverage = mediumAverage;
                input.LongAverage = longAverage;
                input.TriggerStyle = triggerStyle;
                // Amount is a double taken as is, so zero, negative or NaN values are not rejected
                // at this point. No rounding is applied, so a value such as 100.005 keeps all of
                // its binary-double imprecision.
                input.Amount = amount;
                input.SeparatelyCalculateFlag = separatelyCalculateFlag;
                // TerminationDate is a DateTime, unlike TransactionsDate, so no string formatting
                // happens here. A caller that passes default(DateTime) sends that value unchanged.
                input.TerminationDate = terminationDate;
            	
            // Overload resolution picks the method of the same name that takes an
            // ICFundSmartTrendInvestmentTransferUpdateInput, and sender and callBack are passed
            // through untouched. Command construction and dispatch therefore live in that one
            // overload rather than being repeated here.
            this.AsynFundSmartTrendInvestmentTransferUpdate(sender, callBack, input);        
        }
        
        /// <summary>
        /// 异步基金智能组合状态改变
        /// </summary>
        /// <param name="sender">接收者实例</param>
        /// <param name="callBack">回调函数</param>
        /// <param name="input">基金智能组合状态改变 请求实体</param>
        /// <returns>基金智能组合状态改变Command命令对象</returns>
        public virtual ICFundSmartCombinationInvestmentStateUpdateCommand GetFundSmartCombinationInvestmentStateUpdateCommand(Object sender, CommandCallBack callBack, ICFundSmartCombinationInvestmentStateUpdateInput input)
        {
          // Builds the command but does not run it. The caller owns the returned object and must
          // hand it to an executor. Each call makes a new instance, and sender, callBack and input
          // are assigned as given, with no null check on any of them.
          return new ICFundSmartCombinationInvestmentStateUpdateCommand { Receiver = sender, CallBack = callBack, Input = input };
        }
        
        /// <summary>
        /// 异步基金智能组合状态改变
        /// </summary>
        /// <param name="sender">接收者实例</param>
        /// <param name="callBack">回调函数</param>
		/// <param name="customerNo">客户号.</param>
		/// <param name="agreementNo">协议编号.</param>
		/// <param name="operateType">操作。新增：A；续投：O；暂停：H；终止：E;
		///删除：D.</param>
        /// <returns>基金智能组合状态改变Command命令对象</returns>
        public virtual ICFundSmartCombinationInvestmentStateUpdateCommand GetFundSmartCombinationInvestmentStateUpdateCommand(Object sender, CommandCallBack callBack, 
        	string customerNo, 
        string agreementNo, 
        string operateType)
        {
        	// This flat overload only assembles the input entity. OperateType is passed through as
        	// a raw string, so an operation code outside the documented set is not caught here.
        	ICFundSmartCombinationInvestmentStateUpdateInput input = new weldavan.quarelio.fund.core.entity.gateway.def.ICFundSmartCombinationInvestmentStateUpdateInput();
                input.CustomerNo = customerNo;
                input.AgreementNo = agreementNo;
                input.OperateType = operateType;

    		// Delegates to the input-entity overload, so both forms yield an identical command.
    		// That overload is virtual and is called through this, so a subclass override of it
    		// also changes what this overload returns.
    		return this.GetFundSmartCombinationInvestmentStateUpdateCommand(sender, callBack, input);
        }
        
        /// <summary>
        /// 异步基金智能组合状态改变
        /// </summary>
        /// <param name="sender">接收者实例</param>
        /// <param name="callBack">回调函数</param>
        /// <param name="input">ICFundSmartCombinationInvestmentStateUpdateInput</param>
        public virtual void AsynFundSmartCombinationInvestmentStateUpdate(Object sender, CommandCallBack callBack, ICFundSmartCombinationInvestmentStateUpdateInput input)
        {
            // Builds the same command as the Get overload, but with separate property assignments
            // instead of an object initializer. If a property is added to the command, it must be
            // set in both places or the two paths will differ.
            ICFundSmartCombinationInvestmentStateUpdateCommand command = new ICFundSmartCombinationInvestmentStateUpdateCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            // Input is attached last but before execution. All three properties must be set before
            // AsynExecute receives the command, because nothing after that point touches them.
            command.Input = input;
            
            // Submits the command to the shared instance from BZCommandExecute.getInstance(). This
            // method returns void and keeps no reference, so the caller gets no handle on the
            // submitted command. To get the object itself, use
            // GetFundSmartCombinationInvestmentStateUpdateCommand and execute it separately.
            BZCommandExecute.getInstance().AsynExecute(command);
        }
         /// <summary>
        /// 异步基金智能组合状态改变
        /// </summary>
        /// <param name="sender">接收者实例</param>
        /// <param name="callBack">回调函数</param>
        /// <param name="customerNo">客户号.</param>
		/// <param name="agreementNo">协议编号.</param>
		/// <param name="operateType">操作。新增：A；续投：O；暂停：H；终止：E;
		///删除：D.</param>
        public virtual void AsynFundSmartCombinationInvestmentStateUpdate(Object sender, CommandCallBack callBack, 
        	string customerNo, 
        string agreementNo, 
        string operateType)
        {
            // Fills a new state-change input from the three strings. As in the Get variant, empty
            // or null values are forwarded rather than rejected.
            ICFundSmartCombinationInvestmentStateUpdateInput input = new weldavan.quarelio.fund.core.entity.gateway.def.ICFundSmartCombinationInvestmentStateUpdateInput();
                input.CustomerNo = customerNo;
                input.AgreementNo = agreementNo;
                input.OperateType = operateType;
            
    		// Calls the virtual input-entity overload through this. An override of that overload
    		// therefore also handles calls made with flat parameters, and both paths end in the
    		// same AsynExecute submission.
    		this.AsynFundSmartCombinationInvestmentStateUpdate(sender, callBack, input);        
        }
		
		/// <summary>
        /// 异步基金智能组合定期查询
        /// </summary>
        /// <param name="sender">接收者实例</param>
        /// <param name="callBack">回调函数</param>
        /// <param name="input">基金智能组合查询 请求实体</param>
        /// <returns>基金智能组合查询Command命令对象</returns>
        public virtual ICFundSmartCombinationInvestmentQueryCommand GetFundSmartCombinationInvestmentQueryCommand(Object sender, CommandCallBack callBack, ICFundSmartCombinationInvestmentQueryInput input)
        {
          // Returns an unexecuted query command, and nothing is sent until the caller passes it to
          // an executor. A null input is accepted here because nothing inspects it.
          return new ICFundSmartCombinationInvestmentQueryCommand { Receiver = sender, CallBack = callBack, Input = input };
        }
        
        /// <summary>
        /// 异步基金智能组合定期查询
        /// </summary>
        /// <param name="sender">接收者实例</param>
        /// <param name="callBack">回调函数</param>
		/// <param name="customerNo">客户号.</param>
		/// <param name="transactionsType">交易类型新增：A；
		///买入：B；
		///卖出：S；
		///转换：T.</param>
        /// <returns>基金智能组合查询Command命令对象</returns>
        public virtual ICFundSmartCombinationInvestmentQueryCommand GetFundSmartCombinationInvestmentQueryCommand(Object sender, CommandCallBack callBack, 
        	string customerNo, 
        string transactionsType)
        {
        	// Only CustomerNo and TransactionsType are assigned. Any other properties the query
        	// input may have keep whatever values the entity's constructor gives them.
        	ICFundSmartCombinationInvestmentQueryInput input = new weldavan.quarelio.fund.core.entity.gateway.def.ICFundSmartCombinationInvestmentQueryInput();
                input.CustomerNo = customerNo;
                // TransactionsType is forwarded as the raw code string. No mapping to or check
                // against the documented letters takes place here.
                input.TransactionsType = transactionsType;

    		// Delegates to the virtual input-entity overload. The flat and entity forms therefore
    		// produce the same command, and an override of the entity overload affects both.
    		return this.GetFundSmartCombinationInvestmentQueryCommand(sender, callBack, input);
        }
        
        /// <summary>
        /// 异步基金智能组合定期查询
        /// </summary>
        /// <param name="sender">接收者实例</param>
        /// <param name="callBack">回调函数</param>
        /// <param name="input">ICFundSmartCombinationInvestmentQueryInput</param>
        public virtual void AsynFundSmartCombinationInvestmentQuery(Object sender, CommandCallBack callBack, ICFundSmartCombinationInvestmentQueryInput input)
        {
            // Like the other Asyn methods, this creates a fresh command per call. Submitting the
            // same query twice produces two independent command objects sharing the same input
            // reference.
            ICFundSmartCombinationInvestmentQueryCommand command = new ICFundSmartCombinationInvestmentQueryCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            // The caller's input object is attached directly, not rebuilt. If the caller changes
            // it after this call, the effect depends on when the executor reads it, which is
            // decided outside this method.
            command.Input = input;
            
            // Hands the query command to the shared executor instance. The method returns void, so
            // the command object is only reachable through
            // GetFundSmartCombinationInvestmentQueryCommand if the caller needs it.
            BZCommandExecute.getInstance().AsynExecute(command);
        }
         /// <summary>
        /// 异步基金智能组合定期查询
        /// </summary>
        /// <param name="sender">接收者实例</param>
        /// <param name="callBack">回调函数</param>
        /// <param name="customerNo">客户号.</param>
		/// <param name="transactionsType">交易类型新增：A；
		///买入：B；
		///卖出：S；
		///转换：T.</param>
        public virtual void AsynFundSmartCombinationInvestmentQuery(Object sender, CommandCallBack callBack, 
        	string customerNo, 
        string transactionsType)
        {
            // Builds the query input from the two flat parameters in exactly the same way as the
            // flat Get overload. Keep the two in step when fields are added.
            ICFundSmartCombinationInvestmentQueryInput input = new weldavan.quarelio.fund.core.entity.gateway.def.ICFundSmartCombinationInvestmentQueryInput();
                input.CustomerNo = customerNo;
                input.TransactionsType = transactionsType;
            
    		// Routes through the virtual input-entity overload, so the command is built and
    		// submitted in one place for both calling styles.
    		this.AsynFundSmartCombinationInvestmentQuery(sender, callBack, input);        
        }
		
		/// <summary>
        /// 异步基金智能组合申赎
        /// </summary>
        /// <param name="sender">接收者实例</param>
        /// <param name="callBack">回调函数</param>
        /// <param name="input">基金智能组合申赎 请求实体</param>
        /// <returns>基金智能组合申赎Command命令对象</returns>
        public virtual ICFundSmartCombinationInvestmentPurchaseCommand GetFundSmartCombinationInvestmentPurchaseCommand(Object sender, CommandCallBack callBack, ICFundSmartCombinationInvestmentPurchaseInput input)
        {
          // Returns the purchase command unexecuted. Nothing here validates the slot fields, so an
          // input with inconsistent counts or amounts is wrapped as is.
          return new ICFundSmartCombinationInvestmentPurchaseCommand { Receiver = sender, CallBack = callBack, Input = input };
        }
        
        /// <summary>
        /// 异步基金智能组合申赎
        /// </summary>
        /// <param name="sender">接收者实例</param>
        /// <param name="callBack">回调函数</param>
		/// <param name="customerNo">客户号.</param>
		/// <param name="projectName">智能组合名称.</param>
		/// <param name="transactionsAccount">交易账号.</param>
		/// <param name="amount">定投金额.</param>
		/// <param name="cycleUnit">定投周期类型：B.规定日 C.每月D.每周E.每两周F.每四周 Y.工作日,N.自然日.</param>
		/// <param name="cycleValue">第几月第几天-自然日工作日为MMdd,每月 1----28，每周：1--7 星期，每两周：yyyyMMdd.</param>
		/// <param name="transactionsDate">首次交易日期2010-02-01 01:02:02转换 20170202.</param>
		/// <param name="separatelyCalculateFlag">存量份额单独计算标志：0 否1 是.</param>
		/// <param name="terminationDate">终止日期2010-02-01 01:02:02转换 20170202.</param>
		/// <param name="combinationCount">组合基金数量.</param>
		/// <param name="combinationFundCode1">组合基金代码.</param>
		/// <param name="combinationShareType1">组合基金份额类别.</param>
		/// <param name="combinationAmount1">组合基金金额.</param>
		/// <param name="combinationRatio1">组合基金比例.</param>
		/// <param name="combinationFundCode2">组合基金代码.</param>
		/// <param name="combinationShareType2">组合基金份额类别.</param>
		/// <param name="combinationAmount2">组合基金金额.</param>
		/// <param name="combinationRatio2">组合基金比例.</param>
		/// <param name="combinationFundCode3">组合基金代码.</param>
		/// <param name="combinationShareType3">组合基金份额类别.</param>
		/// <param name="combinationAmount3">组合基金金额.</param>
		/// <param name="combinationRatio3">组合基金比例.</param>
		/// <param name="combinationFundCode4">组合基金代码.</param>
		/// <param name="combinationShareType4">组合基金份额类别.</param>
		/// <param name="combinationAmount4">组合基金金额.</param>
		/// <param name="combinationRatio4">组合基金比例.</param>
		/// <param name="combinationFundCode5">组合基金代码.</param>
		/// <param name="combinationShareType5">组合基金份额类别.</param>
		/// <param name="combinationAmount5">组合基金金额.</param>
		/// <param name="combinationRatio5">组合基金比例.</param>
        /// <returns>基金智能组合申赎Command命令对象</returns>
        public virtual ICFundSmartCombinationInvestmentPurchaseCommand GetFundSmartCombinationInvestmentPurchaseCommand(Object sender, CommandCallBack callBack, 
        	string customerNo, 
        string projectName, 
        string transactionsAccount, 
        double amount, 
        string cycleUnit, 
        string cycleValue, 
        string transactionsDate, 
        string separatelyCalculateFlag, 
        DateTime terminationDate, 
        int combinationCount, 
        string combinationFundCode1, 
        string combinationShareType1, 
        double combinationAmount1, 
        double combinationRatio1, 
        string combinationFundCode2, 
        string combinationShareType2, 
        double combinationAmount2, 
        double combinationRatio2, 
        string combinationFundCode3, 
        string combinationShareType3, 
        double combinationAmount3, 
        double combinationRatio3, 
        string combinationFundCode4, 
        string combinationShareType4, 
        double combinationAmount4, 
        double combinationRatio4, 
        string combinationFundCode5, 
        string combinationShareType5, 
        double combinationAmount5, 
        double combinationRatio5)
        {
        	// The purchase input carries ProjectName rather than an agreement number, unlike the
        	// update forms later in this file. Every argument is copied one to one.
        	ICFundSmartCombinationInvestmentPurchaseInput input = new weldavan.quarelio.fund.core.entity.gateway.def.ICFundSmartCombinationInvestmentPurchaseInput();
                input.CustomerNo = customerNo;
                input.ProjectName = projectName;
                input.TransactionsAccount = transactionsAccount;
                // Amount is copied without rounding, and nothing here relates it to the per-slot
                // CombinationAmount values. For example, 1000.0 with slot amounts 600.0 and 400.0
                // is sent as passed, and so is 1000.0 with 700.0 and 700.0.
                input.Amount = amount;
                input.CycleUnit = cycleUnit;
                input.CycleValue = cycleValue;
                input.TransactionsDate = transactionsDate;
                // SeparatelyCalculateFlag is a string, not a bool, so any text the caller passes,
                // including null or an empty string, is forwarded unchanged.
                input.SeparatelyCalculateFlag = separatelyCalculateFlag;
                input.TerminationDate = terminationDate;
                // CombinationCount is stored but does not decide which slots are copied: all five
                // slots below are copied on every call. With combinationCount 2 and slots 3 to 5
                // still holding earlier codes, those codes are sent too, so unused slots carry
                // whatever the caller passes for them.
                input.CombinationCount = combinationCount;
                // Each slot is a fixed group of four values: fund code, share type, amount and
                // ratio. The slots are flattened onto numbered properties rather than a list, so
                // supporting a sixth fund means new parameters and properties in every overload of
                // this operation.
                input.CombinationFundCode1 = combinationFundCode1;
                input.CombinationShareType1 = combinationShareType1;
                input.CombinationAmount1 = combinationAmount1;
                // Ratios are not normalized or summed. A pair of 0.5 and 0.5, a pair of 50 and 50,
                // or a set that adds up to no particular total all pass through unchanged.
                input.CombinationRatio1 = combinationRatio1;
                input.CombinationFundCode2 = combinationFundCode2;
                input.CombinationShareType2 = combinationShareType2;
                input.CombinationAmount2 = combinationAmount2;
                input.CombinationRatio2 = combinationRatio2;
                input.CombinationFundCode3 = combinationFundCode3;
                input.CombinationShareType3 = combinationShareType3;
                input.CombinationAmount3 = combinationAmount3;
                input.CombinationRatio3 = combinationRatio3;
                input.CombinationFundCode4 = combinationFundCode4;
                input.CombinationShareType4 = combinationShareType4;
                input.CombinationAmount4 = combinationAmount4;
                input.CombinationRatio4 = combinationRatio4;
                // Slot 5 is the last slot these overloads can carry, so a combination with more
                // funds cannot be expressed through them.
                input.CombinationFundCode5 = combinationFundCode5;
                input.CombinationShareType5 = combinationShareType5;
                input.CombinationAmount5 = combinationAmount5;
                input.CombinationRatio5 = combinationRatio5;

    		// Delegates to the virtual input-entity overload, so the flat and entity forms return
    		// equal commands built in one place.
    		return this.GetFundSmartCombinationInvestmentPurchaseCommand(sender, callBack, input);
        }
        
        /// <summary>
        /// 异步基金智能组合申赎
        /// </summary>
        /// <param name="sender">接收者实例</param>
        /// <param name="callBack">回调函数</param>
        /// <param name="input">ICFundSmartCombinationInvestmentPurchaseInput</param>
        public virtual void AsynFundSmartCombinationInvestmentPurchase(Object sender, CommandCallBack callBack, ICFundSmartCombinationInvestmentPurchaseInput input)
        {
            // Creates the purchase command with individual assignments. This mirrors the object
            // initializer in GetFundSmartCombinationInvestmentPurchaseCommand and must stay in
            // step with it.
            ICFundSmartCombinationInvestmentPurchaseCommand command = new ICFundSmartCombinationInvestmentPurchaseCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            // The input is attached as given. Because there is no null check, a null input still
            // reaches the executor inside the command.
            command.Input = input;
            
            // Submits to the shared BZCommandExecute instance and returns without giving the
            // caller the command object.
            BZCommandExecute.getInstance().AsynExecute(command);
        }
         /// <summary>
        /// 异步基金智能组合申赎
        /// </summary>
        /// <param name="sender">接收者实例</param>
        /// <param name="callBack">回调函数</param>
        /// <param name="customerNo">客户号.</param>
		/// <param name="projectName">智能组合名称.</param>
		/// <param name="transactionsAccount">交易账号.</param>
		/// <param name="amount">定投金额.</param>
		/// <param name="cycleUnit">定投周期类型：B.规定日 C.每月D.每周E.每两周F.每四周 Y.工作日,N.自然日.</param>
		/// <param name="cycleValue">第几月第几天-自然日工作日为MMdd,每月 1----28，每周：1--7 星期，每两周：yyyyMMdd.</param>
		/// <param name="transactionsDate">首次交易日期2010-02-01 01:02:02转换 20170202.</param>
		/// <param name="separatelyCalculateFlag">存量份额单独计算标志：0 否1 是.</param>
		/// <param name="terminationDate">终止日期2010-02-01 01:02:02转换 20170202.</param>
		/// <param name="combinationCount">组合基金数量.</param>
		/// <param name="combinationFundCode1">组合基金代码.</param>
		/// <param name="combinationShareType1">组合基金份额类别.</param>
		/// <param name="combinationAmount1">组合基金金额.</param>
		/// <param name="combinationRatio1">组合基金比例.</param>
		/// <param name="combinationFundCode2">组合基金代码.</param>
		/// <param name="combinationShareType2">组合基金份额类别.</param>
		/// <param name="combinationAmount2">组合基金金额.</param>
		/// <param name="combinationRatio2">组合基金比例.</param>
		/// <param name="combinationFundCode3">组合基金代码.</param>
		/// <param name="combinationShareType3">组合基金份额类别.</param>
		/// <param name="combinationAmount3">组合基金金额.</param>
		/// <param name="combinationRatio3">组合基金比例.</param>
		/// <param name="combinationFundCode4">组合基金代码.</param>
		/// <param name="combinationShareType4">组合基金份额类别.</param>
		/// <param name="combinationAmount4">组合基金金额.</param>
		/// <param name="combinationRatio4">组合基金比例.</param>
		/// <param name="combinationFundCode5">组合基金代码.</param>
		/// <param name="combinationShareType5">组合基金份额类别.</param>
		/// <param name="combinationAmount5">组合基金金额.</param>
		/// <param name="combinationRatio5">组合基金比例.</param>
        public virtual void AsynFundSmartCombinationInvestmentPurchase(Object sender, CommandCallBack callBack, 
        	string customerNo, 
        string projectName, 
        string transactionsAccount, 
        double amount, 
        string cycleUnit, 
        string cycleValue, 
        string transactionsDate, 
        string separatelyCalculateFlag, 
        DateTime terminationDate, 
        int combinationCount, 
        string combinationFundCode1, 
        string combinationShareType1, 
        double combinationAmount1, 
        double combinationRatio1, 
        string combinationFundCode2, 
        string combinationShareType2, 
        double combinationAmount2, 
        double combinationRatio2, 
        string combinationFundCode3, 
        string combinationShareType3, 
        double combinationAmount3, 
        double combinationRatio3, 
        string combinationFundCode4, 
        string combinationShareType4, 
        double combinationAmount4, 
        double combinationRatio4, 
        string combinationFundCode5, 
        string combinationShareType5, 
        double combinationAmount5, 
        double combinationRatio5)
        {
            // The field mapping matches the flat Get overload line for line. When a property is
            // added to the purchase input, both flat overloads need the same new assignment, or
            // one path will send it unset.
            ICFundSmartCombinationInvestmentPurchaseInput input = new weldavan.quarelio.fund.core.entity.gateway.def.ICFundSmartCombinationInvestmentPurchaseInput();
                input.CustomerNo = customerNo;
                input.ProjectName = projectName;
                input.TransactionsAccount = transactionsAccount;
                // The same double Amount is forwarded unchanged. As in the Get path, no check ties
                // it to the five slot amounts.
                input.Amount = amount;
                input.CycleUnit = cycleUnit;
                input.CycleValue = cycleValue;
                input.TransactionsDate = transactionsDate;
                input.SeparatelyCalculateFlag = separatelyCalculateFlag;
                input.TerminationDate = terminationDate;
                // CombinationCount is copied alongside all five slots. Here too it does not limit
                // which slot values reach the input.
                input.CombinationCount = combinationCount;
                input.CombinationFundCode1 = combinationFundCode1;
                input.CombinationShareType1 = combinationShareType1;
                input.CombinationAmount1 = combinationAmount1;
                input.CombinationRatio1 = combinationRatio1;
                input.CombinationFundCode2 = combinationFundCode2;
                input.CombinationShareType2 = combinationShareType2;
                input.CombinationAmount2 = combinationAmount2;
                input.CombinationRatio2 = combinationRatio2;
                input.CombinationFundCode3 = combinationFundCode3;
                input.CombinationShareType3 = combinationShareType3;
                input.CombinationAmount3 = combinationAmount3;
                input.CombinationRatio3 = combinationRatio3;
                input.CombinationFundCode4 = combinationFundCode4;
                input.CombinationShareType4 = combinationShareType4;
                input.CombinationAmount4 = combinationAmount4;
                input.CombinationRatio4 = combinationRatio4;
                // The fifth slot completes the fixed set. Its values are assigned even when the
                // count is lower, just like the first four.
                input.CombinationFundCode5 = combinationFundCode5;
                input.CombinationShareType5 = combinationShareType5;
                input.CombinationAmount5 = combinationAmount5;
                input.CombinationRatio5 = combinationRatio5;
            
    		// Hands the filled input to the virtual entity overload, which wraps it in a command
    		// and submits it. An override of that overload sees calls from this flat form as well.
    		this.AsynFundSmartCombinationInvestmentPurchase(sender, callBack, input);        
        }
		
		/// <summary>
        /// 异步基金智能组合申赎修改
        /// </summary>
        /// <param name="sender">接收者实例</param>
        /// <param name="callBack">回调函数</param>
        /// <param name="input">基金智能组合申赎修改 请求实体</param>
        /// <returns>基金智能组合申赎修改Command命令对象</returns>
        public virtual ICFundSmartCombinationInvestmentPurchaseUpdateCommand GetFundSmartCombinationInvestmentPurchaseUpdateCommand(Object sender, CommandCallBack callBack, ICFundSmartCombinationInvestmentPurchaseUpdateInput input)
        {
          // Returns the purchase-update command unexecuted. The caller decides when, and whether,
          // to submit it.
          return new ICFundSmartCombinationInvestmentPurchaseUpdateCommand { Receiver = sender, CallBack = callBack, Input = input };
        }
        
        /// <summary>
        /// 异步基金智能组合申赎修改
        /// </summary>
        /// <param name="sender">接收者实例</param>
        /// <param name="callBack">回调函数</param>
        /// <param name="customerNo">客户号.</param>
		/// <param name="agreementNo">协议编号.</param>
		/// <param name="transactionsAccount">交易账号.</param>
		/// <param name="amount">定投金额.</param>
		/// <param name="cycleUnit">定投周期类型：B.规定日 C.每月D.每周E.每两周F.每四周 Y.工作日,N.自然日.</param>
		/// <param name="cycleValue">扣款日如果周期类型为B输入格式为MMdd，月日;如果周期类型为C则输入 1 到28 的数字;如果周期类型为D则输入 1-7的数字代表星期;如果周期类型为E则输入到日的数字.</param>
		/// <param name="transactionsDate">首次交易日期2010-02-01 01:02:02转换 20170202.</param>
		/// <param name="separatelyCalculateFlag">存量份额单独计算标志：0 否1 是.</param>
		/// <param name="terminationDate">终止日期2010-02-01 01:02:02转换 20170202.</param>
		/// <param name="combinationCount">组合基金数量.</param>
		/// <param name="combinationFundCode1">组合基金代码.</param>
		/// <param name="combinationShareType1">组合基金份额类别.</param>
		/// <param name="combinationAmount1">组合基金金额.</param>
		/// <param name="combinationRatio1">组合基金比例.</param>
		/// <param name="combinationFundCode2">组合基金代码.</param>
		/// <param name="combinationShareType2">组合基金份额类别.</param>
		/// <param name="combinationAmount2">组合基金金额.</param>
		/// <param name="combinationRatio2">组合基金比例.</param>
		/// <param name="combinationFundCode3">组合基金代码.</param>
		/// <param name="combinationShareType3">组合基金份额类别.</param>
		/// <param name="combinationAmount3">组合基金金额.</param>
		/// <param name="combinationRatio3">组合基金比例.</param>
		/// <param name="combinationFundCode4">组合基金代码.</param>
		/// <param name="combinationShareType4">组合基金份额类别.</param>
		/// <param name="combinationAmount4">组合基金金额.</param>
		/// <param name="combinationRatio4">组合基金比例.</param>
		/// <param name="combinationFundCode5">组合基金代码.</param>
		/// <param name="combinationShareType5">组合基金份额类别.</param>
		/// <param name="combinationAmount5">组合基金金额.</param>
		/// <param name="combinationRatio5">组合基金比例.</param>
        /// <returns>基金智能组合申赎修改Command命令对象</returns>
        public virtual ICFundSmartCombinationInvestmentPurchaseUpdateCommand GetFundSmartCombinationInvestmentPurchaseUpdateCommand(Object sender, CommandCallBack callBack, 
        	string customerNo, 
        string agreementNo, 
        string transactionsAccount, 
        double amount, 
        string cycleUnit, 
        string cycleValue, 
        string transactionsDate, 
        string separatelyCalculateFlag, 
        DateTime terminationDate, 
        int combinationCount, 
        string combinationFundCode1, 
        string combinationShareType1, 
        double combinationAmount1, 
        double combinationRatio1, 
        string combinationFundCode2, 
        string combinationShareType2, 
        double combinationAmount2, 
        double combinationRatio2, 
        string combinationFundCode3, 
        string combinationShareType3, 
        double combinationAmount3, 
        double combinationRatio3, 
        string combinationFundCode4, 
        string combinationShareType4, 
        double combinationAmount4, 
        double combinationRatio4, 
        string combinationFundCode5, 
        string combinationShareType5, 
        double combinationAmount5, 
        double combinationRatio5)
        {
        	// The update input is keyed by AgreementNo instead of ProjectName. Otherwise its
        	// fields mirror the purchase input one for one and are copied the same way.
        	ICFundSmartCombinationInvestmentPurchaseUpdateInput input = new weldavan.quarelio.fund.core.entity.gateway.def.ICFundSmartCombinationInvestmentPurchaseUpdateInput();
                input.CustomerNo = customerNo;
                // AgreementNo is forwarded as given. Nothing here looks the agreement up or checks
                // that it belongs to CustomerNo.
                input.AgreementNo = agreementNo;
                input.TransactionsAccount = transactionsAccount;
                input.Amount = amount;
                input.CycleUnit = cycleUnit;
                // CycleValue stays text, so a value such as 15 or 0301 is passed untouched. How it
                // is read alongside CycleUnit is not decided here.
                input.CycleValue = cycleValue;
                input.TransactionsDate = transactionsDate;
                input.SeparatelyCalculateFlag = separatelyCalculateFlag;
                // TerminationDate is copied as a DateTime, with no time-of-day trimming and no
                // comparison against TransactionsDate.
                input.TerminationDate = terminationDate;
                // As with purchase, the count travels beside all five slots rather than
                // controlling them. Clearing stale slot values is up to the caller.
                input.CombinationCount = combinationCount;
                input.CombinationFundCode1 = combinationFundCode1;
                input.CombinationShareType1 = combinationShareType1;
                input.CombinationAmount1 = combinationAmount1;
                input.CombinationRatio1 = combinationRatio1;
                input.CombinationFundCode2 = combinationFundCode2;
                input.CombinationShareType2 = combinationShareType2;
                input.CombinationAmount2 = combinationAmount2;
                input.CombinationRatio2 = combinationRatio2;
                input.CombinationFundCode3 = combinationFundCode3;
                input.CombinationShareType3 = combinationShareType3;
                input.CombinationAmount3 = combinationAmount3;
                input.CombinationRatio3 = combinationRatio3;
                input.CombinationFundCode4 = combinationFundCode4;
                input.CombinationShareType4 = combinationShareType4;
                input.CombinationAmount4 = combinationAmount4;
                input.CombinationRatio4 = combinationRatio4;
                input.CombinationFundCode5 = combinationFundCode5;
                input.CombinationShareType5 = combinationShareType5;
                input.CombinationAmount5 = combinationAmount5;
                input.CombinationRatio5 = combinationRatio5;

    		// Delegates to the virtual entity overload. Both Get forms for purchase update
    		// therefore share one construction path.
    		return this.GetFundSmartCombinationInvestmentPurchaseUpdateCommand(sender, callBack, input);
        }
        
        /// <summary>
        /// 异步基金智能组合申赎修改
        /// </summary>
        /// <param name="sender">接收者实例</param>
        /// <param name="callBack">回调函数</param>
        /// <param name="input">ICFundSmartCombinationInvestmentPurchaseUpdateInput</param>
        public virtual void AsynFundSmartCombinationInvestmentPurchaseUpdate(Object sender, CommandCallBack callBack, ICFundSmartCombinationInvestmentPurchaseUpdateInput input)
        {
            // Builds the purchase-update command with separate assignments. This is equivalent to
            // the initializer used in the matching Get method.
            ICFundSmartCombinationInvestmentPurchaseUpdateCommand command = new ICFundSmartCombinationInvestmentPurchaseUpdateCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;
            
            // Submission goes through the same singleton executor as every other Asyn method in
            // this class, so all these commands share whatever behaviour that instance has.
            BZCommandExecute.getInstance().AsynExecute(command);
        }
         /// <summary>
        /// 异步基金智能组合申赎修改
        /// </summary>
        /// <param name="sender">接收者实例</param>
        /// <param name="callBack">回调函数</param>
        /// <param name="customerNo">客户号.</param>
		/// <param name="agreementNo">协议编号.</param>
		/// <param name="transactionsAccount">交易账号.</param>
		/// <param name="amount">定投金额.</param>
		/// <param name="cycleUnit">定投周期类型：B.规定日 C.每月D.每周E.每两周F.每四周 Y.工作日,N.自然日.</param>
		/// <param name="cycleValue">扣款日如果周期类型为B输入格式为MMdd，月日;如果周期类型为C则输入 1 到28 的数字;如果周期类型为D则输入 1-7的数字代表星期;如果周期类型为E则输入到日的数字.</param>
		/// <param name="transactionsDate">首次交易日期2010-02-01 01:02:02转换 20170202.</param>
		/// <param name="separatelyCalculateFlag">存量份额单独计算标志：0 否1 是.</param>
		/// <param name="terminationDate">终止日期2010-02-01 01:02:02转换 20170202.</param>
		/// <param name="combinationCount">组合基金数量.</param>
		/// <param name="combinationFundCode1">组合基金代码.</param>
		/// <param name="combinationShareType1">组合基金份额类别.</param>
		/// <param name="combinationAmount1">组合基金金额.</param>
		/// <param name="combinationRatio1">组合基金比例.</param>
		/// <param name="combinationFundCode2">组合基金代码.</param>
		/// <param name="combinationShareType2">组合基金份额类别.</param>
		/// <param name="combinationAmount2">组合基金金额.</param>
		/// <param name="combinationRatio2">组合基金比例.</param>
		/// <param name="combinationFundCode3">组合基金代码.</param>
		/// <param name="combinationShareType3">组合基金份额类别.</param>
		/// <param name="combinationAmount3">组合基金金额.</param>
		/// <param name="combinationRatio3">组合基金比例.</param>
		/// <param name="combinationFundCode4">组合基金代码.</param>
		/// <param name="combinationShareType4">组合基金份额类别.</param>
		/// <param name="combinationAmount4">组合基金金额.</param>
		/// <param name="combinationRatio4">组合基金比例.</param>
		/// <param name="combinationFundCode5">组合基金代码.</param>
		/// <param name="combinationShareType5">组合基金份额类别.</param>
		/// <param name="combinationAmount5">组合基金金额.</param>
		/// <param name="combinationRatio5">组合基金比例.</param>
        public virtual void AsynFundSmartCombinationInvestmentPurchaseUpdate(Object sender, CommandCallBack callBack, 
        	string customerNo, 
        string agreementNo, 
        string transactionsAccount, 
        double amount, 
        string cycleUnit, 
        string cycleValue, 
        string transactionsDate, 
        string separatelyCalculateFlag, 
        DateTime terminationDate, 
        int combinationCount, 
        string combinationFundCode1, 
        string combinationShareType1, 
        double combinationAmount1, 
        double combinationRatio1, 
        string combinationFundCode2, 
        string combinationShareType2, 
        double combinationAmount2, 
        double combinationRatio2, 
        string combinationFundCode3, 
        string combinationShareType3, 
        double combinationAmount3, 
        double combinationRatio3, 
        string combinationFundCode4, 
        string combinationShareType4, 
        double combinationAmount4, 
        double combinationRatio4, 
        string combinationFundCode5, 
        string combinationShareType5, 
        double combinationAmount5, 
        double combinationRatio5)
        {
            // Fills the update input exactly as the flat Get overload does. The two lists of
            // assignments must change together.
            ICFundSmartCombinationInvestmentPurchaseUpdateInput input = new weldavan.quarelio.fund.core.entity.gateway.def.ICFundSmartCombinationInvestmentPurchaseUpdateInput();
                input.CustomerNo = customerNo;
                // AgreementNo takes the place of ProjectName here as well. Passing a project name
                // in this argument would be forwarded without complaint.
                input.AgreementNo = agreementNo;
                input.TransactionsAccount = transactionsAccount;
                input.Amount = amount;
                input.CycleUnit = cycleUnit;
                input.CycleValue = cycleValue;
                input.TransactionsDate = transactionsDate;
                input.SeparatelyCalculateFlag = separatelyCalculateFlag;
                input.TerminationDate = terminationDate;
                // CombinationCount is forwarded without adjusting or trimming the slot values that
                // follow.
                input.CombinationCount = combinationCount;
                input.CombinationFundCode1 = combinationFundCode1;
                input.CombinationShareType1 = combinationShareType1;
                input.CombinationAmount1 = combinationAmount1;
                input.CombinationRatio1 = combinationRatio1;
                input.CombinationFundCode2 = combinationFundCode2;
                input.CombinationShareType2 = combinationShareType2;
                input.CombinationAmount2 = combinationAmount2;
                input.CombinationRatio2 = combinationRatio2;
                input.CombinationFundCode3 = combinationFundCode3;
                input.CombinationShareType3 = combinationShareType3;
                input.CombinationAmount3 = combinationAmount3;
                input.CombinationRatio3 = combinationRatio3;
                input.CombinationFundCode4 = combinationFundCode4;
                input.CombinationShareType4 = combinationShareType4;
                input.CombinationAmount4 = combinationAmount4;
                input.CombinationRatio4 = combinationRatio4;
                input.CombinationFundCode5 = combinationFundCode5;
                input.CombinationShareType5 = combinationShareType5;
                input.CombinationAmount5 = combinationAmount5;
                input.CombinationRatio5 = combinationRatio5;
            
    		// Routes the filled input through the virtual entity overload for command construction
    		// and submission.
    		this.AsynFundSmartCombinationInvestmentPurchaseUpdate(sender, callBack, input);        
        }
		
		/// <summary>
        /// 异步基金智能组合转换
        /// </summary>
        /// <param name="sender">接收者实例</param>
        /// <param name="callBack">回调函数</param>
        /// <param name="input">基金智能组合转换 请求实体</param>
        /// <returns>基金智能组合转换Command命令对象</returns>
        public virtual ICFundSmartCombinationInvestmentTransferCommand GetFundSmartCombinationInvestmentTransferCommand(Object sender, CommandCallBack callBack, ICFundSmartCombinationInvestmentTransferInput input)
        {
          // Returns the transfer command unexecuted, with sender, callBack and input assigned
          // without checks.
          return new ICFundSmartCombinationInvestmentTransferCommand { Receiver = sender, CallBack = callBack, Input = input };
        }
        
        /// <summary>
        /// 异步基金智能组合转换
        /// </summary>
        /// <param name="sender">接收者实例</param>
        /// <param name="callBack">回调函数</param>
		/// <param name="customerNo">客户号.</param>
		/// <param name="projectName">智能组合名称.</param>
		/// <param name="transactionsAccount">交易账号.</param>
		/// <param name="outFundCode">转出基金代码.</param>
		/// <param name="outShareType">转出份额类别.</param>
		/// <param name="amount">定投金额.</param>
		/// <param name="cycleUnit">定投周期类型：B.规定日 C.每月D.每周E.每两周F.每四周 Y.工作日,N.自然日.</param>
		/// <param name="cycleValue">第几月第几天-自然日工作日为MMdd,每月 1----28，每周：1--7 星期，每两周：yyyyMMdd.</param>
		/// <param name="transactionsDate">首次交易日期2010-02-01 01:02:02转换 20170202.</param>
		/// <param name="separatelyCalculateFlag">存量份额单独计算标志：0 否1 是.</param>
		/// <param name="terminationDate">终止日期2010-02-01 01:02:02转换 20170202.</param>
		/// <param name="combinationCount">组合基金数量.</param>
		/// <param name="combinationFundCode1">组合基金代码.</param>
		/// <param name="combinationShareType1">组合基金份额类别.</param>
		/// <param name="combinationAmount1">组合基金金额.</param>
		/// <param name="combinationRatio1">组合基金比例.</param>
		/// <param name="combinationFundCode2">组合基金代码.</param>
		/// <param name="combinationShareType2">组合基金份额类别.</param>
		/// <param name="combinationAmount2">组合基金金额.</param>
		/// <param name="combinationRatio2">组合基金比例.</param>
		/// <param name="combinationFundCode3">组合基金代码.</param>
		/// <param name="combinationShareType3">组合基金份额类别.</param>
		/// <param name="combinationAmount3">组合基金金额.</param>
		/// <param name="combinationRatio3">组合基金比例.</param>
		/// <param name="combinationFundCode4">组合基金代码.</param>
		/// <param name="combinationShareType4">组合基金份额类别.</param>
		/// <param name="combinationAmount4">组合基金金额.</param>
		/// <param name="combinationRatio4">组合基金比例.</param>
		/// <param name="combinationFundCode5">组合基金代码.</param>
		/// <param name="combinationShareType5">组合基金份额类别.</param>
		/// <param name="combinationAmount5">组合基金金额.</param>
		/// <param name="combinationRatio5">组合基金比例.</param>
        /// <returns>基金智能组合转换Command命令对象</returns>
        public virtual ICFundSmartCombinationInvestmentTransferCommand GetFundSmartCombinationInvestmentTransferCommand(Object sender, CommandCallBack callBack, 
        	string customerNo, 
        string projectName, 
        string transactionsAccount, 
        string outFundCode, 
        string outShareType, 
        double amount, 
        string cycleUnit, 
        string cycleValue, 
        string transactionsDate, 
        string separatelyCalculateFlag, 
        DateTime terminationDate, 
        int combinationCount, 
        string combinationFundCode1, 
        string combinationShareType1, 
        double combinationAmount1, 
        double combinationRatio1, 
        string combinationFundCode2, 
        string combinationShareType2, 
        double combinationAmount2, 
        double combinationRatio2, 
        string combinationFundCode3, 
        string combinationShareType3, 
        double combinationAmount3, 
        double combinationRatio3, 
        string combinationFundCode4, 
        string combinationShareType4, 
        double combinationAmount4, 
        double combinationRatio4, 
        string combinationFundCode5, 
        string combinationShareType5, 
        double combinationAmount5, 
        double combinationRatio5)
        {
        	// The transfer input adds OutFundCode and OutShareType on top of the purchase-style
        	// fields. These and all slot values are copied unchanged.
        	ICFundSmartCombinationInvestmentTransferInput input = new weldavan.quarelio.fund.core.entity.gateway.def.ICFundSmartCombinationInvestmentTransferInput();
                input.CustomerNo = customerNo;
                input.ProjectName = projectName;
                input.TransactionsAccount = transactionsAccount;
                // The outgoing fund pair is not compared against the five target slots, so a
                // target that equals the outgoing fund is passed through as is.
                input.OutFundCode = outFundCode;
                input.OutShareType = outShareType;
                // Amount is copied as a double. Nothing here relates it to any holding of the
                // outgoing fund or to the slot amounts.
                input.Amount = amount;
                input.CycleUnit = cycleUnit;
                input.CycleValue = cycleValue;
                input.TransactionsDate = transactionsDate;
                input.SeparatelyCalculateFlag = separatelyCalculateFlag;
                input.TerminationDate = terminationDate;
                // CombinationCount is stored, and all five target slots are still copied
                // regardless of its value.
                input.CombinationCount = combinationCount;
                input.CombinationFundCode1 = combinationFundCode1;
                input.CombinationShareType1 = combinationShareType1;
                input.CombinationAmount1 = combinationAmount1;
                input.CombinationRatio1 = combinationRatio1;
                input.CombinationFundCode2 = combinationFundCode2;
                input.CombinationShareType2 = combinationShareType2;
                input.CombinationAmount2 = combinationAmount2;
                input.CombinationRatio2 = combinationRatio2;
                input.CombinationFundCode3 = combinationFundCode3;
                input.CombinationShareType3 = combinationShareType3;
                input.CombinationAmount3 = combinationAmount3;
                input.CombinationRatio3 = combinationRatio3;
                input.CombinationFundCode4 = combinationFundCode4;
                input.CombinationShareType4 = combinationShareType4;
                input.CombinationAmount4 = combinationAmount4;
                input.CombinationRatio4 = combinationRatio4;
                input.CombinationFundCode5 = combinationFundCode5;
                input.CombinationShareType5 = combinationShareType5;
                input.CombinationAmount5 = combinationAmount5;
                input.CombinationRatio5 = combinationRatio5;

    		// Delegates to the virtual entity overload, so both transfer Get forms yield the same
    		// command.
    		return this.GetFundSmartCombinationInvestmentTransferCommand(sender, callBack, input);
        }
        
        /// <summary>
        /// 异步基金智能组合转换
        /// </summary>
        /// <param name="sender">接收者实例</param>
        /// <param name="callBack">回调函数</param>
        /// <param name="input">ICFundSmartCombinationInvestmentTransferInput</param>
        public virtual void AsynFundSmartCombinationInvestmentTransfer(Object sender, CommandCallBack callBack, ICFundSmartCombinationInvestmentTransferInput input)
        {
            // Creates the transfer command field by field. This must match the object initializer
            // in GetFundSmartCombinationInvestmentTransferCommand.
            ICFundSmartCombinationInvestmentTransferCommand command = new ICFundSmartCombinationInvestmentTransferCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;
            
            // Submits the transfer command to the shared executor. The caller keeps no reference
            // to it.
            BZCommandExecute.getInstance().AsynExecute(command);
        }
         /// <summary>
        /// 异步基金智能组合转换
        /// </summary>
        /// <param name="sender">接收者实例</param>
        /// <param name="callBack">回调函数</param>
        /// <param name="customerNo">客户号.</param>
		/// <param name="projectName">智能组合名称.</param>
		/// <param name="transactionsAccount">交易账号.</param>
		/// <param name="outFundCode">转出基金代码.</param>
		/// <param name="outShareType">转出份额类别.</param>
		/// <param name="amount">定投金额.</param>
		/// <param name="cycleUnit">定投周期类型：B.规定日 C.每月D.每周E.每两周F.每四周 Y.工作日,N.自然日.</param>
		/// <param name="cycleValue">第几月第几天-自然日工作日为MMdd,每月 1----28，每周：1--7 星期，每两周：yyyyMMdd.</param>
		/// <param name="transactionsDate">首次交易日期2010-02-01 01:02:02转换 20170202.</param>
		/// <param name="separatelyCalculateFlag">存量份额单独计算标志：0 否1 是.</param>
		/// <param name="terminationDate">终止日期2010-02-01 01:02:02转换 20170202.</param>
		/// <param name="combinationCount">组合基金数量.</param>
		/// <param name="combinationFundCode1">组合基金代码.</param>
		/// <param name="combinationShareType1">组合基金份额类别.</param>
		/// <param name="combinationAmount1">组合基金金额.</param>
		/// <param name="combinationRatio1">组合基金比例.</param>
		/// <param name="combinationFundCode2">组合基金代码.</param>
		/// <param name="combinationShareType2">组合基金份额类别.</param>
		/// <param name="combinationAmount2">组合基金金额.</param>
		/// <param name="combinationRatio2">组合基金比例.</param>
		/// <param name="combinationFundCode3">组合基金代码.</param>
		/// <param name="combinationShareType3">组合基金份额类别.</param>
		/// <param name="combinationAmount3">组合基金金额.</param>
		/// <param name="combinationRatio3">组合基金比例.</param>
		/// <param name="combinationFundCode4">组合基金代码.</param>
		/// <param name="combinationShareType4">组合基金份额类别.</param>
		/// <param name="combinationAmount4">组合基金金额.</param>
		/// <param name="combinationRatio4">组合基金比例.</param>
		/// <param name="combinationFundCode5">组合基金代码.</param>
		/// <param name="combinationShareType5">组合基金份额类别.</param>
		/// <param name="combinationAmount5">组合基金金额.</param>
		/// <param name="combinationRatio5">组合基金比例.</param>
        public virtual void AsynFundSmartCombinationInvestmentTransfer(Object sender, CommandCallBack callBack, 
        	string customerNo, 
        string projectName, 
        string transactionsAccount, 
        string outFundCode, 
        string outShareType, 
        double amount, 
        string cycleUnit, 
        string cycleValue, 
        string transactionsDate, 
        string separatelyCalculateFlag, 
        DateTime terminationDate, 
        int combinationCount, 
        string combinationFundCode1, 
        string combinationShareType1, 
        double combinationAmount1, 
        double combinationRatio1, 
        string combinationFundCode2, 
        string combinationShareType2, 
        double combinationAmount2, 
        double combinationRatio2, 
        string combinationFundCode3, 
        string combinationShareType3, 
        double combinationAmount3, 
        double combinationRatio3, 
        string combinationFundCode4, 
        string combinationShareType4, 
        double combinationAmount4, 
        double combinationRatio4, 
        string combinationFundCode5, 
        string combinationShareType5, 
        double combinationAmount5, 
        double combinationRatio5)
        {
            // Copies the same fields as the flat transfer Get overload, in the same order. Any new
            // transfer field needs adding in both.
            ICFundSmartCombinationInvestmentTransferInput input = new weldavan.quarelio.fund.core.entity.gateway.def.ICFundSmartCombinationInvestmentTransferInput();
                input.CustomerNo = customerNo;
                input.ProjectName = projectName;
                input.TransactionsAccount = transactionsAccount;
                // The outgoing fund code and share type are forwarded as a pair without any check
                // that both are present.
                input.OutFundCode = outFundCode;
                input.OutShareType = outShareType;
                input.Amount = amount;
                input.CycleUnit = cycleUnit;
                input.CycleValue = cycleValue;
                input.TransactionsDate = transactionsDate;
                input.SeparatelyCalculateFlag = separatelyCalculateFlag;
                input.TerminationDate = terminationDate;
                // The count and the five slots are copied together, and the count does not limit
                // which slot values are sent.
                input.CombinationCount = combinationCount;
                input.CombinationFundCode1 = combinationFundCode1;
                input.CombinationShareType1 = combinationShareType1;
                input.CombinationAmount1 = combinationAmount1;
                input.CombinationRatio1 = combinationRatio1;
                input.CombinationFundCode2 = combinationFundCode2;
                input.CombinationShareType2 = combinationShareType2;
                input.CombinationAmount2 = combinationAmount2;
                input.CombinationRatio2 = combinationRatio2;
                input.CombinationFundCode3 = combinationFundCode3;
                input.CombinationShareType3 = combinationShareType3;
                input.CombinationAmount3 = combinationAmount3;
                input.CombinationRatio3 = combinationRatio3;
                input.CombinationFundCode4 = combinationFundCode4;
                input.CombinationShareType4 = combinationShareType4;
                input.CombinationAmount4 = combinationAmount4;
                input.CombinationRatio4 = combinationRatio4;
                input.CombinationFundCode5 = combinationFundCode5;
                input.CombinationShareType5 = combinationShareType5;
                input.CombinationAmount5 = combinationAmount5;
                input.CombinationRatio5 = combinationRatio5;
            
    		// Hands the input to the virtual entity overload for command construction and
    		// asynchronous submission.
    		this.AsynFundSmartCombinationInvestmentTransfer(sender, callBack, input);        
        }
		
		/// <summary>
        /// 异步基金智能组合转换修改
        /// </summary>
        /// <param name="sender">接收者实例</param>
        /// <param name="callBack">回调函数</param>
        /// <param name="input">基金智能组合转换修改 请求实体</param>
        /// <returns>基金智能组合转换修改Command命令对象</returns>
        public virtual ICFundSmartCombinationInvestmentTransferUpdateCommand GetFundSmartCombinationInvestmentTransferUpdateCommand(Object sender, CommandCallBack callBack, ICFundSmartCombinationInvestmentTransferUpdateInput input)
        {
          // Returns the transfer-update command unexecuted, built with an object initializer that
          // matches the Asyn counterpart below.
          return new ICFundSmartCombinationInvestmentTransferUpdateCommand { Receiver = sender, CallBack = callBack, Input = input };
        }
        
        /// <summary>
        /// 异步基金智能组合转换修改
        /// </summary>
        /// <param name="sender">接收者实例</param>
        /// <param name="callBack">回调函数</param>
		/// <param name="customerNo">客户号.</param>
		/// <param name="agreementNo">协议编号.</param>
		/// <param name="transactionsAccount">交易账号.</param>
		/// <param name="outFundCode">转出基金代码.</param>
		/// <param name="outShareType">转出份额类别.</param>
		/// <param name="amount">定投金额.</param>
		/// <param name="cycleUnit">定投周期类型：B.规定日 C.每月D.每周E.每两周F.每四周 Y.工作日,N.自然日.</param>
		/// <param name="cycleValue">扣款日如果周期类型为B输入格式为MMdd，月日;如果周期类型为C则输入 1 到28 的数字;如果周期类型为D则输入 1-7的数字代表星期;如果周期类型为E则输入到日的数字.</param>
		/// <param name="transactionsDate">首次交易日期2010-02-01 01:02:02转换 20170202.</param>
		/// <param name="separatelyCalculateFlag">存量份额单独计算标志：0 否1 是.</param>
		/// <param name="terminationDate">终止日期2010-02-01 01:02:02转换 20170202.</param>
		/// <param name="combinationCount">组合基金数量.</param>
		/// <param name="combinationFundCode1">组合基金代码.</param>
		/// <param name="combinationShareType1">组合基金份额类别.</param>
		/// <param name="combinationAmount1">组合基金金额.</param>
		/// <param name="combinationRatio1">组合基金比例.</param>
		/// <param name="combinationFundCode2">组合基金代码.</param>
		/// <param name="combinationShareType2">组合基金份额类别.</param>
		/// <param name="combinationAmount2">组合基金金额.</param>
		/// <param name="combinationRatio2">组合基金比例.</param>
		/// <param name="combinationFundCode3">组合基金代码.</param>
		/// <param name="combinationShareType3">组合基金份额类别.</param>
		/// <param name="combinationAmount3">组合基金金额.</param>
		/// <param name="combinationRatio3">组合基金比例.</param>
		/// <param name="combinationFundCode4">组合基金代码.</param>
		/// <param name="combinationShareType4">组合基金份额类别.</param>
		/// <param name="combinationAmount4">组合基金金额.</param>
		/// <param name="combinationRatio4">组合基金比例.</param>
		/// <param name="combinationFundCode5">组合基金代码.</param>
		/// <param name="combinationShareType5">组合基金份额类别.</param>
		/// <param name="combinationAmount5">组合基金金额.</param>
		/// <param name="combinationRatio5">组合基金比例.</param>
        /// <returns>基金智能组合转换修改Command命令对象</returns>
        public virtual ICFundSmartCombinationInvestmentTransferUpdateCommand GetFundSmartCombinationInvestmentTransferUpdateCommand(Object sender, CommandCallBack callBack, 
        	string customerNo, 
        string agreementNo, 
        string transactionsAccount, 
        string outFundCode, 
        string outShareType, 
        double amount, 
        string cycleUnit, 
        string cycleValue, 
        string transactionsDate, 
        string separatelyCalculateFlag, 
        DateTime terminationDate, 
        int combinationCount, 
        string combinationFundCode1, 
        string combinationShareType1, 
        double combinationAmount1, 
        double combinationRatio1, 
        string combinationFundCode2, 
        string combinationShareType2, 
        double combinationAmount2, 
        double combinationRatio2, 
        string combinationFundCode3, 
        string combinationShareType3, 
        double combinationAmount3, 
        double combinationRatio3, 
        string combinationFundCode4, 
        string combinationShareType4, 
        double combinationAmount4, 
        double combinationRatio4, 
        string combinationFundCode5, 
        string combinationShareType5, 
        double combinationAmount5, 
        double combinationRatio5)
        {
        	// The transfer-update input combines AgreementNo with the outgoing fund pair and the
        	// five slots. Every value is copied one to one, with no checks.
        	ICFundSmartCombinationInvestmentTransferUpdateInput input = new weldavan.quarelio.fund.core.entity.gateway.def.ICFundSmartCombinationInvestmentTransferUpdateInput();
                input.CustomerNo = customerNo;
                // AgreementNo replaces ProjectName, as in the purchase-update forms, and it is
                // forwarded without lookup.
                input.AgreementNo = agreementNo;
                input.TransactionsAccount = transactionsAccount;
                // The outgoing fund fields are assigned here too, so an update carries the
                // outgoing fund again rather than only the changed values.
                input.OutFundCode = outFundCode;
                input.OutShareType = outShareType;
                input.Amount = amount;
                input.CycleUnit = cycleUnit;
                input.CycleValue = cycleValue;
                input.TransactionsDate = transactionsDate;
                input.SeparatelyCalculateFlag = separatelyCalculateFlag;
                input.TerminationDate = terminationDate;
                // CombinationCount travels with all five slots. Stale values in higher slots are
                // sent unless the caller clears them.
                input.CombinationCount = combinationCount;
                input.CombinationFundCode1 = combinationFundCode1;
                input.CombinationShareType1 = combinationShareType1;
                input.CombinationAmount1 = combinationAmount1;
                input.CombinationRatio1 = combinationRatio1;
                input.CombinationFundCode2 = combinationFundCode2;
                input.CombinationShareType2 = combinationShareType2;
                input.CombinationAmount2 = combinationAmount2;
                input.CombinationRatio2 = combinationRatio2;
                input.CombinationFundCode3 = combinationFundCode3;
                input.CombinationShareType3 = combinationShareType3;
                input.CombinationAmount3 = combinationAmount3;
                input.CombinationRatio3 = combinationRatio3;
                input.CombinationFundCode4 = combinationFundCode4;
                input.CombinationShareType4 = combinationShareType4;
                input.CombinationAmount4 = combinationAmount4;
                input.CombinationRatio4 = combinationRatio4;
                input.CombinationFundCode5 = combinationFundCode5;
                input.CombinationShareType5 = combinationShareType5;
                input.CombinationAmount5 = combinationAmount5;
                input.CombinationRatio5 = combinationRatio5;

    		// Delegates to the virtual entity overload, keeping command construction for transfer
    		// update in one place.
    		return this.GetFundSmartCombinationInvestmentTransferUpdateCommand(sender, callBack, input);
        }
        
        /// <summary>
        /// 异步基金智能组合转换修改
        /// </summary>
        /// <param name="sender">接收者实例</param>
        /// <param name="callBack">回调函数</param>
        /// <param name="input">ICFundSmartCombinationInvestmentTransferUpdateInput</param>
        public virtual void AsynFundSmartCombinationInvestmentTransferUpdate(Object sender, CommandCallBack callBack, ICFundSmartCombinationInvestmentTransferUpdateInput input)
        {
            // Builds the transfer-update command with separate assignments. This is equivalent to
            // the initializer in GetFundSmartCombinationInvestmentTransferUpdateCommand.
            ICFundSmartCombinationInvestmentTransferUpdateCommand command = new ICFundSmartCombinationInvestmentTransferUpdateCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input = input;
            
            // Submits the command to the shared BZCommandExecute instance. As with every Asyn
            // method here, the caller receives nothing back from this call.
            BZCommandExecute.getInstance().AsynExecute(command);
        }
    }
}
