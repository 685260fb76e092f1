/*
 * Declares one concrete command type per gateway operation, each closing GatewayCommand over its
 * own input and output types from the gateway definitions. None of them adds members. Each one
 * therefore builds an empty Output on construction, takes its request through Input or BaseInput,
 * sends that input alone on ExecuteCommand, and receives the reply through
 * GatewayClient.SetOutput. The same types can also go into a MultiCommand's CommandList to share
 * one round trip.
 */
using weldavan.quarelio.fund.core.entity.gateway.def;

namespace weldavan.quarelio.fund.core.biz.gateway.client.command
{
    /// <summary>
    /// Sends ICCheckVersionInput; Output holds the ICCheckVersionOutput reply.
    /// </summary>
    public class ICCheckVersionCommand:GatewayCommand<ICCheckVersionInput,ICCheckVersionOutput>
    {

    }

    
    /// <summary>
    /// Sends ICLoginInput; Output holds the ICLoginOutput reply.
    /// </summary>
    public class ICLoginCommand:GatewayCommand<ICLoginInput,ICLoginOutput>
    {

    }

    
    /// <summary>
    /// Sends ICLoginOutInput; Output holds the ICLoginOutOutput reply.
    /// </summary>
    public class ICLoginOutCommand:GatewayCommand<ICLoginOutInput,ICLoginOutOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQueryBaseInfoInput; Output holds the ICQueryBaseInfoOutput reply.
    /// </summary>
    public class ICQueryBaseInfoCommand:GatewayCommand<ICQueryBaseInfoInput,ICQueryBaseInfoOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQueryParameterInput; Output holds the ICQueryParameterOutput reply.
    /// </summary>
    public class ICQueryParameterCommand:GatewayCommand<ICQueryParameterInput,ICQueryParameterOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQueryMenuInput; Output holds the ICQueryMenuOutput reply.
    /// </summary>
    public class ICQueryMenuCommand:GatewayCommand<ICQueryMenuInput,ICQueryMenuOutput>
    {

    }

    
    /// <summary>
    /// Sends ICPostExceptionReportInput; Output holds the ICPostExceptionReportOutput reply.
    /// </summary>
    public class ICPostExceptionReportCommand:GatewayCommand<ICPostExceptionReportInput,ICPostExceptionReportOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQueryAboutInfoInput; Output holds the ICQueryAboutInfoOutput reply.
    /// </summary>
    public class ICQueryAboutInfoCommand:GatewayCommand<ICQueryAboutInfoInput,ICQueryAboutInfoOutput>
    {

    }

    
    /// <summary>
    /// Sends ICTrackInfoSubmitInput; Output holds the ICTrackInfoSubmitOutput reply.
    /// </summary>
    public class ICTrackInfoSubmitCommand:GatewayCommand<ICTrackInfoSubmitInput,ICTrackInfoSubmitOutput>
    {

    }

    
    /// <summary>
    /// Sends ICCheckSessionKeyInput; Output holds the ICCheckSessionKeyOutput reply.
    /// </summary>
    public class ICCheckSessionKeyCommand:GatewayCommand<ICCheckSessionKeyInput,ICCheckSessionKeyOutput>
    {

    }

    
    /// <summary>
    /// A separate type from ICLoginCommand, with ICLogin2Input and ICLogin2Output.
    /// </summary>
    public class ICLogin2Command:GatewayCommand<ICLogin2Input,ICLogin2Output>
    {

    }

    
    /// <summary>
    /// Sends ICRegisterInput; Output holds the ICRegisterOutput reply.
    /// </summary>
    public class ICRegisterCommand:GatewayCommand<ICRegisterInput,ICRegisterOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQueryRegisterAccountInput; Output holds the ICQueryRegisterAccountOutput reply.
    /// </summary>
    public class ICQueryRegisterAccountCommand:GatewayCommand<ICQueryRegisterAccountInput,ICQueryRegisterAccountOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQuarelioQueryCustomerInfoInput; Output holds the ICQuarelioQueryCustomerInfoOutput
    /// reply.
    /// </summary>
    public class ICQuarelioQueryCustomerInfoCommand:GatewayCommand<ICQuarelioQueryCustomerInfoInput,ICQuarelioQueryCustomerInfoOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQuarelioModifyCustomerInfoInput; Output holds the ICQuarelioModifyCustomerInfoOutput
    /// reply.
    /// </summary>
    public class ICQuarelioModifyCustomerInfoCommand:GatewayCommand<ICQuarelioModifyCustomerInfoInput,ICQuarelioModifyCustomerInfoOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFundAppointmentCancelInput; Output holds the ICFundAppointmentCancelOutput reply.
    /// </summary>
    public class ICFundAppointmentCancelCommand:GatewayCommand<ICFundAppointmentCancelInput,ICFundAppointmentCancelOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFundAppointmentSubscriptionQueryInput; Output holds the
    /// ICFundAppointmentSubscriptionQueryOutput reply.
    /// </summary>
    public class ICFundAppointmentSubscriptionQueryCommand:GatewayCommand<ICFundAppointmentSubscriptionQueryInput,ICFundAppointmentSubscriptionQueryOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFundAppointmentSubscriptionInput; Output holds the
    /// ICFundAppointmentSubscriptionOutput reply.
    /// </summary>
    public class ICFundAppointmentSubscriptionCommand:GatewayCommand<ICFundAppointmentSubscriptionInput,ICFundAppointmentSubscriptionOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFundAppointmentSubscriptionUpdateInput; Output holds the
    /// ICFundAppointmentSubscriptionUpdateOutput reply.
    /// </summary>
    public class ICFundAppointmentSubscriptionUpdateCommand:GatewayCommand<ICFundAppointmentSubscriptionUpdateInput,ICFundAppointmentSubscriptionUpdateOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFundAppointmentQueryInput; Output holds the ICFundAppointmentQueryOutput reply.
    /// </summary>
    public class ICFundAppointmentQueryCommand:GatewayCommand<ICFundAppointmentQueryInput,ICFundAppointmentQueryOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFundAppointmentPurchaseInput; Output holds the ICFundAppointmentPurchaseOutput
    /// reply.
    /// </summary>
    public class ICFundAppointmentPurchaseCommand:GatewayCommand<ICFundAppointmentPurchaseInput,ICFundAppointmentPurchaseOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFundAppointmentPurchaseUpdateInput; Output holds the
    /// ICFundAppointmentPurchaseUpdateOutput reply.
    /// </summary>
    public class ICFundAppointmentPurchaseUpdateCommand:GatewayCommand<ICFundAppointmentPurchaseUpdateInput,ICFundAppointmentPurchaseUpdateOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFundSmartTrendInvestmentPurchaseUpateInput; Output holds the
    /// ICFundSmartTrendInvestmentPurchaseUpateOutput reply.
    /// </summary>
    public class ICFundSmartTrendInvestmentPurchaseUpateCommand:GatewayCommand<ICFundSmartTrendInvestmentPurchaseUpateInput,ICFundSmartTrendInvestmentPurchaseUpateOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFundSmartTrendInvestmentTransferInput; Output holds the
    /// ICFundSmartTrendInvestmentTransferOutput reply.
    /// </summary>
    public class ICFundSmartTrendInvestmentTransferCommand:GatewayCommand<ICFundSmartTrendInvestmentTransferInput,ICFundSmartTrendInvestmentTransferOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFundSmartTrendInvestmentTransferUpdateInput; Output holds the
    /// ICFundSmartTrendInvestmentTransferUpdateOutput reply.
    /// </summary>
    public class ICFundSmartTrendInvestmentTransferUpdateCommand:GatewayCommand<ICFundSmartTrendInvestmentTransferUpdateInput,ICFundSmartTrendInvestmentTransferUpdateOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFundSmartCombinationInvestmentStateUpdateInput; Output holds the
    /// ICFundSmartCombinationInvestmentStateUpdateOutput reply.
    /// </summary>
    public class ICFundSmartCombinationInvestmentStateUpdateCommand:GatewayCommand<ICFundSmartCombinationInvestmentStateUpdateInput,ICFundSmartCombinationInvestmentStateUpdateOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFundSmartCombinationInvestmentQueryInput; Output holds the
    /// ICFundSmartCombinationInvestmentQueryOutput reply.
    /// </summary>
    public class ICFundSmartCombinationInvestmentQueryCommand:GatewayCommand<ICFundSmartCombinationInvestmentQueryInput,ICFundSmartCombinationInvestmentQueryOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFundSmartCombinationInvestmentPurchaseInput; Output holds the
    /// ICFundSmartCombinationInvestmentPurchaseOutput reply.
    /// </summary>
    public class ICFundSmartCombinationInvestmentPurchaseCommand:GatewayCommand<ICFundSmartCombinationInvestmentPurchaseInput,ICFundSmartCombinationInvestmentPurchaseOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFundSmartCombinationInvestmentPurchaseUpdateInput; Output holds the
    /// ICFundSmartCombinationInvestmentPurchaseUpdateOutput reply.
    /// </summary>
    public class ICFundSmartCombinationInvestmentPurchaseUpdateCommand:GatewayCommand<ICFundSmartCombinationInvestmentPurchaseUpdateInput,ICFundSmartCombinationInvestmentPurchaseUpdateOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFundSmartCombinationInvestmentTransferInput; Output holds the
    /// ICFundSmartCombinationInvestmentTransferOutput reply.
    /// </summary>
    public class ICFundSmartCombinationInvestmentTransferCommand:GatewayCommand<ICFundSmartCombinationInvestmentTransferInput,ICFundSmartCombinationInvestmentTransferOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFundSmartCombinationInvestmentTransferUpdateInput; Output holds the
    /// ICFundSmartCombinationInvestmentTransferUpdateOutput reply.
    /// </summary>
    public class ICFundSmartCombinationInvestmentTransferUpdateCommand:GatewayCommand<ICFundSmartCombinationInvestmentTransferUpdateInput,ICFundSmartCombinationInvestmentTransferUpdateOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFundIncomeFixedInvestmentStateUpdateInput; Output holds the
    /// ICFundIncomeFixedInvestmentStateUpdateOutput reply.
    /// </summary>
    public class ICFundIncomeFixedInvestmentStateUpdateCommand:GatewayCommand<ICFundIncomeFixedInvestmentStateUpdateInput,ICFundIncomeFixedInvestmentStateUpdateOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFundIncomeFixedInvestmentTransferQueryInput; Output holds the
    /// ICFundIncomeFixedInvestmentTransferQueryOutput reply.
    /// </summary>
    public class ICFundIncomeFixedInvestmentTransferQueryCommand:GatewayCommand<ICFundIncomeFixedInvestmentTransferQueryInput,ICFundIncomeFixedInvestmentTransferQueryOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFundIncomeFixedInvestmentTransferInput; Output holds the
    /// ICFundIncomeFixedInvestmentTransferOutput reply.
    /// </summary>
    public class ICFundIncomeFixedInvestmentTransferCommand:GatewayCommand<ICFundIncomeFixedInvestmentTransferInput,ICFundIncomeFixedInvestmentTransferOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFundAppointmentRedeemInput; Output holds the ICFundAppointmentRedeemOutput reply.
    /// </summary>
    public class ICFundAppointmentRedeemCommand:GatewayCommand<ICFundAppointmentRedeemInput,ICFundAppointmentRedeemOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFundAppointmentRedeemUpdateInput; Output holds the
    /// ICFundAppointmentRedeemUpdateOutput reply.
    /// </summary>
    public class ICFundAppointmentRedeemUpdateCommand:GatewayCommand<ICFundAppointmentRedeemUpdateInput,ICFundAppointmentRedeemUpdateOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFundAppointmentTransferInput; Output holds the ICFundAppointmentTransferOutput
    /// reply.
    /// </summary>
    public class ICFundAppointmentTransferCommand:GatewayCommand<ICFundAppointmentTransferInput,ICFundAppointmentTransferOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFundAppointmentTransferUpdateInput; Output holds the
    /// ICFundAppointmentTransferUpdateOutput reply.
    /// </summary>
    public class ICFundAppointmentTransferUpdateCommand:GatewayCommand<ICFundAppointmentTransferUpdateInput,ICFundAppointmentTransferUpdateOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFundAppointmentRedeemToSubscriptionQueryInput; Output holds the
    /// ICFundAppointmentRedeemToSubscriptionQueryOutput reply.
    /// </summary>
    public class ICFundAppointmentRedeemToSubscriptionQueryCommand:GatewayCommand<ICFundAppointmentRedeemToSubscriptionQueryInput,ICFundAppointmentRedeemToSubscriptionQueryOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFundAppointmentRedeemToSubscriptionInput; Output holds the
    /// ICFundAppointmentRedeemToSubscriptionOutput reply.
    /// </summary>
    public class ICFundAppointmentRedeemToSubscriptionCommand:GatewayCommand<ICFundAppointmentRedeemToSubscriptionInput,ICFundAppointmentRedeemToSubscriptionOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFundAppointmentRedeemToSubscriptionUpdateInput; Output holds the
    /// ICFundAppointmentRedeemToSubscriptionUpdateOutput reply.
    /// </summary>
    public class ICFundAppointmentRedeemToSubscriptionUpdateCommand:GatewayCommand<ICFundAppointmentRedeemToSubscriptionUpdateInput,ICFundAppointmentRedeemToSubscriptionUpdateOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFundFixedInvestmentStateUpdateInput; Output holds the
    /// ICFundFixedInvestmentStateUpdateOutput reply.
    /// </summary>
    public class ICFundFixedInvestmentStateUpdateCommand:GatewayCommand<ICFundFixedInvestmentStateUpdateInput,ICFundFixedInvestmentStateUpdateOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFundFixedInvestmentQueryInput; Output holds the ICFundFixedInvestmentQueryOutput
    /// reply.
    /// </summary>
    public class ICFundFixedInvestmentQueryCommand:GatewayCommand<ICFundFixedInvestmentQueryInput,ICFundFixedInvestmentQueryOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFundFixedInvestmentPurchaseInput; Output holds the
    /// ICFundFixedInvestmentPurchaseOutput reply.
    /// </summary>
    public class ICFundFixedInvestmentPurchaseCommand:GatewayCommand<ICFundFixedInvestmentPurchaseInput,ICFundFixedInvestmentPurchaseOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFundFixedInvestmentPurchaseUpdateInput; Output holds the
    /// ICFundFixedInvestmentPurchaseUpdateOutput reply.
    /// </summary>
    public class ICFundFixedInvestmentPurchaseUpdateCommand:GatewayCommand<ICFundFixedInvestmentPurchaseUpdateInput,ICFundFixedInvestmentPurchaseUpdateOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFundFixedInvestmentRedeemInput; Output holds the ICFundFixedInvestmentRedeemOutput
    /// reply.
    /// </summary>
    public class ICFundFixedInvestmentRedeemCommand:GatewayCommand<ICFundFixedInvestmentRedeemInput,ICFundFixedInvestmentRedeemOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFundFixedInvestmentRedeemUpdateInput; Output holds the
    /// ICFundFixedInvestmentRedeemUpdateOutput reply.
    /// </summary>
    public class ICFundFixedInvestmentRedeemUpdateCommand:GatewayCommand<ICFundFixedInvestmentRedeemUpdateInput,ICFundFixedInvestmentRedeemUpdateOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFundFixedInvestmentTransferInput; Output holds the
    /// ICFundFixedInvestmentTransferOutput reply.
    /// </summary>
    public class ICFundFixedInvestmentTransferCommand:GatewayCommand<ICFundFixedInvestmentTransferInput,ICFundFixedInvestmentTransferOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFundFixedInvestmentTransferUpdateInput; Output holds the
    /// ICFundFixedInvestmentTransferUpdateOutput reply.
    /// </summary>
    public class ICFundFixedInvestmentTransferUpdateCommand:GatewayCommand<ICFundFixedInvestmentTransferUpdateInput,ICFundFixedInvestmentTransferUpdateOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFundSmartInvestmentStateUpdateInput; Output holds the
    /// ICFundSmartInvestmentStateUpdateOutput reply.
    /// </summary>
    public class ICFundSmartInvestmentStateUpdateCommand:GatewayCommand<ICFundSmartInvestmentStateUpdateInput,ICFundSmartInvestmentStateUpdateOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFundSmartInvestmentQueryInput; Output holds the ICFundSmartInvestmentQueryOutput
    /// reply.
    /// </summary>
    public class ICFundSmartInvestmentQueryCommand:GatewayCommand<ICFundSmartInvestmentQueryInput,ICFundSmartInvestmentQueryOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFundSmartInvestmentPurchaseInput; Output holds the
    /// ICFundSmartInvestmentPurchaseOutput reply.
    /// </summary>
    public class ICFundSmartInvestmentPurchaseCommand:GatewayCommand<ICFundSmartInvestmentPurchaseInput,ICFundSmartInvestmentPurchaseOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFundSmartInvestmentPurchaseUpdateInput; Output holds the
    /// ICFundSmartInvestmentPurchaseUpdateOutput reply.
    /// </summary>
    public class ICFundSmartInvestmentPurchaseUpdateCommand:GatewayCommand<ICFundSmartInvestmentPurchaseUpdateInput,ICFundSmartInvestmentPurchaseUpdateOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFundSmartInvestmentRedeemInput; Output holds the ICFundSmartInvestmentRedeemOutput
    /// reply.
    /// </summary>
    public class ICFundSmartInvestmentRedeemCommand:GatewayCommand<ICFundSmartInvestmentRedeemInput,ICFundSmartInvestmentRedeemOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFundSmartInvestmentRedeemUpdateInput; Output holds the
    /// ICFundSmartInvestmentRedeemUpdateOutput reply.
    /// </summary>
    public class ICFundSmartInvestmentRedeemUpdateCommand:GatewayCommand<ICFundSmartInvestmentRedeemUpdateInput,ICFundSmartInvestmentRedeemUpdateOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFundSmartInvestmentTransferInput; Output holds the
    /// ICFundSmartInvestmentTransferOutput reply.
    /// </summary>
    public class ICFundSmartInvestmentTransferCommand:GatewayCommand<ICFundSmartInvestmentTransferInput,ICFundSmartInvestmentTransferOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFundSmartInvestmentTransferUpdateInput; Output holds the
    /// ICFundSmartInvestmentTransferUpdateOutput reply.
    /// </summary>
    public class ICFundSmartInvestmentTransferUpdateCommand:GatewayCommand<ICFundSmartInvestmentTransferUpdateInput,ICFundSmartInvestmentTransferUpdateOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFundSmartTrendInvestmentStateUpdateInput; Output holds the
    /// ICFundSmartTrendInvestmentStateUpdateOutput reply.
    /// </summary>
    public class ICFundSmartTrendInvestmentStateUpdateCommand:GatewayCommand<ICFundSmartTrendInvestmentStateUpdateInput,ICFundSmartTrendInvestmentStateUpdateOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFundSmartTrendInvestmentQueryInput; Output holds the
    /// ICFundSmartTrendInvestmentQueryOutput reply.
    /// </summary>
    public class ICFundSmartTrendInvestmentQueryCommand:GatewayCommand<ICFundSmartTrendInvestmentQueryInput,ICFundSmartTrendInvestmentQueryOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFundSmartTrendInvestmentPurchaseInput; Output holds the
    /// ICFundSmartTrendInvestmentPurchaseOutput reply.
    /// </summary>
    public class ICFundSmartTrendInvestmentPurchaseCommand:GatewayCommand<ICFundSmartTrendInvestmentPurchaseInput,ICFundSmartTrendInvestmentPurchaseOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQuarelioCurrencyPurchaseInput; Output holds the ICQuarelioCurrencyPurchaseOutput
    /// reply.
    /// </summary>
    public class ICQuarelioCurrencyPurchaseCommand:GatewayCommand<ICQuarelioCurrencyPurchaseInput,ICQuarelioCurrencyPurchaseOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQuarelioCurrencyRedemptionInput; Output holds the ICQuarelioCurrencyRedemptionOutput
    /// reply.
    /// </summary>
    public class ICQuarelioCurrencyRedemptionCommand:GatewayCommand<ICQuarelioCurrencyRedemptionInput,ICQuarelioCurrencyRedemptionOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQuarelioCurrencyAssetQueryInput; Output holds the ICQuarelioCurrencyAssetQueryOutput
    /// reply.
    /// </summary>
    public class ICQuarelioCurrencyAssetQueryCommand:GatewayCommand<ICQuarelioCurrencyAssetQueryInput,ICQuarelioCurrencyAssetQueryOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQuarelioCurrencyTransactionsListInput; Output holds the
    /// ICQuarelioCurrencyTransactionsListOutput reply.
    /// </summary>
    public class ICQuarelioCurrencyTransactionsListCommand:GatewayCommand<ICQuarelioCurrencyTransactionsListInput,ICQuarelioCurrencyTransactionsListOutput>
    {

    }

    
    /// <summary>
    /// A separate type from ICQueryCustomerTypeCommand, with ICQuarelioCustomerTypeQueryInput and
    /// ICQuarelioCustomerTypeQueryOutput.
    /// </summary>
    public class ICQuarelioCustomerTypeQueryCommand:GatewayCommand<ICQuarelioCustomerTypeQueryInput,ICQuarelioCustomerTypeQueryOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQrcodeOpenAccountCommitInput; Output holds the ICQrcodeOpenAccountCommitOutput
    /// reply.
    /// </summary>
    public class ICQrcodeOpenAccountCommitCommand:GatewayCommand<ICQrcodeOpenAccountCommitInput,ICQrcodeOpenAccountCommitOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQrcodeOpenAccountInfoCommitInput; Output holds the
    /// ICQrcodeOpenAccountInfoCommitOutput reply.
    /// </summary>
    public class ICQrcodeOpenAccountInfoCommitCommand:GatewayCommand<ICQrcodeOpenAccountInfoCommitInput,ICQrcodeOpenAccountInfoCommitOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQrcodeOpenAccountStateQueryInput; Output holds the
    /// ICQrcodeOpenAccountStateQueryOutput reply.
    /// </summary>
    public class ICQrcodeOpenAccountStateQueryCommand:GatewayCommand<ICQrcodeOpenAccountStateQueryInput,ICQrcodeOpenAccountStateQueryOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQrcodeOpenAccountStateUpdateInput; Output holds the
    /// ICQrcodeOpenAccountStateUpdateOutput reply.
    /// </summary>
    public class ICQrcodeOpenAccountStateUpdateCommand:GatewayCommand<ICQrcodeOpenAccountStateUpdateInput,ICQrcodeOpenAccountStateUpdateOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQuarelioQueryHistoryTransactionsApplicationTimeProcessInput; Output holds the
    /// matching Output reply type.
    /// </summary>
    public class ICQuarelioQueryHistoryTransactionsApplicationTimeProcessCommand:GatewayCommand<ICQuarelioQueryHistoryTransactionsApplicationTimeProcessInput,ICQuarelioQueryHistoryTransactionsApplicationTimeProcessOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQuarelioQueryTodayTransactionsApplicationTimeProcessInput; Output holds the matching
    /// Output reply type.
    /// </summary>
    public class ICQuarelioQueryTodayTransactionsApplicationTimeProcessCommand:GatewayCommand<ICQuarelioQueryTodayTransactionsApplicationTimeProcessInput,ICQuarelioQueryTodayTransactionsApplicationTimeProcessOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQuarelioQueryCurrencyTransactionsTimeProcessInput; Output holds the
    /// ICQuarelioQueryCurrencyTransactionsTimeProcessOutput reply.
    /// </summary>
    public class ICQuarelioQueryCurrencyTransactionsTimeProcessCommand:GatewayCommand<ICQuarelioQueryCurrencyTransactionsTimeProcessInput,ICQuarelioQueryCurrencyTransactionsTimeProcessOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQuarelioQueryCurrencyMainTransactionsAccountInput; Output holds the
    /// ICQuarelioQueryCurrencyMainTransactionsAccountOutput reply.
    /// </summary>
    public class ICQuarelioQueryCurrencyMainTransactionsAccountCommand:GatewayCommand<ICQuarelioQueryCurrencyMainTransactionsAccountInput,ICQuarelioQueryCurrencyMainTransactionsAccountOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQuarelioCurrencyFixedInvestmentStateUpdateInput; Output holds the
    /// ICQuarelioCurrencyFixedInvestmentStateUpdateOutput reply.
    /// </summary>
    public class ICQuarelioCurrencyFixedInvestmentStateUpdateCommand:GatewayCommand<ICQuarelioCurrencyFixedInvestmentStateUpdateInput,ICQuarelioCurrencyFixedInvestmentStateUpdateOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQuarelioCurrencyFixedInvestmentQueryInput; Output holds the
    /// ICQuarelioCurrencyFixedInvestmentQueryOutput reply.
    /// </summary>
    public class ICQuarelioCurrencyFixedInvestmentQueryCommand:GatewayCommand<ICQuarelioCurrencyFixedInvestmentQueryInput,ICQuarelioCurrencyFixedInvestmentQueryOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQuarelioCurrencyFixedInvestmentOpenInput; Output holds the
    /// ICQuarelioCurrencyFixedInvestmentOpenOutput reply.
    /// </summary>
    public class ICQuarelioCurrencyFixedInvestmentOpenCommand:GatewayCommand<ICQuarelioCurrencyFixedInvestmentOpenInput,ICQuarelioCurrencyFixedInvestmentOpenOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQuarelioCurrencyFixedInvestmentUpdateInput; Output holds the
    /// ICQuarelioCurrencyFixedInvestmentUpdateOutput reply.
    /// </summary>
    public class ICQuarelioCurrencyFixedInvestmentUpdateCommand:GatewayCommand<ICQuarelioCurrencyFixedInvestmentUpdateInput,ICQuarelioCurrencyFixedInvestmentUpdateOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQuarelioCurrencyFixedInvestmentOpenInfoQueryInput; Output holds the
    /// ICQuarelioCurrencyFixedInvestmentOpenInfoQueryOutput reply.
    /// </summary>
    public class ICQuarelioCurrencyFixedInvestmentOpenInfoQueryCommand:GatewayCommand<ICQuarelioCurrencyFixedInvestmentOpenInfoQueryInput,ICQuarelioCurrencyFixedInvestmentOpenInfoQueryOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFundAppointmentTradeQueryInput; Output holds the ICFundAppointmentTradeQueryOutput
    /// reply.
    /// </summary>
    public class ICFundAppointmentTradeQueryCommand:GatewayCommand<ICFundAppointmentTradeQueryInput,ICFundAppointmentTradeQueryOutput>
    {

    }

    
    /// <summary>
    /// A separate type from ICQueryFundShareListCommand, with ICQuarelioQueryFundShareListInput and
    /// ICQuarelioQueryFundShareListOutput.
    /// </summary>
    public class ICQuarelioQueryFundShareListCommand:GatewayCommand<ICQuarelioQueryFundShareListInput,ICQuarelioQueryFundShareListOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQuarelioCurrencyQueryAccountAssetsInput; Output holds the
    /// ICQuarelioCurrencyQueryAccountAssetsOutput reply.
    /// </summary>
    public class ICQuarelioCurrencyQueryAccountAssetsCommand:GatewayCommand<ICQuarelioCurrencyQueryAccountAssetsInput,ICQuarelioCurrencyQueryAccountAssetsOutput>
    {

    }

    
    /// <summary>
    /// Sends ICWhiteListQueryInput; Output holds the ICWhiteListQueryOutput reply.
    /// </summary>
    public class ICWhiteListQueryCommand:GatewayCommand<ICWhiteListQueryInput,ICWhiteListQueryOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQrcodeOpenAccountOpenInput; Output holds the ICQrcodeOpenAccountOpenOutput reply.
    /// </summary>
    public class ICQrcodeOpenAccountOpenCommand:GatewayCommand<ICQrcodeOpenAccountOpenInput,ICQrcodeOpenAccountOpenOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQueryNewsCategoryListInput; Output holds the ICQueryNewsCategoryListOutput reply.
    /// </summary>
    public class ICQueryNewsCategoryListCommand:GatewayCommand<ICQueryNewsCategoryListInput,ICQueryNewsCategoryListOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQueryNewsListInput; Output holds the ICQueryNewsListOutput reply.
    /// </summary>
    public class ICQueryNewsListCommand:GatewayCommand<ICQueryNewsListInput,ICQueryNewsListOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQueryNewsInput; Output holds the ICQueryNewsOutput reply.
    /// </summary>
    public class ICQueryNewsCommand:GatewayCommand<ICQueryNewsInput,ICQueryNewsOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQueryResourceInput; Output holds the ICQueryResourceOutput reply.
    /// </summary>
    public class ICQueryResourceCommand:GatewayCommand<ICQueryResourceInput,ICQueryResourceOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQueryStockHisValueInput; Output holds the ICQueryStockHisValueOutput reply.
    /// </summary>
    public class ICQueryStockHisValueCommand:GatewayCommand<ICQueryStockHisValueInput,ICQueryStockHisValueOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQueryStockRealTimeValueInput; Output holds the ICQueryStockRealTimeValueOutput
    /// reply.
    /// </summary>
    public class ICQueryStockRealTimeValueCommand:GatewayCommand<ICQueryStockRealTimeValueInput,ICQueryStockRealTimeValueOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQueryFundListInput; Output holds the ICQueryFundListOutput reply.
    /// </summary>
    public class ICQueryFundListCommand:GatewayCommand<ICQueryFundListInput,ICQueryFundListOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQueryFundNetValueInput; Output holds the ICQueryFundNetValueOutput reply.
    /// </summary>
    public class ICQueryFundNetValueCommand:GatewayCommand<ICQueryFundNetValueInput,ICQueryFundNetValueOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQueryFundHisNetValueInput; Output holds the ICQueryFundHisNetValueOutput reply.
    /// </summary>
    public class ICQueryFundHisNetValueCommand:GatewayCommand<ICQueryFundHisNetValueInput,ICQueryFundHisNetValueOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQueryFundPerformanceListInput; Output holds the ICQueryFundPerformanceListOutput
    /// reply.
    /// </summary>
    public class ICQueryFundPerformanceListCommand:GatewayCommand<ICQueryFundPerformanceListInput,ICQueryFundPerformanceListOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQueryFundFeeInput; Output holds the ICQueryFundFeeOutput reply.
    /// </summary>
    public class ICQueryFundFeeCommand:GatewayCommand<ICQueryFundFeeInput,ICQueryFundFeeOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQueryESaleFeeDiscountInput; Output holds the ICQueryESaleFeeDiscountOutput reply.
    /// </summary>
    public class ICQueryESaleFeeDiscountCommand:GatewayCommand<ICQueryESaleFeeDiscountInput,ICQueryESaleFeeDiscountOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQueryESaleFundFeeInput; Output holds the ICQueryESaleFundFeeOutput reply.
    /// </summary>
    public class ICQueryESaleFundFeeCommand:GatewayCommand<ICQueryESaleFundFeeInput,ICQueryESaleFundFeeOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQueryFundInfoInput; Output holds the ICQueryFundInfoOutput reply.
    /// </summary>
    public class ICQueryFundInfoCommand:GatewayCommand<ICQueryFundInfoInput,ICQueryFundInfoOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQueryFundManagePageInput; Output holds the ICQueryFundManagePageOutput reply.
    /// </summary>
    public class ICQueryFundManagePageCommand:GatewayCommand<ICQueryFundManagePageInput,ICQueryFundManagePageOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQueryFundManageListInput; Output holds the ICQueryFundManageListOutput reply.
    /// </summary>
    public class ICQueryFundManageListCommand:GatewayCommand<ICQueryFundManageListInput,ICQueryFundManageListOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQueryFundCombineInvestmentAssetsListInput; Output holds the
    /// ICQueryFundCombineInvestmentAssetsListOutput reply.
    /// </summary>
    public class ICQueryFundCombineInvestmentAssetsListCommand:GatewayCommand<ICQueryFundCombineInvestmentAssetsListInput,ICQueryFundCombineInvestmentAssetsListOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQueryFundCombineInvestmentStockListInput; Output holds the
    /// ICQueryFundCombineInvestmentStockListOutput reply.
    /// </summary>
    public class ICQueryFundCombineInvestmentStockListCommand:GatewayCommand<ICQueryFundCombineInvestmentStockListInput,ICQueryFundCombineInvestmentStockListOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQueryFundCombineInvestmentLHeavyStockistInput; Output holds the
    /// ICQueryFundCombineInvestmentLHeavyStockistOutput reply.
    /// </summary>
    public class ICQueryFundCombineInvestmentLHeavyStockistCommand:GatewayCommand<ICQueryFundCombineInvestmentLHeavyStockistInput,ICQueryFundCombineInvestmentLHeavyStockistOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQueryFundCombineInvestmentBondsListInput; Output holds the
    /// ICQueryFundCombineInvestmentBondsListOutput reply.
    /// </summary>
    public class ICQueryFundCombineInvestmentBondsListCommand:GatewayCommand<ICQueryFundCombineInvestmentBondsListInput,ICQueryFundCombineInvestmentBondsListOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQueryFundCombineInvestmentHeavyBondsListInput; Output holds the
    /// ICQueryFundCombineInvestmentHeavyBondsListOutput reply.
    /// </summary>
    public class ICQueryFundCombineInvestmentHeavyBondsListCommand:GatewayCommand<ICQueryFundCombineInvestmentHeavyBondsListInput,ICQueryFundCombineInvestmentHeavyBondsListOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQueryFundHistoryBonusListInput; Output holds the ICQueryFundHistoryBonusListOutput
    /// reply.
    /// </summary>
    public class ICQueryFundHistoryBonusListCommand:GatewayCommand<ICQueryFundHistoryBonusListInput,ICQueryFundHistoryBonusListOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQueryTransactionsHelpInput; Output holds the ICQueryTransactionsHelpOutput reply.
    /// </summary>
    public class ICQueryTransactionsHelpCommand:GatewayCommand<ICQueryTransactionsHelpInput,ICQueryTransactionsHelpOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQueryFundShowListInput; Output holds the ICQueryFundShowListOutput reply.
    /// </summary>
    public class ICQueryFundShowListCommand:GatewayCommand<ICQueryFundShowListInput,ICQueryFundShowListOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQueryNewsListByCategoryNameInput; Output holds the
    /// ICQueryNewsListByCategoryNameOutput reply.
    /// </summary>
    public class ICQueryNewsListByCategoryNameCommand:GatewayCommand<ICQueryNewsListByCategoryNameInput,ICQueryNewsListByCategoryNameOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQueryWorkDayInput; Output holds the ICQueryWorkDayOutput reply.
    /// </summary>
    public class ICQueryWorkDayCommand:GatewayCommand<ICQueryWorkDayInput,ICQueryWorkDayOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFastOpenAccountInput; Output holds the ICFastOpenAccountOutput reply.
    /// </summary>
    public class ICFastOpenAccountCommand:GatewayCommand<ICFastOpenAccountInput,ICFastOpenAccountOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFastOpenAccountConditionQueryInput; Output holds the
    /// ICFastOpenAccountConditionQueryOutput reply.
    /// </summary>
    public class ICFastOpenAccountConditionQueryCommand:GatewayCommand<ICFastOpenAccountConditionQueryInput,ICFastOpenAccountConditionQueryOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQueryTransactionsProcessDayInput; Output holds the
    /// ICQueryTransactionsProcessDayOutput reply.
    /// </summary>
    public class ICQueryTransactionsProcessDayCommand:GatewayCommand<ICQueryTransactionsProcessDayInput,ICQueryTransactionsProcessDayOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQuerySupportOpenAccountBankListInput; Output holds the
    /// ICQuerySupportOpenAccountBankListOutput reply.
    /// </summary>
    public class ICQuerySupportOpenAccountBankListCommand:GatewayCommand<ICQuerySupportOpenAccountBankListInput,ICQuerySupportOpenAccountBankListOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQueryNewsByNewsNameInput; Output holds the ICQueryNewsByNewsNameOutput reply.
    /// </summary>
    public class ICQueryNewsByNewsNameCommand:GatewayCommand<ICQueryNewsByNewsNameInput,ICQueryNewsByNewsNameOutput>
    {

    }

    
    /// <summary>
    /// Sends ICCurrencyHisValueInput; Output holds the ICCurrencyHisValueOutput reply.
    /// </summary>
    public class ICCurrencyHisValueCommand:GatewayCommand<ICCurrencyHisValueInput,ICCurrencyHisValueOutput>
    {

    }

    
    /// <summary>
    /// A separate type from ICFastOpenAccountCommand, with ICFastOpenAccount1Input and
    /// ICFastOpenAccount1Output.
    /// </summary>
    public class ICFastOpenAccount1Command:GatewayCommand<ICFastOpenAccount1Input,ICFastOpenAccount1Output>
    {

    }

    
    /// <summary>
    /// Sends ICQueryBankCardInfoInput; Output holds the ICQueryBankCardInfoOutput reply.
    /// </summary>
    public class ICQueryBankCardInfoCommand:GatewayCommand<ICQueryBankCardInfoInput,ICQueryBankCardInfoOutput>
    {

    }

    
    /// <summary>
    /// Sends ICTransactionsPasswordUpdateInput; Output holds the ICTransactionsPasswordUpdateOutput
    /// reply.
    /// </summary>
    public class ICTransactionsPasswordUpdateCommand:GatewayCommand<ICTransactionsPasswordUpdateInput,ICTransactionsPasswordUpdateOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQueryPasswordUpdateInput; Output holds the ICQueryPasswordUpdateOutput reply.
    /// </summary>
    public class ICQueryPasswordUpdateCommand:GatewayCommand<ICQueryPasswordUpdateInput,ICQueryPasswordUpdateOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQueryTransactionsAccountListInput; Output holds the
    /// ICQueryTransactionsAccountListOutput reply.
    /// </summary>
    public class ICQueryTransactionsAccountListCommand:GatewayCommand<ICQueryTransactionsAccountListInput,ICQueryTransactionsAccountListOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQueryFundShareListInput; Output holds the ICQueryFundShareListOutput reply.
    /// </summary>
    public class ICQueryFundShareListCommand:GatewayCommand<ICQueryFundShareListInput,ICQueryFundShareListOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQueryAssetsChangeListInput; Output holds the ICQueryAssetsChangeListOutput reply.
    /// </summary>
    public class ICQueryAssetsChangeListCommand:GatewayCommand<ICQueryAssetsChangeListInput,ICQueryAssetsChangeListOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQueryIncomeChangeListInput; Output holds the ICQueryIncomeChangeListOutput reply.
    /// </summary>
    public class ICQueryIncomeChangeListCommand:GatewayCommand<ICQueryIncomeChangeListInput,ICQueryIncomeChangeListOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQuerySpecialFundListInput; Output holds the ICQuerySpecialFundListOutput reply.
    /// </summary>
    public class ICQuerySpecialFundListCommand:GatewayCommand<ICQuerySpecialFundListInput,ICQuerySpecialFundListOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQueryFundBuyInfoInput; Output holds the ICQueryFundBuyInfoOutput reply.
    /// </summary>
    public class ICQueryFundBuyInfoCommand:GatewayCommand<ICQueryFundBuyInfoInput,ICQueryFundBuyInfoOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQueryFundCustomerRiskLevelTestInput; Output holds the
    /// ICQueryFundCustomerRiskLevelTestOutput reply.
    /// </summary>
    public class ICQueryFundCustomerRiskLevelTestCommand:GatewayCommand<ICQueryFundCustomerRiskLevelTestInput,ICQueryFundCustomerRiskLevelTestOutput>
    {

    }

    
    /// <summary>
    /// Sends ICUpdateShareHolderCodeInput; Output holds the ICUpdateShareHolderCodeOutput reply.
    /// </summary>
    public class ICUpdateShareHolderCodeCommand:GatewayCommand<ICUpdateShareHolderCodeInput,ICUpdateShareHolderCodeOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFundTransactionsFeeQueryInput; Output holds the ICFundTransactionsFeeQueryOutput
    /// reply.
    /// </summary>
    public class ICFundTransactionsFeeQueryCommand:GatewayCommand<ICFundTransactionsFeeQueryInput,ICFundTransactionsFeeQueryOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFundSubscribteInput; Output holds the ICFundSubscribteOutput reply.
    /// </summary>
    public class ICFundSubscribteCommand:GatewayCommand<ICFundSubscribteInput,ICFundSubscribteOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFundPurchaseInput; Output holds the ICFundPurchaseOutput reply.
    /// </summary>
    public class ICFundPurchaseCommand:GatewayCommand<ICFundPurchaseInput,ICFundPurchaseOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFundRedemptionInput; Output holds the ICFundRedemptionOutput reply.
    /// </summary>
    public class ICFundRedemptionCommand:GatewayCommand<ICFundRedemptionInput,ICFundRedemptionOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFundTransferInput; Output holds the ICFundTransferOutput reply.
    /// </summary>
    public class ICFundTransferCommand:GatewayCommand<ICFundTransferInput,ICFundTransferOutput>
    {

    }

    
    /// <summary>
    /// Sends ICCancelTransactionInput; Output holds the ICCancelTransactionOutput reply.
    /// </summary>
    public class ICCancelTransactionCommand:GatewayCommand<ICCancelTransactionInput,ICCancelTransactionOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFundBonusModeQueryInput; Output holds the ICFundBonusModeQueryOutput reply.
    /// </summary>
    public class ICFundBonusModeQueryCommand:GatewayCommand<ICFundBonusModeQueryInput,ICFundBonusModeQueryOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFundBonusModeChangeInput; Output holds the ICFundBonusModeChangeOutput reply.
    /// </summary>
    public class ICFundBonusModeChangeCommand:GatewayCommand<ICFundBonusModeChangeInput,ICFundBonusModeChangeOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFundRedeemToPurchaseInput; Output holds the ICFundRedeemToPurchaseOutput reply.
    /// </summary>
    public class ICFundRedeemToPurchaseCommand:GatewayCommand<ICFundRedeemToPurchaseInput,ICFundRedeemToPurchaseOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFundSmartTransactionsConditionValueQueryInput; Output holds the
    /// ICFundSmartTransactionsConditionValueQueryOutput reply.
    /// </summary>
    public class ICFundSmartTransactionsConditionValueQueryCommand:GatewayCommand<ICFundSmartTransactionsConditionValueQueryInput,ICFundSmartTransactionsConditionValueQueryOutput>
    {

    }

    
    /// <summary>
    /// Sends ICCustomerBookServiceQueryInput; Output holds the ICCustomerBookServiceQueryOutput
    /// reply.
    /// </summary>
    public class ICCustomerBookServiceQueryCommand:GatewayCommand<ICCustomerBookServiceQueryInput,ICCustomerBookServiceQueryOutput>
    {

    }

    
    /// <summary>
    /// Sends ICCustomerBookServiceUpdateInput; Output holds the ICCustomerBookServiceUpdateOutput
    /// reply.
    /// </summary>
    public class ICCustomerBookServiceUpdateCommand:GatewayCommand<ICCustomerBookServiceUpdateInput,ICCustomerBookServiceUpdateOutput>
    {

    }

    
    /// <summary>
    /// Sends ICFundAutomaticStopLossCancelInput; Output holds the
    /// ICFundAutomaticStopLossCancelOutput reply.
    /// </summary>
    public class ICFundAutomaticStopLossCancelCommand:GatewayCommand<ICFundAutomaticStopLossCancelInput,ICFundAutomaticStopLossCancelOutput>
    {

    }

    
    /// <summary>
    /// A separate type from ICFundRedemptionCommand, with ICFundRedemption0DayInput and
    /// ICFundRedemption0DayOutput.
    /// </summary>
    public class ICFundRedemption0DayCommand:GatewayCommand<ICFundRedemption0DayInput,ICFundRedemption0DayOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQueryRiskEvaluationExamInput; Output holds the ICQueryRiskEvaluationExamOutput
    /// reply.
    /// </summary>
    public class ICQueryRiskEvaluationExamCommand:GatewayCommand<ICQueryRiskEvaluationExamInput,ICQueryRiskEvaluationExamOutput>
    {

    }

    
    /// <summary>
    /// Sends ICRiskEvaluationInput; Output holds the ICRiskEvaluationOutput reply.
    /// </summary>
    public class ICRiskEvaluationCommand:GatewayCommand<ICRiskEvaluationInput,ICRiskEvaluationOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQueryCustomerRiskLevelInput; Output holds the ICQueryCustomerRiskLevelOutput reply.
    /// </summary>
    public class ICQueryCustomerRiskLevelCommand:GatewayCommand<ICQueryCustomerRiskLevelInput,ICQueryCustomerRiskLevelOutput>
    {

    }

    
    /// <summary>
    /// Sends ICCustomerPasswordSetInput; Output holds the ICCustomerPasswordSetOutput reply.
    /// </summary>
    public class ICCustomerPasswordSetCommand:GatewayCommand<ICCustomerPasswordSetInput,ICCustomerPasswordSetOutput>
    {

    }

    
    /// <summary>
    /// Sends ICCustomerSupportPasswordQueryInput; Output holds the
    /// ICCustomerSupportPasswordQueryOutput reply.
    /// </summary>
    public class ICCustomerSupportPasswordQueryCommand:GatewayCommand<ICCustomerSupportPasswordQueryInput,ICCustomerSupportPasswordQueryOutput>
    {

    }

    
    /// <summary>
    /// Sends ICBankSeatQueryInput; Output holds the ICBankSeatQueryOutput reply.
    /// </summary>
    public class ICBankSeatQueryCommand:GatewayCommand<ICBankSeatQueryInput,ICBankSeatQueryOutput>
    {

    }

    
    /// <summary>
    /// Sends ICCurrencyIncomeQueryInput; Output holds the ICCurrencyIncomeQueryOutput reply.
    /// </summary>
    public class ICCurrencyIncomeQueryCommand:GatewayCommand<ICCurrencyIncomeQueryInput,ICCurrencyIncomeQueryOutput>
    {

    }

    
    /// <summary>
    /// Sends ICAppHomeIncomeChangeListInput; Output holds the ICAppHomeIncomeChangeListOutput
    /// reply.
    /// </summary>
    public class ICAppHomeIncomeChangeListCommand:GatewayCommand<ICAppHomeIncomeChangeListInput,ICAppHomeIncomeChangeListOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQueryMyHomeInfoInput; Output holds the ICQueryMyHomeInfoOutput reply.
    /// </summary>
    public class ICQueryMyHomeInfoCommand:GatewayCommand<ICQueryMyHomeInfoInput,ICQueryMyHomeInfoOutput>
    {

    }

    
    /// <summary>
    /// Sends ICRealNameApproveInput; Output holds the ICRealNameApproveOutput reply.
    /// </summary>
    public class ICRealNameApproveCommand:GatewayCommand<ICRealNameApproveInput,ICRealNameApproveOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQueryCustomerTypeInput; Output holds the ICQueryCustomerTypeOutput reply.
    /// </summary>
    public class ICQueryCustomerTypeCommand:GatewayCommand<ICQueryCustomerTypeInput,ICQueryCustomerTypeOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQueryOpenAcrossCardInput; Output holds the ICQueryOpenAcrossCardOutput reply.
    /// </summary>
    public class ICQueryOpenAcrossCardCommand:GatewayCommand<ICQueryOpenAcrossCardInput,ICQueryOpenAcrossCardOutput>
    {

    }

    
    /// <summary>
    /// Sends ICSupportSmallMoneyBankListInput; Output holds the ICSupportSmallMoneyBankListOutput
    /// reply.
    /// </summary>
    public class ICSupportSmallMoneyBankListCommand:GatewayCommand<ICSupportSmallMoneyBankListInput,ICSupportSmallMoneyBankListOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQuerySmallMoneyStateInput; Output holds the ICQuerySmallMoneyStateOutput reply.
    /// </summary>
    public class ICQuerySmallMoneyStateCommand:GatewayCommand<ICQuerySmallMoneyStateInput,ICQuerySmallMoneyStateOutput>
    {

    }

    
    /// <summary>
    /// Sends ICSmallMoneyValidCodeCheckInput; Output holds the ICSmallMoneyValidCodeCheckOutput
    /// reply.
    /// </summary>
    public class ICSmallMoneyValidCodeCheckCommand:GatewayCommand<ICSmallMoneyValidCodeCheckInput,ICSmallMoneyValidCodeCheckOutput>
    {

    }

    
    /// <summary>
    /// Sends ICSmallMoneyValidCodeSendInput; Output holds the ICSmallMoneyValidCodeSendOutput
    /// reply.
    /// </summary>
    public class ICSmallMoneyValidCodeSendCommand:GatewayCommand<ICSmallMoneyValidCodeSendInput,ICSmallMoneyValidCodeSendOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQuarelioQueryTradeAccountInput; Output holds the ICQuarelioQueryTradeAccountOutput
    /// reply.
    /// </summary>
    public class ICQuarelioQueryTradeAccountCommand:GatewayCommand<ICQuarelioQueryTradeAccountInput,ICQuarelioQueryTradeAccountOutput>
    {

    }

    
    /// <summary>
    /// Sends ICCurrencyIncomeFixedInvestmentOpenInput; Output holds the
    /// ICCurrencyIncomeFixedInvestmentOpenOutput reply.
    /// </summary>
    public class ICCurrencyIncomeFixedInvestmentOpenCommand:GatewayCommand<ICCurrencyIncomeFixedInvestmentOpenInput,ICCurrencyIncomeFixedInvestmentOpenOutput>
    {

    }

    
    /// <summary>
    /// Sends ICCurrencyFixedRedeemOpenInput; Output holds the ICCurrencyFixedRedeemOpenOutput
    /// reply.
    /// </summary>
    public class ICCurrencyFixedRedeemOpenCommand:GatewayCommand<ICCurrencyFixedRedeemOpenInput,ICCurrencyFixedRedeemOpenOutput>
    {

    }

    
    /// <summary>
    /// Sends ICCurrencyIncomeSmartInvestmentOpenInput; Output holds the
    /// ICCurrencyIncomeSmartInvestmentOpenOutput reply.
    /// </summary>
    public class ICCurrencyIncomeSmartInvestmentOpenCommand:GatewayCommand<ICCurrencyIncomeSmartInvestmentOpenInput,ICCurrencyIncomeSmartInvestmentOpenOutput>
    {

    }

    
    /// <summary>
    /// Sends ICQuerySecurityQuestionInput; Output holds the ICQuerySecurityQuestionOutput reply.
    /// </summary>
    public class ICQuerySecurityQuestionCommand:GatewayCommand<ICQuerySecurityQuestionInput,ICQuerySecurityQuestionOutput>
    {

    }

    
    /// <summary>
    /// Sends ICSetSecurityQuestionInput; Output holds the ICSetSecurityQuestionOutput reply.
    /// </summary>
    public class ICSetSecurityQuestionCommand:GatewayCommand<ICSetSecurityQuestionInput,ICSetSecurityQuestionOutput>
    {

    }

    
    /// <summary>
    /// Sends ICCurrencyFixedRedeemStateUpdateInput; Output holds the
    /// ICCurrencyFixedRedeemStateUpdateOutput reply.
    /// </summary>
    public class ICCurrencyFixedRedeemStateUpdateCommand:GatewayCommand<ICCurrencyFixedRedeemStateUpdateInput,ICCurrencyFixedRedeemStateUpdateOutput>
    {

    }

    
    /// <summary>
    /// Sends ICCurrencyIncomeSmartInvestmentStateUpdateInput; Output holds the
    /// ICCurrencyIncomeSmartInvestmentStateUpdateOutput reply.
    /// </summary>
    public class ICCurrencyIncomeSmartInvestmentStateUpdateCommand:GatewayCommand<ICCurrencyIncomeSmartInvestmentStateUpdateInput,ICCurrencyIncomeSmartInvestmentStateUpdateOutput>
    {

    }

    
    /// <summary>
    /// Sends ICCurrencyIncomeFixedInvestmentUpdateInput; Output holds the
    /// ICCurrencyIncomeFixedInvestmentUpdateOutput reply.
    /// </summary>
    public class ICCurrencyIncomeFixedInvestmentUpdateCommand:GatewayCommand<ICCurrencyIncomeFixedInvestmentUpdateInput,ICCurrencyIncomeFixedInvestmentUpdateOutput>
    {

    }

    
    /// <summary>
    /// Sends ICCurrencyIncomeFixedInvestmentStateUpdateInput; Output holds the
    /// ICCurrencyIncomeFixedInvestmentStateUpdateOutput reply.
    /// </summary>
    public class ICCurrencyIncomeFixedInvestmentStateUpdateCommand:GatewayCommand<ICCurrencyIncomeFixedInvestmentStateUpdateInput,ICCurrencyIncomeFixedInvestmentStateUpdateOutput>
    {

    }

    
    /// <summary>
    /// Sends ICCurrencyFixedRedeemUpdateInput; Output holds the ICCurrencyFixedRedeemUpdateOutput
    /// reply.
    /// </summary>
    public class ICCurrencyFixedRedeemUpdateCommand:GatewayCommand<ICCurrencyFixedRedeemUpdateInput,ICCurrencyFixedRedeemUpdateOutput>
    {

    }

    
    /// <summary>
    /// Sends ICCurrencyIncomeSmartInvestmentUpdateInput; Output holds the
    /// ICCurrencyIncomeSmartInvestmentUpdateOutput reply.
    /// </summary>
    public class ICCurrencyIncomeSmartInvestmentUpdateCommand:GatewayCommand<ICCurrencyIncomeSmartInvestmentUpdateInput,ICCurrencyIncomeSmartInvestmentUpdateOutput>
    {

    }

    
    /// <summary>
    /// Sends ICCurrencyIncomeFixedInvestmentQueryInput; Output holds the
    /// ICCurrencyIncomeFixedInvestmentQueryOutput reply.
    /// </summary>
    public class ICCurrencyIncomeFixedInvestmentQueryCommand:GatewayCommand<ICCurrencyIncomeFixedInvestmentQueryInput,ICCurrencyIncomeFixedInvestmentQueryOutput>
    {

    }

    
    /// <summary>
    /// Sends ICCurrencyFixedRedeemQueryInput; Output holds the ICCurrencyFixedRedeemQueryOutput
    /// reply.
    /// </summary>
    public class ICCurrencyFixedRedeemQueryCommand:GatewayCommand<ICCurrencyFixedRedeemQueryInput,ICCurrencyFixedRedeemQueryOutput>
    {

    }

    
    /// <summary>
    /// Sends ICCurrencyIncomeSmartInvestmentQueryInput; Output holds the
    /// ICCurrencyIncomeSmartInvestmentQueryOutput reply.
    /// </summary>
    public class ICCurrencyIncomeSmartInvestmentQueryCommand:GatewayCommand<ICCurrencyIncomeSmartInvestmentQueryInput,ICCurrencyIncomeSmartInvestmentQueryOutput>
    {

    }
}
