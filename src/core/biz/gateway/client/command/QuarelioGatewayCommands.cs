/*
 * Declares a flat set of gateway client command types. Each is an empty class that closes the
 * generic GatewayCommand base over one input type and one output type, both taken from the
 * namespace imported by this using directive. No class adds fields, methods or constructors, so
 * all request handling and any shared state come from the base, and each command's payload is
 * shaped only by its two type arguments. The classes never reference one another and set no call
 * order among themselves. Related operations on one feature stay as separate types, so their input
 * and output pairs cannot be swapped at compile time.
 */
using weldavan.quarelio.fund.core.entity.gateway.def;

namespace weldavan.quarelio.fund.core.biz.gateway.client.command
{
    /// <summary>
    /// The body is empty, so changing what this command sends or receives means editing its input
    /// or output type, not this class.
    /// </summary>
    public class ICFundIncomeFixedInvestmentTransferUpdateCommand:GatewayCommand<ICFundIncomeFixedInvestmentTransferUpdateInput,ICFundIncomeFixedInvestmentTransferUpdateOutput>
    {

    }

    
    /// <summary>
    /// Pairs the state-update input with its own output type, which keeps it distinct from the
    /// transfer commands of the same family below.
    /// </summary>
    public class ICFundIncomeSmartTrendInvestmentStateUpdateCommand:GatewayCommand<ICFundIncomeSmartTrendInvestmentStateUpdateInput,ICFundIncomeSmartTrendInvestmentStateUpdateOutput>
    {

    }

    
    /// <summary>
    /// This query sits apart from the transfer and transfer-update commands that follow, so a query
    /// result cannot be read as a transfer output.
    /// </summary>
    public class ICFundIncomeSmartTrendInvestmentTransferQueryCommand:GatewayCommand<ICFundIncomeSmartTrendInvestmentTransferQueryInput,ICFundIncomeSmartTrendInvestmentTransferQueryOutput>
    {

    }

    
    /// <summary>
    /// Any behavior beyond the type pairing comes from the GatewayCommand base.
    /// </summary>
    public class ICFundIncomeSmartTrendInvestmentTransferCommand:GatewayCommand<ICFundIncomeSmartTrendInvestmentTransferInput,ICFundIncomeSmartTrendInvestmentTransferOutput>
    {

    }

    
    /// <summary>
    /// This is the update counterpart of the previous transfer command, with its own input and
    /// output types rather than reused ones.
    /// </summary>
    public class ICFundIncomeSmartTrendInvestmentTransferUpdateCommand:GatewayCommand<ICFundIncomeSmartTrendInvestmentTransferUpdateInput,ICFundIncomeSmartTrendInvestmentTransferUpdateOutput>
    {

    }

    
    /// <summary>
    /// Binds only the recharge input and output, and adds nothing to the base.
    /// </summary>
    public class ICFundIncomeRechargeCommand:GatewayCommand<ICFundIncomeRechargeInput,ICFundIncomeRechargeOutput>
    {

    }

    
    /// <summary>
    /// This application-list query has separate types from the success-list and today-list queries
    /// further down, so their results stay distinct.
    /// </summary>
    public class ICQuarelioQueryHistoryTransactionsApplicationListCommand:GatewayCommand<ICQuarelioQueryHistoryTransactionsApplicationListInput,ICQuarelioQueryHistoryTransactionsApplicationListOutput>
    {

    }
    
    /// <summary>
    /// Starts a group of four commands (purchase, update, query and transfer), each with its own
    /// type pair.
    /// </summary>
    public class ICFundAutomaticStopLossPurchaseCommand:GatewayCommand<ICFundAutomaticStopLossPurchaseInput,ICFundAutomaticStopLossPurchaseOutput>
    {

    }

    
    /// <summary>
    /// The update command in that group. Its input is a separate type from the purchase input, even
    /// if the two share fields.
    /// </summary>
    public class ICFundAutomaticStopLossUpdateCommand:GatewayCommand<ICFundAutomaticStopLossUpdateInput,ICFundAutomaticStopLossUpdateOutput>
    {

    }

    
    /// <summary>
    /// The query member of the same group. It adds no state, so instances share nothing beyond what
    /// the base holds.
    /// </summary>
    public class ICFundAutomaticStopLossQueryCommand:GatewayCommand<ICFundAutomaticStopLossQueryInput,ICFundAutomaticStopLossQueryOutput>
    {

    }

    
    /// <summary>
    /// The transfer member of the group, and the last of the four.
    /// </summary>
    public class ICFundAutomaticStopLossTransferCommand:GatewayCommand<ICFundAutomaticStopLossTransferInput,ICFundAutomaticStopLossTransferOutput>
    {

    }

   
    /// <summary>
    /// This success-list variant closes the base over different types than the application-list
    /// query above.
    /// </summary>
    public class ICQuarelioQueryHistoryTransactionsSuccessListCommand:GatewayCommand<ICQuarelioQueryHistoryTransactionsSuccessListInput,ICQuarelioQueryHistoryTransactionsSuccessListOutput>
    {

    }


   
    /// <summary>
    /// The today-scoped list query, kept apart from the history queries by its own input and output
    /// types.
    /// </summary>
    public class ICQuarelioQueryTodayTransactionsApplicationListCommand:GatewayCommand<ICQuarelioQueryTodayTransactionsApplicationListInput,ICQuarelioQueryTodayTransactionsApplicationListOutput>
    {

    }


    /// <summary>
    /// Empty like the rest. Login handling lives in the base and in the paired types.
    /// </summary>
    public class ICQuarelioWebLoginCommand:GatewayCommand<ICQuarelioWebLoginInput,ICQuarelioWebLoginOutput>
    {

    }

  
    /// <summary>
    /// The registration command. It is typed separately from the validation step declared next.
    /// </summary>
    public class ICQuarelioWebRegistCommand:GatewayCommand<ICQuarelioWebRegistInput,ICQuarelioWebRegistOutput>
    {

    }

   
    /// <summary>
    /// The validation command for registration has its own input and output, so the two steps
    /// cannot be confused.
    /// </summary>
    public class ICQuarelioWebRegistValidateCommand:GatewayCommand<ICQuarelioWebRegistValidateInput,ICQuarelioWebRegistValidateOutput>
    {

    }

    
    /// <summary>
    /// A query command with no members of its own.
    /// </summary>
    public class ICQuarelioQueryPerformanceCompareCommand:GatewayCommand<ICQuarelioQueryPerformanceCompareInput,ICQuarelioQueryPerformanceCompareOutput>
    {

    }

    
    /// <summary>
    /// Pairs the combine query input with its matching output.
    /// </summary>
    public class ICQuarelioQueryInvestmentCombineCommand:GatewayCommand<ICQuarelioQueryInvestmentCombineInput,ICQuarelioQueryInvestmentCombineOutput>
    {

    }

   
    /// <summary>
    /// Another query, typed independently of its neighbors.
    /// </summary>
    public class ICQuarelioQueryIndustryInvestmentCommand:GatewayCommand<ICQuarelioQueryIndustryInvestmentInput,ICQuarelioQueryIndustryInvestmentOutput>
    {

    }
    
    /// <summary>
    /// Opens a run of simulator commands. Each closes the base over its own simulator input and
    /// output.
    /// </summary>
    public class ICQuarelioSingleInvestmentTradingSimulatorCommand:GatewayCommand<ICQuarelioSingleInvestmentTradingSimulatorInput,ICQuarelioSingleInvestmentTradingSimulatorOutput>
    {

    }

   
    /// <summary>
    /// The combine simulator, separate from the single simulator above.
    /// </summary>
    public class ICQuarelioCombineInvestmentTradingSimulatorCommand:GatewayCommand<ICQuarelioCombineInvestmentTradingSimulatorInput,ICQuarelioCombineInvestmentTradingSimulatorOutput>
    {

    }

   
    /// <summary>
    /// The fixed-investment simulator, again a distinct type pair.
    /// </summary>
    public class ICQuarelioFixedInvestmentTradingSimulatorCommand:GatewayCommand<ICQuarelioFixedInvestmentTradingSimulatorInput,ICQuarelioFixedInvestmentTradingSimulatorOutput>
    {

    }

    
    /// <summary>
    /// The smart simulator. Its types differ from the smart-trend simulator declared further down.
    /// </summary>
    public class ICQuarelioSmartInvestmentTradingSimulatorCommand:GatewayCommand<ICQuarelioSmartInvestmentTradingSimulatorInput,ICQuarelioSmartInvestmentTradingSimulatorOutput>
    {

    }

   
    /// <summary>
    /// This simulator's type pair is separate from both the combine and the fixed simulators above.
    /// </summary>
    public class ICQuarelioCombineFixedInvestmentTradingSimulatorCommand:GatewayCommand<ICQuarelioCombineFixedInvestmentTradingSimulatorInput,ICQuarelioCombineFixedInvestmentTradingSimulatorOutput>
    {

    }

   
    /// <summary>
    /// Starts a run of ask commands: new, type query, answer, list, detail and answer-set.
    /// </summary>
    public class ICQuarelioAskNewCommand:GatewayCommand<ICQuarelioAskNewInput,ICQuarelioAskNewOutput>
    {

    }

   
    /// <summary>
    /// Queries ask types. It takes no part in the other ask commands' payloads.
    /// </summary>
    public class ICQuarelioQueryAskTypeCommand:GatewayCommand<ICQuarelioQueryAskTypeInput,ICQuarelioQueryAskTypeOutput>
    {

    }

   
    /// <summary>
    /// The answer command, typed separately from the answer-set command below.
    /// </summary>
    public class ICQuarelioAskAnswerCommand:GatewayCommand<ICQuarelioAskAnswerInput,ICQuarelioAskAnswerOutput>
    {

    }

   
    /// <summary>
    /// The list query for the ask group.
    /// </summary>
    public class ICQuarelioQueryAskListCommand:GatewayCommand<ICQuarelioQueryAskListInput,ICQuarelioQueryAskListOutput>
    {

    }

    
    /// <summary>
    /// The detail query. It is separate from the list query, so list and detail outputs stay
    /// distinct.
    /// </summary>
    public class ICQuarelioQueryAskDetailCommand:GatewayCommand<ICQuarelioQueryAskDetailInput,ICQuarelioQueryAskDetailOutput>
    {

    }

   
    /// <summary>
    /// Sets an answer through its own input and output types.
    /// </summary>
    public class ICQuarelioAskAnswerSetCommand:GatewayCommand<ICQuarelioAskAnswerSetInput,ICQuarelioAskAnswerSetOutput>
    {

    }

    
    /// <summary>
    /// A face-to-face query, paired with the action command that follows.
    /// </summary>
    public class ICQuarelioQueryFundManageFaceToFaceCommand:GatewayCommand<ICQuarelioQueryFundManageFaceToFaceInput,ICQuarelioQueryFundManageFaceToFaceOutput>
    {

    }

    
    /// <summary>
    /// The name is spelled "Fact" here while its neighbor uses "Face". Each class must still match
    /// its paired input and output names exactly.
    /// </summary>
    public class ICQuarelioQueryFundManageFactToFaceActionCommand:GatewayCommand<ICQuarelioQueryFundManageFactToFaceActionInput,ICQuarelioQueryFundManageFactToFaceActionOutput>
    {

    }

    
    /// <summary>
    /// The first command under the SolteTor prefix in this file, built the same way as the Quarelio
    /// ones.
    /// </summary>
    public class ICSolteTorManageFaceToFaceAskCommand:GatewayCommand<ICSolteTorManageFaceToFaceAskInput,ICSolteTorManageFaceToFaceAskOutput>
    {

    }

    
    /// <summary>
    /// The smart-trend simulator, distinct from the smart simulator earlier.
    /// </summary>
    public class ICQuarelioSmartTrendInvestmentTradingSimulatorCommand:GatewayCommand<ICQuarelioSmartTrendInvestmentTradingSimulatorInput,ICQuarelioSmartTrendInvestmentTradingSimulatorOutput>
    {

    }

    
    /// <summary>
    /// Queries invest income. The cash variant below has separate types.
    /// </summary>
    public class ICQuarelioQueryInvestIncomeCommand:GatewayCommand<ICQuarelioQueryInvestIncomeInput,ICQuarelioQueryInvestIncomeOutput>
    {

    }

   
    /// <summary>
    /// The cash-specific income query.
    /// </summary>
    public class ICQuarelioQueryInvestIncomeCashCommand:GatewayCommand<ICQuarelioQueryInvestIncomeCashInput,ICQuarelioQueryInvestIncomeCashOutput>
    {

    }

   
    /// <summary>
    /// Sends scoring input and receives scoring output, with no logic of its own.
    /// </summary>
    public class ICQuarelioCustomerFundScoringCommand:GatewayCommand<ICQuarelioCustomerFundScoringInput,ICQuarelioCustomerFundScoringOutput>
    {

    }

   
    /// <summary>
    /// Fund list query. The can-score list query below has its own type pair.
    /// </summary>
    public class ICQuarelioQueryFundListInfoCommand:GatewayCommand<ICQuarelioQueryFundListInfoInput,ICQuarelioQueryFundListInfoOutput>
    {

    }

    
    /// <summary>
    /// The filtered counterpart of the fund list query above.
    /// </summary>
    public class ICQuarelioQueryCanScoreFundListInfoCommand:GatewayCommand<ICQuarelioQueryCanScoreFundListInfoInput,ICQuarelioQueryCanScoreFundListInfoOutput>
    {

    }

    
    /// <summary>
    /// A pay-state query, separate from the currency pay-state query further down.
    /// </summary>
    public class ICQuarelioQueryPayStateCommand:GatewayCommand<ICQuarelioQueryPayStateInput,ICQuarelioQueryPayStateOutput>
    {

    }

    
    /// <summary>
    /// Starts the turn-manage commands: state query, open, validate and password set.
    /// </summary>
    public class ICQuarelioQueryTurnManageStateCommand:GatewayCommand<ICQuarelioQueryTurnManageStateInput,ICQuarelioQueryTurnManageStateOutput>
    {

    }

    
    /// <summary>
    /// The open step of that group.
    /// </summary>
    public class ICQuarelioTurnManageOpenCommand:GatewayCommand<ICQuarelioTurnManageOpenInput,ICQuarelioTurnManageOpenOutput>
    {

    }

    
    /// <summary>
    /// The validate step, with its own input and output.
    /// </summary>
    public class ICQuarelioTurnManageValidateCommand:GatewayCommand<ICQuarelioTurnManageValidateInput,ICQuarelioTurnManageValidateOutput>
    {

    }

    
    /// <summary>
    /// The password-set step. Password check and update commands appear later as separate classes.
    /// </summary>
    public class ICQuarelioTurnManagePasswordSetCommand:GatewayCommand<ICQuarelioTurnManagePasswordSetInput,ICQuarelioTurnManagePasswordSetOutput>
    {

    }

   
    /// <summary>
    /// A share turn-out command with no members.
    /// </summary>
    public class ICSolteTorShareTurnOutCommand:GatewayCommand<ICSolteTorShareTurnOutInput,ICSolteTorShareTurnOutOutput>
    {

    }

    
    /// <summary>
    /// Starts the auto-balance commands: state update, query, purchase and modify.
    /// </summary>
    public class ICSolteTorAutoBalanceStateUpdateCommand:GatewayCommand<ICSolteTorAutoBalanceStateUpdateInput,ICSolteTorAutoBalanceStateUpdateOutput>
    {

    }

    
    /// <summary>
    /// The auto-balance query.
    /// </summary>
    public class ICSolteTorAutoBalanceQueryCommand:GatewayCommand<ICSolteTorAutoBalanceQueryInput,ICSolteTorAutoBalanceQueryOutput>
    {

    }

    
    /// <summary>
    /// The auto-balance purchase, typed apart from the buy-in command near the end of this block.
    /// </summary>
    public class ICSolteTorAutoBalancePurchaseCommand:GatewayCommand<ICSolteTorAutoBalancePurchaseInput,ICSolteTorAutoBalancePurchaseOutput>
    {

    }

   
    /// <summary>
    /// The modify step for auto balance.
    /// </summary>
    public class ICSolteTorAutoBalanceModifyCommand:GatewayCommand<ICSolteTorAutoBalanceModifyInput,ICSolteTorAutoBalanceModifyOutput>
    {

    }

   
    /// <summary>
    /// Starts the trend variants of auto balance, each with its own type pair.
    /// </summary>
    public class ICSolteTorAutoBalanceTrendQueryCommand:GatewayCommand<ICSolteTorAutoBalanceTrendQueryInput,ICSolteTorAutoBalanceTrendQueryOutput>
    {

    }

    
    /// <summary>
    /// The trend purchase, separate from the plain auto-balance purchase.
    /// </summary>
    public class ICSolteTorAutoBalanceTrendPurchaseCommand:GatewayCommand<ICSolteTorAutoBalanceTrendPurchaseInput,ICSolteTorAutoBalanceTrendPurchaseOutput>
    {

    }

  
    /// <summary>
    /// The trend modify step.
    /// </summary>
    public class ICSolteTorAutoBalanceTrendModifyCommand:GatewayCommand<ICSolteTorAutoBalanceTrendModifyInput,ICSolteTorAutoBalanceTrendModifyOutput>
    {

    }

    
    /// <summary>
    /// Starts the wisdom investment commands. This is the purchase query.
    /// </summary>
    public class ICSolteTorWisdomInvestmentPurchaseQueryCommand:GatewayCommand<ICSolteTorWisdomInvestmentPurchaseQueryInput,ICSolteTorWisdomInvestmentPurchaseQueryOutput>
    {

    }

    
    /// <summary>
    /// The transfer query, kept apart from the purchase query.
    /// </summary>
    public class ICSolteTorWisdomInvestmentTransQueryCommand:GatewayCommand<ICSolteTorWisdomInvestmentTransQueryInput,ICSolteTorWisdomInvestmentTransQueryOutput>
    {

    }
    
    /// <summary>
    /// The wisdom investment purchase.
    /// </summary>
    public class ICSolteTorWisdomInvestmentPurchaseCommand:GatewayCommand<ICSolteTorWisdomInvestmentPurchaseInput,ICSolteTorWisdomInvestmentPurchaseOutput>
    {

    }

   
    /// <summary>
    /// The transform command, paired with a transform-modify command below.
    /// </summary>
    public class ICSolteTorWisdomInvestmentTransformCommand:GatewayCommand<ICSolteTorWisdomInvestmentTransformInput,ICSolteTorWisdomInvestmentTransformOutput>
    {

    }

    
    /// <summary>
    /// Modifies a purchase through separate types from the purchase command.
    /// </summary>
    public class ICSolteTorWisdomInvestmentPurchaseModifyCommand:GatewayCommand<ICSolteTorWisdomInvestmentPurchaseModifyInput,ICSolteTorWisdomInvestmentPurchaseModifyOutput>
    {

    }

    
    /// <summary>
    /// Modifies a transform.
    /// </summary>
    public class ICSolteTorWisdomInvestmentTransformModifyCommand:GatewayCommand<ICSolteTorWisdomInvestmentTransformModifyInput,ICSolteTorWisdomInvestmentTransformModifyOutput>
    {

    }

   
    /// <summary>
    /// Updates wisdom investment state.
    /// </summary>
    public class ICSolteTorWisdomInvestmentStateUpdateCommand:GatewayCommand<ICSolteTorWisdomInvestmentStateUpdateInput,ICSolteTorWisdomInvestmentStateUpdateOutput>
    {

    }

   
    /// <summary>
    /// The history query for auto stop loss, separate from the appointment query that follows.
    /// </summary>
    public class ICSolteTorHistoryTransactionAutoStopLossCommand:GatewayCommand<ICSolteTorHistoryTransactionAutoStopLossInput,ICSolteTorHistoryTransactionAutoStopLossOutput>
    {

    }

    
    /// <summary>
    /// The appointment counterpart of the history command above.
    /// </summary>
    public class ICSolteTorAppointmentTransactionAutoStopLossCommand:GatewayCommand<ICSolteTorAppointmentTransactionAutoStopLossInput,ICSolteTorAppointmentTransactionAutoStopLossOutput>
    {

    }

   
    /// <summary>
    /// Another simulation command, under the SolteTor prefix.
    /// </summary>
    public class ICSolteTorIncomeInvestmentTradingSimulationCommand:GatewayCommand<ICSolteTorIncomeInvestmentTradingSimulationInput,ICSolteTorIncomeInvestmentTradingSimulationOutput>
    {

    }

    
    /// <summary>
    /// Queries begin and end dates through its own input and output types.
    /// </summary>
    public class ICQuarelioQueryFundIncomeBeginEndDateCommand:GatewayCommand<ICQuarelioQueryFundIncomeBeginEndDateInput,ICQuarelioQueryFundIncomeBeginEndDateOutput>
    {

    }

   
    /// <summary>
    /// The auto-balance buy-in, distinct from the auto-balance purchase command.
    /// </summary>
    public class ICSolteTorAutoBalanceBuyInCommand:GatewayCommand<ICSolteTorAutoBalanceBuyInInput,ICSolteTorAutoBalanceBuyInOutput>
    {

    }

    
    // -----------------------------快速支付银行卡查询快速支付开通状态--------------------------
    public class ICQuarelioQueryCurrencyPayStateCommand:GatewayCommand<ICQuarelioQueryCurrencyPayStateInput,ICQuarelioQueryCurrencyPayStateOutput>
    {

    }

    
    // -----------------------------快速支付协议开通操作--------------------------
    public class ICQuarelioCurrencyPayOpenCommand:GatewayCommand<ICQuarelioCurrencyPayOpenInput,ICQuarelioCurrencyPayOpenOutput>
    {

    }

    
    // -----------------------------快速支付协议验证操作-------------------------------------
    public class ICQuarelioCurrencyPayValidateCommand:GatewayCommand<ICQuarelioCurrencyPayValidateInput,ICQuarelioCurrencyPayValidateOutput>
    {

    }

    
    // -----------------------------快速支付协议电话绑定操作-------------------------------- 
    public class ICQuarelioCurrencyPayPhoneBindCommand:GatewayCommand<ICQuarelioCurrencyPayPhoneBindInput,ICQuarelioCurrencyPayPhoneBindOutput>
    {

    }


    // -----------------------------协议电话绑定验证码发送操作-------------------------------- 
    public class ICQuarelioCurrencyPayValidCodeSendCommand:GatewayCommand<ICQuarelioCurrencyPayValidCodeSendInput,ICQuarelioCurrencyPayValidCodeSendOutput>
    {

    }

    
    // -----------------------------验证代付协议验证码校验-------------------------
    public class ICQuarelioCurrencyPayValidCodeCheckCommand:GatewayCommand<ICQuarelioCurrencyPayValidCodeCheckInput,ICQuarelioCurrencyPayValidCodeCheckOutput>
    {

    }

    
    // -----------------------------智能转投交易密码校验--------------------------
    public class ICQuarelioTurnManagePasswordCheckCommand:GatewayCommand<ICQuarelioTurnManagePasswordCheckInput,ICQuarelioTurnManagePasswordCheckOutput>
    {

    }

    // -----------------------------智能转投交易密码修改--------------------------
    public class ICTurnManagePasswordUpdateCommand:GatewayCommand<ICTurnManagePasswordUpdateInput,ICTurnManagePasswordUpdateOutput>
    {

    }

    
    // -----------------------------查询交易记录列表--------------------------
    public class ICQuarelioQueryTransactionRecordCommand:GatewayCommand<ICQuarelioQueryTransactionRecordInput,ICQuarelioQueryTransactionRecordOutput>
    {

    }

    
    // -----------------------------查询交易记录详情列表--------------------------
    public class ICQuarelioQueryTransactionRecordDetailCommand:GatewayCommand<ICQuarelioQueryTransactionRecordDetailInput,ICQuarelioQueryTransactionRecordDetailOutput>
    {

    }

    // -----------------------------客服端查询下载温馨提示信息列表--------------------------
    public class ICQuarelioQueryPushMessageListCommand:GatewayCommand<ICQuarelioQueryPushMessageListInput,ICQuarelioQueryPushMessageListOutput>
    {

    }

    // -----------------------------临时增值服务快赎转申购--------------------------
    public class ICSolteTorRedeemToPurchaseCommand:GatewayCommand<ICSolteTorRedeemToPurchaseInput,ICSolteTorRedeemToPurchaseOutput>
    {

    }
    // -----------------------------客服端推送提示消息清零--------------------------
    public class ICQuarelioPushBadgeClearCommand:GatewayCommand<ICQuarelioPushBadgeClearInput,ICQuarelioPushBadgeClearOutput>
    {

    }

    // -----------------------------自动升级--------------------------
    public class ICQueryVersionInfoCommand:GatewayCommand<ICQueryVersionInfoInput,ICQueryVersionInfoOutput>
    {

    }
    // -----------------------------客服端 基金赎回查询工作日--------------------------
    public class ICQuarelioQueryFundRedeemDateCommand:GatewayCommand<ICQuarelioQueryFundRedeemDateInput,ICQuarelioQueryFundRedeemDateOutput>
    {

    }

    // -----------------------------客服端 交易明细--------------------------
    public class ICQuarelioBalanceInvestmentQueryCommand:GatewayCommand<ICQuarelioBalanceInvestmentQueryInput,ICQuarelioBalanceInvestmentQueryOutput>
    {

    }
    // -----------------------------客服端 定额投资修改--------------------------
    public class ICQuarelioBalanceInvestmentUpdateCommand:GatewayCommand<ICQuarelioBalanceInvestmentUpdateInput,ICQuarelioBalanceInvestmentUpdateOutput>
    {

    }

    // -----------------------------客服端 定额投资开通--------------------------
    public class ICQuarelioBalanceInvestmentOpenCommand:GatewayCommand<ICQuarelioBalanceInvestmentOpenInput,ICQuarelioBalanceInvestmentOpenOutput>
    {

    }

    /// <summary>
    /// Unlike the open and update commands just above, this modify command has no heading comment.
    /// Like them, it only binds its own input and output types.
    /// </summary>
    public class ICQuarelioBalanceInvestmentModifyCommand:GatewayCommand<ICQuarelioBalanceInvestmentModifyInput,ICQuarelioBalanceInvestmentModifyOutput>
    {

    }
}
