/*
 * Each public method makes one request and reply exchange with a gateway action under
 * /v100/quarelio/, and all eleven follow the same fixed sequence. The typed input goes through
 * InitInput and is logged, then serialized into a StringBuilder. GetSignmsg is computed over that
 * serialized text and appended after it through BuildLongString. The whole buffer is URL-encoded
 * and passed to CallServer with the action path, and the reply string is turned into UTF-8 bytes
 * and deserialized into a new output object from offset 0. The methods keep no fields of their own
 * and catch no exceptions, so failures from the call or from parsing reach the caller.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;
using weldavan.common.utils;

namespace weldavan.quarelio.fund.core.dao.gateway.client.v100
{
    public partial class FundDao : FundDaoBase
    {
        /**
	 * 交易明细查询
	 * @param inputParam
	 * @return
	 */
	public virtual ICQuarelioQueryTransactionRecordDetailOutput QuarelioQueryTransactionRecordDetail(ICQuarelioQueryTransactionRecordDetailInput inputParam) {
		// InitInput runs before the first log and before serialization, so whatever it sets on the
		// input is both logged and sent.
		InitInput(inputParam);
		DebugObject("quarelioQueryTransactionRecordDetail-input", inputParam);
		// 100 is only the starting capacity; the builder grows as serialize appends fields.
		StringBuilder sb = new StringBuilder(100);
		inputParam.serialize(sb);
		// The signature is taken from sb.ToString() before anything is appended, so it covers just
		// the serialized fields; signing after this line would sign a text that already holds the
		// signature.
		GatewayUtils.BuildLongString(sb, GetSignmsg(sb.ToString ()), 2);
		// Encoding comes last and covers the fields plus the appended signature together, so the
		// server receives the signed text in URL-encoded form.
		String inputXml = HttpUtils.UrlEncode(sb.ToString ());
		// The path is the only per-action argument to CallServer; it alone chooses which gateway
		// action handles this request.
		String outputXml = CallServer(inputXml, "/v100/quarelio/QuarelioQueryTransactionRecordDetail.action");
		// The reply becomes UTF-8 bytes because deserialize takes a byte array and a moving index,
		// not the string.
		byte[] outputBytes = Encoding.UTF8.GetBytes(outputXml);
		ICQuarelioQueryTransactionRecordDetailOutput outputParam = new ICQuarelioQueryTransactionRecordDetailOutput();
		// readIndex starts at 0 and is passed by ref so deserialize can advance it; every call
		// gets a new output object and a new index.
		int readIndex = 0;
		outputParam.deserialize(outputBytes, ref readIndex);
		// Logged after parsing, so the log shows the parsed object rather than the raw reply.
		DebugObject("quarelioQueryTransactionRecordDetail-output", outputParam);
		return outputParam;
	}
	/**
	 * 推送消息列表查询
	 * @param inputParam
	 * @return
	 */
	public virtual ICQuarelioQueryPushMessageListOutput QuarelioQueryPushMessageList(ICQuarelioQueryPushMessageListInput inputParam) {
		// Same sequence as QuarelioQueryTransactionRecordDetail; only the debug labels, the action
		// path and the output type differ.
		InitInput(inputParam);
		DebugObject("quarelioQueryPushMessageList-input", inputParam);
		StringBuilder sb = new StringBuilder(100);
		inputParam.serialize(sb);
		GatewayUtils.BuildLongString(sb, GetSignmsg(sb.ToString ()), 2);
		String inputXml = HttpUtils.UrlEncode(sb.ToString ());
		String outputXml = CallServer(inputXml, "/v100/quarelio/QuarelioQueryPushMessageList.action");
		byte[] outputBytes = Encoding.UTF8.GetBytes(outputXml);
		ICQuarelioQueryPushMessageListOutput outputParam = new ICQuarelioQueryPushMessageListOutput();
		int readIndex = 0;
		outputParam.deserialize(outputBytes, ref readIndex);
		DebugObject("quarelioQueryPushMessageList-output", outputParam);
		return outputParam;
	}
	/**
	 * 赎回转购
	 * @param inputParam
	 * @return
	 */
	public virtual ICSolteTorRedeemToPurchaseOutput SolteTorRedeemToPurchase(ICSolteTorRedeemToPurchaseInput inputParam) {
		// Being virtual, a subclass can replace this single action without touching the others.
		InitInput(inputParam);
		DebugObject("solteTorRedeemToPurchase-input", inputParam);
		StringBuilder sb = new StringBuilder(100);
		inputParam.serialize(sb);
		GatewayUtils.BuildLongString(sb, GetSignmsg(sb.ToString ()), 2);
		String inputXml = HttpUtils.UrlEncode(sb.ToString ());
		// The action name uses the SolteTor prefix instead of Quarelio, but the request still goes
		// to the /v100/quarelio/ folder.
		String outputXml = CallServer(inputXml, "/v100/quarelio/SolteTorRedeemToPurchase.action");
		byte[] outputBytes = Encoding.UTF8.GetBytes(outputXml);
		ICSolteTorRedeemToPurchaseOutput outputParam = new ICSolteTorRedeemToPurchaseOutput();
		int readIndex = 0;
		outputParam.deserialize(outputBytes, ref readIndex);
		DebugObject("solteTorRedeemToPurchase-output", outputParam);
		return outputParam;
	}
	/**
	 * 消息推送数清零
	 * @param inputParam
	 * @return
	 */
	public virtual ICQuarelioPushBadgeClearOutput QuarelioPushBadgeClear(ICQuarelioPushBadgeClearInput inputParam) {
		InitInput(inputParam);
		DebugObject("quarelioPushBadgeClear-input", inputParam);
		StringBuilder sb = new StringBuilder(100);
		inputParam.serialize(sb);
		GatewayUtils.BuildLongString(sb, GetSignmsg(sb.ToString ()), 2);
		String inputXml = HttpUtils.UrlEncode(sb.ToString ());
		// The action path, the input type and the output type must change together, because the
		// reply is always parsed as the output type created two lines below.
		String outputXml = CallServer(inputXml, "/v100/quarelio/QuarelioPushBadgeClear.action");
		byte[] outputBytes = Encoding.UTF8.GetBytes(outputXml);
		ICQuarelioPushBadgeClearOutput outputParam = new ICQuarelioPushBadgeClearOutput();
		int readIndex = 0;
		outputParam.deserialize(outputBytes, ref readIndex);
		DebugObject("quarelioPushBadgeClear-output", outputParam);
		return outputParam;
	}
	/**
	 * 查询版本信息
	 * @param inputParam
	 * @return
	 */
	public virtual ICQueryVersionInfoOutput QueryVersionInfo(ICQueryVersionInfoInput inputParam) {
		InitInput(inputParam);
		DebugObject("queryVersionInfo-input", inputParam);
		StringBuilder sb = new StringBuilder(100);
		inputParam.serialize(sb);
		GatewayUtils.BuildLongString(sb, GetSignmsg(sb.ToString ()), 2);
		String inputXml = HttpUtils.UrlEncode(sb.ToString ());
		// QueryVersionInfo has no Quarelio prefix in its action name yet is posted to the same
		// /v100/quarelio/ folder.
		String outputXml = CallServer(inputXml, "/v100/quarelio/QueryVersionInfo.action");
		byte[] outputBytes = Encoding.UTF8.GetBytes(outputXml);
		ICQueryVersionInfoOutput outputParam = new ICQueryVersionInfoOutput();
		int readIndex = 0;
		outputParam.deserialize(outputBytes, ref readIndex);
		DebugObject("queryVersionInfo-output", outputParam);
		return outputParam;
	}
	/**
	 * 查询基金赎回日期
	 * @param inputParam
	 * @return
	 */
	public virtual ICQuarelioQueryFundRedeemDateOutput QuarelioQueryFundRedeemDate(ICQuarelioQueryFundRedeemDateInput inputParam) {
		InitInput(inputParam);
		DebugObject("quarelioQueryFundRedeemDate-input", inputParam);
		StringBuilder sb = new StringBuilder(100);
		inputParam.serialize(sb);
		GatewayUtils.BuildLongString(sb, GetSignmsg(sb.ToString ()), 2);
		String inputXml = HttpUtils.UrlEncode(sb.ToString ());
		String outputXml = CallServer(inputXml, "/v100/quarelio/QuarelioQueryFundRedeemDate.action");
		byte[] outputBytes = Encoding.UTF8.GetBytes(outputXml);
		ICQuarelioQueryFundRedeemDateOutput outputParam = new ICQuarelioQueryFundRedeemDateOutput();
		int readIndex = 0;
		outputParam.deserialize(outputBytes, ref readIndex);
		DebugObject("quarelioQueryFundRedeemDate-output", outputParam);
		return outputParam;
	}
	/**
	 * 查询小额投资协议
	 * @param inputParam
	 * @return
	 */
	public virtual ICQuarelioBalanceInvestmentQueryOutput QuarelioBalanceInvestmentQuery(ICQuarelioBalanceInvestmentQueryInput inputParam) {
		InitInput(inputParam);
		DebugObject("quarelioBalanceInvestmentQuery-input", inputParam);
		StringBuilder sb = new StringBuilder(100);
		inputParam.serialize(sb);
		GatewayUtils.BuildLongString(sb, GetSignmsg(sb.ToString ()), 2);
		String inputXml = HttpUtils.UrlEncode(sb.ToString ());
		// The four BalanceInvestment actions (Query, Update, Open, Modify) are separate endpoints;
		// each method posts only to its own path, and nothing here chains them.
		String outputXml = CallServer(inputXml, "/v100/quarelio/QuarelioBalanceInvestmentQuery.action");
		byte[] outputBytes = Encoding.UTF8.GetBytes(outputXml);
		ICQuarelioBalanceInvestmentQueryOutput outputParam = new ICQuarelioBalanceInvestmentQueryOutput();
		int readIndex = 0;
		outputParam.deserialize(outputBytes, ref readIndex);
		DebugObject("quarelioBalanceInvestmentQuery-output", outputParam);
		return outputParam;
	}
	/**
	 * 小额投资更改
	 * @param inputParam
	 * @return
	 */
	public virtual ICQuarelioBalanceInvestmentUpdateOutput QuarelioBalanceInvestmentUpdate(ICQuarelioBalanceInvestmentUpdateInput inputParam) {
		InitInput(inputParam);
		DebugObject("quarelioBalanceInvestmentUpdate-input", inputParam);
		StringBuilder sb = new StringBuilder(100);
		inputParam.serialize(sb);
		GatewayUtils.BuildLongString(sb, GetSignmsg(sb.ToString ()), 2);
		String inputXml = HttpUtils.UrlEncode(sb.ToString ());
		// Update and Modify are distinct actions with distinct input and output types; this method
		// only reaches the Update endpoint.
		String outputXml = CallServer(inputXml, "/v100/quarelio/QuarelioBalanceInvestmentUpdate.action");
		byte[] outputBytes = Encoding.UTF8.GetBytes(outputXml);
		ICQuarelioBalanceInvestmentUpdateOutput outputParam = new ICQuarelioBalanceInvestmentUpdateOutput();
		int readIndex = 0;
		outputParam.deserialize(outputBytes, ref readIndex);
		DebugObject("quarelioBalanceInvestmentUpdate-output", outputParam);
		return outputParam;
	}
	/**
	 * 小额投资开启
	 * @param inputParam
	 * @return
	 */
	public virtual ICQuarelioBalanceInvestmentOpenOutput QuarelioBalanceInvestmentOpen(ICQuarelioBalanceInvestmentOpenInput inputParam) {
		InitInput(inputParam);
		DebugObject("quarelioBalanceInvestmentOpen-input", inputParam);
		StringBuilder sb = new StringBuilder(100);
		inputParam.serialize(sb);
		GatewayUtils.BuildLongString(sb, GetSignmsg(sb.ToString ()), 2);
		String inputXml = HttpUtils.UrlEncode(sb.ToString ());
		String outputXml = CallServer(inputXml, "/v100/quarelio/QuarelioBalanceInvestmentOpen.action");
		byte[] outputBytes = Encoding.UTF8.GetBytes(outputXml);
		ICQuarelioBalanceInvestmentOpenOutput outputParam = new ICQuarelioBalanceInvestmentOpenOutput();
		int readIndex = 0;
		outputParam.deserialize(outputBytes, ref readIndex);
		DebugObject("quarelioBalanceInvestmentOpen-output", outputParam);
		return outputParam;
	}
	/**
	 * 小额投资修改接口
	 * @param inputParam
	 * @return
	 */
	public virtual ICQuarelioBalanceInvestmentModifyOutput QuarelioBalanceInvestmentModify(ICQuarelioBalanceInvestmentModifyInput inputParam) {
		InitInput(inputParam);
		DebugObject("quarelioBalanceInvestmentModify-input", inputParam);
		StringBuilder sb = new StringBuilder(100);
		inputParam.serialize(sb);
		GatewayUtils.BuildLongString(sb, GetSignmsg(sb.ToString ()), 2);
		String inputXml = HttpUtils.UrlEncode(sb.ToString ());
		String outputXml = CallServer(inputXml, "/v100/quarelio/QuarelioBalanceInvestmentModify.action");
		byte[] outputBytes = Encoding.UTF8.GetBytes(outputXml);
		ICQuarelioBalanceInvestmentModifyOutput outputParam = new ICQuarelioBalanceInvestmentModifyOutput();
		int readIndex = 0;
		outputParam.deserialize(outputBytes, ref readIndex);
		DebugObject("quarelioBalanceInvestmentModify-output", outputParam);
		return outputParam;
	}
	/**
	 * 查询交易账户卡片
	 * @param inputParam
	 * @return
	 */
	public virtual ICQuarelioTransactionsAccountCardQueryOutput QuarelioTransactionsAccountCardQuery(ICQuarelioTransactionsAccountCardQueryInput inputParam) {
		InitInput(inputParam);
		DebugObject("quarelioTransactionsAccountCardQuery-input", inputParam);
		StringBuilder sb = new StringBuilder(100);
		inputParam.serialize(sb);
		GatewayUtils.BuildLongString(sb, GetSignmsg(sb.ToString ()), 2);
		String inputXml = HttpUtils.UrlEncode(sb.ToString ());
		// The last action of this class follows the same steps; its debug labels are the method
		// name with a lowercase first letter, like all the others.
		String outputXml = CallServer(inputXml, "/v100/quarelio/QuarelioTransactionsAccountCardQuery.action");
		byte[] outputBytes = Encoding.UTF8.GetBytes(outputXml);
		ICQuarelioTransactionsAccountCardQueryOutput outputParam = new ICQuarelioTransactionsAccountCardQueryOutput();
		int readIndex = 0;
		outputParam.deserialize(outputBytes, ref readIndex);
		DebugObject("quarelioTransactionsAccountCardQuery-output", outputParam);
		return outputParam;
	}
    }
}
