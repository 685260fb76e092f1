/*
 * Builds and dispatches the fixed-investment and appointment-transfer commands of the fund command
 * class. Each command object carries the sender as Receiver, a CommandCallBack and a typed input.
 * Most operations have four methods: a Get overload that wraps a ready input in a new command and
 * returns it without running it, a Get overload that copies loose arguments into a fresh input and
 * forwards to the first, an Asyn overload that builds the same command and passes it to the
 * executor from BZCommandExecute.getInstance(), and an Asyn overload that copies loose arguments
 * and forwards to that one. Every method is virtual, and each loose-argument overload reaches its
 * input overload through this, so overriding an input overload also changes the matching
 * loose-argument entry point. No method keeps state between calls; each call builds new input and
 * command objects.
 */
using System;
using weldavan.quarelio.fund.core.biz.gateway.client.command;
using weldavan.quarelio.fund.core.entity.gateway.def;

namespace weldavan.quarelio.fund.core.biz.gateway.client
{
    /// <summary>
    /// 基金 命令
    /// </summary>
    public partial class FundCommandBiz
    {

        /// <summary>
        /// 基金定投注册
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="callBack"></param>
        /// <param name="customerNo"></param>
        /// <param name="appointmentName"></param>
        /// <param name="outFundCode"></param>
        /// <param name="outShareType"></param>
        /// <param name="outTransactionsAccount"></param>
        /// <param name="amount"></param>
        /// <param name="inFundCode"></param>
        /// <param name="inShareType"></param>
        /// <param name="inTransactionsAccount"></param>
        /// <param name="appointmentStyle"></param>
        /// <param name="indexCodeCondition"></param>
        /// <param name="fundCodeCondition"></param>
        /// <param name="binaryOperation"></param>
        /// <param name="expectValueCondition"></param>
        /// <param name="appointmentTerminationDate"></param>
        /// <returns></returns>
        public virtual ICFundAppointmentTransferCommand  GetFundAppointmentTransferCommand(object sender, CommandCallBack callBack, String customerNo, String appointmentName, String outFundCode, String outShareType, String outTransactionsAccount, Double amount, String inFundCode, String inShareType, String inTransactionsAccount, String appointmentStyle, String indexCodeCondition, String fundCodeCondition, String binaryOperation, String expectValueCondition, DateTime appointmentTerminationDate)
        { 
            // Fills a new transfer input from the fifteen loose arguments. The method checks none
            // of them, so null or empty strings pass through exactly as given.
            ICFundAppointmentTransferInput input = new  ICFundAppointmentTransferInput();
            input.CustomerNo  =  customerNo;
            input.AppointmentName  =  appointmentName;
            // The out-side fund code, share type and transactions account and the in-side trio
            // below are set as independent strings. Nothing here requires the two fund codes or
            // accounts to differ.
            input.OutFundCode  =  outFundCode;
            input.OutShareType  =  outShareType;
            input.OutTransactionsAccount  =  outTransactionsAccount;
            // Amount is a Double and goes in unrounded. A value such as 1000.005 is stored as the
            // nearest double, with no scaling applied here.
            input.Amount  =  amount;
            input.InFundCode  =  inFundCode;
            input.InShareType  =  inShareType;
            input.InTransactionsAccount  =  inTransactionsAccount;
            input.AppointmentStyle  =  appointmentStyle;
            // The condition strings (index code, fund code, binary operation, expected value) are
            // copied verbatim. No parsing or combining happens here, so whatever text
            // binaryOperation holds reaches the input unchanged.
            input.IndexCodeCondition  =  indexCodeCondition;
            input.FundCodeCondition  =  fundCodeCondition;
            input.BinaryOperation  =  binaryOperation;
            input.ExpectValueCondition  =  expectValueCondition;
            // DateTime is a value type, so this field can never be null. A caller with no end date
            // must still pass some value, such as DateTime.MinValue, which is stored as is.
            input.AppointmentTerminationDate  =  appointmentTerminationDate;

            // Forwards through this to the overload that takes an ICFundAppointmentTransferInput,
            // so a subclass overriding that overload reshapes this one too. For example,
            // customerNo "C1" and amount 500 arrive there as input.CustomerNo "C1" and
            // input.Amount 500.
            return this.GetFundAppointmentTransferCommand ( sender, callBack ,input );
        }
        /// <summary>
        /// 基金定投注册
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="callBack"></param>
        /// <param name="input"></param>
        public  virtual  void  AsynFundAppointmentTransfer ( object sender ,CommandCallBack callBack ,ICFundAppointmentTransferInput input )
        {
            // A new command is made per call, so separate calls never share a command object,
            // though they may share the sender, callback or input they were given.
            ICFundAppointmentTransferCommand command = new ICFundAppointmentTransferCommand();
            // The sender becomes the command's Receiver, as in the other builders here, so a
            // command built by a Get method or by this Asyn path carries the same three values.
            command.Receiver = sender;
            command.CallBack = callBack;
            // Receiver, CallBack and Input are all set before the hand-off below, so the executor
            // receives a fully populated command rather than one still being filled.
            command.Input= input;            
            // Hands the command to the executor returned by BZCommandExecute.getInstance(). This
            // method returns nothing and keeps no reference, so Receiver and CallBack on the
            // command are its only link back to the caller.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 基金定投注册
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="callBack"></param>
        /// <param name="customerNo"></param>
        /// <param name="appointmentName"></param>
        /// <param name="outFundCode"></param>
        /// <param name="outShareType"></param>
        /// <param name="outTransactionsAccount"></param>
        /// <param name="amount"></param>
        /// <param name="inFundCode"></param>
        /// <param name="inShareType"></param>
        /// <param name="inTransactionsAccount"></param>
        /// <param name="appointmentStyle"></param>
        /// <param name="indexCodeCondition"></param>
        /// <param name="fundCodeCondition"></param>
        /// <param name="binaryOperation"></param>
        /// <param name="expectValueCondition"></param>
        /// <param name="appointmentTerminationDate"></param>
        public  virtual void  AsynFundAppointmentTransfer(object sender, CommandCallBack callBack, String customerNo, String appointmentName, String outFundCode, String outShareType, String outTransactionsAccount, Double amount, String inFundCode, String inShareType, String inTransactionsAccount, String appointmentStyle, String indexCodeCondition, String fundCodeCondition, String binaryOperation, String expectValueCondition, DateTime appointmentTerminationDate)
        {
            // Same field-by-field copy as the Get overload above, but the resulting input is
            // submitted instead of returned. Keep the two copy lists in step when the input type
            // gains a field.
            ICFundAppointmentTransferInput input = new ICFundAppointmentTransferInput();
            input.CustomerNo = customerNo;
            input.AppointmentName = appointmentName;
            input.OutFundCode = outFundCode;
            input.OutShareType = outShareType;
            input.OutTransactionsAccount = outTransactionsAccount;
            input.Amount = amount;
            input.InFundCode = inFundCode;
            input.InShareType = inShareType;
            input.InTransactionsAccount = inTransactionsAccount;
            input.AppointmentStyle = appointmentStyle;
            input.IndexCodeCondition = indexCodeCondition;
            input.FundCodeCondition = fundCodeCondition;
            input.BinaryOperation = binaryOperation;
            input.ExpectValueCondition = expectValueCondition;
            input.AppointmentTerminationDate = appointmentTerminationDate;
            // Routes through this to the input overload, so any override there, for example one
            // that logs or validates, applies to this entry point as well.
            this.AsynFundAppointmentTransfer(sender, callBack, input);
        }        
        /// <summary>
        /// 基金定投修改  
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="callBack"></param>
        /// <param name="input"></param>
        /// <returns></returns>
        public virtual ICFundAppointmentTransferUpdateCommand GetFundAppointmentTransferUpdateCommand(object sender, CommandCallBack callBack, ICFundAppointmentTransferUpdateInput input)
        { 
            // Only wraps the input in a new command; nothing is executed here. The caller decides
            // when, or whether, the returned command is run.
            return new  ICFundAppointmentTransferUpdateCommand() {Receiver =sender, CallBack = callBack, Input = input };
        }
        /// <summary>
        /// 基金定投修改  
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="callBack"></param>
        /// <param name="customerNo"></param>
        /// <param name="agreementNo"></param>
        /// <param name="appointmentName"></param>
        /// <param name="outFundCode"></param>
        /// <param name="outShareType"></param>
        /// <param name="outTransactionsAccount"></param>
        /// <param name="amount"></param>
        /// <param name="inFundCode"></param>
        /// <param name="inShareType"></param>
        /// <param name="inTransactionsAccount"></param>
        /// <param name="appointmentStyle"></param>
        /// <param name="indexCodeCondition"></param>
        /// <param name="fundCodeCondition"></param>
        /// <param name="binaryOperation"></param>
        /// <param name="expectValueCondition"></param>
        /// <param name="appointmentTerminationDate"></param>
        /// <returns></returns>
        public virtual ICFundAppointmentTransferUpdateCommand  GetFundAppointmentTransferUpdateCommand(object sender, CommandCallBack callBack, String customerNo, String agreementNo, String appointmentName, String outFundCode, String outShareType, String outTransactionsAccount, Double amount, String inFundCode, String inShareType, String inTransactionsAccount, String appointmentStyle, String indexCodeCondition, String fundCodeCondition, String binaryOperation, String expectValueCondition, DateTime appointmentTerminationDate)
        { 
            // Builds the update input with the same fields as the transfer registration overload,
            // plus the agreement number set just below.
            ICFundAppointmentTransferUpdateInput input = new  ICFundAppointmentTransferUpdateInput();
            input.CustomerNo  =  customerNo;
            // The agreement number is passed through as given; a null or empty agreementNo is not
            // caught here.
            input.AgreementNo  =  agreementNo;
            input.AppointmentName  =  appointmentName;
            input.OutFundCode  =  outFundCode;
            input.OutShareType  =  outShareType;
            input.OutTransactionsAccount  =  outTransactionsAccount;
            input.Amount  =  amount;
            input.InFundCode  =  inFundCode;
            input.InShareType  =  inShareType;
            input.InTransactionsAccount  =  inTransactionsAccount;
            input.AppointmentStyle  =  appointmentStyle;
            input.IndexCodeCondition  =  indexCodeCondition;
            input.FundCodeCondition  =  fundCodeCondition;
            input.BinaryOperation  =  binaryOperation;
            input.ExpectValueCondition  =  expectValueCondition;
            input.AppointmentTerminationDate  =  appointmentTerminationDate;
            // Delegates to the input overload just above, which returns a new
            // ICFundAppointmentTransferUpdateCommand holding this input, the sender as Receiver,
            // and the callback.
            return this.GetFundAppointmentTransferUpdateCommand(sender, callBack, input);
        }

        /// <summary>
        /// 异步调用 基金定投修改  
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="callBack"></param>
        /// <param name="input"></param>
        public virtual  void  AsynFundAppointmentTransferUpdate ( object sender ,CommandCallBack callBack ,ICFundAppointmentTransferUpdateInput input )
        {
            // Uses separate property assignments instead of the object initializer in the Get
            // method above. In C# both assign the same three properties after construction, so the
            // resulting commands are alike.
            ICFundAppointmentTransferUpdateCommand command = new ICFundAppointmentTransferUpdateCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input= input;            
            // Submission happens at this point for this operation's Asyn path. The return type is
            // void, so the caller gets no result object from this call.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 异步调用 基金定投修改  
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="callBack"></param>
        /// <param name="customerNo"></param>
        /// <param name="agreementNo"></param>
        /// <param name="appointmentName"></param>
        /// <param name="outFundCode"></param>
        /// <param name="outShareType"></param>
        /// <param name="outTransactionsAccount"></param>
        /// <param name="amount"></param>
        /// <param name="inFundCode"></param>
        /// <param name="inShareType"></param>
        /// <param name="inTransactionsAccount"></param>
        /// <param name="appointmentStyle"></param>
        /// <param name="indexCodeCondition"></param>
        /// <param name="fundCodeCondition"></param>
        /// <param name="binaryOperation"></param>
        /// <param name="expectValueCondition"></param>
        /// <param name="appointmentTerminationDate"></param>
        public  virtual  void  AsynFundAppointmentTransferUpdate(object sender, CommandCallBack callBack, String customerNo, String agreementNo, String appointmentName, String outFundCode, String outShareType, String outTransactionsAccount, Double amount, String inFundCode, String inShareType, String inTransactionsAccount, String appointmentStyle, String indexCodeCondition, String fundCodeCondition, String binaryOperation, String expectValueCondition, DateTime appointmentTerminationDate)
        {
            // Copies the update fields in the same order as the Get overload above. With
            // agreementNo "A7" and amount 200, the input reaching the executor has AgreementNo
            // "A7" and Amount 200.
            ICFundAppointmentTransferUpdateInput input = new ICFundAppointmentTransferUpdateInput();
            input.CustomerNo = customerNo;
            input.AgreementNo = agreementNo;
            input.AppointmentName = appointmentName;
            input.OutFundCode = outFundCode;
            input.OutShareType = outShareType;
            input.OutTransactionsAccount = outTransactionsAccount;
            input.Amount = amount;
            input.InFundCode = inFundCode;
            input.InShareType = inShareType;
            input.InTransactionsAccount = inTransactionsAccount;
            input.AppointmentStyle = appointmentStyle;
            input.IndexCodeCondition = indexCodeCondition;
            input.FundCodeCondition = fundCodeCondition;
            input.BinaryOperation = binaryOperation;
            input.ExpectValueCondition = expectValueCondition;
            input.AppointmentTerminationDate = appointmentTerminationDate;
            // Forwards via this to the input-taking Asyn overload, which wraps the input in a
            // command and submits it.
            this.AsynFundAppointmentTransferUpdate(sender, callBack, input);
        }        
        /// <summary>
        /// 查询基金定投赎回转申购
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="callBack"></param>
        /// <param name="input"></param>
        /// <returns></returns>
        public virtual ICFundAppointmentRedeemToSubscriptionQueryCommand  GetFundAppointmentRedeemToSubscriptionQueryCommand(object sender, CommandCallBack callBack, ICFundAppointmentRedeemToSubscriptionQueryInput input)
        { 
            // Returns a new query command without running it. The input is whatever the caller
            // supplied, so a null input is stored as null on the command.
            return new  ICFundAppointmentRedeemToSubscriptionQueryCommand() {Receiver =sender, CallBack = callBack, Input = input };
        }
        /// <summary>
        /// 查询基金定投赎回转申购
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="callBack"></param>
        /// <param name="customerNo"></param>
        /// <returns></returns>
        public virtual ICFundAppointmentRedeemToSubscriptionQueryCommand  GetFundAppointmentRedeemToSubscriptionQueryCommand(object sender, CommandCallBack callBack, String customerNo)
        { 
            // The query takes only a customer number, so this overload sets just that. Every other
            // property of the new input keeps whatever its constructor leaves.
            ICFundAppointmentRedeemToSubscriptionQueryInput input = new  ICFundAppointmentRedeemToSubscriptionQueryInput();
            input.CustomerNo  =  customerNo;
            // Delegates to the input overload above. A command returned here and one built
            // directly from an input with the same CustomerNo carry the same data.
            return this.GetFundAppointmentRedeemToSubscriptionQueryCommand(sender, callBack, input);
        }

        /// <summary>
        /// 异步调用 查询基金定投赎回转申购
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="callBack"></param>
        /// <param name="input"></param>
        public virtual  void  AsynFundAppointmentRedeemToSubscriptionQuery ( object sender ,CommandCallBack callBack ,ICFundAppointmentRedeemToSubscriptionQueryInput input )
        {
            // Creates the query command per call and fills Receiver, CallBack and Input before it
            // is submitted.
            ICFundAppointmentRedeemToSubscriptionQueryCommand command = new ICFundAppointmentRedeemToSubscriptionQueryCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input= input;            
            // Submits the query through the executor from BZCommandExecute.getInstance(); this
            // method itself returns nothing to its caller.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 异步调用 查询基金定投赎回转申购
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="callBack"></param>
        /// <param name="customerNo"></param>
        public  virtual  void  AsynFundAppointmentRedeemToSubscriptionQuery(object sender, CommandCallBack callBack, String customerNo)
        {
            // Wraps the single customer number in a new query input. For example, customerNo "C1"
            // gives an input whose CustomerNo is "C1", with nothing else set by this method.
            ICFundAppointmentRedeemToSubscriptionQueryInput input = new ICFundAppointmentRedeemToSubscriptionQueryInput();
            input.CustomerNo = customerNo;
            // Calls the input overload through this, so one override of that overload covers both
            // Asyn query entry points.
            this.AsynFundAppointmentRedeemToSubscriptionQuery(sender, callBack, input);
        }        
        /// <summary>
        /// 基金定投赎回转申购注册
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="callBack"></param>
        /// <param name="input"></param>
        /// <returns></returns>
        public virtual ICFundAppointmentRedeemToSubscriptionCommand  GetFundAppointmentRedeemToSubscriptionCommand(object sender, CommandCallBack callBack, ICFundAppointmentRedeemToSubscriptionInput input)
        { 
            // Wraps a ready redemption-to-subscription input in a new command that is not executed
            // here.
            return new  ICFundAppointmentRedeemToSubscriptionCommand() {Receiver =sender, CallBack = callBack, Input = input };
        }
        /// <summary>
        /// 基金定投赎回转申购注册
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="callBack"></param>
        /// <param name="customerNo"></param>
        /// <param name="appointmentName"></param>
        /// <param name="outFundCode"></param>
        /// <param name="outShareType"></param>
        /// <param name="outTransactionsAccount"></param>
        /// <param name="amount"></param>
        /// <param name="inFundCode"></param>
        /// <param name="inShareType"></param>
        /// <param name="inTransactionsAccount"></param>
        /// <param name="appointmentDate"></param>
        /// <returns></returns>
        public virtual ICFundAppointmentRedeemToSubscriptionCommand  GetFundAppointmentRedeemToSubscriptionCommand(object sender, CommandCallBack callBack, String customerNo, String appointmentName, String outFundCode, String outShareType, String outTransactionsAccount, Double amount, String inFundCode, String inShareType, String inTransactionsAccount, DateTime appointmentDate)
        { 
            // Unlike the transfer overloads, this one takes no style or condition arguments. It
            // takes an appointment date instead, and the other nine values copy straight across.
            ICFundAppointmentRedeemToSubscriptionInput input = new  ICFundAppointmentRedeemToSubscriptionInput();
            input.CustomerNo  =  customerNo;
            input.AppointmentName  =  appointmentName;
            input.OutFundCode  =  outFundCode;
            input.OutShareType  =  outShareType;
            input.OutTransactionsAccount  =  outTransactionsAccount;
            input.Amount  =  amount;
            input.InFundCode  =  inFundCode;
            input.InShareType  =  inShareType;
            input.InTransactionsAccount  =  inTransactionsAccount;
            // AppointmentDate comes from a DateTime argument, so it is always set. Its time-of-day
            // part goes in unchanged, because nothing here truncates it to a date.
            input.AppointmentDate  =  appointmentDate;
            // Forwards to the input overload above, which returns the command unexecuted.
            return this.GetFundAppointmentRedeemToSubscriptionCommand(sender, callBack, input);
        }

        /// <summary>
        /// 异步调用 基金定投赎回转申购注册
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="callBack"></param>
        /// <param name="input"></param>
        public virtual  void  AsynFundAppointmentRedeemToSubscription ( object sender ,CommandCallBack callBack ,ICFundAppointmentRedeemToSubscriptionInput input )
        {
            // Follows the same build-then-submit sequence as the other Asyn overloads. The three
            // assignments precede AsynExecute so the command is complete when it is handed over.
            ICFundAppointmentRedeemToSubscriptionCommand command = new ICFundAppointmentRedeemToSubscriptionCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input= input;            
            // Passes the finished command to AsynExecute on the executor from
            // BZCommandExecute.getInstance(); what is done with it from there lies with that call.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 异步调用 基金定投赎回转申购注册
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="callBack"></param>
        /// <param name="customerNo"></param>
        /// <param name="appointmentName"></param>
        /// <param name="outFundCode"></param>
        /// <param name="outShareType"></param>
        /// <param name="outTransactionsAccount"></param>
        /// <param name="amount"></param>
        /// <param name="inFundCode"></param>
        /// <param name="inShareType"></param>
        /// <param name="inTransactionsAccount"></param>
        /// <param name="appointmentDate"></param>
        public  virtual  void  AsynFundAppointmentRedeemToSubscription(object sender, CommandCallBack callBack, String customerNo, String appointmentName, String outFundCode, String outShareType, String outTransactionsAccount, Double amount, String inFundCode, String inShareType, String inTransactionsAccount, DateTime appointmentDate)
        {
            // Copies the same ten values as the Get overload above into a new input, in the same
            // order.
            ICFundAppointmentRedeemToSubscriptionInput input = new ICFundAppointmentRedeemToSubscriptionInput();
            input.CustomerNo = customerNo;
            input.AppointmentName = appointmentName;
            input.OutFundCode = outFundCode;
            input.OutShareType = outShareType;
            input.OutTransactionsAccount = outTransactionsAccount;
            input.Amount = amount;
            input.InFundCode = inFundCode;
            input.InShareType = inShareType;
            input.InTransactionsAccount = inTransactionsAccount;
            // The appointment date is copied as given here too; a caller passing DateTime.MinValue
            // sends that value through unchanged.
            input.AppointmentDate = appointmentDate;
            // Submits by way of the input overload above, reached through this so that overrides
            // apply.
            this.AsynFundAppointmentRedeemToSubscription(sender, callBack, input);
        }        
        /// <summary>
        /// 基金定投修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="callBack"></param>
        /// <param name="input"></param>
        /// <returns></returns>
        public virtual ICFundAppointmentRedeemToSubscriptionUpdateCommand  GetFundAppointmentRedeemToSubscriptionUpdateCommand(object sender, CommandCallBack callBack, ICFundAppointmentRedeemToSubscriptionUpdateInput input)
        { 
            // Wraps a ready ICFundAppointmentRedeemToSubscriptionUpdateInput in a new command of
            // the matching type and returns it unexecuted.
            return new  ICFundAppointmentRedeemToSubscriptionUpdateCommand() {Receiver =sender, CallBack = callBack, Input = input };
        }
        /// <summary>
        /// 基金定投修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="callBack"></param>
        /// <param name="customerNo"></param>
        /// <param name="agreementNo"></param>
        /// <param name="appointmentName"></param>
        /// <param name="outFundCode"></param>
        /// <param name="outShareType"></param>
        /// <param name="outTransactionsAccount"></param>
        /// <param name="amount"></param>
        /// <param name="inFundCode"></param>
        /// <param name="inShareType"></param>
        /// <param name="inTransactionsAccount"></param>
        /// <param name="appointmentDate"></param>
        /// <returns></returns>
        public virtual ICFundAppointmentRedeemToSubscriptionUpdateCommand  GetFundAppointmentRedeemToSubscriptionUpdateCommand(object sender, CommandCallBack callBack, String customerNo, String agreementNo, String appointmentName, String outFundCode, String outShareType, String outTransactionsAccount, Double amount, String inFundCode, String inShareType, String inTransactionsAccount, DateTime appointmentDate)
        { 
            // Builds the update input from the registration fields of the
            // redemption-to-subscription overload plus the agreement number below.
            ICFundAppointmentRedeemToSubscriptionUpdateInput input = new  ICFundAppointmentRedeemToSubscriptionUpdateInput();
            input.CustomerNo  =  customerNo;
            // The agreement number is copied as given; this method neither looks it up nor checks
            // that it exists.
            input.AgreementNo  =  agreementNo;
            input.AppointmentName  =  appointmentName;
            input.OutFundCode  =  outFundCode;
            input.OutShareType  =  outShareType;
            input.OutTransactionsAccount  =  outTransactionsAccount;
            input.Amount  =  amount;
            input.InFundCode  =  inFundCode;
            input.InShareType  =  inShareType;
            input.InTransactionsAccount  =  inTransactionsAccount;
            // The appointment date is a required DateTime argument, so every update input carries
            // a date, including when the caller just passes the old one back.
            input.AppointmentDate  =  appointmentDate;
            // Returns whatever the input overload above builds, which is a new command holding
            // this input.
            return this.GetFundAppointmentRedeemToSubscriptionUpdateCommand(sender, callBack, input);
        }

        /// <summary>
        /// 异步调用 基金定投修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="callBack"></param>
        /// <param name="input"></param>
        public virtual  void  AsynFundAppointmentRedeemToSubscriptionUpdate ( object sender ,CommandCallBack callBack ,ICFundAppointmentRedeemToSubscriptionUpdateInput input )
        {
            // Creates a fresh command per call, holding the caller's sender, callback and input.
            ICFundAppointmentRedeemToSubscriptionUpdateCommand command = new ICFundAppointmentRedeemToSubscriptionUpdateCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input= input;            
            // The command is handed to AsynExecute only after all three of its properties are set.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 异步调用 基金定投修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="callBack"></param>
        /// <param name="customerNo"></param>
        /// <param name="agreementNo"></param>
        /// <param name="appointmentName"></param>
        /// <param name="outFundCode"></param>
        /// <param name="outShareType"></param>
        /// <param name="outTransactionsAccount"></param>
        /// <param name="amount"></param>
        /// <param name="inFundCode"></param>
        /// <param name="inShareType"></param>
        /// <param name="inTransactionsAccount"></param>
        /// <param name="appointmentDate"></param>
        public  virtual  void  AsynFundAppointmentRedeemToSubscriptionUpdate(object sender, CommandCallBack callBack, String customerNo, String agreementNo, String appointmentName, String outFundCode, String outShareType, String outTransactionsAccount, Double amount, String inFundCode, String inShareType, String inTransactionsAccount, DateTime appointmentDate)
        {
            // Builds the same update input as the Get overload above. agreementNo "A7" with amount
            // 300 gives AgreementNo "A7" and Amount 300 on the submitted input.
            ICFundAppointmentRedeemToSubscriptionUpdateInput input = new ICFundAppointmentRedeemToSubscriptionUpdateInput();
            input.CustomerNo = customerNo;
            input.AgreementNo = agreementNo;
            input.AppointmentName = appointmentName;
            input.OutFundCode = outFundCode;
            input.OutShareType = outShareType;
            input.OutTransactionsAccount = outTransactionsAccount;
            input.Amount = amount;
            input.InFundCode = inFundCode;
            input.InShareType = inShareType;
            input.InTransactionsAccount = inTransactionsAccount;
            input.AppointmentDate = appointmentDate;
            // Submits through the input-taking Asyn overload, reached via this so that overrides
            // apply.
            this.AsynFundAppointmentRedeemToSubscriptionUpdate(sender, callBack, input);
        }        
        /// <summary>
        /// 基金定期定额改变状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="callBack"></param>
        /// <param name="input"></param>
        /// <returns></returns>
        public virtual ICFundFixedInvestmentStateUpdateCommand  GetFundFixedInvestmentStateUpdateCommand(object sender, CommandCallBack callBack, ICFundFixedInvestmentStateUpdateInput input)
        { 
            // Returns a new state-change command around the given input, without executing it.
            return new  ICFundFixedInvestmentStateUpdateCommand() {Receiver =sender, CallBack = callBack, Input = input };
        }
        /// <summary>
        /// 基金定期定额改变状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="callBack"></param>
        /// <param name="customerNo">用户编号</param>
        /// <param name="agreementNo">合同号</param>
        /// <param name="operateType">操作类型 1为暂停, 2为启用</param>
        /// <returns></returns>
        public virtual ICFundFixedInvestmentStateUpdateCommand  GetFundFixedInvestmentStateUpdateCommand(object sender, CommandCallBack callBack, String customerNo, String agreementNo, String operateType)
        { 
            // The state change uses only three strings: the customer, the agreement and the
            // operation type.
            ICFundFixedInvestmentStateUpdateInput input = new  ICFundFixedInvestmentStateUpdateInput();
            input.CustomerNo  =  customerNo;
            input.AgreementNo  =  agreementNo;
            // OperateType is stored as a string, so "1" stays the text "1". An integer must be
            // converted by the caller first, and any other text is not rejected here.
            input.OperateType  =  operateType;
            // Forwards to the input overload above, which sets Receiver, CallBack and Input on a
            // new command.
            return this.GetFundFixedInvestmentStateUpdateCommand(sender, callBack, input);
        }

        /// <summary>
        /// 异步调用 基金定期定额改变状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="callBack"></param>
        /// <param name="input"></param>
        public virtual  void  AsynFundFixedInvestmentStateUpdate ( object sender ,CommandCallBack callBack ,ICFundFixedInvestmentStateUpdateInput input )
        {
            // Creates the state-change command and fills its three properties before submission.
            ICFundFixedInvestmentStateUpdateCommand command = new ICFundFixedInvestmentStateUpdateCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input= input;            
            // Submits to the executor from BZCommandExecute.getInstance(). Repeated calls with the
            // same agreement and operation each submit a separate command, because nothing here
            // remembers earlier calls.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 异步调用 基金定期定额改变状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="callBack"></param>
        /// <param name="customerNo">用户编号</param>
        /// <param name="agreementNo">合同号</param>
        /// <param name="operateType">操作类型 1为暂停, 2为启用</param>
        public  virtual  void  AsynFundFixedInvestmentStateUpdate(object sender, CommandCallBack callBack, String customerNo, String agreementNo, String operateType)
        {
            // Copies the three strings into a new input. With operateType "2" and agreementNo
            // "A7", the submitted input has OperateType "2" and AgreementNo "A7".
            ICFundFixedInvestmentStateUpdateInput input = new ICFundFixedInvestmentStateUpdateInput();
            input.CustomerNo = customerNo;
            input.AgreementNo = agreementNo;
            input.OperateType = operateType;
            // Routes through this to the input overload, which builds the command and submits it.
            this.AsynFundFixedInvestmentStateUpdate(sender, callBack, input);
        }        
        /// <summary>
        /// 查询基金定期定额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="callBack"></param>
        /// <param name="input"></param>
        /// <returns></returns>
        public virtual ICFundFixedInvestmentQueryCommand  GetFundFixedInvestmentQueryCommand(object sender, CommandCallBack callBack, ICFundFixedInvestmentQueryInput input)
        { 
            // Wraps a ready query input in a new command that is not executed here.
            return new  ICFundFixedInvestmentQueryCommand() {Receiver =sender, CallBack = callBack, Input = input };
        }
        /// <summary>
        /// 查询基金定期定额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="callBack"></param>
        /// <param name="customerNo"></param>
        /// <param name="transactionsType">交易类型 1为定期定额申购, 2为定期定额赎回</param>
        /// <returns></returns>
        public virtual ICFundFixedInvestmentQueryCommand  GetFundFixedInvestmentQueryCommand(object sender, CommandCallBack callBack, String customerNo, String transactionsType)
        { 
            // The query input carries the customer and a transaction type; both are copied
            // unchanged and neither is checked.
            ICFundFixedInvestmentQueryInput input = new  ICFundFixedInvestmentQueryInput();
            input.CustomerNo  =  customerNo;
            // TransactionsType is text, so passing "1" sets exactly that string; an empty string
            // or null is stored just the same.
            input.TransactionsType  =  transactionsType;
            // Delegates to the input overload above, which returns the new command.
            return this.GetFundFixedInvestmentQueryCommand(sender, callBack, input);
        }

        /// <summary>
        /// 异步调用 查询基金定期定额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="callBack"></param>
        /// <param name="input"></param>
        public virtual  void  AsynFundFixedInvestmentQuery ( object sender ,CommandCallBack callBack ,ICFundFixedInvestmentQueryInput input )
        {
            // Builds the query command, with Receiver, CallBack and Input all in place before it
            // is submitted.
            ICFundFixedInvestmentQueryCommand command = new ICFundFixedInvestmentQueryCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input= input;            
            // Submits the query; this method returns nothing to its caller.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 异步调用 查询基金定期定额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="callBack"></param>
        /// <param name="customerNo"></param>
        /// <param name="transactionsType">交易类型 1为定期定额申购, 2为定期定额赎回</param>
        public  virtual  void  AsynFundFixedInvestmentQuery(object sender, CommandCallBack callBack, String customerNo, String transactionsType)
        {
            // Performs the same two-field copy as the Get overload above.
            ICFundFixedInvestmentQueryInput input = new ICFundFixedInvestmentQueryInput();
            input.CustomerNo = customerNo;
            input.TransactionsType = transactionsType;
            // Reaches the input-taking query overload through this, so overriding that overload
            // covers this entry point too.
            this.AsynFundFixedInvestmentQuery(sender, callBack, input);
        }        
        /// <summary>
        /// 基金定期定额申购注册
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="callBack"></param>
        /// <param name="input"></param>
        /// <returns></returns>
        public virtual ICFundFixedInvestmentPurchaseCommand  GetFundFixedInvestmentPurchaseCommand(object sender, CommandCallBack callBack, ICFundFixedInvestmentPurchaseInput input)
        { 
            // Wraps a ready purchase input in a new command without running it.
            return new  ICFundFixedInvestmentPurchaseCommand() {Receiver =sender, CallBack = callBack, Input = input };
        }
        /// <summary>
        /// 基金定期定额申购注册
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="callBack"></param>
        /// <param name="customerNo"></param>
        /// <param name="transactionsAccount"></param>
        /// <param name="projectName"></param>
        /// <param name="fundCode"></param>
        /// <param name="shareType"></param>
        /// <param name="amount"></param>
        /// <param name="cycleUnit"></param>
        /// <param name="cycleValue"></param>
        /// <param name="transactionsDate"></param>
        /// <param name="separatelyCalculateFlag"></param>
        /// <param name="terminationDate"></param>
        /// <returns></returns>
        public virtual ICFundFixedInvestmentPurchaseCommand  GetFundFixedInvestmentPurchaseCommand(object sender, CommandCallBack callBack, String customerNo, String transactionsAccount, String projectName, String fundCode, String shareType, Double amount, String cycleUnit, String cycleValue, String transactionsDate, String separatelyCalculateFlag, DateTime terminationDate)
        { 
            // The purchase input takes eleven values: customer, account, project name, fund, share
            // type, amount, cycle unit and value, transaction date, SeparatelyCalculateFlag and an
            // end date.
            ICFundFixedInvestmentPurchaseInput input = new  ICFundFixedInvestmentPurchaseInput();
            input.CustomerNo  =  customerNo;
            input.TransactionsAccount  =  transactionsAccount;
            input.ProjectName  =  projectName;
            input.FundCode  =  fundCode;
            input.ShareType  =  shareType;
            input.Amount  =  amount;
            // CycleUnit and CycleValue are both strings. A value such as "3" is stored as text and
            // is not parsed or range-checked here.
            input.CycleUnit  =  cycleUnit;
            input.CycleValue  =  cycleValue;
            // TransactionsDate is a string, while TerminationDate below is a DateTime, so only the
            // end date is certain to be a valid date when it reaches the input.
            input.TransactionsDate  =  transactionsDate;
            // SeparatelyCalculateFlag is copied as text, with no check on what it holds.
            input.SeparatelyCalculateFlag  =  separatelyCalculateFlag;
            input.TerminationDate  =  terminationDate;
            // Forwards to the input overload above, which returns the command unexecuted.
            return this.GetFundFixedInvestmentPurchaseCommand(sender, callBack, input);
        }

        /// <summary>
        /// 异步调用 基金定期定额申购注册
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="callBack"></param>
        /// <param name="input"></param>
        public virtual  void  AsynFundFixedInvestmentPurchase ( object sender ,CommandCallBack callBack ,ICFundFixedInvestmentPurchaseInput input )
        {
            // Creates a new purchase command and fills it before submission.
            ICFundFixedInvestmentPurchaseCommand command = new ICFundFixedInvestmentPurchaseCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input= input;            
            // Submits the purchase command to the executor from BZCommandExecute.getInstance().
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 异步调用 基金定期定额申购注册
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="callBack"></param>
        /// <param name="customerNo"></param>
        /// <param name="transactionsAccount"></param>
        /// <param name="projectName"></param>
        /// <param name="fundCode"></param>
        /// <param name="shareType"></param>
        /// <param name="amount"></param>
        /// <param name="cycleUnit"></param>
        /// <param name="cycleValue"></param>
        /// <param name="transactionsDate"></param>
        /// <param name="separatelyCalculateFlag"></param>
        /// <param name="terminationDate"></param>
        public  virtual  void  AsynFundFixedInvestmentPurchase(object sender, CommandCallBack callBack, String customerNo, String transactionsAccount, String projectName, String fundCode, String shareType, Double amount, String cycleUnit, String cycleValue, String transactionsDate, String separatelyCalculateFlag, DateTime terminationDate)
        {
            // Builds the same eleven-field purchase input as the Get overload above. With amount
            // 1000 and cycleValue "1", those values reach the submitted input unchanged.
            ICFundFixedInvestmentPurchaseInput input = new ICFundFixedInvestmentPurchaseInput();
            input.CustomerNo = customerNo;
            input.TransactionsAccount = transactionsAccount;
            input.ProjectName = projectName;
            input.FundCode = fundCode;
            input.ShareType = shareType;
            input.Amount = amount;
            input.CycleUnit = cycleUnit;
            input.CycleValue = cycleValue;
            input.TransactionsDate = transactionsDate;
            input.SeparatelyCalculateFlag = separatelyCalculateFlag;
            input.TerminationDate = terminationDate;
            // Forwards through this to the input-taking Asyn overload.
            this.AsynFundFixedInvestmentPurchase(sender, callBack, input);
        }        
        /// <summary>
        /// 定期定额修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="callBack"></param>
        /// <param name="input"></param>
        /// <returns></returns>
        public virtual ICFundFixedInvestmentPurchaseUpdateCommand  GetFundFixedInvestmentPurchaseUpdateCommand(object sender, CommandCallBack callBack, ICFundFixedInvestmentPurchaseUpdateInput input)
        { 
            // Wraps a ready purchase-update input in a new command and leaves it unexecuted.
            return new  ICFundFixedInvestmentPurchaseUpdateCommand() {Receiver =sender, CallBack = callBack, Input = input };
        }
        /// <summary>
        /// 定期定额修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="callBack"></param>
        /// <param name="customerNo"></param>
        /// <param name="agreementNo"></param>
        /// <param name="transactionsAccount"></param>
        /// <param name="fundCode"></param>
        /// <param name="shareType"></param>
        /// <param name="amount"></param>
        /// <param name="cycleUnit"></param>
        /// <param name="cycleValue"></param>
        /// <param name="transactionsDate"></param>
        /// <param name="separatelyCalculateFlag"></param>
        /// <param name="terminationDate"></param>
        /// <returns></returns>
        public virtual ICFundFixedInvestmentPurchaseUpdateCommand  GetFundFixedInvestmentPurchaseUpdateCommand(object sender, CommandCallBack callBack, String customerNo, String agreementNo, String transactionsAccount, String fundCode, String shareType, Double amount, String cycleUnit, String cycleValue, String transactionsDate, String separatelyCalculateFlag, DateTime terminationDate)
        { 
            // The update input is built like the purchase registration input, but with an
            // agreement number added and no project name set.
            ICFundFixedInvestmentPurchaseUpdateInput input = new  ICFundFixedInvestmentPurchaseUpdateInput();
            input.CustomerNo  =  customerNo;
            input.AgreementNo  =  agreementNo;
            input.TransactionsAccount  =  transactionsAccount;
            // Account, fund and share type are all resent on update; nothing here compares them
            // with any earlier values.
            input.FundCode  =  fundCode;
            input.ShareType  =  shareType;
            input.Amount  =  amount;
            input.CycleUnit  =  cycleUnit;
            input.CycleValue  =  cycleValue;
            input.TransactionsDate  =  transactionsDate;
            input.SeparatelyCalculateFlag  =  separatelyCalculateFlag;
            // TerminationDate is a DateTime value, so the update always carries an end date;
            // DateTime.MinValue would pass through like any other value.
            input.TerminationDate  =  terminationDate;
            // Delegates to the input overload above, which returns the new command.
            return this.GetFundFixedInvestmentPurchaseUpdateCommand(sender, callBack, input);
        }

        /// <summary>
        /// 异步调用 定期定额修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="callBack"></param>
        /// <param name="input"></param>
        public virtual  void  AsynFundFixedInvestmentPurchaseUpdate ( object sender ,CommandCallBack callBack ,ICFundFixedInvestmentPurchaseUpdateInput input )
        {
            // Creates the purchase-update command and fills its three properties.
            ICFundFixedInvestmentPurchaseUpdateCommand command = new ICFundFixedInvestmentPurchaseUpdateCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input= input;            
            // The command is submitted only after Receiver, CallBack and Input are set.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 异步调用 定期定额修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="callBack"></param>
        /// <param name="customerNo"></param>
        /// <param name="agreementNo"></param>
        /// <param name="transactionsAccount"></param>
        /// <param name="fundCode"></param>
        /// <param name="shareType"></param>
        /// <param name="amount"></param>
        /// <param name="cycleUnit"></param>
        /// <param name="cycleValue"></param>
        /// <param name="transactionsDate"></param>
        /// <param name="separatelyCalculateFlag"></param>
        /// <param name="terminationDate"></param>
        public  virtual  void  AsynFundFixedInvestmentPurchaseUpdate(object sender, CommandCallBack callBack, String customerNo, String agreementNo, String transactionsAccount, String fundCode, String shareType, Double amount, String cycleUnit, String cycleValue, String transactionsDate, String separatelyCalculateFlag, DateTime terminationDate)
        {
            // Copies the same eleven values as the Get overload above; there is no projectName
            // argument to copy here either.
            ICFundFixedInvestmentPurchaseUpdateInput input = new ICFundFixedInvestmentPurchaseUpdateInput();
            input.CustomerNo = customerNo;
            input.AgreementNo = agreementNo;
            input.TransactionsAccount = transactionsAccount;
            input.FundCode = fundCode;
            input.ShareType = shareType;
            input.Amount = amount;
            input.CycleUnit = cycleUnit;
            input.CycleValue = cycleValue;
            input.TransactionsDate = transactionsDate;
            input.SeparatelyCalculateFlag = separatelyCalculateFlag;
            input.TerminationDate = terminationDate;
            // Routes through this to the input-taking overload, which submits the command.
            this.AsynFundFixedInvestmentPurchaseUpdate(sender, callBack, input);
        }        
        /// <summary>
        /// 基金定期定额赎回注册
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="callBack"></param>
        /// <param name="input"></param>
        /// <returns></returns>
        public virtual ICFundFixedInvestmentRedeemCommand  GetFundFixedInvestmentRedeemCommand(object sender, CommandCallBack callBack, ICFundFixedInvestmentRedeemInput input)
        { 
            // Wraps a ready redemption input in a new command without running it.
            return new  ICFundFixedInvestmentRedeemCommand() {Receiver =sender, CallBack = callBack, Input = input };
        }
        /// <summary>
        /// 基金定期定额赎回注册
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="callBack"></param>
        /// <param name="customerNo">用户号</param>
        /// <param name="transactionsAccount">交易账户号</param>
        /// <param name="projectName">定期定额方案名称Name</param>
        /// <param name="fundCode">基金代码</param>
        /// <param name="shareType">份额类别</param>
        /// <param name="amount">基金份额</param>
        /// <param name="cycleUnit">扣款方式</param>
        /// <param name="cycleValue">周期值</param>
        /// <param name="transactionsDate">交易日期</param>
        /// <param name="terminationDate">定期定额赎回的结束时间</param>
        /// <returns></returns>
        public virtual ICFundFixedInvestmentRedeemCommand  GetFundFixedInvestmentRedeemCommand(object sender, CommandCallBack callBack, String customerNo, String transactionsAccount, String projectName, String fundCode, String shareType, Double amount, String cycleUnit, String cycleValue, String transactionsDate, DateTime terminationDate)
        { 
            // Takes the purchase registration's arguments except separatelyCalculateFlag, ten
            // values in all, and copies each one as given.
            ICFundFixedInvestmentRedeemInput input = new  ICFundFixedInvestmentRedeemInput();
            input.CustomerNo  =  customerNo;
            input.TransactionsAccount  =  transactionsAccount;
            input.ProjectName  =  projectName;
            input.FundCode  =  fundCode;
            input.ShareType  =  shareType;
            // Amount is copied as a Double with no rounding, so a fractional value such as 12.5
            // stays 12.5.
            input.Amount  =  amount;
            input.CycleUnit  =  cycleUnit;
            input.CycleValue  =  cycleValue;
            input.TransactionsDate  =  transactionsDate;
            // The end date is a DateTime value, so it is always present on the input.
            input.TerminationDate  =  terminationDate;
            // Delegates to the input overload above, which returns a new command.
            return this.GetFundFixedInvestmentRedeemCommand(sender, callBack, input);
        }

        /// <summary>
        /// 异步调用 基金定期定额赎回注册
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="callBack"></param>
        /// <param name="input"></param>
        public virtual  void  AsynFundFixedInvestmentRedeem ( object sender ,CommandCallBack callBack ,ICFundFixedInvestmentRedeemInput input )
        {
            // Creates the redemption command and fills its three properties.
            ICFundFixedInvestmentRedeemCommand command = new ICFundFixedInvestmentRedeemCommand();
            command.Receiver = sender;
            command.CallBack = callBack;
            command.Input= input;            
            // Submits to the executor from BZCommandExecute.getInstance(); nothing is returned to
            // the caller.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// 异步调用 基金定期定额赎回注册
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="callBack"></param>
        /// <param name="customerNo">用户号</param>
        /// <param name="transactionsAccount">交易账户号</param>
        /// <param name="projectName">定期定额方案名称Name</param>
        /// <param name="fundCode">基金代码</param>
        /// <param name="shareType">份额类别</param>
        /// <param name="amount">基金份额</param>
        /// <param name="cycleUnit">扣款方式</param>
        /// <param name="cycleValue">周期值</param>
        /// <param name="transactionsDate">交易日期</param>
        /// <param name="terminationDate">定期定额赎回的结束时间</param>
        public  virtual  void  AsynFundFixedInvestmentRedeem(object sender, CommandCallBack callBack, String customerNo, String transactionsAccount, String projectName, String fundCode, String shareType, Double amount, String cycleUnit, String cycleValue, String transactionsDate, DateTime terminationDate)
        {
            // Builds the same ten-field redemption input as the Get overload above.
            ICFundFixedInvestmentRedeemInput input = new ICFundFixedInvestmentRedeemInput();
            input.CustomerNo = customerNo;
            input.TransactionsAccount = transactionsAccount;
            input.ProjectName = projectName;
            input.FundCode = fundCode;
            input.ShareType = shareType;
            input.Amount = amount;
            input.CycleUnit = cycleUnit;
            input.CycleValue = cycleValue;
            input.TransactionsDate = transactionsDate;
            input.TerminationDate = terminationDate;
            // Forwards through this to the input-taking Asyn overload.
            this.AsynFundFixedInvestmentRedeem(sender, callBack, input);
        }        
        /// <summary>
        /// 基金定期定额赎回修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="callBack"></param>
        /// <param name="input"></param>
        /// <returns></returns>
        public virtual ICFundFixedInvestmentRedeemUpdateCommand  GetFundFixedInvestmentRedeemUpdateCommand(object sender, CommandCallBack callBack, ICFundFixedInvestmentRedeemUpdateInput input)
        { 
            // Wraps a ready redemption-update input in a new command and returns it unexecuted,
            // setting the same three properties as every other builder here.
            return new  ICFundFixedInvestmentRedeemUpdateCommand() {Receiver =sender, CallBack = callBack, Input = input };
        }
    }
}
