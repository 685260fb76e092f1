/*
 * Turns a function code string into a newly constructed output object of the response type that
 * matches that code. The class hooks into ICBaseConverter<ICBaseOutput> by overriding
 * CreateBaseObject, and any code it does not list goes to the base class version. Each input type
 * stamps its code into Z_funcCode in its constructor; ICQueryNewsListByCategoryNameInput, for
 * example, sets "n0o". This table maps the same string to the output type for that operation, so
 * "n0o" yields ICQueryNewsListByCategoryNameOutput. To support a new operation, its output type
 * needs a case here that uses the same code string its input sets.
 */
namespace weldavan.quarelio.fund.core.entity.gateway.def {

    /// <summary>
    /// The type argument ICBaseOutput fixes the return type of CreateBaseObject, so the compiler
    /// requires every case below to create an ICBaseOutput subclass.
    /// </summary>
    public class ICBaseOutputConverter : ICBaseConverter<ICBaseOutput> {

        /// <summary>
        /// Receives the function code of a response and returns a fresh instance on each call, so
        /// no output object is shared between two conversions. Each code string can appear only
        /// once, because C# rejects duplicate case labels at compile time.
        /// </summary>
        protected override ICBaseOutput CreateBaseObject(string funcCode) {
            // String matching here is ordinal and case-sensitive. For example, "c2a" yields
            // ICQuarelioPushBadgeClearOutput while "c2A" yields ICQrcodeOpenAccountCommitOutput,
            // and "c1a" and "c1A" also map to different types. Codes must therefore reach this
            // method with their case unchanged. The order of the cases has no effect, since every
            // label is a distinct constant.
            switch (funcCode) {
                // ICQueryNewsListByCategoryName
                case "n0o": return new ICQueryNewsListByCategoryNameOutput();
                // ICQueryWorkDay
                case "n0p": return new ICQueryWorkDayOutput();
                // ICQueryRiskEvaluationExam
                case "u0p": return new ICQueryRiskEvaluationExamOutput();
                // ICRiskEvaluation
                case "u0q": return new ICRiskEvaluationOutput();
                // ICQueryCustomerRiskLevel
                case "u0r": return new ICQueryCustomerRiskLevelOutput();
                // ICFastOpenAccount
                case "n0q": return new ICFastOpenAccountOutput();
                // ICFastOpenAccountConditionQuery
                case "n0r": return new ICFastOpenAccountConditionQueryOutput();
                // ICQueryTransactionsProcessDay
                case "n0s": return new ICQueryTransactionsProcessDayOutput();
                // ICQuerySupportOpenAccountBankList
                case "n0t": return new ICQuerySupportOpenAccountBankListOutput();
                // ICQueryNewsByNewsName
                case "n0u": return new ICQueryNewsByNewsNameOutput();
                // ICCustomerPasswordSet
                case "u0u": return new ICCustomerPasswordSetOutput();
                // ICCustomerSupportPasswordQuery
                case "u0v": return new ICCustomerSupportPasswordQueryOutput();
                // ICBankSeatQuery
                case "u0w": return new ICBankSeatQueryOutput();
                // ICCurrencyHisValue
                case "n0x": return new ICCurrencyHisValueOutput();
                // ICFastOpenAccount1
                case "n0y": return new ICFastOpenAccount1Output();
                // ICAppHomeIncomeChangeList
                case "u0y": return new ICAppHomeIncomeChangeListOutput();
                // ICQueryBankCardInfo
                case "n0z": return new ICQueryBankCardInfoOutput();
                // ICFundRedemption0Day
                case "u0o": return new ICFundRedemption0DayOutput();
                // ICCheckVersion
                case "b02": return new ICCheckVersionOutput();
                // ICLogin
                case "b04": return new ICLoginOutput();
                // ICLoginOut
                case "b05": return new ICLoginOutOutput();
                // ICQueryBaseInfo
                case "b06": return new ICQueryBaseInfoOutput();
                // ICQueryParameter
                case "b07": return new ICQueryParameterOutput();
                // ICQueryMenu
                case "b08": return new ICQueryMenuOutput();
                // ICPostExceptionReport
                case "b09": return new ICPostExceptionReportOutput();
                // ICQueryAboutInfo
                case "b10": return new ICQueryAboutInfoOutput();
                // ICTransactionsPasswordUpdate
                case "u00": return new ICTransactionsPasswordUpdateOutput();
                // ICQueryPasswordUpdate
                case "u01": return new ICQueryPasswordUpdateOutput();
                // ICQueryTransactionsAccountList
                case "u02": return new ICQueryTransactionsAccountListOutput();
                // ICQueryFundShareList
                case "u03": return new ICQueryFundShareListOutput();
                // ICQueryAssetsChangeList
                case "u04": return new ICQueryAssetsChangeListOutput();
                // ICQueryIncomeChangeList
                case "u05": return new ICQueryIncomeChangeListOutput();
                // ICQuerySpecialFundList
                case "u06": return new ICQuerySpecialFundListOutput();
                // ICQueryFundBuyInfo
                case "u07": return new ICQueryFundBuyInfoOutput();
                // ICQueryFundCustomerRiskLevelTest
                case "u08": return new ICQueryFundCustomerRiskLevelTestOutput();
                // ICUpdateShareHolderCode
                case "u09": return new ICUpdateShareHolderCodeOutput();
                // ICFundTransactionsFeeQuery
                case "u0a": return new ICFundTransactionsFeeQueryOutput();
                // ICFundSubscribte
                case "u0b": return new ICFundSubscribteOutput();
                // ICFundPurchase
                case "u0c": return new ICFundPurchaseOutput();
                // ICFundRedemption
                case "u0d": return new ICFundRedemptionOutput();
                // ICFundTransfer
                case "u0e": return new ICFundTransferOutput();
                // ICCancelTransaction
                case "u0g": return new ICCancelTransactionOutput();
                // ICFundBonusModeQuery
                case "u0h": return new ICFundBonusModeQueryOutput();
                // ICFundBonusModeChange
                case "u0i": return new ICFundBonusModeChangeOutput();
                // ICFundRedeemToPurchase
                case "u0j": return new ICFundRedeemToPurchaseOutput();
                // ICFundSmartTransactionsConditionValueQuery
                case "u0k": return new ICFundSmartTransactionsConditionValueQueryOutput();
                // ICCustomerBookServiceQuery
                case "u0l": return new ICCustomerBookServiceQueryOutput();
                // ICCustomerBookServiceUpdate
                case "u0m": return new ICCustomerBookServiceUpdateOutput();
                // ICFundAutomaticStopLossCancel
                case "u0n": return new ICFundAutomaticStopLossCancelOutput();
                // ICQueryNewsCategoryList
                case "n00": return new ICQueryNewsCategoryListOutput();
                // ICQueryNewsList
                case "n01": return new ICQueryNewsListOutput();
                // ICQueryNews
                case "n02": return new ICQueryNewsOutput();
                // ICQueryResource
                case "n03": return new ICQueryResourceOutput();
                // ICQueryStockHisValue
                case "n04": return new ICQueryStockHisValueOutput();
                // ICQueryStockRealTimeValue
                case "n05": return new ICQueryStockRealTimeValueOutput();
                // ICQueryFundList
                case "n06": return new ICQueryFundListOutput();
                // ICQueryFundNetValue
                case "n07": return new ICQueryFundNetValueOutput();
                // ICQueryFundHisNetValue
                case "n08": return new ICQueryFundHisNetValueOutput();
                // ICQueryFundPerformanceList
                case "n09": return new ICQueryFundPerformanceListOutput();
                // ICQueryFundFee
                case "n0a": return new ICQueryFundFeeOutput();
                // ICQueryESaleFeeDiscount
                case "n0b": return new ICQueryESaleFeeDiscountOutput();
                // ICQueryESaleFundFee
                case "n0c": return new ICQueryESaleFundFeeOutput();
                // ICQueryFundInfo
                case "n0d": return new ICQueryFundInfoOutput();
                // ICQueryFundManagePage
                case "n0e": return new ICQueryFundManagePageOutput();
                // ICQueryFundManageList
                case "n0f": return new ICQueryFundManageListOutput();
                // ICQueryFundCombineInvestmentAssetsList
                case "n0g": return new ICQueryFundCombineInvestmentAssetsListOutput();
                // ICQueryFundCombineInvestmentStockList
                case "n0h": return new ICQueryFundCombineInvestmentStockListOutput();
                // ICQueryFundCombineInvestmentLHeavyStockist
                case "n0i": return new ICQueryFundCombineInvestmentLHeavyStockistOutput();
                // ICQueryFundCombineInvestmentBondsList
                case "n0j": return new ICQueryFundCombineInvestmentBondsListOutput();
                // ICQueryFundCombineInvestmentHeavyBondsList
                case "n0k": return new ICQueryFundCombineInvestmentHeavyBondsListOutput();
                // ICQueryFundHistoryBonusList
                case "n0l": return new ICQueryFundHistoryBonusListOutput();
                // ICQueryTransactionsHelp
                case "n0m": return new ICQueryTransactionsHelpOutput();
                // ICQueryFundShowList
                case "n0n": return new ICQueryFundShowListOutput();
                // ICCurrencyIncomeQuery
                case "u0x": return new ICCurrencyIncomeQueryOutput();
                // ICTrackInfoSubmit
                case "b11": return new ICTrackInfoSubmitOutput();
                // ICCheckSessionKey
                case "b13": return new ICCheckSessionKeyOutput();
                // ICLogin2
                case "b14": return new ICLogin2Output();
                // ICRegister
                case "b15": return new ICRegisterOutput();
                // ICQueryRegisterAccount
                case "b16": return new ICQueryRegisterAccountOutput();
                // ICQueryMyHomeInfo
                case "u0z": return new ICQueryMyHomeInfoOutput();
                // ICRealNameApprove
                case "u1a": return new ICRealNameApproveOutput();
                // ICQueryCustomerType
                case "u1b": return new ICQueryCustomerTypeOutput();
                // ICQueryOpenAcrossCard
                case "u1d": return new ICQueryOpenAcrossCardOutput();
                // ICSupportSmallMoneyBankList
                case "u1e": return new ICSupportSmallMoneyBankListOutput();
                // ICQuerySmallMoneyState
                case "u1g": return new ICQuerySmallMoneyStateOutput();
                // ICSmallMoneyValidCodeCheck
                case "u1h": return new ICSmallMoneyValidCodeCheckOutput();
                // ICSmallMoneyValidCodeSend
                case "u1i": return new ICSmallMoneyValidCodeSendOutput();
                // ICQuarelioQueryTradeAccount
                case "u1k": return new ICQuarelioQueryTradeAccountOutput();
                // ICCurrencyIncomeFixedInvestmentOpen
                case "u1l": return new ICCurrencyIncomeFixedInvestmentOpenOutput();
                // ICCurrencyFixedRedeemOpen
                case "u1m": return new ICCurrencyFixedRedeemOpenOutput();
                // ICCurrencyIncomeSmartInvestmentOpen
                case "u1n": return new ICCurrencyIncomeSmartInvestmentOpenOutput();
                // ICQuerySecurityQuestion
                case "u1o": return new ICQuerySecurityQuestionOutput();
                // ICSetSecurityQuestion
                case "u1p": return new ICSetSecurityQuestionOutput();
                // ICCurrencyFixedRedeemStateUpdate
                case "u1q": return new ICCurrencyFixedRedeemStateUpdateOutput();
                // ICCurrencyIncomeSmartInvestmentStateUpdate
                case "u1r": return new ICCurrencyIncomeSmartInvestmentStateUpdateOutput();
                // ICCurrencyIncomeFixedInvestmentStateUpdate
                case "u1t": return new ICCurrencyIncomeFixedInvestmentStateUpdateOutput();
                // ICCurrencyIncomeFixedInvestmentUpdate
                case "u1s": return new ICCurrencyIncomeFixedInvestmentUpdateOutput();
                // ICCurrencyFixedRedeemUpdate
                case "u1u": return new ICCurrencyFixedRedeemUpdateOutput();
                // ICCurrencyIncomeSmartInvestmentUpdate
                case "u1v": return new ICCurrencyIncomeSmartInvestmentUpdateOutput();
                // ICCurrencyIncomeFixedInvestmentQuery
                case "u1w": return new ICCurrencyIncomeFixedInvestmentQueryOutput();
                // ICCurrencyFixedRedeemQuery
                case "u1x": return new ICCurrencyFixedRedeemQueryOutput();
                // ICCurrencyIncomeSmartInvestmentQuery
                case "u1y": return new ICCurrencyIncomeSmartInvestmentQueryOutput();
                // ICQuarelioCurrencyPurchase
                case "c25": return new ICQuarelioCurrencyPurchaseOutput();
                // ICQuarelioCurrencyRedemption
                case "c26": return new ICQuarelioCurrencyRedemptionOutput();
                // ICQuarelioCurrencyAssetQuery
                case "c27": return new ICQuarelioCurrencyAssetQueryOutput();
                // ICQuarelioCurrencyTransactionsList
                case "c28": return new ICQuarelioCurrencyTransactionsListOutput();
                // ICQuarelioCustomerTypeQuery
                case "c29": return new ICQuarelioCustomerTypeQueryOutput();
                // ICQuarelioQueryHistoryTransactionsApplicationTimeProcess
                case "c2d": return new ICQuarelioQueryHistoryTransactionsApplicationTimeProcessOutput();
                // ICQuarelioQueryTodayTransactionsApplicationTimeProcess
                case "c2e": return new ICQuarelioQueryTodayTransactionsApplicationTimeProcessOutput();
                // ICQuarelioQueryCurrencyTransactionsTimeProcess
                case "c2f": return new ICQuarelioQueryCurrencyTransactionsTimeProcessOutput();
                // ICQuarelioQueryCurrencyMainTransactionsAccount
                case "c2g": return new ICQuarelioQueryCurrencyMainTransactionsAccountOutput();
                // ICQuarelioCurrencyFixedInvestmentStateUpdate
                case "c2h": return new ICQuarelioCurrencyFixedInvestmentStateUpdateOutput();
                // ICQuarelioCurrencyFixedInvestmentQuery
                case "c2i": return new ICQuarelioCurrencyFixedInvestmentQueryOutput();
                // ICQuarelioCurrencyFixedInvestmentOpen
                case "c2j": return new ICQuarelioCurrencyFixedInvestmentOpenOutput();
                // ICQuarelioCurrencyFixedInvestmentUpdate
                case "c2k": return new ICQuarelioCurrencyFixedInvestmentUpdateOutput();
                // ICQuarelioCurrencyFixedInvestmentOpenInfoQuery
                case "c2l": return new ICQuarelioCurrencyFixedInvestmentOpenInfoQueryOutput();
                // ICFundAppointmentTradeQuery
                case "c2t": return new ICFundAppointmentTradeQueryOutput();
                // ICQuarelioQueryFundShareList
                case "c2v": return new ICQuarelioQueryFundShareListOutput();
                // ICQuarelioCurrencyQueryAccountAssets
                case "c2x": return new ICQuarelioCurrencyQueryAccountAssetsOutput();
                // ICWhiteListQuery
                case "c2y": return new ICWhiteListQueryOutput();
                // ICQrcodeOpenAccountOpen
                case "c2z": return new ICQrcodeOpenAccountOpenOutput();
                // ICQrcodeOpenAccountCommit
                case "c2A": return new ICQrcodeOpenAccountCommitOutput();
                // ICQrcodeOpenAccountInfoCommit
                case "c2B": return new ICQrcodeOpenAccountInfoCommitOutput();
                // ICQrcodeOpenAccountStateQuery
                case "c2C": return new ICQrcodeOpenAccountStateQueryOutput();
                // ICQrcodeOpenAccountStateUpdate
                case "c2D": return new ICQrcodeOpenAccountStateUpdateOutput();
                // ICQuarelioQueryCustomerInfo
                case "c00": return new ICQuarelioQueryCustomerInfoOutput();
                // ICQuarelioModifyCustomerInfo
                case "c01": return new ICQuarelioModifyCustomerInfoOutput();
                // ICFundAppointmentCancel
                case "c03": return new ICFundAppointmentCancelOutput();
                // ICFundAppointmentSubscriptionQuery
                case "c04": return new ICFundAppointmentSubscriptionQueryOutput();
                // ICFundAppointmentSubscription
                case "c05": return new ICFundAppointmentSubscriptionOutput();
                // ICFundAppointmentSubscriptionUpdate
                case "c06": return new ICFundAppointmentSubscriptionUpdateOutput();
                // ICFundAppointmentQuery
                case "c07": return new ICFundAppointmentQueryOutput();
                // ICFundAppointmentPurchase
                case "c08": return new ICFundAppointmentPurchaseOutput();
                // ICFundAppointmentPurchaseUpdate
                case "c09": return new ICFundAppointmentPurchaseUpdateOutput();
                // ICFundAppointmentRedeem
                case "c0a": return new ICFundAppointmentRedeemOutput();
                // ICFundAppointmentRedeemUpdate
                case "c0b": return new ICFundAppointmentRedeemUpdateOutput();
                // ICFundAppointmentTransfer
                case "c0c": return new ICFundAppointmentTransferOutput();
                // ICFundAppointmentTransferUpdate
                case "c0d": return new ICFundAppointmentTransferUpdateOutput();
                // ICFundAppointmentRedeemToSubscriptionQuery
                case "c0e": return new ICFundAppointmentRedeemToSubscriptionQueryOutput();
                // ICFundAppointmentRedeemToSubscription
                case "c0f": return new ICFundAppointmentRedeemToSubscriptionOutput();
                // ICFundAppointmentRedeemToSubscriptionUpdate
                case "c0g": return new ICFundAppointmentRedeemToSubscriptionUpdateOutput();
                // ICFundFixedInvestmentStateUpdate
                case "c0h": return new ICFundFixedInvestmentStateUpdateOutput();
                // ICFundFixedInvestmentQuery
                case "c0i": return new ICFundFixedInvestmentQueryOutput();
                // ICFundFixedInvestmentPurchase
                case "c0j": return new ICFundFixedInvestmentPurchaseOutput();
                // ICFundFixedInvestmentPurchaseUpdate
                case "c0k": return new ICFundFixedInvestmentPurchaseUpdateOutput();
                // ICFundFixedInvestmentRedeem
                case "c0l": return new ICFundFixedInvestmentRedeemOutput();
                // ICFundFixedInvestmentRedeemUpdate
                case "c0m": return new ICFundFixedInvestmentRedeemUpdateOutput();
                // ICFundFixedInvestmentTransfer
                case "c0n": return new ICFundFixedInvestmentTransferOutput();
                // ICFundFixedInvestmentTransferUpdate
                case "c0o": return new ICFundFixedInvestmentTransferUpdateOutput();
                // ICFundSmartInvestmentStateUpdate
                case "c0p": return new ICFundSmartInvestmentStateUpdateOutput();
                // ICFundSmartInvestmentQuery
                case "c0q": return new ICFundSmartInvestmentQueryOutput();
                // ICFundSmartInvestmentPurchase
                case "c0r": return new ICFundSmartInvestmentPurchaseOutput();
                // ICFundSmartInvestmentPurchaseUpdate
                case "c0s": return new ICFundSmartInvestmentPurchaseUpdateOutput();
                // ICFundSmartInvestmentRedeem
                case "c0t": return new ICFundSmartInvestmentRedeemOutput();
                // ICFundSmartInvestmentRedeemUpdate
                case "c0u": return new ICFundSmartInvestmentRedeemUpdateOutput();
                // ICFundSmartInvestmentTransfer
                case "c0v": return new ICFundSmartInvestmentTransferOutput();
                // ICFundSmartInvestmentTransferUpdate
                case "c0w": return new ICFundSmartInvestmentTransferUpdateOutput();
                // ICFundSmartTrendInvestmentStateUpdate
                case "c0x": return new ICFundSmartTrendInvestmentStateUpdateOutput();
                // ICFundSmartTrendInvestmentQuery
                case "c0y": return new ICFundSmartTrendInvestmentQueryOutput();
                // ICFundSmartTrendInvestmentPurchase
                case "c0z": return new ICFundSmartTrendInvestmentPurchaseOutput();
                // ICFundSmartTrendInvestmentPurchaseUpate
                case "c0A": return new ICFundSmartTrendInvestmentPurchaseUpateOutput();
                // ICFundSmartTrendInvestmentTransfer
                case "c0B": return new ICFundSmartTrendInvestmentTransferOutput();
                // ICFundSmartTrendInvestmentTransferUpdate
                case "c0C": return new ICFundSmartTrendInvestmentTransferUpdateOutput();
                // ICFundSmartCombinationInvestmentStateUpdate
                case "c0D": return new ICFundSmartCombinationInvestmentStateUpdateOutput();
                // ICFundSmartCombinationInvestmentQuery
                case "c0E": return new ICFundSmartCombinationInvestmentQueryOutput();
                // ICFundSmartCombinationInvestmentPurchase
                case "c0F": return new ICFundSmartCombinationInvestmentPurchaseOutput();
                // ICFundSmartCombinationInvestmentPurchaseUpdate
                case "c0G": return new ICFundSmartCombinationInvestmentPurchaseUpdateOutput();
                // ICFundSmartCombinationInvestmentTransfer
                case "c0H": return new ICFundSmartCombinationInvestmentTransferOutput();
                // ICFundSmartCombinationInvestmentTransferUpdate
                case "c0I": return new ICFundSmartCombinationInvestmentTransferUpdateOutput();
                // ICFundIncomeFixedInvestmentStateUpdate
                case "c0J": return new ICFundIncomeFixedInvestmentStateUpdateOutput();
                // ICFundIncomeFixedInvestmentTransferQuery
                case "c0K": return new ICFundIncomeFixedInvestmentTransferQueryOutput();
                // ICFundIncomeFixedInvestmentTransfer
                case "c0L": return new ICFundIncomeFixedInvestmentTransferOutput();
                // ICFundIncomeFixedInvestmentTransferUpdate
                case "c0M": return new ICFundIncomeFixedInvestmentTransferUpdateOutput();
                // ICFundIncomeSmartTrendInvestmentStateUpdate
                case "c0N": return new ICFundIncomeSmartTrendInvestmentStateUpdateOutput();
                // ICFundIncomeSmartTrendInvestmentTransferQuery
                case "c0O": return new ICFundIncomeSmartTrendInvestmentTransferQueryOutput();
                // ICFundIncomeSmartTrendInvestmentTransfer
                case "c0P": return new ICFundIncomeSmartTrendInvestmentTransferOutput();
                // ICFundIncomeSmartTrendInvestmentTransferUpdate
                case "c0Q": return new ICFundIncomeSmartTrendInvestmentTransferUpdateOutput();
                // ICFundIncomeRecharge
                case "c0R": return new ICFundIncomeRechargeOutput();
                // ICQuarelioQueryHistoryTransactionsApplicationList
                case "c0S": return new ICQuarelioQueryHistoryTransactionsApplicationListOutput();
                // ICFundAutomaticStopLossPurchase
                case "c0T": return new ICFundAutomaticStopLossPurchaseOutput();
                // ICFundAutomaticStopLossUpdate
                case "c0U": return new ICFundAutomaticStopLossUpdateOutput();
                // ICFundAutomaticStopLossQuery
                case "c0V": return new ICFundAutomaticStopLossQueryOutput();
                // ICFundAutomaticStopLossTransfer
                case "c0W": return new ICFundAutomaticStopLossTransferOutput();
                // ICQuarelioQueryHistoryTransactionsSuccessList
                case "c0X": return new ICQuarelioQueryHistoryTransactionsSuccessListOutput();
                // ICQuarelioQueryTodayTransactionsApplicationList
                case "c0Y": return new ICQuarelioQueryTodayTransactionsApplicationListOutput();
                // ICQuarelioWebLogin
                case "c0Z": return new ICQuarelioWebLoginOutput();
                // ICQuarelioWebRegist
                case "c10": return new ICQuarelioWebRegistOutput();
                // ICQuarelioWebRegistValidate
                case "c11": return new ICQuarelioWebRegistValidateOutput();
                // ICQuarelioQueryPerformanceCompare
                case "c12": return new ICQuarelioQueryPerformanceCompareOutput();
                // ICQuarelioQueryInvestmentCombine
                case "c13": return new ICQuarelioQueryInvestmentCombineOutput();
                // ICQuarelioQueryIndustryInvestment
                case "c14": return new ICQuarelioQueryIndustryInvestmentOutput();
                // ICQuarelioSingleInvestmentTradingSimulator
                case "c15": return new ICQuarelioSingleInvestmentTradingSimulatorOutput();
                // ICQuarelioCombineInvestmentTradingSimulator
                case "c16": return new ICQuarelioCombineInvestmentTradingSimulatorOutput();
                // ICQuarelioFixedInvestmentTradingSimulator
                case "c17": return new ICQuarelioFixedInvestmentTradingSimulatorOutput();
                // ICQuarelioSmartInvestmentTradingSimulator
                case "c18": return new ICQuarelioSmartInvestmentTradingSimulatorOutput();
                // ICQuarelioCombineFixedInvestmentTradingSimulator
                case "c19": return new ICQuarelioCombineFixedInvestmentTradingSimulatorOutput();
                // ICQuarelioAskNew
                case "c1a": return new ICQuarelioAskNewOutput();
                // ICQuarelioQueryAskType
                case "c1b": return new ICQuarelioQueryAskTypeOutput();
                // ICQuarelioAskAnswer
                case "c1c": return new ICQuarelioAskAnswerOutput();
                // ICQuarelioQueryAskList
                case "c1d": return new ICQuarelioQueryAskListOutput();
                // ICQuarelioQueryAskDetail
                case "c1e": return new ICQuarelioQueryAskDetailOutput();
                // ICQuarelioAskAnswerSet
                case "c1f": return new ICQuarelioAskAnswerSetOutput();
                // ICQuarelioQueryFundManageFaceToFace
                case "c1g": return new ICQuarelioQueryFundManageFaceToFaceOutput();
                // ICQuarelioQueryFundManageFactToFaceAction
                case "c1h": return new ICQuarelioQueryFundManageFactToFaceActionOutput();
                // ICSolteTorManageFaceToFaceAsk
                case "c1i": return new ICSolteTorManageFaceToFaceAskOutput();
                // ICQuarelioSmartTrendInvestmentTradingSimulator
                case "c1j": return new ICQuarelioSmartTrendInvestmentTradingSimulatorOutput();
                // ICQuarelioQueryInvestIncome
                case "c1k": return new ICQuarelioQueryInvestIncomeOutput();
                // ICQuarelioQueryInvestIncomeCash
                case "c1l": return new ICQuarelioQueryInvestIncomeCashOutput();
                // ICQuarelioCustomerFundScoring
                case "c1m": return new ICQuarelioCustomerFundScoringOutput();
                // ICQuarelioQueryFundListInfo
                case "c1n": return new ICQuarelioQueryFundListInfoOutput();
                // ICQuarelioQueryCanScoreFundListInfo
                case "c1o": return new ICQuarelioQueryCanScoreFundListInfoOutput();
                // ICQuarelioQueryPayState
                case "c1p": return new ICQuarelioQueryPayStateOutput();
                // ICQuarelioQueryTurnManageState
                case "c1q": return new ICQuarelioQueryTurnManageStateOutput();
                // ICQuarelioTurnManageOpen
                case "c1r": return new ICQuarelioTurnManageOpenOutput();
                // ICQuarelioTurnManageValidate
                case "c1s": return new ICQuarelioTurnManageValidateOutput();
                // ICQuarelioTurnManagePasswordSet
                case "c1t": return new ICQuarelioTurnManagePasswordSetOutput();
                // ICSolteTorShareTurnOut
                case "c1u": return new ICSolteTorShareTurnOutOutput();
                // ICSolteTorAutoBalanceStateUpdate
                case "c1v": return new ICSolteTorAutoBalanceStateUpdateOutput();
                // ICSolteTorAutoBalanceQuery
                case "c1w": return new ICSolteTorAutoBalanceQueryOutput();
                // ICSolteTorAutoBalancePurchase
                case "c1x": return new ICSolteTorAutoBalancePurchaseOutput();
                // ICSolteTorAutoBalanceModify
                case "c1y": return new ICSolteTorAutoBalanceModifyOutput();
                // ICSolteTorAutoBalanceTrendQuery
                case "c1z": return new ICSolteTorAutoBalanceTrendQueryOutput();
                // ICSolteTorAutoBalanceTrendPurchase
                case "c1A": return new ICSolteTorAutoBalanceTrendPurchaseOutput();
                // ICSolteTorAutoBalanceTrendModify
                case "c1B": return new ICSolteTorAutoBalanceTrendModifyOutput();
                // ICSolteTorWisdomInvestmentPurchaseQuery
                case "c1C": return new ICSolteTorWisdomInvestmentPurchaseQueryOutput();
                // ICSolteTorWisdomInvestmentTransQuery
                case "c1D": return new ICSolteTorWisdomInvestmentTransQueryOutput();
                // ICSolteTorWisdomInvestmentPurchase
                case "c1E": return new ICSolteTorWisdomInvestmentPurchaseOutput();
                // ICSolteTorWisdomInvestmentTransform
                case "c1F": return new ICSolteTorWisdomInvestmentTransformOutput();
                // ICSolteTorWisdomInvestmentPurchaseModify
                case "c1G": return new ICSolteTorWisdomInvestmentPurchaseModifyOutput();
                // ICSolteTorWisdomInvestmentTransformModify
                case "c1H": return new ICSolteTorWisdomInvestmentTransformModifyOutput();
                // ICSolteTorWisdomInvestmentStateUpdate
                case "c1I": return new ICSolteTorWisdomInvestmentStateUpdateOutput();
                // ICSolteTorHistoryTransactionAutoStopLoss
                case "c1J": return new ICSolteTorHistoryTransactionAutoStopLossOutput();
                // ICSolteTorAppointmentTransactionAutoStopLoss
                case "c1K": return new ICSolteTorAppointmentTransactionAutoStopLossOutput();
                // ICSolteTorIncomeInvestmentTradingSimulation
                case "c1L": return new ICSolteTorIncomeInvestmentTradingSimulationOutput();
                // ICQuarelioQueryFundIncomeBeginEndDate
                case "c1M": return new ICQuarelioQueryFundIncomeBeginEndDateOutput();
                // ICSolteTorAutoBalanceBuyIn
                case "c1N": return new ICSolteTorAutoBalanceBuyInOutput();
                // ICQuarelioQueryCurrencyPayState
                case "c1O": return new ICQuarelioQueryCurrencyPayStateOutput();
                // ICQuarelioCurrencyPayOpen
                case "c1P": return new ICQuarelioCurrencyPayOpenOutput();
                // ICQuarelioCurrencyPayValidate
                case "c1Q": return new ICQuarelioCurrencyPayValidateOutput();
                // ICQuarelioCurrencyPayPhoneBind
                case "c1R": return new ICQuarelioCurrencyPayPhoneBindOutput();
                // ICQuarelioCurrencyPayValidCodeSend
                case "c1S": return new ICQuarelioCurrencyPayValidCodeSendOutput();
                // ICQuarelioCurrencyPayValidCodeCheck
                case "c1T": return new ICQuarelioCurrencyPayValidCodeCheckOutput();
                // ICQuarelioTurnManagePasswordCheck
                case "c1U": return new ICQuarelioTurnManagePasswordCheckOutput();
                // ICTurnManagePasswordUpdate
                case "c1V": return new ICTurnManagePasswordUpdateOutput();
                // ICQuarelioQueryTransactionRecord
                case "c1W": return new ICQuarelioQueryTransactionRecordOutput();
                // ICQuarelioQueryTransactionRecordDetail
                case "c1X": return new ICQuarelioQueryTransactionRecordDetailOutput();
                // ICQuarelioQueryPushMessageList
                case "c1Y": return new ICQuarelioQueryPushMessageListOutput();
                // ICSolteTorRedeemToPurchase
                case "c1Z": return new ICSolteTorRedeemToPurchaseOutput();
                // ICQuarelioPushBadgeClear
                case "c2a": return new ICQuarelioPushBadgeClearOutput();
                // ICQueryVersionInfo
                case "c2b": return new ICQueryVersionInfoOutput();
                // ICQuarelioQueryFundRedeemDate
                case "c2c": return new ICQuarelioQueryFundRedeemDateOutput();
                // ICQuarelioBalanceInvestmentQuery
                case "c20": return new ICQuarelioBalanceInvestmentQueryOutput();
                // ICQuarelioBalanceInvestmentUpdate
                case "c21": return new ICQuarelioBalanceInvestmentUpdateOutput();
                // ICQuarelioBalanceInvestmentOpen
                case "c22": return new ICQuarelioBalanceInvestmentOpenOutput();
                // ICQuarelioBalanceInvestmentModify
                case "c23": return new ICQuarelioBalanceInvestmentModifyOutput();
                // ICQuarelioTransactionsAccountCardQuery
                case "c24": return new ICQuarelioTransactionsAccountCardQueryOutput();
                // ICSpecialFundOperate
                case "c2s": return new ICSpecialFundOperateOutput();
                // ICQuarelioQueryTotalAssets
                case "c2u": return new ICQuarelioQueryTotalAssetsOutput();
                // Every code not listed above is passed to the base implementation. This includes
                // a null funcCode, because a C# switch on a null string matches no case label and
                // falls to default. A new output type that has no case here is never created by
                // this override.
                default: return base.CreateBaseObject(funcCode);
            }
        }

    }

} // end namespace weldavan.quarelio.fund.core.entity.gateway.def
