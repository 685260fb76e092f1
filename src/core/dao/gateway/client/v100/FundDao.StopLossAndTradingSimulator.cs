/*
 * Each public method here makes one signed round trip to the gateway and returns its typed reply,
 * and every method follows the same fixed sequence. The input is first passed to InitInput and
 * logged, then serialized into a StringBuilder. BuildLongString then extends that builder with a
 * value that GetSignmsg computes from the serialized text. The result is URL-encoded and posted by
 * CallServer to an action path under /v100/quarelio/. The reply string is turned into UTF-8 bytes,
 * read into a new output object from offset zero, logged and returned. The methods keep no fields
 * of their own and rely only on the inherited helpers they call.
 */
using System;
using System.Text;



namespace weldavan.quarelio.fund.core.dao.gateway.client.v100
{
	public partial class FundDao : FundDaoBase
	{

		

				/// <summary>
				/// Sends a fixed-investment transfer update and returns the decoded reply. Every
				/// call builds a new output object, so a caller never gets an instance shared with
				/// an earlier call.
				/// </summary>
				public virtual weldavan.quarelio.fund.core.entity.gateway.def.ICFundIncomeFixedInvestmentTransferUpdateOutput FundIncomeFixedInvestmentTransferUpdate(weldavan.quarelio.fund.core.entity.gateway.def.ICFundIncomeFixedInvestmentTransferUpdateInput inputParam)
		{
			// InitInput runs before logging and serialization. Whatever it sets on inputParam
			// therefore appears both in the logged input and in the text that is signed and sent.
			InitInput(inputParam);
            DebugObject("fundIncomeFixedInvestmentTransferUpdate-input", inputParam);
			// The 100 is only the builder's starting capacity in characters. A longer serialized
			// input makes the builder grow, so it does not limit the request size.
			System.Text.StringBuilder sb = new StringBuilder(100);
			inputParam.serialize(sb);
            // C# evaluates GetSignmsg(sb.ToString()) before BuildLongString runs, so the signed
            // text is the serialized input alone and never includes what BuildLongString adds to
            // sb. Moving serialize below this line would sign text that lacks the input.
            weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(sb, GetSignmsg(sb.ToString()), 2);
            // Encoding happens only after the signature step, so everything BuildLongString wrote
            // into sb is encoded together with the parameters as one string.
            String paramUrlEncode = weldavan.common.utils.HttpUtils.UrlEncode(sb.ToString());

            String content = CallServer(paramUrlEncode, "/v100/quarelio/FundIncomeFixedInvestmentTransferUpdate.action");
            // deserialize reads bytes, not characters, so the reply is converted to UTF-8 first.
            // If CallServer returned null, GetBytes would throw ArgumentNullException before any
            // output object was built.
            byte[] data = System.Text.UTF8Encoding.UTF8.GetBytes(content);
            weldavan.quarelio.fund.core.entity.gateway.def.ICFundIncomeFixedInvestmentTransferUpdateOutput output = new weldavan.quarelio.fund.core.entity.gateway.def.ICFundIncomeFixedInvestmentTransferUpdateOutput();   
			int pos = 0;
			// pos is a cursor that deserialize advances by reference. Starting at 0 makes it read
			// from the first byte of the reply, and its final value is not used afterwards.
			output.deserialize(data, ref pos);
            DebugObject("fundIncomeFixedInvestmentTransferUpdate-output", output);
			return output;
		}

		

				/// <summary>
				/// Same sequence for the smart-trend state update. Nothing in this method catches
				/// exceptions, so a failure in signing, CallServer or deserialize reaches the
				/// caller directly.
				/// </summary>
				public virtual weldavan.quarelio.fund.core.entity.gateway.def.ICFundIncomeSmartTrendInvestmentStateUpdateOutput FundIncomeSmartTrendInvestmentStateUpdate(weldavan.quarelio.fund.core.entity.gateway.def.ICFundIncomeSmartTrendInvestmentStateUpdateInput inputParam)
		{
			InitInput(inputParam);
            DebugObject("fundIncomeSmartTrendInvestmentStateUpdate-input", inputParam);
			System.Text.StringBuilder sb = new StringBuilder(100);
			inputParam.serialize(sb);
            weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(sb, GetSignmsg(sb.ToString()), 2);
            String paramUrlEncode = weldavan.common.utils.HttpUtils.UrlEncode(sb.ToString());

            String content = CallServer(paramUrlEncode, "/v100/quarelio/FundIncomeSmartTrendInvestmentStateUpdate.action");
            byte[] data = System.Text.UTF8Encoding.UTF8.GetBytes(content);
            weldavan.quarelio.fund.core.entity.gateway.def.ICFundIncomeSmartTrendInvestmentStateUpdateOutput output = new weldavan.quarelio.fund.core.entity.gateway.def.ICFundIncomeSmartTrendInvestmentStateUpdateOutput();   
			int pos = 0;
			output.deserialize(data, ref pos);
            // This second log call is reached only when deserialize returned normally. An output
            // log entry therefore means the reply was parsed without throwing, and a failed call
            // leaves only the input entry.
            DebugObject("fundIncomeSmartTrendInvestmentStateUpdate-output", output);
			return output;
		}

		

				/// <summary>
				/// Query for smart-trend transfers, sent exactly like the update calls. The method
				/// itself makes no distinction between reading and changing data on the server.
				/// </summary>
				public virtual weldavan.quarelio.fund.core.entity.gateway.def.ICFundIncomeSmartTrendInvestmentTransferQueryOutput FundIncomeSmartTrendInvestmentTransferQuery(weldavan.quarelio.fund.core.entity.gateway.def.ICFundIncomeSmartTrendInvestmentTransferQueryInput inputParam)
		{
			InitInput(inputParam);
            DebugObject("fundIncomeSmartTrendInvestmentTransferQuery-input", inputParam);
			System.Text.StringBuilder sb = new StringBuilder(100);
			inputParam.serialize(sb);
            weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(sb, GetSignmsg(sb.ToString()), 2);
            String paramUrlEncode = weldavan.common.utils.HttpUtils.UrlEncode(sb.ToString());

            // Only the action path and the types differ between these methods. The path repeats
            // the method name followed by .action, but the compiler does not check that pairing,
            // so a copied method must have this string changed by hand.
            String content = CallServer(paramUrlEncode, "/v100/quarelio/FundIncomeSmartTrendInvestmentTransferQuery.action");
            byte[] data = System.Text.UTF8Encoding.UTF8.GetBytes(content);
            weldavan.quarelio.fund.core.entity.gateway.def.ICFundIncomeSmartTrendInvestmentTransferQueryOutput output = new weldavan.quarelio.fund.core.entity.gateway.def.ICFundIncomeSmartTrendInvestmentTransferQueryOutput();   
			int pos = 0;
			output.deserialize(data, ref pos);
            DebugObject("fundIncomeSmartTrendInvestmentTransferQuery-output", output);
			return output;
		}

		

				/// <summary>
				/// The return type fixes how the reply is read. The bytes are always interpreted by
				/// this output type's deserialize, whatever the server actually sent back for this
				/// action.
				/// </summary>
				public virtual weldavan.quarelio.fund.core.entity.gateway.def.ICFundIncomeSmartTrendInvestmentTransferOutput FundIncomeSmartTrendInvestmentTransfer(weldavan.quarelio.fund.core.entity.gateway.def.ICFundIncomeSmartTrendInvestmentTransferInput inputParam)
		{
			InitInput(inputParam);
            DebugObject("fundIncomeSmartTrendInvestmentTransfer-input", inputParam);
			System.Text.StringBuilder sb = new StringBuilder(100);
			inputParam.serialize(sb);
            weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(sb, GetSignmsg(sb.ToString()), 2);
            String paramUrlEncode = weldavan.common.utils.HttpUtils.UrlEncode(sb.ToString());

            String content = CallServer(paramUrlEncode, "/v100/quarelio/FundIncomeSmartTrendInvestmentTransfer.action");
            byte[] data = System.Text.UTF8Encoding.UTF8.GetBytes(content);
            // A new output instance is created per call, so no values from an earlier reply can
            // carry over into this one through the object itself.
            weldavan.quarelio.fund.core.entity.gateway.def.ICFundIncomeSmartTrendInvestmentTransferOutput output = new weldavan.quarelio.fund.core.entity.gateway.def.ICFundIncomeSmartTrendInvestmentTransferOutput();   
			int pos = 0;
			output.deserialize(data, ref pos);
            DebugObject("fundIncomeSmartTrendInvestmentTransfer-output", output);
			return output;
		}

		

				/// <summary>
				/// Being virtual, this method can be overridden in a subclass by itself, leaving
				/// the other calls in the class unchanged.
				/// </summary>
				public virtual weldavan.quarelio.fund.core.entity.gateway.def.ICFundIncomeSmartTrendInvestmentTransferUpdateOutput FundIncomeSmartTrendInvestmentTransferUpdate(weldavan.quarelio.fund.core.entity.gateway.def.ICFundIncomeSmartTrendInvestmentTransferUpdateInput inputParam)
		{
			InitInput(inputParam);
            // This input label and the matching -output label below share a prefix, so the two log
            // entries of one call can be paired by it.
            DebugObject("fundIncomeSmartTrendInvestmentTransferUpdate-input", inputParam);
			System.Text.StringBuilder sb = new StringBuilder(100);
			inputParam.serialize(sb);
            weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(sb, GetSignmsg(sb.ToString()), 2);
            String paramUrlEncode = weldavan.common.utils.HttpUtils.UrlEncode(sb.ToString());

            String content = CallServer(paramUrlEncode, "/v100/quarelio/FundIncomeSmartTrendInvestmentTransferUpdate.action");
            byte[] data = System.Text.UTF8Encoding.UTF8.GetBytes(content);
            weldavan.quarelio.fund.core.entity.gateway.def.ICFundIncomeSmartTrendInvestmentTransferUpdateOutput output = new weldavan.quarelio.fund.core.entity.gateway.def.ICFundIncomeSmartTrendInvestmentTransferUpdateOutput();   
			int pos = 0;
			output.deserialize(data, ref pos);
            DebugObject("fundIncomeSmartTrendInvestmentTransferUpdate-output", output);
			return output;
		}

		

				/// <summary>
				/// Recharge request following the standard sequence. The returned object holds
				/// whatever the recharge action replied, and nothing in it is inspected before it
				/// is returned.
				/// </summary>
				public virtual weldavan.quarelio.fund.core.entity.gateway.def.ICFundIncomeRechargeOutput FundIncomeRecharge(weldavan.quarelio.fund.core.entity.gateway.def.ICFundIncomeRechargeInput inputParam)
		{
			InitInput(inputParam);
            DebugObject("fundIncomeRecharge-input", inputParam);
			System.Text.StringBuilder sb = new StringBuilder(100);
			// serialize writes into sb rather than returning a string. Because sb was created just
			// above, it holds only this input's fields when the signature is taken.
			inputParam.serialize(sb);
            weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(sb, GetSignmsg(sb.ToString()), 2);
            String paramUrlEncode = weldavan.common.utils.HttpUtils.UrlEncode(sb.ToString());

            String content = CallServer(paramUrlEncode, "/v100/quarelio/FundIncomeRecharge.action");
            byte[] data = System.Text.UTF8Encoding.UTF8.GetBytes(content);
            weldavan.quarelio.fund.core.entity.gateway.def.ICFundIncomeRechargeOutput output = new weldavan.quarelio.fund.core.entity.gateway.def.ICFundIncomeRechargeOutput();   
			int pos = 0;
			output.deserialize(data, ref pos);
            DebugObject("fundIncomeRecharge-output", output);
			return output;
		}

		

				/// <summary>
				/// Lists historical transaction applications. Any paging or filter values must
				/// already be set on inputParam, since the method adds nothing of its own beyond
				/// the signature step.
				/// </summary>
				public virtual weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryHistoryTransactionsApplicationListOutput QuarelioQueryHistoryTransactionsApplicationList(weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryHistoryTransactionsApplicationListInput inputParam)
		{
			InitInput(inputParam);
            DebugObject("quarelioQueryHistoryTransactionsApplicationList-input", inputParam);
			System.Text.StringBuilder sb = new StringBuilder(100);
			inputParam.serialize(sb);
            weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(sb, GetSignmsg(sb.ToString()), 2);
            String paramUrlEncode = weldavan.common.utils.HttpUtils.UrlEncode(sb.ToString());

            // From this method, CallServer receives only the encoded parameter string and the
            // path. Anything else the request carries has to come from outside this method.
            String content = CallServer(paramUrlEncode, "/v100/quarelio/QuarelioQueryHistoryTransactionsApplicationList.action");
            byte[] data = System.Text.UTF8Encoding.UTF8.GetBytes(content);
            weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryHistoryTransactionsApplicationListOutput output = new weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryHistoryTransactionsApplicationListOutput();   
			int pos = 0;
			output.deserialize(data, ref pos);
            DebugObject("quarelioQueryHistoryTransactionsApplicationList-output", output);
			return output;
		}

		

				/// <summary>
				/// Automatic stop-loss purchase, sent through the same signed path as the other
				/// calls.
				/// </summary>
				public virtual weldavan.quarelio.fund.core.entity.gateway.def.ICFundAutomaticStopLossPurchaseOutput FundAutomaticStopLossPurchase(weldavan.quarelio.fund.core.entity.gateway.def.ICFundAutomaticStopLossPurchaseInput inputParam)
		{
			InitInput(inputParam);
            DebugObject("fundAutomaticStopLossPurchase-input", inputParam);
			System.Text.StringBuilder sb = new StringBuilder(100);
			inputParam.serialize(sb);
            // The literal 2 is passed unchanged to BuildLongString in every method here. Changing
            // how the signed value is added means changing each of these calls alike.
            weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(sb, GetSignmsg(sb.ToString()), 2);
            String paramUrlEncode = weldavan.common.utils.HttpUtils.UrlEncode(sb.ToString());

            String content = CallServer(paramUrlEncode, "/v100/quarelio/FundAutomaticStopLossPurchase.action");
            byte[] data = System.Text.UTF8Encoding.UTF8.GetBytes(content);
            weldavan.quarelio.fund.core.entity.gateway.def.ICFundAutomaticStopLossPurchaseOutput output = new weldavan.quarelio.fund.core.entity.gateway.def.ICFundAutomaticStopLossPurchaseOutput();   
			int pos = 0;
			output.deserialize(data, ref pos);
            DebugObject("fundAutomaticStopLossPurchase-output", output);
			return output;
		}

		

				/// <summary>
				/// Updates an automatic stop-loss setting and returns the parsed reply.
				/// </summary>
				public virtual weldavan.quarelio.fund.core.entity.gateway.def.ICFundAutomaticStopLossUpdateOutput FundAutomaticStopLossUpdate(weldavan.quarelio.fund.core.entity.gateway.def.ICFundAutomaticStopLossUpdateInput inputParam)
		{
			InitInput(inputParam);
            DebugObject("fundAutomaticStopLossUpdate-input", inputParam);
			System.Text.StringBuilder sb = new StringBuilder(100);
			inputParam.serialize(sb);
            weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(sb, GetSignmsg(sb.ToString()), 2);
            String paramUrlEncode = weldavan.common.utils.HttpUtils.UrlEncode(sb.ToString());

            String content = CallServer(paramUrlEncode, "/v100/quarelio/FundAutomaticStopLossUpdate.action");
            byte[] data = System.Text.UTF8Encoding.UTF8.GetBytes(content);
            weldavan.quarelio.fund.core.entity.gateway.def.ICFundAutomaticStopLossUpdateOutput output = new weldavan.quarelio.fund.core.entity.gateway.def.ICFundAutomaticStopLossUpdateOutput();   
			int pos = 0;
			// This method never compares pos with data.Length after deserialize returns. Any check
			// on whether the whole reply was consumed can only happen inside deserialize.
			output.deserialize(data, ref pos);
            DebugObject("fundAutomaticStopLossUpdate-output", output);
			return output;
		}

		

				/// <summary>
				/// Queries stop-loss settings. It uses the same signing and encoding as the
				/// purchase and update calls, so the request is built the same way for a read as
				/// for a change.
				/// </summary>
				public virtual weldavan.quarelio.fund.core.entity.gateway.def.ICFundAutomaticStopLossQueryOutput FundAutomaticStopLossQuery(weldavan.quarelio.fund.core.entity.gateway.def.ICFundAutomaticStopLossQueryInput inputParam)
		{
			InitInput(inputParam);
            DebugObject("fundAutomaticStopLossQuery-input", inputParam);
			System.Text.StringBuilder sb = new StringBuilder(100);
			inputParam.serialize(sb);
            weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(sb, GetSignmsg(sb.ToString()), 2);
            String paramUrlEncode = weldavan.common.utils.HttpUtils.UrlEncode(sb.ToString());

            String content = CallServer(paramUrlEncode, "/v100/quarelio/FundAutomaticStopLossQuery.action");
            byte[] data = System.Text.UTF8Encoding.UTF8.GetBytes(content);
            weldavan.quarelio.fund.core.entity.gateway.def.ICFundAutomaticStopLossQueryOutput output = new weldavan.quarelio.fund.core.entity.gateway.def.ICFundAutomaticStopLossQueryOutput();   
			int pos = 0;
			output.deserialize(data, ref pos);
            DebugObject("fundAutomaticStopLossQuery-output", output);
			return output;
		}

		

				/// <summary>
				/// Stop-loss transfer call, structured identically to the other methods.
				/// </summary>
				public virtual weldavan.quarelio.fund.core.entity.gateway.def.ICFundAutomaticStopLossTransferOutput FundAutomaticStopLossTransfer(weldavan.quarelio.fund.core.entity.gateway.def.ICFundAutomaticStopLossTransferInput inputParam)
		{
			InitInput(inputParam);
            // The input is logged after InitInput but before serialization. The log therefore
            // shows the object's state, not the encoded string that was actually signed and
            // posted.
            DebugObject("fundAutomaticStopLossTransfer-input", inputParam);
			System.Text.StringBuilder sb = new StringBuilder(100);
			inputParam.serialize(sb);
            weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(sb, GetSignmsg(sb.ToString()), 2);
            String paramUrlEncode = weldavan.common.utils.HttpUtils.UrlEncode(sb.ToString());

            String content = CallServer(paramUrlEncode, "/v100/quarelio/FundAutomaticStopLossTransfer.action");
            byte[] data = System.Text.UTF8Encoding.UTF8.GetBytes(content);
            weldavan.quarelio.fund.core.entity.gateway.def.ICFundAutomaticStopLossTransferOutput output = new weldavan.quarelio.fund.core.entity.gateway.def.ICFundAutomaticStopLossTransferOutput();   
			int pos = 0;
			output.deserialize(data, ref pos);
            DebugObject("fundAutomaticStopLossTransfer-output", output);
			return output;
		}

		

				/// <summary>
				/// Lists successful historical transactions; only the types and the action path
				/// differ from the application-list call above.
				/// </summary>
				public virtual weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryHistoryTransactionsSuccessListOutput QuarelioQueryHistoryTransactionsSuccessList(weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryHistoryTransactionsSuccessListInput inputParam)
		{
			InitInput(inputParam);
            DebugObject("quarelioQueryHistoryTransactionsSuccessList-input", inputParam);
			System.Text.StringBuilder sb = new StringBuilder(100);
			inputParam.serialize(sb);
            weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(sb, GetSignmsg(sb.ToString()), 2);
            // The whole builder content, including what BuildLongString added, is encoded in a
            // single call and passed on as one string.
            String paramUrlEncode = weldavan.common.utils.HttpUtils.UrlEncode(sb.ToString());

            String content = CallServer(paramUrlEncode, "/v100/quarelio/QuarelioQueryHistoryTransactionsSuccessList.action");
            byte[] data = System.Text.UTF8Encoding.UTF8.GetBytes(content);
            weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryHistoryTransactionsSuccessListOutput output = new weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryHistoryTransactionsSuccessListOutput();   
			int pos = 0;
			output.deserialize(data, ref pos);
            DebugObject("quarelioQueryHistoryTransactionsSuccessList-output", output);
			return output;
		}

		

				/// <summary>
				/// Lists today's transaction applications with the same request path as the
				/// historical lists.
				/// </summary>
				public virtual weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryTodayTransactionsApplicationListOutput QuarelioQueryTodayTransactionsApplicationList(weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryTodayTransactionsApplicationListInput inputParam)
		{
			InitInput(inputParam);
            DebugObject("quarelioQueryTodayTransactionsApplicationList-input", inputParam);
			System.Text.StringBuilder sb = new StringBuilder(100);
			inputParam.serialize(sb);
            weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(sb, GetSignmsg(sb.ToString()), 2);
            String paramUrlEncode = weldavan.common.utils.HttpUtils.UrlEncode(sb.ToString());

            String content = CallServer(paramUrlEncode, "/v100/quarelio/QuarelioQueryTodayTransactionsApplicationList.action");
            // UTF-8 uses one to four bytes per character, so data.Length can exceed
            // content.Length. For example, a four-character reply containing one two-byte
            // character yields five bytes, and deserialize works on those five.
            byte[] data = System.Text.UTF8Encoding.UTF8.GetBytes(content);
            weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryTodayTransactionsApplicationListOutput output = new weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryTodayTransactionsApplicationListOutput();   
			int pos = 0;
			output.deserialize(data, ref pos);
            DebugObject("quarelioQueryTodayTransactionsApplicationList-output", output);
			return output;
		}

		

				/// <summary>
				/// Web login goes through the same signing, encoding and decoding steps as every
				/// other call. Nothing in this method treats its input or reply differently.
				/// </summary>
				public virtual weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioWebLoginOutput QuarelioWebLogin(weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioWebLoginInput inputParam)
		{
			InitInput(inputParam);
            DebugObject("quarelioWebLogin-input", inputParam);
			System.Text.StringBuilder sb = new StringBuilder(100);
			inputParam.serialize(sb);
            weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(sb, GetSignmsg(sb.ToString()), 2);
            String paramUrlEncode = weldavan.common.utils.HttpUtils.UrlEncode(sb.ToString());

            String content = CallServer(paramUrlEncode, "/v100/quarelio/QuarelioWebLogin.action");
            byte[] data = System.Text.UTF8Encoding.UTF8.GetBytes(content);
            weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioWebLoginOutput output = new weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioWebLoginOutput();   
			int pos = 0;
			output.deserialize(data, ref pos);
            DebugObject("quarelioWebLogin-output", output);
			return output;
		}

		

				/// <summary>
				/// Registration request. Its reply type is separate from the one returned by the
				/// validation call that follows.
				/// </summary>
				public virtual weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioWebRegistOutput QuarelioWebRegist(weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioWebRegistInput inputParam)
		{
			InitInput(inputParam);
            DebugObject("quarelioWebRegist-input", inputParam);
			System.Text.StringBuilder sb = new StringBuilder(100);
			inputParam.serialize(sb);
            weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(sb, GetSignmsg(sb.ToString()), 2);
            String paramUrlEncode = weldavan.common.utils.HttpUtils.UrlEncode(sb.ToString());

            String content = CallServer(paramUrlEncode, "/v100/quarelio/QuarelioWebRegist.action");
            byte[] data = System.Text.UTF8Encoding.UTF8.GetBytes(content);
            weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioWebRegistOutput output = new weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioWebRegistOutput();   
			int pos = 0;
			output.deserialize(data, ref pos);
            DebugObject("quarelioWebRegist-output", output);
			return output;
		}

		

				/// <summary>
				/// Validation and registration are separate round trips with separate action paths.
				/// This method does not call QuarelioWebRegist, so any order between the two is
				/// left to the caller.
				/// </summary>
				public virtual weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioWebRegistValidateOutput QuarelioWebRegistValidate(weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioWebRegistValidateInput inputParam)
		{
			InitInput(inputParam);
            DebugObject("quarelioWebRegistValidate-input", inputParam);
			System.Text.StringBuilder sb = new StringBuilder(100);
			inputParam.serialize(sb);
            weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(sb, GetSignmsg(sb.ToString()), 2);
            String paramUrlEncode = weldavan.common.utils.HttpUtils.UrlEncode(sb.ToString());

            String content = CallServer(paramUrlEncode, "/v100/quarelio/QuarelioWebRegistValidate.action");
            byte[] data = System.Text.UTF8Encoding.UTF8.GetBytes(content);
            weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioWebRegistValidateOutput output = new weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioWebRegistValidateOutput();   
			int pos = 0;
			output.deserialize(data, ref pos);
            DebugObject("quarelioWebRegistValidate-output", output);
			return output;
		}

		

				/// <summary>
				/// Requests a performance comparison; every figure in the returned object comes
				/// from the server reply.
				/// </summary>
				public virtual weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryPerformanceCompareOutput QuarelioQueryPerformanceCompare(weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryPerformanceCompareInput inputParam)
		{
			InitInput(inputParam);
            DebugObject("quarelioQueryPerformanceCompare-input", inputParam);
			System.Text.StringBuilder sb = new StringBuilder(100);
			inputParam.serialize(sb);
            weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(sb, GetSignmsg(sb.ToString()), 2);
            String paramUrlEncode = weldavan.common.utils.HttpUtils.UrlEncode(sb.ToString());

            String content = CallServer(paramUrlEncode, "/v100/quarelio/QuarelioQueryPerformanceCompare.action");
            byte[] data = System.Text.UTF8Encoding.UTF8.GetBytes(content);
            // deserialize fills an existing object rather than returning a new one, which is why
            // the instance has to be created before it is called.
            weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryPerformanceCompareOutput output = new weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryPerformanceCompareOutput();   
			int pos = 0;
			output.deserialize(data, ref pos);
            DebugObject("quarelioQueryPerformanceCompare-output", output);
			return output;
		}

		

				/// <summary>
				/// Requests investment combination data through the standard sequence.
				/// </summary>
				public virtual weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryInvestmentCombineOutput QuarelioQueryInvestmentCombine(weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryInvestmentCombineInput inputParam)
		{
			InitInput(inputParam);
            DebugObject("quarelioQueryInvestmentCombine-input", inputParam);
			System.Text.StringBuilder sb = new StringBuilder(100);
			inputParam.serialize(sb);
            weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(sb, GetSignmsg(sb.ToString()), 2);
            String paramUrlEncode = weldavan.common.utils.HttpUtils.UrlEncode(sb.ToString());

            // The raw reply string is used only to produce bytes and is never logged. Diagnosing a
            // reply therefore depends on the output object as DebugObject shows it.
            String content = CallServer(paramUrlEncode, "/v100/quarelio/QuarelioQueryInvestmentCombine.action");
            byte[] data = System.Text.UTF8Encoding.UTF8.GetBytes(content);
            weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryInvestmentCombineOutput output = new weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryInvestmentCombineOutput();   
			int pos = 0;
			output.deserialize(data, ref pos);
            DebugObject("quarelioQueryInvestmentCombine-output", output);
			return output;
		}

		

				/// <summary>
				/// Requests industry investment data; the structure is identical to the other query
				/// calls.
				/// </summary>
				public virtual weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryIndustryInvestmentOutput QuarelioQueryIndustryInvestment(weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryIndustryInvestmentInput inputParam)
		{
			InitInput(inputParam);
            DebugObject("quarelioQueryIndustryInvestment-input", inputParam);
			System.Text.StringBuilder sb = new StringBuilder(100);
			inputParam.serialize(sb);
            // If GetSignmsg throws, nothing has been sent yet, because CallServer runs only after
            // the signing and encoding steps complete.
            weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(sb, GetSignmsg(sb.ToString()), 2);
            String paramUrlEncode = weldavan.common.utils.HttpUtils.UrlEncode(sb.ToString());

            String content = CallServer(paramUrlEncode, "/v100/quarelio/QuarelioQueryIndustryInvestment.action");
            byte[] data = System.Text.UTF8Encoding.UTF8.GetBytes(content);
            weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryIndustryInvestmentOutput output = new weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryIndustryInvestmentOutput();   
			int pos = 0;
			output.deserialize(data, ref pos);
            DebugObject("quarelioQueryIndustryInvestment-output", output);
			return output;
		}

		

				/// <summary>
				/// This method does no local calculation. Every simulated figure in the returned
				/// object comes from the server reply.
				/// </summary>
				public virtual weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioSingleInvestmentTradingSimulatorOutput QuarelioSingleInvestmentTradingSimulator(weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioSingleInvestmentTradingSimulatorInput inputParam)
		{
			InitInput(inputParam);
            DebugObject("quarelioSingleInvestmentTradingSimulator-input", inputParam);
			System.Text.StringBuilder sb = new StringBuilder(100);
			inputParam.serialize(sb);
            weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(sb, GetSignmsg(sb.ToString()), 2);
            String paramUrlEncode = weldavan.common.utils.HttpUtils.UrlEncode(sb.ToString());

            String content = CallServer(paramUrlEncode, "/v100/quarelio/QuarelioSingleInvestmentTradingSimulator.action");
            byte[] data = System.Text.UTF8Encoding.UTF8.GetBytes(content);
            weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioSingleInvestmentTradingSimulatorOutput output = new weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioSingleInvestmentTradingSimulatorOutput();   
			int pos = 0;
			output.deserialize(data, ref pos);
            DebugObject("quarelioSingleInvestmentTradingSimulator-output", output);
			return output;
		}

		

				/// <summary>
				/// Combined-investment simulation, identical in structure to the single-investment
				/// simulator above.
				/// </summary>
				public virtual weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioCombineInvestmentTradingSimulatorOutput QuarelioCombineInvestmentTradingSimulator(weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioCombineInvestmentTradingSimulatorInput inputParam)
		{
			InitInput(inputParam);
            DebugObject("quarelioCombineInvestmentTradingSimulator-input", inputParam);
			System.Text.StringBuilder sb = new StringBuilder(100);
			inputParam.serialize(sb);
            weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(sb, GetSignmsg(sb.ToString()), 2);
            String paramUrlEncode = weldavan.common.utils.HttpUtils.UrlEncode(sb.ToString());

            String content = CallServer(paramUrlEncode, "/v100/quarelio/QuarelioCombineInvestmentTradingSimulator.action");
            byte[] data = System.Text.UTF8Encoding.UTF8.GetBytes(content);
            weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioCombineInvestmentTradingSimulatorOutput output = new weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioCombineInvestmentTradingSimulatorOutput();   
			int pos = 0;
			// If the reply is shorter or longer than this output type expects, the outcome depends
			// on deserialize. This method adds no length check of its own.
			output.deserialize(data, ref pos);
            DebugObject("quarelioCombineInvestmentTradingSimulator-output", output);
			return output;
		}

		

				/// <summary>
				/// Fixed-investment simulation through the standard request sequence.
				/// </summary>
				public virtual weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioFixedInvestmentTradingSimulatorOutput QuarelioFixedInvestmentTradingSimulator(weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioFixedInvestmentTradingSimulatorInput inputParam)
		{
			// InitInput is applied to inputParam before anything reads it. Whatever state it
			// leaves is exactly what gets logged, signed and sent.
			InitInput(inputParam);
            DebugObject("quarelioFixedInvestmentTradingSimulator-input", inputParam);
			System.Text.StringBuilder sb = new StringBuilder(100);
			inputParam.serialize(sb);
            weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(sb, GetSignmsg(sb.ToString()), 2);
            String paramUrlEncode = weldavan.common.utils.HttpUtils.UrlEncode(sb.ToString());

            String content = CallServer(paramUrlEncode, "/v100/quarelio/QuarelioFixedInvestmentTradingSimulator.action");
            byte[] data = System.Text.UTF8Encoding.UTF8.GetBytes(content);
            weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioFixedInvestmentTradingSimulatorOutput output = new weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioFixedInvestmentTradingSimulatorOutput();   
			int pos = 0;
			output.deserialize(data, ref pos);
            DebugObject("quarelioFixedInvestmentTradingSimulator-output", output);
			return output;
		}

		

				/// <summary>
				/// Smart-investment simulation, sent and decoded the same way as the other
				/// simulators.
				/// </summary>
				public virtual weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioSmartInvestmentTradingSimulatorOutput QuarelioSmartInvestmentTradingSimulator(weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioSmartInvestmentTradingSimulatorInput inputParam)
		{
			InitInput(inputParam);
            // This label begins with an upper-case Q, unlike the labels of the other methods in
            // this file. Searches for this call's log entries must use that spelling.
            DebugObject("QuarelioSmartInvestmentTradingSimulator-input", inputParam);
			System.Text.StringBuilder sb = new StringBuilder(100);
			inputParam.serialize(sb);
            weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(sb, GetSignmsg(sb.ToString()), 2);
            String paramUrlEncode = weldavan.common.utils.HttpUtils.UrlEncode(sb.ToString());

            String content = CallServer(paramUrlEncode, "/v100/quarelio/QuarelioSmartInvestmentTradingSimulator.action");
            byte[] data = System.Text.UTF8Encoding.UTF8.GetBytes(content);
            weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioSmartInvestmentTradingSimulatorOutput output = new weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioSmartInvestmentTradingSimulatorOutput();   
			int pos = 0;
			output.deserialize(data, ref pos);
            DebugObject("QuarelioSmartInvestmentTradingSimulator-output", output);
			return output;
		}

		

				/// <summary>
				/// Combined fixed-investment simulation. The reply is returned without any of its
				/// fields being checked, so any status it carries must be examined by the caller.
				/// </summary>
				public virtual weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioCombineFixedInvestmentTradingSimulatorOutput QuarelioCombineFixedInvestmentTradingSimulator(weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioCombineFixedInvestmentTradingSimulatorInput inputParam)
		{
			InitInput(inputParam);
            DebugObject("quarelioCombineFixedInvestmentTradingSimulator-input", inputParam);
			System.Text.StringBuilder sb = new StringBuilder(100);
			inputParam.serialize(sb);
            weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(sb, GetSignmsg(sb.ToString()), 2);
            String paramUrlEncode = weldavan.common.utils.HttpUtils.UrlEncode(sb.ToString());

            String content = CallServer(paramUrlEncode, "/v100/quarelio/QuarelioCombineFixedInvestmentTradingSimulator.action");
            byte[] data = System.Text.UTF8Encoding.UTF8.GetBytes(content);
            weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioCombineFixedInvestmentTradingSimulatorOutput output = new weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioCombineFixedInvestmentTradingSimulatorOutput();   
			int pos = 0;
			output.deserialize(data, ref pos);
            // The object logged here is the same instance that is returned to the caller.
            DebugObject("quarelioCombineFixedInvestmentTradingSimulator-output", output);
			return output;
		}
	}
}
