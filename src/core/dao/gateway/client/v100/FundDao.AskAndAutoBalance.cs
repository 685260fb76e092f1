/*
 * Each public method makes one request-reply call to a remote gateway and returns the parsed
 * reply. Every method follows the same sequence. InitInput prepares the input, DebugObject logs
 * it, and the input serializes itself into a StringBuilder. GetSignmsg's result for that
 * serialized text is appended through GatewayUtils.BuildLongString, and the whole string is
 * URL-encoded. CallServer then posts it to a fixed "/v100/quarelio/<MethodName>.action" path. The
 * reply string is turned into UTF-8 bytes, deserialized into a new output object, logged and
 * returned. Methods differ only in their input and output types, their path and their log labels.
 */
using System;

using System.Text;
namespace weldavan.quarelio.fund.core.dao.gateway.client.v100
{
public partial class FundDao : FundDaoBase
{
	
	/// <summary>
	/// Sends an input to /v100/quarelio/QuarelioAskNew.action and returns the deserialized reply.
	/// It serves as the template that every later method repeats step for step, so a change to the
	/// call sequence here has to be made in all of them.
	/// </summary>
	public virtual weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioAskNewOutput QuarelioAskNew(weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioAskNewInput inputParam)
	{
		// InitInput runs before logging and serialization, so whatever it sets on the input is
		// both logged and sent.
		InitInput(inputParam);
		// The input log label is the method name with a lower-case first letter plus "-input"; the
		// matching output label ends in "-output".
		DebugObject("quarelioAskNew-input",inputParam);
		// 100 is only the starting capacity; the builder grows as serialize appends, so longer
		// inputs are not cut off.
		StringBuilder sb = new StringBuilder(100);
		inputParam.serialize(sb);
		// GetSignmsg receives a snapshot of the serialized fields taken before the append, so its
		// value covers only the fields and not itself. Moving this line after the URL encoding
		// would compute it over encoded text instead.
		weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(sb,GetSignmsg(sb.ToString()), 2);
		// Encoding happens after the appended value is in place, so that value travels URL-encoded
		// along with the fields.
		String inputCommuString = weldavan.common.utils.HttpUtils.UrlEncode(sb.ToString());
		// The path is the only per-endpoint routing data. Any exception from CallServer propagates
		// unchanged, because no method in this file catches anything.
		String callOutputString = CallServer(inputCommuString,"/v100/quarelio/QuarelioAskNew.action");
		// deserialize reads bytes rather than a string, so the reply text is re-encoded as UTF-8
		// here whatever encoding CallServer used to decode the response.
		byte[] callOutputBytes = Encoding.UTF8.GetBytes(callOutputString);
		// A fresh output object is created per call, so replies are never shared between calls or
		// threads through this method.
		weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioAskNewOutput outputParam = new weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioAskNewOutput();
		// pos is the read cursor for deserialize and must start at 0 so parsing begins at the
		// first reply byte.
		int pos = 0;
		// deserialize advances pos by reference. Its final value is not read afterwards, so bytes
		// left after the parsed fields are not reported here.
		outputParam.deserialize(callOutputBytes, ref pos);
		DebugObject("quarelioAskNew-output",outputParam);
		return outputParam;
	}
	/// <summary>
	/// Posts to /v100/quarelio/QuarelioQueryAskType.action using the same sequence as
	/// QuarelioAskNew. Being virtual, a subclass can replace this one call without touching the
	/// others.
	/// </summary>
	public virtual weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryAskTypeOutput QuarelioQueryAskType(weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryAskTypeInput inputParam)
	{
		InitInput(inputParam);
		DebugObject("quarelioQueryAskType-input",inputParam);
		StringBuilder sb = new StringBuilder(100);
		inputParam.serialize(sb);
		// As in every method, the appended value is computed from sb before encoding. Reordering
		// these two lines changes the text the value is computed over.
		weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(sb,GetSignmsg(sb.ToString()), 2);
		String inputCommuString = weldavan.common.utils.HttpUtils.UrlEncode(sb.ToString());
		String callOutputString = CallServer(inputCommuString,"/v100/quarelio/QuarelioQueryAskType.action");
		byte[] callOutputBytes = Encoding.UTF8.GetBytes(callOutputString);
		weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryAskTypeOutput outputParam = new weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryAskTypeOutput();
		int pos = 0;
		outputParam.deserialize(callOutputBytes, ref pos);
		DebugObject("quarelioQueryAskType-output",outputParam);
		return outputParam;
	}
	/// <summary>
	/// Posts to /v100/quarelio/QuarelioAskAnswer.action and returns its parsed reply. The input is
	/// not copied, so InitInput's changes stay visible on the caller's object.
	/// </summary>
	public virtual weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioAskAnswerOutput QuarelioAskAnswer(weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioAskAnswerInput inputParam)
	{
		InitInput(inputParam);
		DebugObject("quarelioAskAnswer-input",inputParam);
		StringBuilder sb = new StringBuilder(100);
		inputParam.serialize(sb);
		weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(sb,GetSignmsg(sb.ToString()), 2);
		String inputCommuString = weldavan.common.utils.HttpUtils.UrlEncode(sb.ToString());
		String callOutputString = CallServer(inputCommuString,"/v100/quarelio/QuarelioAskAnswer.action");
		byte[] callOutputBytes = Encoding.UTF8.GetBytes(callOutputString);
		weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioAskAnswerOutput outputParam = new weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioAskAnswerOutput();
		int pos = 0;
		// Parsing starts at byte 0 of the UTF-8 reply, the same as in every other method here.
		outputParam.deserialize(callOutputBytes, ref pos);
		DebugObject("quarelioAskAnswer-output",outputParam);
		return outputParam;
	}
	/// <summary>
	/// Posts to /v100/quarelio/QuarelioQueryAskList.action and parses the reply into
	/// ICQuarelioQueryAskListOutput. How any list in the reply is read is left to that type's
	/// deserialize.
	/// </summary>
	public virtual weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryAskListOutput QuarelioQueryAskList(weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryAskListInput inputParam)
	{
		InitInput(inputParam);
		DebugObject("quarelioQueryAskList-input",inputParam);
		StringBuilder sb = new StringBuilder(100);
		inputParam.serialize(sb);
		weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(sb,GetSignmsg(sb.ToString()), 2);
		String inputCommuString = weldavan.common.utils.HttpUtils.UrlEncode(sb.ToString());
		// The endpoint name in the path matches the method name, which is the convention every
		// method in this file keeps.
		String callOutputString = CallServer(inputCommuString,"/v100/quarelio/QuarelioQueryAskList.action");
		byte[] callOutputBytes = Encoding.UTF8.GetBytes(callOutputString);
		weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryAskListOutput outputParam = new weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryAskListOutput();
		int pos = 0;
		outputParam.deserialize(callOutputBytes, ref pos);
		DebugObject("quarelioQueryAskList-output",outputParam);
		return outputParam;
	}
	/// <summary>
	/// Posts to /v100/quarelio/QuarelioQueryAskDetail.action and returns the parsed detail reply.
	/// Failures in CallServer or deserialize propagate to the caller, and the output log line is
	/// not written.
	/// </summary>
	public virtual weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryAskDetailOutput QuarelioQueryAskDetail(weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryAskDetailInput inputParam)
	{
		InitInput(inputParam);
		DebugObject("quarelioQueryAskDetail-input",inputParam);
		StringBuilder sb = new StringBuilder(100);
		inputParam.serialize(sb);
		weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(sb,GetSignmsg(sb.ToString()), 2);
		String inputCommuString = weldavan.common.utils.HttpUtils.UrlEncode(sb.ToString());
		String callOutputString = CallServer(inputCommuString,"/v100/quarelio/QuarelioQueryAskDetail.action");
		byte[] callOutputBytes = Encoding.UTF8.GetBytes(callOutputString);
		weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryAskDetailOutput outputParam = new weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryAskDetailOutput();
		int pos = 0;
		outputParam.deserialize(callOutputBytes, ref pos);
		DebugObject("quarelioQueryAskDetail-output",outputParam);
		return outputParam;
	}
	/// <summary>
	/// Posts to /v100/quarelio/QuarelioAskAnswerSet.action. As with every call here, the input and
	/// output are each logged once via DebugObject around the server call.
	/// </summary>
	public virtual weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioAskAnswerSetOutput QuarelioAskAnswerSet(weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioAskAnswerSetInput inputParam)
	{
		InitInput(inputParam);
		DebugObject("quarelioAskAnswerSet-input",inputParam);
		StringBuilder sb = new StringBuilder(100);
		inputParam.serialize(sb);
		// The 2 passed to BuildLongString is the same in every method, so all endpoints append
		// GetSignmsg's value in the same way.
		weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(sb,GetSignmsg(sb.ToString()), 2);
		String inputCommuString = weldavan.common.utils.HttpUtils.UrlEncode(sb.ToString());
		String callOutputString = CallServer(inputCommuString,"/v100/quarelio/QuarelioAskAnswerSet.action");
		byte[] callOutputBytes = Encoding.UTF8.GetBytes(callOutputString);
		weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioAskAnswerSetOutput outputParam = new weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioAskAnswerSetOutput();
		int pos = 0;
		outputParam.deserialize(callOutputBytes, ref pos);
		DebugObject("quarelioAskAnswerSet-output",outputParam);
		return outputParam;
	}
	/// <summary>
	/// Posts to /v100/quarelio/QuarelioQueryFundManageFaceToFace.action and returns the parsed
	/// reply object.
	/// </summary>
	public virtual weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryFundManageFaceToFaceOutput QuarelioQueryFundManageFaceToFace(weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryFundManageFaceToFaceInput inputParam)
	{
		InitInput(inputParam);
		DebugObject("quarelioQueryFundManageFaceToFace-input",inputParam);
		StringBuilder sb = new StringBuilder(100);
		inputParam.serialize(sb);
		weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(sb,GetSignmsg(sb.ToString()), 2);
		String inputCommuString = weldavan.common.utils.HttpUtils.UrlEncode(sb.ToString());
		String callOutputString = CallServer(inputCommuString,"/v100/quarelio/QuarelioQueryFundManageFaceToFace.action");
		byte[] callOutputBytes = Encoding.UTF8.GetBytes(callOutputString);
		weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryFundManageFaceToFaceOutput outputParam = new weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryFundManageFaceToFaceOutput();
		int pos = 0;
		outputParam.deserialize(callOutputBytes, ref pos);
		DebugObject("quarelioQueryFundManageFaceToFace-output",outputParam);
		return outputParam;
	}
	/// <summary>
	/// Posts to /v100/quarelio/QuarelioQueryFundManageFactToFaceAction.action. The method name,
	/// types, path and log labels all use the same spelling, so a rename has to change all four
	/// together.
	/// </summary>
	public virtual weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryFundManageFactToFaceActionOutput QuarelioQueryFundManageFactToFaceAction(weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryFundManageFactToFaceActionInput inputParam)
	{
		InitInput(inputParam);
		DebugObject("quarelioQueryFundManageFactToFaceAction-input",inputParam);
		StringBuilder sb = new StringBuilder(100);
		inputParam.serialize(sb);
		weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(sb,GetSignmsg(sb.ToString()), 2);
		String inputCommuString = weldavan.common.utils.HttpUtils.UrlEncode(sb.ToString());
		// The path must match the server's action name exactly, including its spelling, since
		// CallServer uses it as given.
		String callOutputString = CallServer(inputCommuString,"/v100/quarelio/QuarelioQueryFundManageFactToFaceAction.action");
		byte[] callOutputBytes = Encoding.UTF8.GetBytes(callOutputString);
		weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryFundManageFactToFaceActionOutput outputParam = new weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryFundManageFactToFaceActionOutput();
		int pos = 0;
		outputParam.deserialize(callOutputBytes, ref pos);
		DebugObject("quarelioQueryFundManageFactToFaceAction-output",outputParam);
		return outputParam;
	}
	/// <summary>
	/// Posts to /v100/quarelio/SolteTorManageFaceToFaceAsk.action. Although the method name starts
	/// with SolteTor, the path stays under the same /v100/quarelio/ prefix as the others.
	/// </summary>
	public virtual weldavan.quarelio.fund.core.entity.gateway.def.ICSolteTorManageFaceToFaceAskOutput SolteTorManageFaceToFaceAsk(weldavan.quarelio.fund.core.entity.gateway.def.ICSolteTorManageFaceToFaceAskInput inputParam)
	{
		InitInput(inputParam);
		DebugObject("solteTorManageFaceToFaceAsk-input",inputParam);
		StringBuilder sb = new StringBuilder(100);
		inputParam.serialize(sb);
		weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(sb,GetSignmsg(sb.ToString()), 2);
		String inputCommuString = weldavan.common.utils.HttpUtils.UrlEncode(sb.ToString());
		String callOutputString = CallServer(inputCommuString,"/v100/quarelio/SolteTorManageFaceToFaceAsk.action");
		byte[] callOutputBytes = Encoding.UTF8.GetBytes(callOutputString);
		weldavan.quarelio.fund.core.entity.gateway.def.ICSolteTorManageFaceToFaceAskOutput outputParam = new weldavan.quarelio.fund.core.entity.gateway.def.ICSolteTorManageFaceToFaceAskOutput();
		int pos = 0;
		outputParam.deserialize(callOutputBytes, ref pos);
		DebugObject("solteTorManageFaceToFaceAsk-output",outputParam);
		return outputParam;
	}
	/// <summary>
	/// Posts to /v100/quarelio/QuarelioSmartTrendInvestmentTradingSimulator.action and returns the
	/// parsed reply. No values are computed locally; all results come from the server reply.
	/// </summary>
	public virtual weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioSmartTrendInvestmentTradingSimulatorOutput QuarelioSmartTrendInvestmentTradingSimulator(weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioSmartTrendInvestmentTradingSimulatorInput inputParam)
	{
		InitInput(inputParam);
		DebugObject("quarelioSmartTrendInvestmentTradingSimulator-input",inputParam);
		StringBuilder sb = new StringBuilder(100);
		inputParam.serialize(sb);
		weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(sb,GetSignmsg(sb.ToString()), 2);
		String inputCommuString = weldavan.common.utils.HttpUtils.UrlEncode(sb.ToString());
		String callOutputString = CallServer(inputCommuString,"/v100/quarelio/QuarelioSmartTrendInvestmentTradingSimulator.action");
		byte[] callOutputBytes = Encoding.UTF8.GetBytes(callOutputString);
		weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioSmartTrendInvestmentTradingSimulatorOutput outputParam = new weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioSmartTrendInvestmentTradingSimulatorOutput();
		int pos = 0;
		outputParam.deserialize(callOutputBytes, ref pos);
		DebugObject("quarelioSmartTrendInvestmentTradingSimulator-output",outputParam);
		return outputParam;
	}
	/// <summary>
	/// Posts to /v100/quarelio/QuarelioQueryInvestIncome.action and parses the reply into
	/// ICQuarelioQueryInvestIncomeOutput.
	/// </summary>
	public virtual weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryInvestIncomeOutput QuarelioQueryInvestIncome(weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryInvestIncomeInput inputParam)
	{
		InitInput(inputParam);
		DebugObject("quarelioQueryInvestIncome-input",inputParam);
		StringBuilder sb = new StringBuilder(100);
		inputParam.serialize(sb);
		weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(sb,GetSignmsg(sb.ToString()), 2);
		String inputCommuString = weldavan.common.utils.HttpUtils.UrlEncode(sb.ToString());
		String callOutputString = CallServer(inputCommuString,"/v100/quarelio/QuarelioQueryInvestIncome.action");
		byte[] callOutputBytes = Encoding.UTF8.GetBytes(callOutputString);
		weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryInvestIncomeOutput outputParam = new weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryInvestIncomeOutput();
		int pos = 0;
		outputParam.deserialize(callOutputBytes, ref pos);
		DebugObject("quarelioQueryInvestIncome-output",outputParam);
		return outputParam;
	}
	/// <summary>
	/// Posts to /v100/quarelio/QuarelioQueryInvestIncomeCash.action. It is a separate endpoint and
	/// type from QuarelioQueryInvestIncome, though the call sequence is identical.
	/// </summary>
	public virtual weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryInvestIncomeCashOutput QuarelioQueryInvestIncomeCash(weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryInvestIncomeCashInput inputParam)
	{
		InitInput(inputParam);
		DebugObject("quarelioQueryInvestIncomeCash-input",inputParam);
		StringBuilder sb = new StringBuilder(100);
		inputParam.serialize(sb);
		weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(sb,GetSignmsg(sb.ToString()), 2);
		String inputCommuString = weldavan.common.utils.HttpUtils.UrlEncode(sb.ToString());
		String callOutputString = CallServer(inputCommuString,"/v100/quarelio/QuarelioQueryInvestIncomeCash.action");
		byte[] callOutputBytes = Encoding.UTF8.GetBytes(callOutputString);
		weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryInvestIncomeCashOutput outputParam = new weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryInvestIncomeCashOutput();
		int pos = 0;
		outputParam.deserialize(callOutputBytes, ref pos);
		DebugObject("quarelioQueryInvestIncomeCash-output",outputParam);
		return outputParam;
	}
	/// <summary>
	/// Posts to /v100/quarelio/QuarelioCustomerFundScoring.action and returns the parsed reply.
	/// Each call builds its own StringBuilder, so concurrent calls do not share request text.
	/// </summary>
	public virtual weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioCustomerFundScoringOutput QuarelioCustomerFundScoring(weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioCustomerFundScoringInput inputParam)
	{
		InitInput(inputParam);
		DebugObject("quarelioCustomerFundScoring-input",inputParam);
		StringBuilder sb = new StringBuilder(100);
		inputParam.serialize(sb);
		weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(sb,GetSignmsg(sb.ToString()), 2);
		String inputCommuString = weldavan.common.utils.HttpUtils.UrlEncode(sb.ToString());
		String callOutputString = CallServer(inputCommuString,"/v100/quarelio/QuarelioCustomerFundScoring.action");
		byte[] callOutputBytes = Encoding.UTF8.GetBytes(callOutputString);
		weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioCustomerFundScoringOutput outputParam = new weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioCustomerFundScoringOutput();
		int pos = 0;
		outputParam.deserialize(callOutputBytes, ref pos);
		DebugObject("quarelioCustomerFundScoring-output",outputParam);
		return outputParam;
	}
	/// <summary>
	/// Posts to /v100/quarelio/QuarelioQueryFundListInfo.action and returns the parsed reply.
	/// </summary>
	public virtual weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryFundListInfoOutput QuarelioQueryFundListInfo(weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryFundListInfoInput inputParam)
	{
		InitInput(inputParam);
		DebugObject("quarelioQueryFundListInfo-input",inputParam);
		StringBuilder sb = new StringBuilder(100);
		inputParam.serialize(sb);
		weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(sb,GetSignmsg(sb.ToString()), 2);
		String inputCommuString = weldavan.common.utils.HttpUtils.UrlEncode(sb.ToString());
		String callOutputString = CallServer(inputCommuString,"/v100/quarelio/QuarelioQueryFundListInfo.action");
		byte[] callOutputBytes = Encoding.UTF8.GetBytes(callOutputString);
		weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryFundListInfoOutput outputParam = new weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryFundListInfoOutput();
		int pos = 0;
		outputParam.deserialize(callOutputBytes, ref pos);
		DebugObject("quarelioQueryFundListInfo-output",outputParam);
		return outputParam;
	}
	/// <summary>
	/// Posts to /v100/quarelio/QuarelioQueryCanScoreFundListInfo.action. It has its own input and
	/// output types, separate from those of QuarelioQueryFundListInfo.
	/// </summary>
	public virtual weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryCanScoreFundListInfoOutput QuarelioQueryCanScoreFundListInfo(weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryCanScoreFundListInfoInput inputParam)
	{
		InitInput(inputParam);
		DebugObject("quarelioQueryCanScoreFundListInfo-input",inputParam);
		StringBuilder sb = new StringBuilder(100);
		inputParam.serialize(sb);
		weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(sb,GetSignmsg(sb.ToString()), 2);
		String inputCommuString = weldavan.common.utils.HttpUtils.UrlEncode(sb.ToString());
		String callOutputString = CallServer(inputCommuString,"/v100/quarelio/QuarelioQueryCanScoreFundListInfo.action");
		byte[] callOutputBytes = Encoding.UTF8.GetBytes(callOutputString);
		weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryCanScoreFundListInfoOutput outputParam = new weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryCanScoreFundListInfoOutput();
		int pos = 0;
		outputParam.deserialize(callOutputBytes, ref pos);
		DebugObject("quarelioQueryCanScoreFundListInfo-output",outputParam);
		return outputParam;
	}
	/// <summary>
	/// Posts to /v100/quarelio/QuarelioQueryPayState.action and returns the parsed reply. Nothing
	/// is cached, so each call reaches the server again.
	/// </summary>
	public virtual weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryPayStateOutput QuarelioQueryPayState(weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryPayStateInput inputParam)
	{
		InitInput(inputParam);
		DebugObject("quarelioQueryPayState-input",inputParam);
		StringBuilder sb = new StringBuilder(100);
		inputParam.serialize(sb);
		weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(sb,GetSignmsg(sb.ToString()), 2);
		String inputCommuString = weldavan.common.utils.HttpUtils.UrlEncode(sb.ToString());
		String callOutputString = CallServer(inputCommuString,"/v100/quarelio/QuarelioQueryPayState.action");
		byte[] callOutputBytes = Encoding.UTF8.GetBytes(callOutputString);
		weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryPayStateOutput outputParam = new weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryPayStateOutput();
		int pos = 0;
		outputParam.deserialize(callOutputBytes, ref pos);
		DebugObject("quarelioQueryPayState-output",outputParam);
		return outputParam;
	}
	/// <summary>
	/// Posts to /v100/quarelio/QuarelioQueryTurnManageState.action and returns the parsed reply.
	/// </summary>
	public virtual weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryTurnManageStateOutput QuarelioQueryTurnManageState(weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryTurnManageStateInput inputParam)
	{
		InitInput(inputParam);
		DebugObject("quarelioQueryTurnManageState-input",inputParam);
		StringBuilder sb = new StringBuilder(100);
		inputParam.serialize(sb);
		weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(sb,GetSignmsg(sb.ToString()), 2);
		String inputCommuString = weldavan.common.utils.HttpUtils.UrlEncode(sb.ToString());
		String callOutputString = CallServer(inputCommuString,"/v100/quarelio/QuarelioQueryTurnManageState.action");
		byte[] callOutputBytes = Encoding.UTF8.GetBytes(callOutputString);
		weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryTurnManageStateOutput outputParam = new weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioQueryTurnManageStateOutput();
		int pos = 0;
		outputParam.deserialize(callOutputBytes, ref pos);
		DebugObject("quarelioQueryTurnManageState-output",outputParam);
		return outputParam;
	}
	/// <summary>
	/// Posts to /v100/quarelio/QuarelioTurnManageOpen.action. This class does not order the
	/// TurnManage calls; any required sequence is left to callers and the server.
	/// </summary>
	public virtual weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioTurnManageOpenOutput QuarelioTurnManageOpen(weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioTurnManageOpenInput inputParam)
	{
		InitInput(inputParam);
		DebugObject("quarelioTurnManageOpen-input",inputParam);
		StringBuilder sb = new StringBuilder(100);
		inputParam.serialize(sb);
		weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(sb,GetSignmsg(sb.ToString()), 2);
		String inputCommuString = weldavan.common.utils.HttpUtils.UrlEncode(sb.ToString());
		String callOutputString = CallServer(inputCommuString,"/v100/quarelio/QuarelioTurnManageOpen.action");
		byte[] callOutputBytes = Encoding.UTF8.GetBytes(callOutputString);
		weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioTurnManageOpenOutput outputParam = new weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioTurnManageOpenOutput();
		int pos = 0;
		outputParam.deserialize(callOutputBytes, ref pos);
		DebugObject("quarelioTurnManageOpen-output",outputParam);
		return outputParam;
	}
	/// <summary>
	/// Posts to /v100/quarelio/QuarelioTurnManageValidate.action and returns the parsed reply.
	/// </summary>
	public virtual weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioTurnManageValidateOutput QuarelioTurnManageValidate(weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioTurnManageValidateInput inputParam)
	{
		InitInput(inputParam);
		DebugObject("quarelioTurnManageValidate-input",inputParam);
		StringBuilder sb = new StringBuilder(100);
		inputParam.serialize(sb);
		weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(sb,GetSignmsg(sb.ToString()), 2);
		String inputCommuString = weldavan.common.utils.HttpUtils.UrlEncode(sb.ToString());
		String callOutputString = CallServer(inputCommuString,"/v100/quarelio/QuarelioTurnManageValidate.action");
		byte[] callOutputBytes = Encoding.UTF8.GetBytes(callOutputString);
		weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioTurnManageValidateOutput outputParam = new weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioTurnManageValidateOutput();
		int pos = 0;
		outputParam.deserialize(callOutputBytes, ref pos);
		DebugObject("quarelioTurnManageValidate-output",outputParam);
		return outputParam;
	}
	/// <summary>
	/// Posts to /v100/quarelio/QuarelioTurnManagePasswordSet.action. Like every other input, the
	/// input object is passed to DebugObject before it is sent.
	/// </summary>
	public virtual weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioTurnManagePasswordSetOutput QuarelioTurnManagePasswordSet(weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioTurnManagePasswordSetInput inputParam)
	{
		InitInput(inputParam);
		// Whatever fields the input holds reach DebugObject unchanged at this point.
		DebugObject("quarelioTurnManagePasswordSet-input",inputParam);
		StringBuilder sb = new StringBuilder(100);
		inputParam.serialize(sb);
		weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(sb,GetSignmsg(sb.ToString()), 2);
		String inputCommuString = weldavan.common.utils.HttpUtils.UrlEncode(sb.ToString());
		String callOutputString = CallServer(inputCommuString,"/v100/quarelio/QuarelioTurnManagePasswordSet.action");
		byte[] callOutputBytes = Encoding.UTF8.GetBytes(callOutputString);
		weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioTurnManagePasswordSetOutput outputParam = new weldavan.quarelio.fund.core.entity.gateway.def.ICQuarelioTurnManagePasswordSetOutput();
		int pos = 0;
		outputParam.deserialize(callOutputBytes, ref pos);
		DebugObject("quarelioTurnManagePasswordSet-output",outputParam);
		return outputParam;
	}
	/// <summary>
	/// Posts to /v100/quarelio/SolteTorShareTurnOut.action and returns the parsed reply.
	/// </summary>
	public virtual weldavan.quarelio.fund.core.entity.gateway.def.ICSolteTorShareTurnOutOutput SolteTorShareTurnOut(weldavan.quarelio.fund.core.entity.gateway.def.ICSolteTorShareTurnOutInput inputParam)
	{
		InitInput(inputParam);
		DebugObject("solteTorShareTurnOut-input",inputParam);
		StringBuilder sb = new StringBuilder(100);
		inputParam.serialize(sb);
		weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(sb,GetSignmsg(sb.ToString()), 2);
		String inputCommuString = weldavan.common.utils.HttpUtils.UrlEncode(sb.ToString());
		String callOutputString = CallServer(inputCommuString,"/v100/quarelio/SolteTorShareTurnOut.action");
		byte[] callOutputBytes = Encoding.UTF8.GetBytes(callOutputString);
		weldavan.quarelio.fund.core.entity.gateway.def.ICSolteTorShareTurnOutOutput outputParam = new weldavan.quarelio.fund.core.entity.gateway.def.ICSolteTorShareTurnOutOutput();
		int pos = 0;
		outputParam.deserialize(callOutputBytes, ref pos);
		DebugObject("solteTorShareTurnOut-output",outputParam);
		return outputParam;
	}
	/// <summary>
	/// Posts to /v100/quarelio/SolteTorAutoBalanceStateUpdate.action and returns the parsed reply.
	/// </summary>
	public virtual weldavan.quarelio.fund.core.entity.gateway.def.ICSolteTorAutoBalanceStateUpdateOutput SolteTorAutoBalanceStateUpdate(weldavan.quarelio.fund.core.entity.gateway.def.ICSolteTorAutoBalanceStateUpdateInput inputParam)
	{
		InitInput(inputParam);
		DebugObject("solteTorAutoBalanceStateUpdate-input",inputParam);
		StringBuilder sb = new StringBuilder(100);
		inputParam.serialize(sb);
		weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(sb,GetSignmsg(sb.ToString()), 2);
		String inputCommuString = weldavan.common.utils.HttpUtils.UrlEncode(sb.ToString());
		String callOutputString = CallServer(inputCommuString,"/v100/quarelio/SolteTorAutoBalanceStateUpdate.action");
		byte[] callOutputBytes = Encoding.UTF8.GetBytes(callOutputString);
		weldavan.quarelio.fund.core.entity.gateway.def.ICSolteTorAutoBalanceStateUpdateOutput outputParam = new weldavan.quarelio.fund.core.entity.gateway.def.ICSolteTorAutoBalanceStateUpdateOutput();
		int pos = 0;
		outputParam.deserialize(callOutputBytes, ref pos);
		DebugObject("solteTorAutoBalanceStateUpdate-output",outputParam);
		return outputParam;
	}
	/// <summary>
	/// Posts to /v100/quarelio/SolteTorAutoBalanceQuery.action and returns the parsed reply. Like
	/// every method here it is synchronous and returns only after CallServer has returned.
	/// </summary>
	public virtual weldavan.quarelio.fund.core.entity.gateway.def.ICSolteTorAutoBalanceQueryOutput SolteTorAutoBalanceQuery(weldavan.quarelio.fund.core.entity.gateway.def.ICSolteTorAutoBalanceQueryInput inputParam)
	{
		InitInput(inputParam);
		DebugObject("solteTorAutoBalanceQuery-input",inputParam);
		StringBuilder sb = new StringBuilder(100);
		inputParam.serialize(sb);
		weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(sb,GetSignmsg(sb.ToString()), 2);
		String inputCommuString = weldavan.common.utils.HttpUtils.UrlEncode(sb.ToString());
		String callOutputString = CallServer(inputCommuString,"/v100/quarelio/SolteTorAutoBalanceQuery.action");
		byte[] callOutputBytes = Encoding.UTF8.GetBytes(callOutputString);
		weldavan.quarelio.fund.core.entity.gateway.def.ICSolteTorAutoBalanceQueryOutput outputParam = new weldavan.quarelio.fund.core.entity.gateway.def.ICSolteTorAutoBalanceQueryOutput();
		int pos = 0;
		outputParam.deserialize(callOutputBytes, ref pos);
		DebugObject("solteTorAutoBalanceQuery-output",outputParam);
		return outputParam;
	}
	/// <summary>
	/// Posts to /v100/quarelio/SolteTorAutoBalancePurchase.action. The call is made exactly once,
	/// with no retry, so a failure surfaces to the caller on the first attempt.
	/// </summary>
	public virtual weldavan.quarelio.fund.core.entity.gateway.def.ICSolteTorAutoBalancePurchaseOutput SolteTorAutoBalancePurchase(weldavan.quarelio.fund.core.entity.gateway.def.ICSolteTorAutoBalancePurchaseInput inputParam)
	{
		InitInput(inputParam);
		DebugObject("solteTorAutoBalancePurchase-input",inputParam);
		StringBuilder sb = new StringBuilder(100);
		inputParam.serialize(sb);
		weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(sb,GetSignmsg(sb.ToString()), 2);
		String inputCommuString = weldavan.common.utils.HttpUtils.UrlEncode(sb.ToString());
		String callOutputString = CallServer(inputCommuString,"/v100/quarelio/SolteTorAutoBalancePurchase.action");
		byte[] callOutputBytes = Encoding.UTF8.GetBytes(callOutputString);
		weldavan.quarelio.fund.core.entity.gateway.def.ICSolteTorAutoBalancePurchaseOutput outputParam = new weldavan.quarelio.fund.core.entity.gateway.def.ICSolteTorAutoBalancePurchaseOutput();
		int pos = 0;
		outputParam.deserialize(callOutputBytes, ref pos);
		DebugObject("solteTorAutoBalancePurchase-output",outputParam);
		return outputParam;
	}
	/// <summary>
	/// Posts to /v100/quarelio/SolteTorAutoBalanceModify.action and returns the parsed reply.
	/// Adding a new endpoint means copying this shape and changing only the types, the path and the
	/// two log labels.
	/// </summary>
	public virtual weldavan.quarelio.fund.core.entity.gateway.def.ICSolteTorAutoBalanceModifyOutput SolteTorAutoBalanceModify(weldavan.quarelio.fund.core.entity.gateway.def.ICSolteTorAutoBalanceModifyInput inputParam)
	{
		InitInput(inputParam);
		DebugObject("solteTorAutoBalanceModify-input",inputParam);
		StringBuilder sb = new StringBuilder(100);
		inputParam.serialize(sb);
		weldavan.quarelio.fund.core.entity.gateway.util.GatewayUtils.BuildLongString(sb,GetSignmsg(sb.ToString()), 2);
		String inputCommuString = weldavan.common.utils.HttpUtils.UrlEncode(sb.ToString());
		// The path and both log labels must be kept in step with the method name when copying this
		// method.
		String callOutputString = CallServer(inputCommuString,"/v100/quarelio/SolteTorAutoBalanceModify.action");
		byte[] callOutputBytes = Encoding.UTF8.GetBytes(callOutputString);
		weldavan.quarelio.fund.core.entity.gateway.def.ICSolteTorAutoBalanceModifyOutput outputParam = new weldavan.quarelio.fund.core.entity.gateway.def.ICSolteTorAutoBalanceModifyOutput();
		int pos = 0;
		outputParam.deserialize(callOutputBytes, ref pos);
		DebugObject("solteTorAutoBalanceModify-output",outputParam);
		return outputParam;
	}
}

}
