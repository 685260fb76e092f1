/*
 * Wraps each operation of the fund gateway in a typed method that turns an input entity into a
 * signed, URL-encoded request string, sends it to one fixed relative action path, and parses the
 * reply into a new output entity. Every method runs the same steps in the same order: InitInput
 * prepares the input, DebugObject logs it, and serialize writes its fields into a StringBuilder.
 * GetSignmsg then signs that text, BuildLongString writes the signature into the same builder, and
 * the result is URL-encoded and passed to CallServer. The reply string becomes UTF-8 bytes, which
 * deserialize reads from offset zero before the output is logged and returned. No method catches
 * exceptions or keeps state of its own between calls.
 */
using System;
using System.Text;
using weldavan.quarelio.fund.core.entity.gateway.def;

namespace weldavan.quarelio.fund.core.dao.gateway.client.v100 {
    public partial class FundDao : FundDaoBase
    {
        /// <summary>
        /// Calls the SolteTorAutoBalanceTrendQuery action and returns its parsed reply. Every
        /// method below repeats these exact steps, changing only the types, the log labels and the
        /// path, so a change to the request format has to be made in each of them.
        /// </summary>
        public virtual ICSolteTorAutoBalanceTrendQueryOutput SolteTorAutoBalanceTrendQuery(ICSolteTorAutoBalanceTrendQueryInput inputParam) {
            // Runs before logging and serializing, so anything it sets on inputParam is both
            // logged and sent; moving it after serialize would leave those values out of the
            // request and out of the signature.
            this.InitInput(inputParam);
            DebugObject("solteTorAutoBalanceTrendQuery-input", inputParam);
            // 100 is only the starting capacity in characters. A longer serialized input grows the
            // builder as needed, so a 300-character request still works.
            StringBuilder inputStr = new StringBuilder(100);
            inputParam.serialize(inputStr);
            // C# evaluates the arguments before the call, so GetSignmsg reads inputStr.ToString()
            // before BuildLongString touches the builder. The signature therefore covers the
            // serialized fields alone, not itself.
            weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(inputStr, this.GetSignmsg(inputStr.ToString()), 2);
            // The builder is read again here, so whatever BuildLongString wrote into it is part of
            // the encoded text; reusing the string captured for signing would drop the signature.
            String inputContent = weldavan.common.utils.HttpUtils.UrlEncode(inputStr.ToString());
            String outputContent = this.CallServer(inputContent, "/v100/quarelio/SolteTorAutoBalanceTrendQuery.action");
            // deserialize works on bytes, so any position it tracks through start is a byte
            // offset, not a character index. For example, the reply "ab" followed by one CJK
            // character is 3 characters but 5 bytes.
            byte[] bytes = Encoding.UTF8.GetBytes(outputContent);
            ICSolteTorAutoBalanceTrendQueryOutput outputObj = new ICSolteTorAutoBalanceTrendQueryOutput();
            // Reading begins at the first byte. deserialize takes start by ref and may advance it,
            // but the final value is not used after the call.
            Int32 start = 0;
            outputObj.deserialize(bytes, ref start);
            // Reached only after a successful parse; if CallServer or deserialize throws, the
            // exception goes straight to the caller and no output log entry is written.
            DebugObject("solteTorAutoBalanceTrendQuery-output", outputObj);
            return outputObj;
        }
		
		/// <summary>
		/// Sends the signed input to SolteTorAutoBalanceTrendPurchase.action. Because the method is
		/// virtual, a subclass can replace this one call without affecting the others.
		/// </summary>
		public virtual ICSolteTorAutoBalanceTrendPurchaseOutput SolteTorAutoBalanceTrendPurchase(ICSolteTorAutoBalanceTrendPurchaseInput inputParam) {
            this.InitInput(inputParam);
            // The label is the method name with a lower-case first letter plus "-input"; the
            // matching "-output" label below lets the two log entries of one call be paired.
            DebugObject("solteTorAutoBalanceTrendPurchase-input", inputParam);
            StringBuilder inputStr = new StringBuilder(100);
            // inputParam is dereferenced here at the latest, so a null argument ends in an
            // exception before any request is sent.
            inputParam.serialize(inputStr);
            weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(inputStr, this.GetSignmsg(inputStr.ToString()), 2);
            String inputContent = weldavan.common.utils.HttpUtils.UrlEncode(inputStr.ToString());
            // The path is relative and fixed for this method. Nothing here builds it from the
            // method name, so renaming the server action means editing this literal.
            String outputContent = this.CallServer(inputContent, "/v100/quarelio/SolteTorAutoBalanceTrendPurchase.action");
            byte[] bytes = Encoding.UTF8.GetBytes(outputContent);
            ICSolteTorAutoBalanceTrendPurchaseOutput outputObj = new ICSolteTorAutoBalanceTrendPurchaseOutput();
            Int32 start = 0;
            outputObj.deserialize(bytes, ref start);
            DebugObject("solteTorAutoBalanceTrendPurchase-output", outputObj);
            return outputObj;
        }
		
		/// <summary>
		/// Returns a new ICSolteTorAutoBalanceTrendModifyOutput filled from the reply of
		/// SolteTorAutoBalanceTrendModify.action.
		/// </summary>
		public virtual ICSolteTorAutoBalanceTrendModifyOutput SolteTorAutoBalanceTrendModify(ICSolteTorAutoBalanceTrendModifyInput inputParam) {
            this.InitInput(inputParam);
            DebugObject("solteTorAutoBalanceTrendModify-input", inputParam);
            StringBuilder inputStr = new StringBuilder(100);
            inputParam.serialize(inputStr);
            // Anything appended to inputStr before this line is covered by the signature, while
            // anything added after it would be sent unsigned.
            weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(inputStr, this.GetSignmsg(inputStr.ToString()), 2);
            String inputContent = weldavan.common.utils.HttpUtils.UrlEncode(inputStr.ToString());
            String outputContent = this.CallServer(inputContent, "/v100/quarelio/SolteTorAutoBalanceTrendModify.action");
            byte[] bytes = Encoding.UTF8.GetBytes(outputContent);
            // A fresh output object is created for every call, so a returned instance is never
            // reused or overwritten by a later call.
            ICSolteTorAutoBalanceTrendModifyOutput outputObj = new ICSolteTorAutoBalanceTrendModifyOutput();
            Int32 start = 0;
            outputObj.deserialize(bytes, ref start);
            DebugObject("solteTorAutoBalanceTrendModify-output", outputObj);
            return outputObj;
        }
		
		/// <summary>
		/// Queries SolteTorWisdomInvestmentPurchaseQuery.action and returns the reply parsed into
		/// its output type.
		/// </summary>
		public virtual ICSolteTorWisdomInvestmentPurchaseQueryOutput SolteTorWisdomInvestmentPurchaseQuery(ICSolteTorWisdomInvestmentPurchaseQueryInput inputParam) {
            this.InitInput(inputParam);
            DebugObject("solteTorWisdomInvestmentPurchaseQuery-input", inputParam);
            StringBuilder inputStr = new StringBuilder(100);
            inputParam.serialize(inputStr);
            weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(inputStr, this.GetSignmsg(inputStr.ToString()), 2);
            // Encoding runs once over the whole signed text, so every character, signature
            // included, passes through UrlEncode, while GetSignmsg saw the text before encoding.
            String inputContent = weldavan.common.utils.HttpUtils.UrlEncode(inputStr.ToString());
            String outputContent = this.CallServer(inputContent, "/v100/quarelio/SolteTorWisdomInvestmentPurchaseQuery.action");
            byte[] bytes = Encoding.UTF8.GetBytes(outputContent);
            ICSolteTorWisdomInvestmentPurchaseQueryOutput outputObj = new ICSolteTorWisdomInvestmentPurchaseQueryOutput();
            Int32 start = 0;
            outputObj.deserialize(bytes, ref start);
            DebugObject("solteTorWisdomInvestmentPurchaseQuery-output", outputObj);
            return outputObj;
        }
		
		/// <summary>
		/// Sends the signed input to SolteTorWisdomInvestmentTransQuery.action and parses the
		/// reply.
		/// </summary>
		public virtual ICSolteTorWisdomInvestmentTransQueryOutput SolteTorWisdomInvestmentTransQuery(ICSolteTorWisdomInvestmentTransQueryInput inputParam) {
            this.InitInput(inputParam);
            DebugObject("solteTorWisdomInvestmentTransQuery-input", inputParam);
            StringBuilder inputStr = new StringBuilder(100);
            inputParam.serialize(inputStr);
            weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(inputStr, this.GetSignmsg(inputStr.ToString()), 2);
            String inputContent = weldavan.common.utils.HttpUtils.UrlEncode(inputStr.ToString());
            // The returned string is the only input to the parse below. A null reply makes
            // Encoding.UTF8.GetBytes throw ArgumentNullException before deserialize is reached,
            // while an empty reply gives a zero-length array.
            String outputContent = this.CallServer(inputContent, "/v100/quarelio/SolteTorWisdomInvestmentTransQuery.action");
            byte[] bytes = Encoding.UTF8.GetBytes(outputContent);
            ICSolteTorWisdomInvestmentTransQueryOutput outputObj = new ICSolteTorWisdomInvestmentTransQueryOutput();
            Int32 start = 0;
            outputObj.deserialize(bytes, ref start);
            DebugObject("solteTorWisdomInvestmentTransQuery-output", outputObj);
            return outputObj;
        }
		
		/// <summary>
		/// Sends the signed input to SolteTorWisdomInvestmentPurchase.action and returns the parsed
		/// ICSolteTorWisdomInvestmentPurchaseOutput.
		/// </summary>
		public virtual ICSolteTorWisdomInvestmentPurchaseOutput SolteTorWisdomInvestmentPurchase(ICSolteTorWisdomInvestmentPurchaseInput inputParam) {
            this.InitInput(inputParam);
            // Logs the input after InitInput has run, so the entry shows exactly the values that
            // serialize is about to write.
            DebugObject("solteTorWisdomInvestmentPurchase-input", inputParam);
            StringBuilder inputStr = new StringBuilder(100);
            inputParam.serialize(inputStr);
            weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(inputStr, this.GetSignmsg(inputStr.ToString()), 2);
            String inputContent = weldavan.common.utils.HttpUtils.UrlEncode(inputStr.ToString());
            String outputContent = this.CallServer(inputContent, "/v100/quarelio/SolteTorWisdomInvestmentPurchase.action");
            byte[] bytes = Encoding.UTF8.GetBytes(outputContent);
            ICSolteTorWisdomInvestmentPurchaseOutput outputObj = new ICSolteTorWisdomInvestmentPurchaseOutput();
            Int32 start = 0;
            outputObj.deserialize(bytes, ref start);
            DebugObject("solteTorWisdomInvestmentPurchase-output", outputObj);
            return outputObj;
        }
		
		/// <summary>
		/// Calls SolteTorWisdomInvestmentTransform.action with the signed, encoded input and parses
		/// the reply.
		/// </summary>
		public virtual ICSolteTorWisdomInvestmentTransformOutput SolteTorWisdomInvestmentTransform(ICSolteTorWisdomInvestmentTransformInput inputParam) {
            this.InitInput(inputParam);
            DebugObject("solteTorWisdomInvestmentTransform-input", inputParam);
            StringBuilder inputStr = new StringBuilder(100);
            inputParam.serialize(inputStr);
            // The trailing argument is passed unchanged in every method here, so all requests are
            // assembled the same way.
            weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(inputStr, this.GetSignmsg(inputStr.ToString()), 2);
            String inputContent = weldavan.common.utils.HttpUtils.UrlEncode(inputStr.ToString());
            String outputContent = this.CallServer(inputContent, "/v100/quarelio/SolteTorWisdomInvestmentTransform.action");
            byte[] bytes = Encoding.UTF8.GetBytes(outputContent);
            ICSolteTorWisdomInvestmentTransformOutput outputObj = new ICSolteTorWisdomInvestmentTransformOutput();
            Int32 start = 0;
            outputObj.deserialize(bytes, ref start);
            DebugObject("solteTorWisdomInvestmentTransform-output", outputObj);
            return outputObj;
        }
		
		/// <summary>
		/// Calls SolteTorWisdomInvestmentPurchaseModify.action and returns the parsed reply.
		/// </summary>
		public virtual ICSolteTorWisdomInvestmentPurchaseModifyOutput SolteTorWisdomInvestmentPurchaseModify(ICSolteTorWisdomInvestmentPurchaseModifyInput inputParam) {
            this.InitInput(inputParam);
            DebugObject("solteTorWisdomInvestmentPurchaseModify-input", inputParam);
            StringBuilder inputStr = new StringBuilder(100);
            inputParam.serialize(inputStr);
            weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(inputStr, this.GetSignmsg(inputStr.ToString()), 2);
            String inputContent = weldavan.common.utils.HttpUtils.UrlEncode(inputStr.ToString());
            // The request body is the already URL-encoded string, so CallServer receives text that
            // needs no further escaping at this level.
            String outputContent = this.CallServer(inputContent, "/v100/quarelio/SolteTorWisdomInvestmentPurchaseModify.action");
            byte[] bytes = Encoding.UTF8.GetBytes(outputContent);
            ICSolteTorWisdomInvestmentPurchaseModifyOutput outputObj = new ICSolteTorWisdomInvestmentPurchaseModifyOutput();
            Int32 start = 0;
            outputObj.deserialize(bytes, ref start);
            DebugObject("solteTorWisdomInvestmentPurchaseModify-output", outputObj);
            return outputObj;
        }
		
		/// <summary>
		/// Calls SolteTorWisdomInvestmentTransformModify.action and returns its parsed output.
		/// </summary>
		public virtual ICSolteTorWisdomInvestmentTransformModifyOutput SolteTorWisdomInvestmentTransformModify(ICSolteTorWisdomInvestmentTransformModifyInput inputParam) {
            this.InitInput(inputParam);
            DebugObject("solteTorWisdomInvestmentTransformModify-input", inputParam);
            StringBuilder inputStr = new StringBuilder(100);
            inputParam.serialize(inputStr);
            weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(inputStr, this.GetSignmsg(inputStr.ToString()), 2);
            String inputContent = weldavan.common.utils.HttpUtils.UrlEncode(inputStr.ToString());
            String outputContent = this.CallServer(inputContent, "/v100/quarelio/SolteTorWisdomInvestmentTransformModify.action");
            byte[] bytes = Encoding.UTF8.GetBytes(outputContent);
            ICSolteTorWisdomInvestmentTransformModifyOutput outputObj = new ICSolteTorWisdomInvestmentTransformModifyOutput();
            Int32 start = 0;
            // The output type decides how many bytes it reads. Extra bytes after what it consumes
            // are ignored here, because start is not checked against bytes.Length afterwards.
            outputObj.deserialize(bytes, ref start);
            DebugObject("solteTorWisdomInvestmentTransformModify-output", outputObj);
            return outputObj;
        }
		
		/// <summary>
		/// Sends the signed input to SolteTorWisdomInvestmentStateUpdate.action and returns the
		/// parsed result.
		/// </summary>
		public virtual ICSolteTorWisdomInvestmentStateUpdateOutput SolteTorWisdomInvestmentStateUpdate(ICSolteTorWisdomInvestmentStateUpdateInput inputParam) {
            this.InitInput(inputParam);
            // Logged before the server call, so a request that fails in CallServer still leaves
            // its input in the debug log.
            DebugObject("solteTorWisdomInvestmentStateUpdate-input", inputParam);
            StringBuilder inputStr = new StringBuilder(100);
            inputParam.serialize(inputStr);
            weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(inputStr, this.GetSignmsg(inputStr.ToString()), 2);
            String inputContent = weldavan.common.utils.HttpUtils.UrlEncode(inputStr.ToString());
            String outputContent = this.CallServer(inputContent, "/v100/quarelio/SolteTorWisdomInvestmentStateUpdate.action");
            byte[] bytes = Encoding.UTF8.GetBytes(outputContent);
            ICSolteTorWisdomInvestmentStateUpdateOutput outputObj = new ICSolteTorWisdomInvestmentStateUpdateOutput();
            Int32 start = 0;
            outputObj.deserialize(bytes, ref start);
            DebugObject("solteTorWisdomInvestmentStateUpdate-output", outputObj);
            return outputObj;
        }
		
		/// <summary>
		/// Calls SolteTorHistoryTransactionAutoStopLoss.action and parses the reply into its own
		/// output type.
		/// </summary>
		public virtual ICSolteTorHistoryTransactionAutoStopLossOutput SolteTorHistoryTransactionAutoStopLoss(ICSolteTorHistoryTransactionAutoStopLossInput inputParam) {
            this.InitInput(inputParam);
            DebugObject("solteTorHistoryTransactionAutoStopLoss-input", inputParam);
            StringBuilder inputStr = new StringBuilder(100);
            // serialize appends to the builder instead of returning a string, so the builder must
            // be empty here for the signature to cover only this input; it is created fresh two
            // lines above.
            inputParam.serialize(inputStr);
            weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(inputStr, this.GetSignmsg(inputStr.ToString()), 2);
            String inputContent = weldavan.common.utils.HttpUtils.UrlEncode(inputStr.ToString());
            String outputContent = this.CallServer(inputContent, "/v100/quarelio/SolteTorHistoryTransactionAutoStopLoss.action");
            byte[] bytes = Encoding.UTF8.GetBytes(outputContent);
            ICSolteTorHistoryTransactionAutoStopLossOutput outputObj = new ICSolteTorHistoryTransactionAutoStopLossOutput();
            Int32 start = 0;
            outputObj.deserialize(bytes, ref start);
            DebugObject("solteTorHistoryTransactionAutoStopLoss-output", outputObj);
            return outputObj;
        }
		
		/// <summary>
		/// Calls SolteTorAppointmentTransactionAutoStopLoss.action with the signed input and
		/// returns the parsed reply.
		/// </summary>
		public virtual ICSolteTorAppointmentTransactionAutoStopLossOutput SolteTorAppointmentTransactionAutoStopLoss(ICSolteTorAppointmentTransactionAutoStopLossInput inputParam) {
            this.InitInput(inputParam);
            DebugObject("solteTorAppointmentTransactionAutoStopLoss-input", inputParam);
            StringBuilder inputStr = new StringBuilder(100);
            inputParam.serialize(inputStr);
            weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(inputStr, this.GetSignmsg(inputStr.ToString()), 2);
            String inputContent = weldavan.common.utils.HttpUtils.UrlEncode(inputStr.ToString());
            String outputContent = this.CallServer(inputContent, "/v100/quarelio/SolteTorAppointmentTransactionAutoStopLoss.action");
            byte[] bytes = Encoding.UTF8.GetBytes(outputContent);
            ICSolteTorAppointmentTransactionAutoStopLossOutput outputObj = new ICSolteTorAppointmentTransactionAutoStopLossOutput();
            Int32 start = 0;
            // Parsing fills outputObj in place, so the object returned below is the same instance
            // created on the line above.
            outputObj.deserialize(bytes, ref start);
            DebugObject("solteTorAppointmentTransactionAutoStopLoss-output", outputObj);
            return outputObj;
        }
		
		/// <summary>
		/// Sends the signed input to SolteTorIncomeInvestmentTradingSimulation.action and returns
		/// the parsed output.
		/// </summary>
		public virtual ICSolteTorIncomeInvestmentTradingSimulationOutput SolteTorIncomeInvestmentTradingSimulation(ICSolteTorIncomeInvestmentTradingSimulationInput inputParam) {
            this.InitInput(inputParam);
            // Input and output labels share one prefix, so searching the log for it finds both
            // halves of each call.
            DebugObject("solteTorIncomeInvestmentTradingSimulation-input", inputParam);
            StringBuilder inputStr = new StringBuilder(100);
            inputParam.serialize(inputStr);
            weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(inputStr, this.GetSignmsg(inputStr.ToString()), 2);
            String inputContent = weldavan.common.utils.HttpUtils.UrlEncode(inputStr.ToString());
            String outputContent = this.CallServer(inputContent, "/v100/quarelio/SolteTorIncomeInvestmentTradingSimulation.action");
            byte[] bytes = Encoding.UTF8.GetBytes(outputContent);
            ICSolteTorIncomeInvestmentTradingSimulationOutput outputObj = new ICSolteTorIncomeInvestmentTradingSimulationOutput();
            Int32 start = 0;
            outputObj.deserialize(bytes, ref start);
            DebugObject("solteTorIncomeInvestmentTradingSimulation-output", outputObj);
            return outputObj;
        }
		
		/// <summary>
		/// Calls QuarelioQueryFundIncomeBeginEndDate.action; its log labels start with "quarelio"
		/// rather than "solteTor", following the method name.
		/// </summary>
		public virtual ICQuarelioQueryFundIncomeBeginEndDateOutput QuarelioQueryFundIncomeBeginEndDate(ICQuarelioQueryFundIncomeBeginEndDateInput inputParam) {
            this.InitInput(inputParam);
            DebugObject("quarelioQueryFundIncomeBeginEndDate-input", inputParam);
            StringBuilder inputStr = new StringBuilder(100);
            inputParam.serialize(inputStr);
            weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(inputStr, this.GetSignmsg(inputStr.ToString()), 2);
            String inputContent = weldavan.common.utils.HttpUtils.UrlEncode(inputStr.ToString());
            // The path keeps the Quarelio prefix of the method name, so it must be written exactly
            // as the server action is named.
            String outputContent = this.CallServer(inputContent, "/v100/quarelio/QuarelioQueryFundIncomeBeginEndDate.action");
            byte[] bytes = Encoding.UTF8.GetBytes(outputContent);
            ICQuarelioQueryFundIncomeBeginEndDateOutput outputObj = new ICQuarelioQueryFundIncomeBeginEndDateOutput();
            Int32 start = 0;
            outputObj.deserialize(bytes, ref start);
            DebugObject("quarelioQueryFundIncomeBeginEndDate-output", outputObj);
            return outputObj;
        }
		
		/// <summary>
		/// Calls SolteTorAutoBalanceBuyIn.action and returns the parsed output.
		/// </summary>
		public virtual ICSolteTorAutoBalanceBuyInOutput SolteTorAutoBalanceBuyIn(ICSolteTorAutoBalanceBuyInInput inputParam) {
            this.InitInput(inputParam);
            DebugObject("solteTorAutoBalanceBuyIn-input", inputParam);
            StringBuilder inputStr = new StringBuilder(100);
            inputParam.serialize(inputStr);
            weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(inputStr, this.GetSignmsg(inputStr.ToString()), 2);
            String inputContent = weldavan.common.utils.HttpUtils.UrlEncode(inputStr.ToString());
            String outputContent = this.CallServer(inputContent, "/v100/quarelio/SolteTorAutoBalanceBuyIn.action");
            byte[] bytes = Encoding.UTF8.GetBytes(outputContent);
            ICSolteTorAutoBalanceBuyInOutput outputObj = new ICSolteTorAutoBalanceBuyInOutput();
            Int32 start = 0;
            // A parse failure throws out of this method, so callers never receive a half-filled
            // output object from it.
            outputObj.deserialize(bytes, ref start);
            DebugObject("solteTorAutoBalanceBuyIn-output", outputObj);
            return outputObj;
        }
		
		/// <summary>
		/// Queries QuarelioQueryCurrencyPayState.action and returns the parsed state reply.
		/// </summary>
		public virtual ICQuarelioQueryCurrencyPayStateOutput QuarelioQueryCurrencyPayState(ICQuarelioQueryCurrencyPayStateInput inputParam) {
            this.InitInput(inputParam);
            DebugObject("quarelioQueryCurrencyPayState-input", inputParam);
            StringBuilder inputStr = new StringBuilder(100);
            inputParam.serialize(inputStr);
            // The text is signed and built before it is encoded, so a server check of the
            // signature must first undo the URL encoding to see the same bytes.
            weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(inputStr, this.GetSignmsg(inputStr.ToString()), 2);
            String inputContent = weldavan.common.utils.HttpUtils.UrlEncode(inputStr.ToString());
            String outputContent = this.CallServer(inputContent, "/v100/quarelio/QuarelioQueryCurrencyPayState.action");
            byte[] bytes = Encoding.UTF8.GetBytes(outputContent);
            ICQuarelioQueryCurrencyPayStateOutput outputObj = new ICQuarelioQueryCurrencyPayStateOutput();
            Int32 start = 0;
            outputObj.deserialize(bytes, ref start);
            DebugObject("quarelioQueryCurrencyPayState-output", outputObj);
            return outputObj;
        }
		
		/// <summary>
		/// Calls QuarelioCurrencyPayOpen.action with the signed input and returns the parsed
		/// output.
		/// </summary>
		public virtual ICQuarelioCurrencyPayOpenOutput QuarelioCurrencyPayOpen(ICQuarelioCurrencyPayOpenInput inputParam) {
            this.InitInput(inputParam);
            // DebugObject receives the whole input object, so every field set on it, whether by
            // the caller or by InitInput, can appear in this log entry.
            DebugObject("quarelioCurrencyPayOpen-input", inputParam);
            StringBuilder inputStr = new StringBuilder(100);
            inputParam.serialize(inputStr);
            weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(inputStr, this.GetSignmsg(inputStr.ToString()), 2);
            String inputContent = weldavan.common.utils.HttpUtils.UrlEncode(inputStr.ToString());
            String outputContent = this.CallServer(inputContent, "/v100/quarelio/QuarelioCurrencyPayOpen.action");
            byte[] bytes = Encoding.UTF8.GetBytes(outputContent);
            ICQuarelioCurrencyPayOpenOutput outputObj = new ICQuarelioCurrencyPayOpenOutput();
            Int32 start = 0;
            outputObj.deserialize(bytes, ref start);
            DebugObject("quarelioCurrencyPayOpen-output", outputObj);
            return outputObj;
        }
		
		/// <summary>
		/// Calls QuarelioCurrencyPayValidate.action and parses the reply into
		/// ICQuarelioCurrencyPayValidateOutput.
		/// </summary>
		public virtual ICQuarelioCurrencyPayValidateOutput QuarelioCurrencyPayValidate(ICQuarelioCurrencyPayValidateInput inputParam) {
            this.InitInput(inputParam);
            DebugObject("quarelioCurrencyPayValidate-input", inputParam);
            StringBuilder inputStr = new StringBuilder(100);
            inputParam.serialize(inputStr);
            weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(inputStr, this.GetSignmsg(inputStr.ToString()), 2);
            String inputContent = weldavan.common.utils.HttpUtils.UrlEncode(inputStr.ToString());
            String outputContent = this.CallServer(inputContent, "/v100/quarelio/QuarelioCurrencyPayValidate.action");
            byte[] bytes = Encoding.UTF8.GetBytes(outputContent);
            ICQuarelioCurrencyPayValidateOutput outputObj = new ICQuarelioCurrencyPayValidateOutput();
            Int32 start = 0;
            outputObj.deserialize(bytes, ref start);
            DebugObject("quarelioCurrencyPayValidate-output", outputObj);
            return outputObj;
        }
		
		/// <summary>
		/// Calls QuarelioCurrencyPayPhoneBind.action and returns the parsed reply.
		/// </summary>
		public virtual ICQuarelioCurrencyPayPhoneBindOutput QuarelioCurrencyPayPhoneBind(ICQuarelioCurrencyPayPhoneBindInput inputParam) {
            this.InitInput(inputParam);
            DebugObject("quarelioCurrencyPayPhoneBind-input", inputParam);
            StringBuilder inputStr = new StringBuilder(100);
            inputParam.serialize(inputStr);
            weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(inputStr, this.GetSignmsg(inputStr.ToString()), 2);
            String inputContent = weldavan.common.utils.HttpUtils.UrlEncode(inputStr.ToString());
            // Each call is a single round trip with no retry, so a failed send surfaces to the
            // caller at once.
            String outputContent = this.CallServer(inputContent, "/v100/quarelio/QuarelioCurrencyPayPhoneBind.action");
            byte[] bytes = Encoding.UTF8.GetBytes(outputContent);
            ICQuarelioCurrencyPayPhoneBindOutput outputObj = new ICQuarelioCurrencyPayPhoneBindOutput();
            Int32 start = 0;
            outputObj.deserialize(bytes, ref start);
            DebugObject("quarelioCurrencyPayPhoneBind-output", outputObj);
            return outputObj;
        }
		
		/// <summary>
		/// Calls QuarelioCurrencyPayValidCodeSend.action with the signed input and returns its
		/// parsed output.
		/// </summary>
		public virtual ICQuarelioCurrencyPayValidCodeSendOutput QuarelioCurrencyPayValidCodeSend(ICQuarelioCurrencyPayValidCodeSendInput inputParam) {
            this.InitInput(inputParam);
            DebugObject("quarelioCurrencyPayValidCodeSend-input", inputParam);
            StringBuilder inputStr = new StringBuilder(100);
            inputParam.serialize(inputStr);
            weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(inputStr, this.GetSignmsg(inputStr.ToString()), 2);
            String inputContent = weldavan.common.utils.HttpUtils.UrlEncode(inputStr.ToString());
            String outputContent = this.CallServer(inputContent, "/v100/quarelio/QuarelioCurrencyPayValidCodeSend.action");
            byte[] bytes = Encoding.UTF8.GetBytes(outputContent);
            ICQuarelioCurrencyPayValidCodeSendOutput outputObj = new ICQuarelioCurrencyPayValidCodeSendOutput();
            Int32 start = 0;
            outputObj.deserialize(bytes, ref start);
            DebugObject("quarelioCurrencyPayValidCodeSend-output", outputObj);
            return outputObj;
        }
		
		/// <summary>
		/// Calls QuarelioCurrencyPayValidCodeCheck.action and returns the parsed check result.
		/// </summary>
		public virtual ICQuarelioCurrencyPayValidCodeCheckOutput QuarelioCurrencyPayValidCodeCheck(ICQuarelioCurrencyPayValidCodeCheckInput inputParam) {
            this.InitInput(inputParam);
            DebugObject("quarelioCurrencyPayValidCodeCheck-input", inputParam);
            StringBuilder inputStr = new StringBuilder(100);
            inputParam.serialize(inputStr);
            weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(inputStr, this.GetSignmsg(inputStr.ToString()), 2);
            String inputContent = weldavan.common.utils.HttpUtils.UrlEncode(inputStr.ToString());
            String outputContent = this.CallServer(inputContent, "/v100/quarelio/QuarelioCurrencyPayValidCodeCheck.action");
            byte[] bytes = Encoding.UTF8.GetBytes(outputContent);
            ICQuarelioCurrencyPayValidCodeCheckOutput outputObj = new ICQuarelioCurrencyPayValidCodeCheckOutput();
            Int32 start = 0;
            outputObj.deserialize(bytes, ref start);
            DebugObject("quarelioCurrencyPayValidCodeCheck-output", outputObj);
            return outputObj;
        }
		
		/// <summary>
		/// Calls QuarelioTurnManagePasswordCheck.action and returns the parsed reply.
		/// </summary>
		public virtual ICQuarelioTurnManagePasswordCheckOutput QuarelioTurnManagePasswordCheck(ICQuarelioTurnManagePasswordCheckInput inputParam) {
            this.InitInput(inputParam);
            DebugObject("quarelioTurnManagePasswordCheck-input", inputParam);
            StringBuilder inputStr = new StringBuilder(100);
            inputParam.serialize(inputStr);
            weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(inputStr, this.GetSignmsg(inputStr.ToString()), 2);
            String inputContent = weldavan.common.utils.HttpUtils.UrlEncode(inputStr.ToString());
            String outputContent = this.CallServer(inputContent, "/v100/quarelio/QuarelioTurnManagePasswordCheck.action");
            byte[] bytes = Encoding.UTF8.GetBytes(outputContent);
            ICQuarelioTurnManagePasswordCheckOutput outputObj = new ICQuarelioTurnManagePasswordCheckOutput();
            Int32 start = 0;
            outputObj.deserialize(bytes, ref start);
            DebugObject("quarelioTurnManagePasswordCheck-output", outputObj);
            return outputObj;
        }
		
		/// <summary>
		/// Calls TurnManagePasswordUpdate.action; unlike the check method above, both the method
		/// and its path lack the Quarelio prefix.
		/// </summary>
		public virtual ICTurnManagePasswordUpdateOutput TurnManagePasswordUpdate(ICTurnManagePasswordUpdateInput inputParam) {
            this.InitInput(inputParam);
            DebugObject("turnManagePasswordUpdate-input", inputParam);
            StringBuilder inputStr = new StringBuilder(100);
            inputParam.serialize(inputStr);
            weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(inputStr, this.GetSignmsg(inputStr.ToString()), 2);
            String inputContent = weldavan.common.utils.HttpUtils.UrlEncode(inputStr.ToString());
            // The literal omits the Quarelio prefix that the neighbouring path for the password
            // check carries, so it must be kept exactly as written to reach this action.
            String outputContent = this.CallServer(inputContent, "/v100/quarelio/TurnManagePasswordUpdate.action");
            byte[] bytes = Encoding.UTF8.GetBytes(outputContent);
            ICTurnManagePasswordUpdateOutput outputObj = new ICTurnManagePasswordUpdateOutput();
            Int32 start = 0;
            outputObj.deserialize(bytes, ref start);
            DebugObject("turnManagePasswordUpdate-output", outputObj);
            return outputObj;
        }
		
		/// <summary>
		/// Calls QuarelioQueryTransactionRecord.action and returns the parsed record reply,
		/// following the same sign, encode, send and parse steps as every method above.
		/// </summary>
		public virtual ICQuarelioQueryTransactionRecordOutput QuarelioQueryTransactionRecord(ICQuarelioQueryTransactionRecordInput inputParam) {
            this.InitInput(inputParam);
            DebugObject("quarelioQueryTransactionRecord-input", inputParam);
            StringBuilder inputStr = new StringBuilder(100);
            inputParam.serialize(inputStr);
            weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(inputStr, this.GetSignmsg(inputStr.ToString()), 2);
            String inputContent = weldavan.common.utils.HttpUtils.UrlEncode(inputStr.ToString());
            String outputContent = this.CallServer(inputContent, "/v100/quarelio/QuarelioQueryTransactionRecord.action");
            // Whatever the record list holds arrives as one string, which is converted to UTF-8
            // bytes in a single pass before parsing.
            byte[] bytes = Encoding.UTF8.GetBytes(outputContent);
            ICQuarelioQueryTransactionRecordOutput outputObj = new ICQuarelioQueryTransactionRecordOutput();
            Int32 start = 0;
            outputObj.deserialize(bytes, ref start);
            DebugObject("quarelioQueryTransactionRecord-output", outputObj);
            return outputObj;
        }
    }
}
