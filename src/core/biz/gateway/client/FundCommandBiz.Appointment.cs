/*
 * Builds request commands for changing customer information and for fund appointment operations:
 * cancel, query, subscription, purchase, redeem, their updates, and transfer. An operation can
 * have up to four virtual forms. A Get method wraps a prepared input object in a new command, with
 * the sender as Receiver and the given callback, and returns it. A second Get method first copies
 * loose arguments into a fresh input. An Asyn method builds the same kind of command and passes it
 * to the executor from BZCommandExecute.getInstance(), and a second Asyn method fills an input
 * from loose arguments and then delegates. No argument is checked or converted, so every value,
 * null included, reaches the input and the command exactly as given.
 */
using System;

using weldavan.quarelio.fund.core.biz.gateway.client.command;
using weldavan.quarelio.fund.core.entity.gateway.def;

namespace weldavan.quarelio.fund.core.biz.gateway.client
{
    public partial class FundCommandBiz
    {
        /// <summary>
        /// Copies the thirty-two customer strings into a new input in parameter order, then
        /// delegates to the overload that takes that input, so the command it returns has not been
        /// run yet. Every parameter is a String. A null or empty value is stored unchanged, and
        /// swapping two of them, for example bankCode and bankName, still compiles.
        /// </summary>
        public virtual ICQuarelioModifyCustomerInfoCommand GetQuarelioModifyCustomerInfoCommand(Object sender, CommandCallBack callBack, String customerNo, String address, String telphone, String linkMan, String linkManTelephone, String linkManIdType, String linkManIdNo, String fax, String postcode, String email, String mobileTelephone, String bonusMode, String recvFlag, String vocationCode, String annualIncome, String sex, String educationCode, String bankAccount, String bankCode, String companyNature, String companyName2, String openBankName, String bankName, String validityDate, String birthday, String marrytype, String familyincome, String familygenaration, String broker, String companyName, String customerPreInfo, String companyTelephone)
        {
            // A new input is created on every call, so no other call's command holds a reference
            // to it.
            ICQuarelioModifyCustomerInfoInput input = new ICQuarelioModifyCustomerInfoInput();
            // Date-like values such as birthday and validityDate stay strings here. Number-like
            // ones such as annualIncome and familyincome also stay strings. This method checks no
            // format.
            input.CustomerNo = ( customerNo );
            input.Address = ( address );
            input.Telphone = ( telphone );
            input.LinkMan = ( linkMan );
            input.LinkManTelephone = ( linkManTelephone );
            input.LinkManIdType = ( linkManIdType );
            input.LinkManIdNo = ( linkManIdNo );
            input.Fax = ( fax );
            input.Postcode = ( postcode );
            input.Email = ( email );
            input.MobileTelephone = ( mobileTelephone );
            input.BonusMode = ( bonusMode );
            input.RecvFlag = ( recvFlag );
            input.VocationCode = ( vocationCode );
            input.AnnualIncome = ( annualIncome );
            input.Sex = ( sex );
            input.EducationCode = ( educationCode );
            // Bank details go in as four separate strings: account, code, opening bank name and
            // bank name. No consistency between them is enforced here.
            input.BankAccount = ( bankAccount );
            input.BankCode = ( bankCode );
            input.CompanyNature = ( companyNature );
            input.CompanyName2 = ( companyName2 );
            input.OpenBankName = ( openBankName );
            input.BankName = ( bankName );
            input.ValidityDate = ( validityDate );
            input.Birthday = ( birthday );
            input.Marrytype = ( marrytype );
            input.Familyincome = ( familyincome );
            input.Familygenaration = ( familygenaration );
            input.Broker = ( broker );
            input.CompanyName = ( companyName );
            input.CustomerPreInfo = ( customerPreInfo );
            input.CompanyTelephone = ( companyTelephone );

            // Delegates to the input-taking overload. Both methods are virtual, so a subclass that
            // overrides that overload also changes what this one returns.
            return GetQuarelioModifyCustomerInfoCommand(sender, callBack, input);
        }

        /// <summary>
        /// Assembles the command itself rather than calling GetQuarelioModifyCustomerInfoCommand,
        /// and then hands it to the shared executor. Overriding the Get method therefore has no
        /// effect on what this method submits.
        /// </summary>
        public virtual void AsynQuarelioModifyCustomerInfo(Object sender, CommandCallBack callBack, ICQuarelioModifyCustomerInfoInput input)
        {
            ICQuarelioModifyCustomerInfoCommand command = new ICQuarelioModifyCustomerInfoCommand();
            // Receiver is typed Object and receives the sender as given, null included. Receiver,
            // CallBack and Input are all set before the command is passed to AsynExecute. Moving
            // an assignment after that call would hand the executor a command that may still be
            // incomplete.
            command.Receiver = (sender);
            command.CallBack = (callBack);
            command.Input = (input);
            // getInstance() is called on every submission and never cached in a field, so each
            // Asyn method uses whatever instance it returns at that moment. Nothing is returned,
            // so the caller gets no reference to the submitted command.
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// Loose-argument form of the submit path. It fills a new input from the same thirty-two
        /// strings, in the same order as GetQuarelioModifyCustomerInfoCommand, and passes it to the
        /// input overload. The two field lists are written out separately, so when a field is
        /// added, both must change together or one path will drop it.
        /// </summary>
        public virtual void AsynQuarelioModifyCustomerInfo(Object sender, CommandCallBack callBack, String customerNo, String address, String telphone, String linkMan, String linkManTelephone, String linkManIdType, String linkManIdNo, String fax, String postcode, String email, String mobileTelephone, String bonusMode, String recvFlag, String vocationCode, String annualIncome, String sex, String educationCode, String bankAccount, String bankCode, String companyNature, String companyName2, String openBankName, String bankName, String validityDate, String birthday, String marrytype, String familyincome, String familygenaration, String broker, String companyName, String customerPreInfo, String companyTelephone)
        {
            ICQuarelioModifyCustomerInfoInput input = new ICQuarelioModifyCustomerInfoInput();
            // The assignments mirror those in GetQuarelioModifyCustomerInfoCommand one for one,
            // each parameter going to the property of matching name.
            input.CustomerNo = ( customerNo );
            input.Address = ( address );
            input.Telphone = ( telphone );
            input.LinkMan = ( linkMan );
            input.LinkManTelephone = ( linkManTelephone );
            input.LinkManIdType = ( linkManIdType );
            input.LinkManIdNo = ( linkManIdNo );
            input.Fax = ( fax );
            input.Postcode = ( postcode );
            input.Email = ( email );
            input.MobileTelephone = ( mobileTelephone );
            input.BonusMode = ( bonusMode );
            input.RecvFlag = ( recvFlag );
            input.VocationCode = ( vocationCode );
            input.AnnualIncome = ( annualIncome );
            input.Sex = ( sex );
            input.EducationCode = ( educationCode );
            input.BankAccount = ( bankAccount );
            input.BankCode = ( bankCode );
            input.CompanyNature = ( companyNature );
            input.CompanyName2 = ( companyName2 );
            input.OpenBankName = ( openBankName );
            input.BankName = ( bankName );
            input.ValidityDate = ( validityDate );
            input.Birthday = ( birthday );
            input.Marrytype = ( marrytype );
            input.Familyincome = ( familyincome );
            input.Familygenaration = ( familygenaration );
            input.Broker = ( broker );
            input.CompanyName = ( companyName );
            input.CustomerPreInfo = ( customerPreInfo );
            input.CompanyTelephone = ( companyTelephone );

            // Routing through the virtual overload means that an override of
            // AsynQuarelioModifyCustomerInfo(sender, callBack, input) also catches calls made with
            // loose arguments.
            AsynQuarelioModifyCustomerInfo(sender, callBack, input);
        }

        /// <summary>
        /// Wraps a prepared cancel input in a new command and returns it unsubmitted, leaving it to
        /// the caller to decide when, or whether, to execute it.
        /// </summary>
        public virtual ICFundAppointmentCancelCommand GetFundAppointmentCancelCommand(Object sender, CommandCallBack callBack, ICFundAppointmentCancelInput input)
        {
            ICFundAppointmentCancelCommand command = new ICFundAppointmentCancelCommand();
            command.Receiver = (sender);
            command.CallBack = (callBack);
            command.Input = (input);
            // No executor is involved on this path; the command is only built.
            return command;
        }

        /// <summary>
        /// Takes just two identifiers, a customer number and an agreement number. Both are
        /// forwarded unchecked to the input overload. Both are strings, so passing them in reverse
        /// order compiles and silently swaps them.
        /// </summary>
        public virtual ICFundAppointmentCancelCommand GetFundAppointmentCancelCommand(Object sender, CommandCallBack callBack, String customerNo, String agreementNo)
        {
            ICFundAppointmentCancelInput input = new ICFundAppointmentCancelInput();
            input.CustomerNo = ( customerNo );
            input.AgreementNo = ( agreementNo );

            return GetFundAppointmentCancelCommand(sender, callBack, input);
        }

        /// <summary>
        /// Follows the same steps as GetFundAppointmentCancelCommand, but submits the command
        /// instead of returning it. It builds the command directly, so an override of the Get
        /// method does not reach it.
        /// </summary>
        public virtual void AsynFundAppointmentCancel(Object sender, CommandCallBack callBack, ICFundAppointmentCancelInput input)
        {
            ICFundAppointmentCancelCommand command = new ICFundAppointmentCancelCommand();
            command.Receiver = (sender);
            command.CallBack = (callBack);
            command.Input = (input);
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// Builds the same two-field cancel input as the Get overload, then submits it through the
        /// input-taking Asyn method.
        /// </summary>
        public virtual void AsynFundAppointmentCancel(Object sender, CommandCallBack callBack, String customerNo, String agreementNo)
        {
            ICFundAppointmentCancelInput input = new ICFundAppointmentCancelInput();
            input.CustomerNo = ( customerNo );
            input.AgreementNo = ( agreementNo );

            AsynFundAppointmentCancel(sender, callBack, input);
        }

        /// <summary>
        /// Wraps a prepared subscription-query input in a new command and returns it without
        /// submitting it.
        /// </summary>
        public virtual ICFundAppointmentSubscriptionQueryCommand GetFundAppointmentSubscriptionQueryCommand(Object sender, CommandCallBack callBack, ICFundAppointmentSubscriptionQueryInput input)
        {
            ICFundAppointmentSubscriptionQueryCommand command = new ICFundAppointmentSubscriptionQueryCommand();
            command.Receiver = (sender);
            command.CallBack = (callBack);
            command.Input = (input);
            return command;
        }

        /// <summary>
        /// Needs only a customer number. This overload sets no other property on the query input,
        /// so any other property keeps whatever default the input type gives it.
        /// </summary>
        public virtual ICFundAppointmentSubscriptionQueryCommand GetFundAppointmentSubscriptionQueryCommand(Object sender, CommandCallBack callBack, String customerNo)
        {
            ICFundAppointmentSubscriptionQueryInput input = new ICFundAppointmentSubscriptionQueryInput();
            input.CustomerNo = ( customerNo );

            return GetFundAppointmentSubscriptionQueryCommand(sender, callBack, input);
        }

        /// <summary>
        /// Builds the subscription-query command directly and submits it. The caller is told
        /// nothing back by the return value, because the method is void.
        /// </summary>
        public virtual void AsynFundAppointmentSubscriptionQuery(Object sender, CommandCallBack callBack, ICFundAppointmentSubscriptionQueryInput input)
        {
            ICFundAppointmentSubscriptionQueryCommand command = new ICFundAppointmentSubscriptionQueryCommand();
            command.Receiver = (sender);
            command.CallBack = (callBack);
            command.Input = (input);
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// Fills a one-field query input and delegates to the input-taking overload, so an override
        /// there covers this form as well.
        /// </summary>
        public virtual void AsynFundAppointmentSubscriptionQuery(Object sender, CommandCallBack callBack, String customerNo)
        {
            ICFundAppointmentSubscriptionQueryInput input = new ICFundAppointmentSubscriptionQueryInput();
            input.CustomerNo = ( customerNo );

            AsynFundAppointmentSubscriptionQuery(sender, callBack, input);
        }

        /// <summary>
        /// Wraps a prepared subscription input in a new command and returns it unsubmitted.
        /// </summary>
        public virtual ICFundAppointmentSubscriptionCommand GetFundAppointmentSubscriptionCommand(Object sender, CommandCallBack callBack, ICFundAppointmentSubscriptionInput input)
        {
            ICFundAppointmentSubscriptionCommand command = new ICFundAppointmentSubscriptionCommand();
            command.Receiver = (sender);
            command.CallBack = (callBack);
            command.Input = (input);
            return command;
        }

        /// <summary>
        /// amount is a double and appointmentDate a DateTime. Both are value types, so, unlike the
        /// string fields, neither can be null. A caller with no date still has to pass some
        /// DateTime, for example default(DateTime), and this method forwards it like any other.
        /// </summary>
        public virtual ICFundAppointmentSubscriptionCommand GetFundAppointmentSubscriptionCommand(Object sender, CommandCallBack callBack, String customerNo, String transactionsAccount, String appointmentName, String fundCode, String shareType, double amount, DateTime appointmentDate)
        {
            ICFundAppointmentSubscriptionInput input = new ICFundAppointmentSubscriptionInput();
            input.CustomerNo = ( customerNo );
            input.TransactionsAccount = ( transactionsAccount );
            input.AppointmentName = ( appointmentName );
            input.FundCode = ( fundCode );
            input.ShareType = ( shareType );
            // Amount is copied as a double, with no rounding or range check, so 0, negative values
            // and NaN all pass through unchanged.
            input.Amount = ( amount );
            // The date is stored as a full DateTime, time part and Kind included; nothing here
            // truncates it to a day.
            input.AppointmentDate = ( appointmentDate );

            return GetFundAppointmentSubscriptionCommand(sender, callBack, input);
        }

        /// <summary>
        /// Builds the subscription command directly and hands it to the shared executor, using the
        /// same steps as every other Asyn input overload in this class.
        /// </summary>
        public virtual void AsynFundAppointmentSubscription(Object sender, CommandCallBack callBack, ICFundAppointmentSubscriptionInput input)
        {
            ICFundAppointmentSubscriptionCommand command = new ICFundAppointmentSubscriptionCommand();
            command.Receiver = (sender);
            command.CallBack = (callBack);
            command.Input = (input);
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// Copies the seven subscription values into a new input in the same order as the Get
        /// overload, then delegates to the input-taking Asyn method.
        /// </summary>
        public virtual void AsynFundAppointmentSubscription(Object sender, CommandCallBack callBack, String customerNo, String transactionsAccount, String appointmentName, String fundCode, String shareType, double amount, DateTime appointmentDate)
        {
            ICFundAppointmentSubscriptionInput input = new ICFundAppointmentSubscriptionInput();
            input.CustomerNo = ( customerNo );
            input.TransactionsAccount = ( transactionsAccount );
            input.AppointmentName = ( appointmentName );
            input.FundCode = ( fundCode );
            input.ShareType = ( shareType );
            input.Amount = ( amount );
            input.AppointmentDate = ( appointmentDate );

            AsynFundAppointmentSubscription(sender, callBack, input);
        }

        /// <summary>
        /// Wraps a prepared subscription-update input in a new command and returns it unsubmitted.
        /// </summary>
        public virtual ICFundAppointmentSubscriptionUpdateCommand GetFundAppointmentSubscriptionUpdateCommand(Object sender, CommandCallBack callBack, ICFundAppointmentSubscriptionUpdateInput input)
        {
            ICFundAppointmentSubscriptionUpdateCommand command = new ICFundAppointmentSubscriptionUpdateCommand();
            command.Receiver = (sender);
            command.CallBack = (callBack);
            command.Input = (input);
            return command;
        }

        /// <summary>
        /// Takes the same values as the subscription overload, plus agreementNo as the second
        /// parameter. Everything before amount is a String, so swapping agreementNo with
        /// transactionsAccount or customerNo still compiles and sends the values under the wrong
        /// properties.
        /// </summary>
        public virtual ICFundAppointmentSubscriptionUpdateCommand GetFundAppointmentSubscriptionUpdateCommand(Object sender, CommandCallBack callBack, String customerNo, String agreementNo, String transactionsAccount, String appointmentName, String fundCode, String shareType, double amount, DateTime appointmentDate)
        {
            ICFundAppointmentSubscriptionUpdateInput input = new ICFundAppointmentSubscriptionUpdateInput();
            input.CustomerNo = ( customerNo );
            // AgreementNo is the only field this update input gets beyond those of the
            // subscription input. It is copied unchecked, so null or empty goes through as well.
            input.AgreementNo = ( agreementNo );
            input.TransactionsAccount = ( transactionsAccount );
            input.AppointmentName = ( appointmentName );
            input.FundCode = ( fundCode );
            input.ShareType = ( shareType );
            input.Amount = ( amount );
            input.AppointmentDate = ( appointmentDate );

            return GetFundAppointmentSubscriptionUpdateCommand(sender, callBack, input);
        }

        /// <summary>
        /// Builds the subscription-update command directly and submits it; overriding the Get form
        /// does not change this path.
        /// </summary>
        public virtual void AsynFundAppointmentSubscriptionUpdate(Object sender, CommandCallBack callBack, ICFundAppointmentSubscriptionUpdateInput input)
        {
            ICFundAppointmentSubscriptionUpdateCommand command = new ICFundAppointmentSubscriptionUpdateCommand();
            command.Receiver = (sender);
            command.CallBack = (callBack);
            command.Input = (input);
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// Fills the eight-field update input in the same order as the Get overload and forwards it
        /// to the input-taking Asyn method.
        /// </summary>
        public virtual void AsynFundAppointmentSubscriptionUpdate(Object sender, CommandCallBack callBack, String customerNo, String agreementNo, String transactionsAccount, String appointmentName, String fundCode, String shareType, double amount, DateTime appointmentDate)
        {
            ICFundAppointmentSubscriptionUpdateInput input = new ICFundAppointmentSubscriptionUpdateInput();
            input.CustomerNo = ( customerNo );
            input.AgreementNo = ( agreementNo );
            input.TransactionsAccount = ( transactionsAccount );
            input.AppointmentName = ( appointmentName );
            input.FundCode = ( fundCode );
            input.ShareType = ( shareType );
            input.Amount = ( amount );
            input.AppointmentDate = ( appointmentDate );

            AsynFundAppointmentSubscriptionUpdate(sender, callBack, input);
        }

        /// <summary>
        /// Wraps a prepared appointment-query input in a new command and returns it unsubmitted.
        /// </summary>
        public virtual ICFundAppointmentQueryCommand GetFundAppointmentQueryCommand(Object sender, CommandCallBack callBack, ICFundAppointmentQueryInput input)
        {
            ICFundAppointmentQueryCommand command = new ICFundAppointmentQueryCommand();
            command.Receiver = (sender);
            command.CallBack = (callBack);
            command.Input = (input);
            return command;
        }

        /// <summary>
        /// transactionsType is a free-form string, forwarded unchecked. Which values the query
        /// accepts is not decided in this method.
        /// </summary>
        public virtual ICFundAppointmentQueryCommand GetFundAppointmentQueryCommand(Object sender, CommandCallBack callBack, String customerNo, String transactionsType)
        {
            ICFundAppointmentQueryInput input = new ICFundAppointmentQueryInput();
            input.CustomerNo = ( customerNo );
            input.TransactionsType = ( transactionsType );

            return GetFundAppointmentQueryCommand(sender, callBack, input);
        }

        /// <summary>
        /// Builds the appointment-query command directly and passes it to the executor from
        /// BZCommandExecute.getInstance().
        /// </summary>
        public virtual void AsynFundAppointmentQuery(Object sender, CommandCallBack callBack, ICFundAppointmentQueryInput input)
        {
            ICFundAppointmentQueryCommand command = new ICFundAppointmentQueryCommand();
            command.Receiver = (sender);
            command.CallBack = (callBack);
            command.Input = (input);
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// Fills the two-field query input and delegates to the input-taking overload.
        /// </summary>
        public virtual void AsynFundAppointmentQuery(Object sender, CommandCallBack callBack, String customerNo, String transactionsType)
        {
            ICFundAppointmentQueryInput input = new ICFundAppointmentQueryInput();
            input.CustomerNo = ( customerNo );
            input.TransactionsType = ( transactionsType );

            AsynFundAppointmentQuery(sender, callBack, input);
        }

        /// <summary>
        /// Wraps a prepared purchase input in a new command and returns it unsubmitted.
        /// </summary>
        public virtual ICFundAppointmentPurchaseCommand GetFundAppointmentPurchaseCommand(Object sender, CommandCallBack callBack, ICFundAppointmentPurchaseInput input)
        {
            ICFundAppointmentPurchaseCommand command = new ICFundAppointmentPurchaseCommand();
            command.Receiver = (sender);
            command.CallBack = (callBack);
            command.Input = (input);
            return command;
        }

        /// <summary>
        /// Carries the subscription-style fields, minus its date. It adds five strings
        /// (appointmentStyle, indexCodeCondition, fundCodeCondition, binaryOperation and
        /// expectValueCondition) and a termination date. This method only copies them, so it never
        /// evaluates or checks how they fit together.
        /// </summary>
        public virtual ICFundAppointmentPurchaseCommand GetFundAppointmentPurchaseCommand(Object sender, CommandCallBack callBack, String customerNo, String transactionsAccount, String appointmentName, String fundCode, String shareType, double amount, String appointmentStyle, String indexCodeCondition, String fundCodeCondition, String binaryOperation, String expectValueCondition, DateTime appointmentTerminationDate)
        {
            ICFundAppointmentPurchaseInput input = new ICFundAppointmentPurchaseInput();
            input.CustomerNo = ( customerNo );
            input.TransactionsAccount = ( transactionsAccount );
            input.AppointmentName = ( appointmentName );
            input.FundCode = ( fundCode );
            input.ShareType = ( shareType );
            // Amount sits between ShareType and the condition strings. It is the one double in the
            // input, copied without a range check.
            input.Amount = ( amount );
            input.AppointmentStyle = ( appointmentStyle );
            input.IndexCodeCondition = ( indexCodeCondition );
            input.FundCodeCondition = ( fundCodeCondition );
            input.BinaryOperation = ( binaryOperation );
            // ExpectValueCondition is a string, not a number, so a value passed as "1.05" is
            // stored as that text exactly, with no parsing or rounding.
            input.ExpectValueCondition = ( expectValueCondition );
            // Where the subscription input takes AppointmentDate, this input takes
            // AppointmentTerminationDate. The two appointment kinds are filled through different
            // date properties, so they are not interchangeable.
            input.AppointmentTerminationDate = ( appointmentTerminationDate );

            return GetFundAppointmentPurchaseCommand(sender, callBack, input);
        }

        /// <summary>
        /// Builds the purchase command directly and submits it; the Get form is not called on this
        /// path.
        /// </summary>
        public virtual void AsynFundAppointmentPurchase(Object sender, CommandCallBack callBack, ICFundAppointmentPurchaseInput input)
        {
            ICFundAppointmentPurchaseCommand command = new ICFundAppointmentPurchaseCommand();
            command.Receiver = (sender);
            command.CallBack = (callBack);
            command.Input = (input);
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// Copies the twelve purchase values in the same order as
        /// GetFundAppointmentPurchaseCommand. Keep both lists matched when a field changes, because
        /// each is written out by hand.
        /// </summary>
        public virtual void AsynFundAppointmentPurchase(Object sender, CommandCallBack callBack, String customerNo, String transactionsAccount, String appointmentName, String fundCode, String shareType, double amount, String appointmentStyle, String indexCodeCondition, String fundCodeCondition, String binaryOperation, String expectValueCondition, DateTime appointmentTerminationDate)
        {
            ICFundAppointmentPurchaseInput input = new ICFundAppointmentPurchaseInput();
            input.CustomerNo = ( customerNo );
            input.TransactionsAccount = ( transactionsAccount );
            input.AppointmentName = ( appointmentName );
            input.FundCode = ( fundCode );
            input.ShareType = ( shareType );
            input.Amount = ( amount );
            input.AppointmentStyle = ( appointmentStyle );
            input.IndexCodeCondition = ( indexCodeCondition );
            input.FundCodeCondition = ( fundCodeCondition );
            input.BinaryOperation = ( binaryOperation );
            input.ExpectValueCondition = ( expectValueCondition );
            input.AppointmentTerminationDate = ( appointmentTerminationDate );

            AsynFundAppointmentPurchase(sender, callBack, input);
        }

        /// <summary>
        /// Wraps a prepared purchase-update input in a new command and returns it unsubmitted.
        /// </summary>
        public virtual ICFundAppointmentPurchaseUpdateCommand GetFundAppointmentPurchaseUpdateCommand(Object sender, CommandCallBack callBack, ICFundAppointmentPurchaseUpdateInput input)
        {
            ICFundAppointmentPurchaseUpdateCommand command = new ICFundAppointmentPurchaseUpdateCommand();
            command.Receiver = (sender);
            command.CallBack = (callBack);
            command.Input = (input);
            return command;
        }

        /// <summary>
        /// Same parameter list as the purchase overload, with agreementNo inserted second. That
        /// makes seven strings before amount, all of which still compile if passed out of order.
        /// </summary>
        public virtual ICFundAppointmentPurchaseUpdateCommand GetFundAppointmentPurchaseUpdateCommand(Object sender, CommandCallBack callBack, String customerNo, String agreementNo, String transactionsAccount, String appointmentName, String fundCode, String shareType, double amount, String appointmentStyle, String indexCodeCondition, String fundCodeCondition, String binaryOperation, String expectValueCondition, DateTime appointmentTerminationDate)
        {
            ICFundAppointmentPurchaseUpdateInput input = new ICFundAppointmentPurchaseUpdateInput();
            input.CustomerNo = ( customerNo );
            input.AgreementNo = ( agreementNo );
            input.TransactionsAccount = ( transactionsAccount );
            input.AppointmentName = ( appointmentName );
            input.FundCode = ( fundCode );
            input.ShareType = ( shareType );
            input.Amount = ( amount );
            input.AppointmentStyle = ( appointmentStyle );
            input.IndexCodeCondition = ( indexCodeCondition );
            input.FundCodeCondition = ( fundCodeCondition );
            input.BinaryOperation = ( binaryOperation );
            input.ExpectValueCondition = ( expectValueCondition );
            input.AppointmentTerminationDate = ( appointmentTerminationDate );

            // Delegates to the virtual input overload, so a subclass override of that method also
            // governs this one.
            return GetFundAppointmentPurchaseUpdateCommand(sender, callBack, input);
        }

        /// <summary>
        /// Builds the purchase-update command directly and submits it to the shared executor.
        /// </summary>
        public virtual void AsynFundAppointmentPurchaseUpdate(Object sender, CommandCallBack callBack, ICFundAppointmentPurchaseUpdateInput input)
        {
            ICFundAppointmentPurchaseUpdateCommand command = new ICFundAppointmentPurchaseUpdateCommand();
            command.Receiver = (sender);
            command.CallBack = (callBack);
            command.Input = (input);
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// Fills the thirteen-field update input exactly as the Get overload does, then forwards it
        /// to the input-taking Asyn method.
        /// </summary>
        public virtual void AsynFundAppointmentPurchaseUpdate(Object sender, CommandCallBack callBack, String customerNo, String agreementNo, String transactionsAccount, String appointmentName, String fundCode, String shareType, double amount, String appointmentStyle, String indexCodeCondition, String fundCodeCondition, String binaryOperation, String expectValueCondition, DateTime appointmentTerminationDate)
        {
            ICFundAppointmentPurchaseUpdateInput input = new ICFundAppointmentPurchaseUpdateInput();
            input.CustomerNo = ( customerNo );
            input.AgreementNo = ( agreementNo );
            input.TransactionsAccount = ( transactionsAccount );
            input.AppointmentName = ( appointmentName );
            input.FundCode = ( fundCode );
            input.ShareType = ( shareType );
            input.Amount = ( amount );
            input.AppointmentStyle = ( appointmentStyle );
            input.IndexCodeCondition = ( indexCodeCondition );
            input.FundCodeCondition = ( fundCodeCondition );
            input.BinaryOperation = ( binaryOperation );
            input.ExpectValueCondition = ( expectValueCondition );
            input.AppointmentTerminationDate = ( appointmentTerminationDate );

            AsynFundAppointmentPurchaseUpdate(sender, callBack, input);
        }

        /// <summary>
        /// Wraps a prepared redeem input in a new command and returns it unsubmitted.
        /// </summary>
        public virtual ICFundAppointmentRedeemCommand GetFundAppointmentRedeemCommand(Object sender, CommandCallBack callBack, ICFundAppointmentRedeemInput input)
        {
            ICFundAppointmentRedeemCommand command = new ICFundAppointmentRedeemCommand();
            command.Receiver = (sender);
            command.CallBack = (callBack);
            command.Input = (input);
            return command;
        }

        /// <summary>
        /// Has exactly the same parameter list as the purchase overload; only the input and command
        /// types differ. If the method name is mistaken, a call meant for purchase compiles as a
        /// redeem call, and the other way round.
        /// </summary>
        public virtual ICFundAppointmentRedeemCommand GetFundAppointmentRedeemCommand(Object sender, CommandCallBack callBack, String customerNo, String transactionsAccount, String appointmentName, String fundCode, String shareType, double amount, String appointmentStyle, String indexCodeCondition, String fundCodeCondition, String binaryOperation, String expectValueCondition, DateTime appointmentTerminationDate)
        {
            ICFundAppointmentRedeemInput input = new ICFundAppointmentRedeemInput();
            input.CustomerNo = ( customerNo );
            input.TransactionsAccount = ( transactionsAccount );
            input.AppointmentName = ( appointmentName );
            input.FundCode = ( fundCode );
            input.ShareType = ( shareType );
            // Amount is copied as a double, exactly as in purchase; no sign or range rule is
            // applied for redeeming.
            input.Amount = ( amount );
            input.AppointmentStyle = ( appointmentStyle );
            input.IndexCodeCondition = ( indexCodeCondition );
            input.FundCodeCondition = ( fundCodeCondition );
            input.BinaryOperation = ( binaryOperation );
            input.ExpectValueCondition = ( expectValueCondition );
            input.AppointmentTerminationDate = ( appointmentTerminationDate );

            return GetFundAppointmentRedeemCommand(sender, callBack, input);
        }

        /// <summary>
        /// Builds the redeem command directly and submits it; an override of
        /// GetFundAppointmentRedeemCommand has no effect here.
        /// </summary>
        public virtual void AsynFundAppointmentRedeem(Object sender, CommandCallBack callBack, ICFundAppointmentRedeemInput input)
        {
            ICFundAppointmentRedeemCommand command = new ICFundAppointmentRedeemCommand();
            command.Receiver = (sender);
            command.CallBack = (callBack);
            command.Input = (input);
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// Copies the twelve redeem values in the same order as the Get overload and delegates to
        /// the input-taking Asyn method.
        /// </summary>
        public virtual void AsynFundAppointmentRedeem(Object sender, CommandCallBack callBack, String customerNo, String transactionsAccount, String appointmentName, String fundCode, String shareType, double amount, String appointmentStyle, String indexCodeCondition, String fundCodeCondition, String binaryOperation, String expectValueCondition, DateTime appointmentTerminationDate)
        {
            ICFundAppointmentRedeemInput input = new ICFundAppointmentRedeemInput();
            input.CustomerNo = ( customerNo );
            input.TransactionsAccount = ( transactionsAccount );
            input.AppointmentName = ( appointmentName );
            input.FundCode = ( fundCode );
            input.ShareType = ( shareType );
            input.Amount = ( amount );
            input.AppointmentStyle = ( appointmentStyle );
            input.IndexCodeCondition = ( indexCodeCondition );
            input.FundCodeCondition = ( fundCodeCondition );
            input.BinaryOperation = ( binaryOperation );
            input.ExpectValueCondition = ( expectValueCondition );
            input.AppointmentTerminationDate = ( appointmentTerminationDate );

            AsynFundAppointmentRedeem(sender, callBack, input);
        }

        /// <summary>
        /// Wraps a prepared redeem-update input in a new command and returns it unsubmitted.
        /// </summary>
        public virtual ICFundAppointmentRedeemUpdateCommand GetFundAppointmentRedeemUpdateCommand(Object sender, CommandCallBack callBack, ICFundAppointmentRedeemUpdateInput input)
        {
            ICFundAppointmentRedeemUpdateCommand command = new ICFundAppointmentRedeemUpdateCommand();
            command.Receiver = (sender);
            command.CallBack = (callBack);
            command.Input = (input);
            return command;
        }

        /// <summary>
        /// Same parameter list as the redeem overload, with agreementNo second. Its values are
        /// copied into a ICFundAppointmentRedeemUpdateInput, which is a different type from the
        /// purchase-update input.
        /// </summary>
        public virtual ICFundAppointmentRedeemUpdateCommand GetFundAppointmentRedeemUpdateCommand(Object sender, CommandCallBack callBack, String customerNo, String agreementNo, String transactionsAccount, String appointmentName, String fundCode, String shareType, double amount, String appointmentStyle, String indexCodeCondition, String fundCodeCondition, String binaryOperation, String expectValueCondition, DateTime appointmentTerminationDate)
        {
            ICFundAppointmentRedeemUpdateInput input = new ICFundAppointmentRedeemUpdateInput();
            input.CustomerNo = ( customerNo );
            input.AgreementNo = ( agreementNo );
            input.TransactionsAccount = ( transactionsAccount );
            input.AppointmentName = ( appointmentName );
            input.FundCode = ( fundCode );
            input.ShareType = ( shareType );
            input.Amount = ( amount );
            input.AppointmentStyle = ( appointmentStyle );
            input.IndexCodeCondition = ( indexCodeCondition );
            input.FundCodeCondition = ( fundCodeCondition );
            input.BinaryOperation = ( binaryOperation );
            input.ExpectValueCondition = ( expectValueCondition );
            input.AppointmentTerminationDate = ( appointmentTerminationDate );

            return GetFundAppointmentRedeemUpdateCommand(sender, callBack, input);
        }

        /// <summary>
        /// Builds the redeem-update command directly and submits it through the executor from
        /// BZCommandExecute.getInstance().
        /// </summary>
        public virtual void AsynFundAppointmentRedeemUpdate(Object sender, CommandCallBack callBack, ICFundAppointmentRedeemUpdateInput input)
        {
            ICFundAppointmentRedeemUpdateCommand command = new ICFundAppointmentRedeemUpdateCommand();
            command.Receiver = (sender);
            command.CallBack = (callBack);
            command.Input = (input);
            BZCommandExecute.getInstance().AsynExecute(command);
        }

        /// <summary>
        /// Fills the thirteen-field redeem-update input in the same order as the Get overload, then
        /// forwards it.
        /// </summary>
        public virtual void AsynFundAppointmentRedeemUpdate(Object sender, CommandCallBack callBack, String customerNo, String agreementNo, String transactionsAccount, String appointmentName, String fundCode, String shareType, double amount, String appointmentStyle, String indexCodeCondition, String fundCodeCondition, String binaryOperation, String expectValueCondition, DateTime appointmentTerminationDate)
        {
            ICFundAppointmentRedeemUpdateInput input = new ICFundAppointmentRedeemUpdateInput();
            input.CustomerNo = ( customerNo );
            input.AgreementNo = ( agreementNo );
            input.TransactionsAccount = ( transactionsAccount );
            input.AppointmentName = ( appointmentName );
            input.FundCode = ( fundCode );
            input.ShareType = ( shareType );
            input.Amount = ( amount );
            input.AppointmentStyle = ( appointmentStyle );
            input.IndexCodeCondition = ( indexCodeCondition );
            input.FundCodeCondition = ( fundCodeCondition );
            input.BinaryOperation = ( binaryOperation );
            input.ExpectValueCondition = ( expectValueCondition );
            input.AppointmentTerminationDate = ( appointmentTerminationDate );

            AsynFundAppointmentRedeemUpdate(sender, callBack, input);
        }

        /// <summary>
        /// Wraps a prepared transfer input in a new command and returns it unsubmitted. Here the
        /// caller fills the input itself, because no loose-argument form for transfer appears in
        /// this class.
        /// </summary>
        public virtual ICFundAppointmentTransferCommand GetFundAppointmentTransferCommand(Object sender, CommandCallBack callBack, ICFundAppointmentTransferInput input)
        {
            ICFundAppointmentTransferCommand command = new ICFundAppointmentTransferCommand();
            command.Receiver = (sender);
            command.CallBack = (callBack);
            command.Input = (input);
            return command;
        }
    }
}
