/*
 * Each public method wraps one gateway operation: it turns a typed request into a signed,
 * URL-encoded string, sends it to a fixed action path and rebuilds a typed reply from the answer.
 * Every method runs the same steps in the same order: InitInput, a debug dump of the input,
 * serialize, signing with GetSignmsg and GatewayUtils.BuildLongString, HttpUtils.UrlEncode,
 * CallServer, conversion to UTF-8 bytes, deserialize from offset 0, a debug dump of the output,
 * and return. The methods differ only in their types, their debug labels and their path. They keep
 * no state of their own; anything shared sits in the helpers they call.
 */
using System.Text;
using weldavan.common.utils;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;

namespace weldavan.quarelio.fund.core.dao.gateway.client.v100
{
	public partial class FundDao : FundDaoBase
	{
		/// <summary>
		/// Sends /v100/user/FundRedemption0Day.action. The steps below form the template that every
		/// other method here repeats, so a change to one step usually has to be copied into all of
		/// them to keep requests alike.
		/// </summary>
		public virtual ICFundRedemption0DayOutput FundRedemption0Day(ICFundRedemption0DayInput inputParam)
		{
			// InitInput runs before serialization, so any fields it sets on inputParam end up in
			// the serialized text and are covered by the signature.
			this.InitInput(inputParam);
			// The input is logged after InitInput and before serialization, so the log shows the
			// request object exactly as serialize will see it.
			this.DebugObject("fundRedemption0Day-input", inputParam);
			// 100 is only the builder's starting capacity. A longer request makes the builder
			// grow, so this number does not limit request size.
			StringBuilder stringBuilder = new StringBuilder(100);
			// serialize writes the request fields into the builder. At this point the text holds
			// no signature, and that unsigned text is what GetSignmsg receives on the next line.
			inputParam.serialize(stringBuilder);
			// The argument to GetSignmsg is evaluated from stringBuilder.ToString() before
			// BuildLongString runs, so the signature covers the serialized fields but not itself.
			// BuildLongString gets the same builder, and what it writes becomes part of the string
			// encoded next. Moving this line above serialize would sign an empty string.
			GatewayUtils.BuildLongString(stringBuilder, this.GetSignmsg(stringBuilder.ToString()), 2);
			// Encoding happens after signing, so the signature was computed over the unencoded
			// text, and the whole signed text is encoded as one string.
			string url = HttpUtils.UrlEncode(stringBuilder.ToString());
			// The action path is the only per-operation value passed to CallServer. The encoded
			// request goes in as the first argument and the raw reply string comes back.
			string s = this.CallServer(url, "/v100/user/FundRedemption0Day.action");

			// deserialize reads from a byte array at an offset rather than from a string, so the
			// reply is re-encoded as UTF-8. A null reply makes GetBytes throw
			// ArgumentNullException before any output object exists.
			byte[] bytes = System.Text.Encoding.UTF8.GetBytes(s);

			// A new output object is built on every call, so two calls never share a reply object.
			ICFundRedemption0DayOutput iCFundRedemption0DayOutput = new ICFundRedemption0DayOutput();
			// The byte array holds just this one reply, so reading starts at its first byte.
			int offset = 0;
			// offset is passed by ref so deserialize can move it while reading. The value it
			// leaves is never read here, so nothing checks that every byte was consumed.
			iCFundRedemption0DayOutput.deserialize(bytes, ref offset);
			// If deserialize throws, neither this log line nor the return is reached; the
			// exception goes straight to the caller.
			this.DebugObject("fundRedemption0Day-output", iCFundRedemption0DayOutput);
			return iCFundRedemption0DayOutput;
		}

		/// <summary>
		/// Sends /v100/base/CheckVersion.action. Even this call goes through InitInput and signing,
		/// because no method in this class sends an unsigned request.
		/// </summary>
		public virtual ICCheckVersionOutput CheckVersion(ICCheckVersionInput inputParam)
		{
			this.InitInput(inputParam);
			this.DebugObject("checkVersion-input", inputParam);
			StringBuilder stringBuilder = new StringBuilder(100);
			inputParam.serialize(stringBuilder);
			GatewayUtils.BuildLongString(stringBuilder, this.GetSignmsg(stringBuilder.ToString()), 2);
			string url = HttpUtils.UrlEncode(stringBuilder.ToString());
			string s = this.CallServer(url, "/v100/base/CheckVersion.action");

			byte[] bytes = System.Text.Encoding.UTF8.GetBytes(s);

			ICCheckVersionOutput iCCheckVersionOutput = new ICCheckVersionOutput();
			int offset = 0;
			iCCheckVersionOutput.deserialize(bytes, ref offset);
			this.DebugObject("checkVersion-output", iCCheckVersionOutput);
			return iCCheckVersionOutput;
		}

		/// <summary>
		/// Sends /v100/base/Login.action and hands the parsed reply straight back. This method
		/// stores nothing from the reply on the object, so the caller holds the only reference to
		/// the result.
		/// </summary>
		public virtual ICLoginOutput Login(ICLoginInput inputParam)
		{
			this.InitInput(inputParam);
			this.DebugObject("login-input", inputParam);
			StringBuilder stringBuilder = new StringBuilder(100);
			inputParam.serialize(stringBuilder);
			GatewayUtils.BuildLongString(stringBuilder, this.GetSignmsg(stringBuilder.ToString()), 2);
			string url = HttpUtils.UrlEncode(stringBuilder.ToString());
			string s = this.CallServer(url, "/v100/base/Login.action");

			byte[] bytes = System.Text.Encoding.UTF8.GetBytes(s);

			ICLoginOutput iCLoginOutput = new ICLoginOutput();
			int offset = 0;
			iCLoginOutput.deserialize(bytes, ref offset);
			this.DebugObject("login-output", iCLoginOutput);
			return iCLoginOutput;
		}

		/// <summary>
		/// Sends /v100/base/LoginOut.action. Like Login, this method assigns no field of the class,
		/// so by itself it does not clear anything an earlier Login returned.
		/// </summary>
		public virtual ICLoginOutOutput LoginOut(ICLoginOutInput inputParam)
		{
			this.InitInput(inputParam);
			this.DebugObject("loginOut-input", inputParam);
			StringBuilder stringBuilder = new StringBuilder(100);
			inputParam.serialize(stringBuilder);
			GatewayUtils.BuildLongString(stringBuilder, this.GetSignmsg(stringBuilder.ToString()), 2);
			string url = HttpUtils.UrlEncode(stringBuilder.ToString());
			string s = this.CallServer(url, "/v100/base/LoginOut.action");

			byte[] bytes = System.Text.Encoding.UTF8.GetBytes(s);

			ICLoginOutOutput iCLoginOutOutput = new ICLoginOutOutput();
			int offset = 0;
			iCLoginOutOutput.deserialize(bytes, ref offset);
			this.DebugObject("loginOut-output", iCLoginOutOutput);
			return iCLoginOutOutput;
		}

		/// <summary>
		/// Sends /v100/base/QueryBaseInfo.action.
		/// </summary>
		public virtual ICQueryBaseInfoOutput QueryBaseInfo(ICQueryBaseInfoInput inputParam)
		{
			this.InitInput(inputParam);
			this.DebugObject("queryBaseInfo-input", inputParam);
			StringBuilder stringBuilder = new StringBuilder(100);
			inputParam.serialize(stringBuilder);
			GatewayUtils.BuildLongString(stringBuilder, this.GetSignmsg(stringBuilder.ToString()), 2);
			string url = HttpUtils.UrlEncode(stringBuilder.ToString());
			string s = this.CallServer(url, "/v100/base/QueryBaseInfo.action");

			byte[] bytes = System.Text.Encoding.UTF8.GetBytes(s);

			// Only the output type decides how the reply bytes are read. The path on the
			// CallServer line and the type created here must therefore belong to the same
			// operation, or deserialize reads another operation's layout.
			ICQueryBaseInfoOutput iCQueryBaseInfoOutput = new ICQueryBaseInfoOutput();
			int offset = 0;
			iCQueryBaseInfoOutput.deserialize(bytes, ref offset);
			this.DebugObject("queryBaseInfo-output", iCQueryBaseInfoOutput);
			return iCQueryBaseInfoOutput;
		}

		/// <summary>
		/// Sends /v100/base/QueryParameter.action.
		/// </summary>
		public virtual ICQueryParameterOutput QueryParameter(ICQueryParameterInput inputParam)
		{
			this.InitInput(inputParam);
			// Each debug label is the method name with a lower-case first letter plus -input or
			// -output, so searching the log for "queryParameter-" finds both halves of one call.
			this.DebugObject("queryParameter-input", inputParam);
			StringBuilder stringBuilder = new StringBuilder(100);
			inputParam.serialize(stringBuilder);
			GatewayUtils.BuildLongString(stringBuilder, this.GetSignmsg(stringBuilder.ToString()), 2);
			string url = HttpUtils.UrlEncode(stringBuilder.ToString());
			string s = this.CallServer(url, "/v100/base/QueryParameter.action");

			byte[] bytes = System.Text.Encoding.UTF8.GetBytes(s);

			ICQueryParameterOutput iCQueryParameterOutput = new ICQueryParameterOutput();
			int offset = 0;
			iCQueryParameterOutput.deserialize(bytes, ref offset);
			this.DebugObject("queryParameter-output", iCQueryParameterOutput);
			return iCQueryParameterOutput;
		}

		/// <summary>
		/// Sends /v100/base/QueryMenu.action. Nothing here inspects the reply before parsing, so a
		/// reply that does not fit ICQueryMenuOutput shows up only inside deserialize.
		/// </summary>
		public virtual ICQueryMenuOutput QueryMenu(ICQueryMenuInput inputParam)
		{
			this.InitInput(inputParam);
			this.DebugObject("queryMenu-input", inputParam);
			StringBuilder stringBuilder = new StringBuilder(100);
			inputParam.serialize(stringBuilder);
			GatewayUtils.BuildLongString(stringBuilder, this.GetSignmsg(stringBuilder.ToString()), 2);
			string url = HttpUtils.UrlEncode(stringBuilder.ToString());
			string s = this.CallServer(url, "/v100/base/QueryMenu.action");

			byte[] bytes = System.Text.Encoding.UTF8.GetBytes(s);

			ICQueryMenuOutput iCQueryMenuOutput = new ICQueryMenuOutput();
			int offset = 0;
			iCQueryMenuOutput.deserialize(bytes, ref offset);
			this.DebugObject("queryMenu-output", iCQueryMenuOutput);
			return iCQueryMenuOutput;
		}

		/// <summary>
		/// Sends /v100/base/PostExceptionReport.action. No method here catches exceptions, so a
		/// failure in CallServer or deserialize reaches the caller, and nothing retries the report.
		/// </summary>
		public virtual ICPostExceptionReportOutput PostExceptionReport(ICPostExceptionReportInput inputParam)
		{
			this.InitInput(inputParam);
			this.DebugObject("postExceptionReport-input", inputParam);
			StringBuilder stringBuilder = new StringBuilder(100);
			inputParam.serialize(stringBuilder);
			GatewayUtils.BuildLongString(stringBuilder, this.GetSignmsg(stringBuilder.ToString()), 2);
			string url = HttpUtils.UrlEncode(stringBuilder.ToString());
			string s = this.CallServer(url, "/v100/base/PostExceptionReport.action");

			byte[] bytes = System.Text.Encoding.UTF8.GetBytes(s);

			ICPostExceptionReportOutput iCPostExceptionReportOutput = new ICPostExceptionReportOutput();
			int offset = 0;
			iCPostExceptionReportOutput.deserialize(bytes, ref offset);
			this.DebugObject("postExceptionReport-output", iCPostExceptionReportOutput);
			return iCPostExceptionReportOutput;
		}

		/// <summary>
		/// Sends /v100/base/QueryAboutInfo.action. This is the last base-path call in the class;
		/// every method after it uses a /v100/user path.
		/// </summary>
		public virtual ICQueryAboutInfoOutput QueryAboutInfo(ICQueryAboutInfoInput inputParam)
		{
			this.InitInput(inputParam);
			this.DebugObject("queryAboutInfo-input", inputParam);
			StringBuilder stringBuilder = new StringBuilder(100);
			inputParam.serialize(stringBuilder);
			GatewayUtils.BuildLongString(stringBuilder, this.GetSignmsg(stringBuilder.ToString()), 2);
			string url = HttpUtils.UrlEncode(stringBuilder.ToString());
			string s = this.CallServer(url, "/v100/base/QueryAboutInfo.action");

			byte[] bytes = System.Text.Encoding.UTF8.GetBytes(s);

			ICQueryAboutInfoOutput iCQueryAboutInfoOutput = new ICQueryAboutInfoOutput();
			int offset = 0;
			iCQueryAboutInfoOutput.deserialize(bytes, ref offset);
			this.DebugObject("queryAboutInfo-output", iCQueryAboutInfoOutput);
			return iCQueryAboutInfoOutput;
		}

		/// <summary>
		/// Sends /v100/user/TransactionsPasswordUpdate.action. Every method here is virtual, so a
		/// subclass can replace this one operation and inherit the rest.
		/// </summary>
		public virtual ICTransactionsPasswordUpdateOutput TransactionsPasswordUpdate(ICTransactionsPasswordUpdateInput inputParam)
		{
			this.InitInput(inputParam);
			this.DebugObject("transactionsPasswordUpdate-input", inputParam);
			StringBuilder stringBuilder = new StringBuilder(100);
			inputParam.serialize(stringBuilder);
			GatewayUtils.BuildLongString(stringBuilder, this.GetSignmsg(stringBuilder.ToString()), 2);
			string url = HttpUtils.UrlEncode(stringBuilder.ToString());
			string s = this.CallServer(url, "/v100/user/TransactionsPasswordUpdate.action");

			byte[] bytes = System.Text.Encoding.UTF8.GetBytes(s);

			ICTransactionsPasswordUpdateOutput iCTransactionsPasswordUpdateOutput = new ICTransactionsPasswordUpdateOutput();
			int offset = 0;
			iCTransactionsPasswordUpdateOutput.deserialize(bytes, ref offset);
			this.DebugObject("transactionsPasswordUpdate-output", iCTransactionsPasswordUpdateOutput);
			return iCTransactionsPasswordUpdateOutput;
		}

		/// <summary>
		/// Sends /v100/user/QueryPasswordUpdate.action. The path and both debug labels are literal
		/// strings, so renaming the method changes none of them.
		/// </summary>
		public virtual ICQueryPasswordUpdateOutput QueryPasswordUpdate(ICQueryPasswordUpdateInput inputParam)
		{
			this.InitInput(inputParam);
			this.DebugObject("queryPasswordUpdate-input", inputParam);
			StringBuilder stringBuilder = new StringBuilder(100);
			inputParam.serialize(stringBuilder);
			GatewayUtils.BuildLongString(stringBuilder, this.GetSignmsg(stringBuilder.ToString()), 2);
			string url = HttpUtils.UrlEncode(stringBuilder.ToString());
			string s = this.CallServer(url, "/v100/user/QueryPasswordUpdate.action");

			byte[] bytes = System.Text.Encoding.UTF8.GetBytes(s);

			ICQueryPasswordUpdateOutput iCQueryPasswordUpdateOutput = new ICQueryPasswordUpdateOutput();
			int offset = 0;
			iCQueryPasswordUpdateOutput.deserialize(bytes, ref offset);
			this.DebugObject("queryPasswordUpdate-output", iCQueryPasswordUpdateOutput);
			return iCQueryPasswordUpdateOutput;
		}

		/// <summary>
		/// Sends /v100/user/QueryTransactionsAccountList.action. However many entries the reply
		/// holds, the one deserialize call below reads all of them.
		/// </summary>
		public virtual ICQueryTransactionsAccountListOutput QueryTransactionsAccountList(ICQueryTransactionsAccountListInput inputParam)
		{
			this.InitInput(inputParam);
			this.DebugObject("queryTransactionsAccountList-input", inputParam);
			StringBuilder stringBuilder = new StringBuilder(100);
			inputParam.serialize(stringBuilder);
			GatewayUtils.BuildLongString(stringBuilder, this.GetSignmsg(stringBuilder.ToString()), 2);
			string url = HttpUtils.UrlEncode(stringBuilder.ToString());
			string s = this.CallServer(url, "/v100/user/QueryTransactionsAccountList.action");

			byte[] bytes = System.Text.Encoding.UTF8.GetBytes(s);

			ICQueryTransactionsAccountListOutput iCQueryTransactionsAccountListOutput = new ICQueryTransactionsAccountListOutput();
			int offset = 0;
			iCQueryTransactionsAccountListOutput.deserialize(bytes, ref offset);
			this.DebugObject("queryTransactionsAccountList-output", iCQueryTransactionsAccountListOutput);
			return iCQueryTransactionsAccountListOutput;
		}

		/// <summary>
		/// Sends /v100/user/QueryFundShareList.action.
		/// </summary>
		public virtual ICQueryFundShareListOutput QueryFundShareList(ICQueryFundShareListInput inputParam)
		{
			this.InitInput(inputParam);
			this.DebugObject("queryFundShareList-input", inputParam);
			StringBuilder stringBuilder = new StringBuilder(100);
			inputParam.serialize(stringBuilder);
			GatewayUtils.BuildLongString(stringBuilder, this.GetSignmsg(stringBuilder.ToString()), 2);
			string url = HttpUtils.UrlEncode(stringBuilder.ToString());
			string s = this.CallServer(url, "/v100/user/QueryFundShareList.action");

			// The offsets deserialize works with count UTF-8 bytes, not characters. A reply field
			// with one non-ASCII character, such as a two-byte one, takes two positions in this
			// array.
			byte[] bytes = System.Text.Encoding.UTF8.GetBytes(s);

			ICQueryFundShareListOutput iCQueryFundShareListOutput = new ICQueryFundShareListOutput();
			int offset = 0;
			iCQueryFundShareListOutput.deserialize(bytes, ref offset);
			this.DebugObject("queryFundShareList-output", iCQueryFundShareListOutput);
			return iCQueryFundShareListOutput;
		}

		/// <summary>
		/// Sends /v100/user/QueryAssetsChangeList.action.
		/// </summary>
		public virtual ICQueryAssetsChangeListOutput QueryAssetsChangeList(ICQueryAssetsChangeListInput inputParam)
		{
			this.InitInput(inputParam);
			this.DebugObject("queryAssetsChangeList-input", inputParam);
			StringBuilder stringBuilder = new StringBuilder(100);
			inputParam.serialize(stringBuilder);
			GatewayUtils.BuildLongString(stringBuilder, this.GetSignmsg(stringBuilder.ToString()), 2);
			string url = HttpUtils.UrlEncode(stringBuilder.ToString());
			string s = this.CallServer(url, "/v100/user/QueryAssetsChangeList.action");

			byte[] bytes = System.Text.Encoding.UTF8.GetBytes(s);

			ICQueryAssetsChangeListOutput iCQueryAssetsChangeListOutput = new ICQueryAssetsChangeListOutput();
			int offset = 0;
			iCQueryAssetsChangeListOutput.deserialize(bytes, ref offset);
			this.DebugObject("queryAssetsChangeList-output", iCQueryAssetsChangeListOutput);
			return iCQueryAssetsChangeListOutput;
		}

		/// <summary>
		/// Sends /v100/user/QueryIncomeChangeList.action. It is built like the assets change list
		/// query above but has its own types, so the two replies are parsed separately.
		/// </summary>
		public virtual ICQueryIncomeChangeListOutput QueryIncomeChangeList(ICQueryIncomeChangeListInput inputParam)
		{
			this.InitInput(inputParam);
			this.DebugObject("queryIncomeChangeList-input", inputParam);
			StringBuilder stringBuilder = new StringBuilder(100);
			inputParam.serialize(stringBuilder);
			GatewayUtils.BuildLongString(stringBuilder, this.GetSignmsg(stringBuilder.ToString()), 2);
			string url = HttpUtils.UrlEncode(stringBuilder.ToString());
			string s = this.CallServer(url, "/v100/user/QueryIncomeChangeList.action");

			byte[] bytes = System.Text.Encoding.UTF8.GetBytes(s);

			ICQueryIncomeChangeListOutput iCQueryIncomeChangeListOutput = new ICQueryIncomeChangeListOutput();
			int offset = 0;
			iCQueryIncomeChangeListOutput.deserialize(bytes, ref offset);
			this.DebugObject("queryIncomeChangeList-output", iCQueryIncomeChangeListOutput);
			return iCQueryIncomeChangeListOutput;
		}

		/// <summary>
		/// Sends /v100/user/QuerySpecialFundList.action.
		/// </summary>
		public virtual ICQuerySpecialFundListOutput QuerySpecialFundList(ICQuerySpecialFundListInput inputParam)
		{
			this.InitInput(inputParam);
			this.DebugObject("querySpecialFundList-input", inputParam);
			StringBuilder stringBuilder = new StringBuilder(100);
			inputParam.serialize(stringBuilder);
			GatewayUtils.BuildLongString(stringBuilder, this.GetSignmsg(stringBuilder.ToString()), 2);
			string url = HttpUtils.UrlEncode(stringBuilder.ToString());
			string s = this.CallServer(url, "/v100/user/QuerySpecialFundList.action");

			byte[] bytes = System.Text.Encoding.UTF8.GetBytes(s);

			ICQuerySpecialFundListOutput iCQuerySpecialFundListOutput = new ICQuerySpecialFundListOutput();
			int offset = 0;
			iCQuerySpecialFundListOutput.deserialize(bytes, ref offset);
			this.DebugObject("querySpecialFundList-output", iCQuerySpecialFundListOutput);
			return iCQuerySpecialFundListOutput;
		}

		/// <summary>
		/// Sends /v100/user/QueryFundBuyInfo.action.
		/// </summary>
		public virtual ICQueryFundBuyInfoOutput QueryFundBuyInfo(ICQueryFundBuyInfoInput inputParam)
		{
			this.InitInput(inputParam);
			this.DebugObject("queryFundBuyInfo-input", inputParam);
			StringBuilder stringBuilder = new StringBuilder(100);
			inputParam.serialize(stringBuilder);
			GatewayUtils.BuildLongString(stringBuilder, this.GetSignmsg(stringBuilder.ToString()), 2);
			string url = HttpUtils.UrlEncode(stringBuilder.ToString());
			string s = this.CallServer(url, "/v100/user/QueryFundBuyInfo.action");

			byte[] bytes = System.Text.Encoding.UTF8.GetBytes(s);

			ICQueryFundBuyInfoOutput iCQueryFundBuyInfoOutput = new ICQueryFundBuyInfoOutput();
			int offset = 0;
			iCQueryFundBuyInfoOutput.deserialize(bytes, ref offset);
			this.DebugObject("queryFundBuyInfo-output", iCQueryFundBuyInfoOutput);
			return iCQueryFundBuyInfoOutput;
		}

		/// <summary>
		/// Sends /v100/user/QueryFundCustomerRiskLevelTest.action. The reply is returned as parsed;
		/// this method makes no decision from it.
		/// </summary>
		public virtual ICQueryFundCustomerRiskLevelTestOutput QueryFundCustomerRiskLevelTest(ICQueryFundCustomerRiskLevelTestInput inputParam)
		{
			this.InitInput(inputParam);
			this.DebugObject("queryFundCustomerRiskLevelTest-input", inputParam);
			StringBuilder stringBuilder = new StringBuilder(100);
			inputParam.serialize(stringBuilder);
			GatewayUtils.BuildLongString(stringBuilder, this.GetSignmsg(stringBuilder.ToString()), 2);
			string url = HttpUtils.UrlEncode(stringBuilder.ToString());
			string s = this.CallServer(url, "/v100/user/QueryFundCustomerRiskLevelTest.action");

			byte[] bytes = System.Text.Encoding.UTF8.GetBytes(s);

			ICQueryFundCustomerRiskLevelTestOutput iCQueryFundCustomerRiskLevelTestOutput = new ICQueryFundCustomerRiskLevelTestOutput();
			int offset = 0;
			iCQueryFundCustomerRiskLevelTestOutput.deserialize(bytes, ref offset);
			this.DebugObject("queryFundCustomerRiskLevelTest-output", iCQueryFundCustomerRiskLevelTestOutput);
			return iCQueryFundCustomerRiskLevelTestOutput;
		}

		/// <summary>
		/// Sends /v100/user/UpdateShareHolderCode.action.
		/// </summary>
		public virtual ICUpdateShareHolderCodeOutput UpdateShareHolderCode(ICUpdateShareHolderCodeInput inputParam)
		{
			this.InitInput(inputParam);
			this.DebugObject("updateShareHolderCode-input", inputParam);
			StringBuilder stringBuilder = new StringBuilder(100);
			inputParam.serialize(stringBuilder);
			GatewayUtils.BuildLongString(stringBuilder, this.GetSignmsg(stringBuilder.ToString()), 2);
			string url = HttpUtils.UrlEncode(stringBuilder.ToString());
			string s = this.CallServer(url, "/v100/user/UpdateShareHolderCode.action");

			byte[] bytes = System.Text.Encoding.UTF8.GetBytes(s);

			ICUpdateShareHolderCodeOutput iCUpdateShareHolderCodeOutput = new ICUpdateShareHolderCodeOutput();
			int offset = 0;
			iCUpdateShareHolderCodeOutput.deserialize(bytes, ref offset);
			this.DebugObject("updateShareHolderCode-output", iCUpdateShareHolderCodeOutput);
			return iCUpdateShareHolderCodeOutput;
		}

		/// <summary>
		/// Sends /v100/user/FundTransactionsFeeQuery.action. Any fee figures arrive already inside
		/// the deserialized output; this method computes no amounts.
		/// </summary>
		public virtual ICFundTransactionsFeeQueryOutput FundTransactionsFeeQuery(ICFundTransactionsFeeQueryInput inputParam)
		{
			this.InitInput(inputParam);
			this.DebugObject("fundTransactionsFeeQuery-input", inputParam);
			StringBuilder stringBuilder = new StringBuilder(100);
			inputParam.serialize(stringBuilder);
			GatewayUtils.BuildLongString(stringBuilder, this.GetSignmsg(stringBuilder.ToString()), 2);
			string url = HttpUtils.UrlEncode(stringBuilder.ToString());
			string s = this.CallServer(url, "/v100/user/FundTransactionsFeeQuery.action");

			byte[] bytes = System.Text.Encoding.UTF8.GetBytes(s);

			ICFundTransactionsFeeQueryOutput iCFundTransactionsFeeQueryOutput = new ICFundTransactionsFeeQueryOutput();
			int offset = 0;
			iCFundTransactionsFeeQueryOutput.deserialize(bytes, ref offset);
			this.DebugObject("fundTransactionsFeeQuery-output", iCFundTransactionsFeeQueryOutput);
			return iCFundTransactionsFeeQueryOutput;
		}

		/// <summary>
		/// Sends /v100/user/FundSubscribte.action. The path string must match the server's action
		/// name exactly as written, whatever the method or its types are called.
		/// </summary>
		public virtual ICFundSubscribteOutput FundSubscribte(ICFundSubscribteInput inputParam)
		{
			this.InitInput(inputParam);
			this.DebugObject("fundSubscribte-input", inputParam);
			StringBuilder stringBuilder = new StringBuilder(100);
			inputParam.serialize(stringBuilder);
			GatewayUtils.BuildLongString(stringBuilder, this.GetSignmsg(stringBuilder.ToString()), 2);
			string url = HttpUtils.UrlEncode(stringBuilder.ToString());
			string s = this.CallServer(url, "/v100/user/FundSubscribte.action");

			byte[] bytes = System.Text.Encoding.UTF8.GetBytes(s);

			ICFundSubscribteOutput iCFundSubscribteOutput = new ICFundSubscribteOutput();
			int offset = 0;
			iCFundSubscribteOutput.deserialize(bytes, ref offset);
			this.DebugObject("fundSubscribte-output", iCFundSubscribteOutput);
			return iCFundSubscribteOutput;
		}

		/// <summary>
		/// Sends /v100/user/FundPurchase.action. The method reads nothing in the output, so the
		/// caller has to check any success or error status it carries.
		/// </summary>
		public virtual ICFundPurchaseOutput FundPurchase(ICFundPurchaseInput inputParam)
		{
			this.InitInput(inputParam);
			this.DebugObject("fundPurchase-input", inputParam);
			StringBuilder stringBuilder = new StringBuilder(100);
			inputParam.serialize(stringBuilder);
			GatewayUtils.BuildLongString(stringBuilder, this.GetSignmsg(stringBuilder.ToString()), 2);
			// The request was fully serialized and signed before this point, so changing
			// inputParam afterwards would not alter what is sent.
			string url = HttpUtils.UrlEncode(stringBuilder.ToString());
			string s = this.CallServer(url, "/v100/user/FundPurchase.action");

			byte[] bytes = System.Text.Encoding.UTF8.GetBytes(s);

			ICFundPurchaseOutput iCFundPurchaseOutput = new ICFundPurchaseOutput();
			int offset = 0;
			iCFundPurchaseOutput.deserialize(bytes, ref offset);
			this.DebugObject("fundPurchase-output", iCFundPurchaseOutput);
			return iCFundPurchaseOutput;
		}

		/// <summary>
		/// Sends /v100/user/FundRedemption.action. This is a separate path from FundRedemption0Day
		/// at the top of the class, with its own input and output types.
		/// </summary>
		public virtual ICFundRedemptionOutput FundRedemption(ICFundRedemptionInput inputParam)
		{
			this.InitInput(inputParam);
			this.DebugObject("fundRedemption-input", inputParam);
			StringBuilder stringBuilder = new StringBuilder(100);
			inputParam.serialize(stringBuilder);
			GatewayUtils.BuildLongString(stringBuilder, this.GetSignmsg(stringBuilder.ToString()), 2);
			string url = HttpUtils.UrlEncode(stringBuilder.ToString());
			string s = this.CallServer(url, "/v100/user/FundRedemption.action");

			byte[] bytes = System.Text.Encoding.UTF8.GetBytes(s);

			ICFundRedemptionOutput iCFundRedemptionOutput = new ICFundRedemptionOutput();
			int offset = 0;
			iCFundRedemptionOutput.deserialize(bytes, ref offset);
			this.DebugObject("fundRedemption-output", iCFundRedemptionOutput);
			return iCFundRedemptionOutput;
		}

		/// <summary>
		/// Sends /v100/user/FundTransfer.action. Each call builds and sends a new request, so
		/// calling it twice with the same input sends the request twice.
		/// </summary>
		public virtual ICFundTransferOutput FundTransfer(ICFundTransferInput inputParam)
		{
			this.InitInput(inputParam);
			this.DebugObject("fundTransfer-input", inputParam);
			StringBuilder stringBuilder = new StringBuilder(100);
			inputParam.serialize(stringBuilder);
			GatewayUtils.BuildLongString(stringBuilder, this.GetSignmsg(stringBuilder.ToString()), 2);
			string url = HttpUtils.UrlEncode(stringBuilder.ToString());
			string s = this.CallServer(url, "/v100/user/FundTransfer.action");

			byte[] bytes = System.Text.Encoding.UTF8.GetBytes(s);

			ICFundTransferOutput iCFundTransferOutput = new ICFundTransferOutput();
			int offset = 0;
			iCFundTransferOutput.deserialize(bytes, ref offset);
			this.DebugObject("fundTransfer-output", iCFundTransferOutput);
			return iCFundTransferOutput;
		}

		/// <summary>
		/// Sends /v100/user/CancelTransaction.action. Like every method here it is synchronous and
		/// returns only after CallServer has produced a reply and that reply has been parsed.
		/// </summary>
		public virtual ICCancelTransactionOutput CancelTransaction(ICCancelTransactionInput inputParam)
		{
			this.InitInput(inputParam);
			this.DebugObject("cancelTransaction-input", inputParam);
			StringBuilder stringBuilder = new StringBuilder(100);
			inputParam.serialize(stringBuilder);
			GatewayUtils.BuildLongString(stringBuilder, this.GetSignmsg(stringBuilder.ToString()), 2);
			string url = HttpUtils.UrlEncode(stringBuilder.ToString());
			string s = this.CallServer(url, "/v100/user/CancelTransaction.action");

			byte[] bytes = System.Text.Encoding.UTF8.GetBytes(s);

			ICCancelTransactionOutput iCCancelTransactionOutput = new ICCancelTransactionOutput();
			int offset = 0;
			iCCancelTransactionOutput.deserialize(bytes, ref offset);
			this.DebugObject("cancelTransaction-output", iCCancelTransactionOutput);
			return iCCancelTransactionOutput;
		}

		/// <summary>
		/// Sends /v100/user/FundBonusModeQuery.action. Querying and changing the bonus mode are
		/// separate calls with separate types, and this class does not link them.
		/// </summary>
		public virtual ICFundBonusModeQueryOutput FundBonusModeQuery(ICFundBonusModeQueryInput inputParam)
		{
			this.InitInput(inputParam);
			this.DebugObject("fundBonusModeQuery-input", inputParam);
			StringBuilder stringBuilder = new StringBuilder(100);
			inputParam.serialize(stringBuilder);
			GatewayUtils.BuildLongString(stringBuilder, this.GetSignmsg(stringBuilder.ToString()), 2);
			string url = HttpUtils.UrlEncode(stringBuilder.ToString());
			string s = this.CallServer(url, "/v100/user/FundBonusModeQuery.action");

			byte[] bytes = System.Text.Encoding.UTF8.GetBytes(s);

			ICFundBonusModeQueryOutput iCFundBonusModeQueryOutput = new ICFundBonusModeQueryOutput();
			int offset = 0;
			iCFundBonusModeQueryOutput.deserialize(bytes, ref offset);
			this.DebugObject("fundBonusModeQuery-output", iCFundBonusModeQueryOutput);
			return iCFundBonusModeQueryOutput;
		}

		/// <summary>
		/// Sends /v100/user/FundBonusModeChange.action.
		/// </summary>
		public virtual ICFundBonusModeChangeOutput FundBonusModeChange(ICFundBonusModeChangeInput inputParam)
		{
			this.InitInput(inputParam);
			this.DebugObject("fundBonusModeChange-input", inputParam);
			StringBuilder stringBuilder = new StringBuilder(100);
			inputParam.serialize(stringBuilder);
			GatewayUtils.BuildLongString(stringBuilder, this.GetSignmsg(stringBuilder.ToString()), 2);
			string url = HttpUtils.UrlEncode(stringBuilder.ToString());
			string s = this.CallServer(url, "/v100/user/FundBonusModeChange.action");

			byte[] bytes = System.Text.Encoding.UTF8.GetBytes(s);

			ICFundBonusModeChangeOutput iCFundBonusModeChangeOutput = new ICFundBonusModeChangeOutput();
			int offset = 0;
			iCFundBonusModeChangeOutput.deserialize(bytes, ref offset);
			this.DebugObject("fundBonusModeChange-output", iCFundBonusModeChangeOutput);
			return iCFundBonusModeChangeOutput;
		}

		/// <summary>
		/// Sends /v100/user/FundRedeemToPurchase.action. It is the last operation in the class and
		/// follows the same sign, send and parse sequence as all the others.
		/// </summary>
		public virtual ICFundRedeemToPurchaseOutput FundRedeemToPurchase(ICFundRedeemToPurchaseInput inputParam)
		{
			this.InitInput(inputParam);
			this.DebugObject("fundRedeemToPurchase-input", inputParam);
			StringBuilder stringBuilder = new StringBuilder(100);
			inputParam.serialize(stringBuilder);
			GatewayUtils.BuildLongString(stringBuilder, this.GetSignmsg(stringBuilder.ToString()), 2);
			string url = HttpUtils.UrlEncode(stringBuilder.ToString());
			string s = this.CallServer(url, "/v100/user/FundRedeemToPurchase.action");

			byte[] bytes = System.Text.Encoding.UTF8.GetBytes(s);

			ICFundRedeemToPurchaseOutput iCFundRedeemToPurchaseOutput = new ICFundRedeemToPurchaseOutput();
			int offset = 0;
			iCFundRedeemToPurchaseOutput.deserialize(bytes, ref offset);
			this.DebugObject("fundRedeemToPurchase-output", iCFundRedeemToPurchaseOutput);
			return iCFundRedeemToPurchaseOutput;
		}
	}
}
