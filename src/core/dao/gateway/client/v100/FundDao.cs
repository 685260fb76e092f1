/*
 * Sends each fund gateway operation to the server as one signed round trip and returns the parsed
 * reply as a typed output object. Every method runs the same steps: it prepares the input with
 * InitInput, logs it, serializes it into a text builder, adds a signature computed over that text,
 * URL-encodes the result and passes it to CallServer with a fixed action path. The reply string is
 * converted to UTF-8 bytes, parsed into a new output object from offset zero, logged and returned.
 * Each call builds its own builder, offset and output object, so calls do not share request or
 * reply data. Within a method, signing must follow serialization and encoding must follow signing.
 * Every method is virtual, so a subclass can replace a single operation.
 */
using System;
using System.Text;
using weldavan.common.utils;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;


namespace weldavan.quarelio.fund.core.dao.gateway.client.v100 {
    /// <summary>
    /// fund 接口的服务器调用代理类
    /// </summary>
	public partial class FundDao : FundDaoBase {


          /// <summary>
          /// 查询交易时间
          /// </summary>
          /// <param name="inputParam">输入结构，参考ICQueryTransactionsHelpInput</param>
          /// <returns>输出结构，参考ICQueryTransactionsHelpOutput</returns>
           public virtual ICQueryTransactionsHelpOutput QueryTransactionsHelp(ICQueryTransactionsHelpInput inputParam) {
                 // Called first, so any change it makes to inputParam shows up in the debug dump
                 // and in serialize, and therefore in the signed text. Moving it after serialize
                 // would leave such changes out of the request.
                 InitInput(inputParam);

                 // This label shares its operation prefix with the -output label below, so both
                 // log entries of one call can be matched by that prefix.
                 DebugObject("queryTransactionsHelp-input", inputParam);

                 // 100 is only the starting capacity. A request that serializes to 250 characters
                 // makes the builder grow; the text is not cut short.
                 StringBuilder reqData = new StringBuilder(100);
                 // The input fields go into the same builder that is later signed and sent, so
                 // everything the server receives starts from this serialized text.
                 inputParam.serialize(reqData);
                 // GetSignmsg receives the text as it stands now, before the signature is placed
                 // in the builder, so it covers only the serialized fields. Swapping the order
                 // would sign a different string. Whatever BuildLongString leaves in reqData is
                 // what gets encoded next.
                 GatewayUtils.BuildLongString(reqData, GetSignmsg(reqData.ToString()), 2);
                 // Encoding comes after signing. The signature is therefore computed over the raw
                 // text, while the encoded form, signature included, is what is sent.
                 String enReqData = HttpUtils.UrlEncode(reqData.ToString());
                 // The action path selects the operation. This method and QueryFundShowList use
                 // the normal segment; every other method in the class uses the quarelio segment.
                 string respData = CallServer(enReqData, "/v100/normal/QueryTransactionsHelp.action");
                 
                 // deserialize works on bytes, so the reply is re-encoded as UTF-8. An ASCII
                 // character takes one byte and a Chinese character three, so a reply of 4 Chinese
                 // and 6 ASCII characters gives 18 bytes. pos counts bytes, not characters.
                 Byte[] byteData = Encoding.UTF8.GetBytes(respData);
                 // A new output object per call means a result from an earlier call is never
                 // overwritten or shared.
                 ICQueryTransactionsHelpOutput ret = new ICQueryTransactionsHelpOutput();
                 // Parsing starts at the first byte of the reply. pos is passed by reference so
                 // deserialize can move it forward as it reads.
                 int pos = 0;
                 // deserialize fills ret in place, which is why ret is created before this call.
                 // After it returns, pos is not read again, so any bytes past where parsing
                 // stopped are not looked at here.
                 ret.deserialize(byteData, ref pos);
                 // Logged after parsing, so the dump shows the populated object rather than the
                 // raw reply string.
                 DebugObject("queryTransactionsHelp-output", ret);
                 
                 // The object is returned as parsed. Nothing here inspects a status field, so
                 // callers must check the output's fields themselves.
                 return ret;
           }

          /// <summary>
          /// 基金状态信息查询
          /// </summary>
          /// <param name="inputParam">输入结构，参考ICQueryFundShowListInput</param>
          /// <returns>输出结构，参考ICQueryFundShowListOutput</returns>
           public virtual ICQueryFundShowListOutput QueryFundShowList(ICQueryFundShowListInput inputParam) {
                 // Keep this preparation step ahead of serialize, as in every method here, so the
                 // signed text reflects the prepared input.
                 InitInput(inputParam);

                 DebugObject("queryFundShowList-input", inputParam);

                 StringBuilder reqData = new StringBuilder(100);
                 inputParam.serialize(reqData);
                 // The signature and the request share one builder. Anything written into reqData
                 // between serialize and this line would also change what GetSignmsg signs.
                 GatewayUtils.BuildLongString(reqData, GetSignmsg(reqData.ToString()), 2);
                 String enReqData = HttpUtils.UrlEncode(reqData.ToString());
                 // This is the second and last operation routed through the normal action segment.
                 string respData = CallServer(enReqData, "/v100/normal/QueryFundShowList.action");
                 
                 Byte[] byteData = Encoding.UTF8.GetBytes(respData);
                 // The input type, action path, output type and both log labels change together
                 // for each operation. Copying this method for a new operation means replacing all
                 // five.
                 ICQueryFundShowListOutput ret = new ICQueryFundShowListOutput();
                 int pos = 0;
                 ret.deserialize(byteData, ref pos);
                 DebugObject("queryFundShowList-output", ret);
                 
                 return ret;
           }

          /// <summary>
          /// 已开户客户资料查询
          /// </summary>
          /// <param name="inputParam">输入结构，参考ICQuarelioQueryCustomerInfoInput</param>
          /// <returns>输出结构，参考ICQuarelioQueryCustomerInfoOutput</returns>
           public virtual ICQuarelioQueryCustomerInfoOutput QuarelioQueryCustomerInfo(ICQuarelioQueryCustomerInfoInput inputParam) {
                 // The same preparation applies to customer-data calls as to fund queries; nothing
                 // extra is done for this operation.
                 InitInput(inputParam);

                 DebugObject("quarelioQueryCustomerInfo-input", inputParam);

                 StringBuilder reqData = new StringBuilder(100);
                 inputParam.serialize(reqData);
                 GatewayUtils.BuildLongString(reqData, GetSignmsg(reqData.ToString()), 2);
                 String enReqData = HttpUtils.UrlEncode(reqData.ToString());
                 // This is the first path under the quarelio segment; every later method in the
                 // class uses that segment too.
                 string respData = CallServer(enReqData, "/v100/quarelio/QuarelioQueryCustomerInfo.action");
                 
                 Byte[] byteData = Encoding.UTF8.GetBytes(respData);
                 ICQuarelioQueryCustomerInfoOutput ret = new ICQuarelioQueryCustomerInfoOutput();
                 int pos = 0;
                 // The output's own deserialize decides how the bytes map to fields. This method
                 // only supplies the byte array and the starting offset of zero.
                 ret.deserialize(byteData, ref pos);
                 DebugObject("quarelioQueryCustomerInfo-output", ret);
                 
                 return ret;
           }

          /// <summary>
          /// 基金客户资料修改
          /// </summary>
          /// <param name="inputParam">输入结构，参考ICQuarelioModifyCustomerInfoInput</param>
          /// <returns>输出结构，参考ICQuarelioModifyCustomerInfoOutput</returns>
           public virtual ICQuarelioModifyCustomerInfoOutput QuarelioModifyCustomerInfo(ICQuarelioModifyCustomerInfoInput inputParam) {
                 // The modify call is prepared, signed and sent exactly like the query calls. No
                 // method in this class adds extra steps for operations that change data.
                 InitInput(inputParam);

                 DebugObject("quarelioModifyCustomerInfo-input", inputParam);

                 StringBuilder reqData = new StringBuilder(100);
                 inputParam.serialize(reqData);
                 GatewayUtils.BuildLongString(reqData, GetSignmsg(reqData.ToString()), 2);
                 String enReqData = HttpUtils.UrlEncode(reqData.ToString());
                 string respData = CallServer(enReqData, "/v100/quarelio/QuarelioModifyCustomerInfo.action");
                 
                 Byte[] byteData = Encoding.UTF8.GetBytes(respData);
                 ICQuarelioModifyCustomerInfoOutput ret = new ICQuarelioModifyCustomerInfoOutput();
                 int pos = 0;
                 ret.deserialize(byteData, ref pos);
                 // If CallServer or deserialize throws, nothing here catches it. The exception
                 // reaches the caller, and this output log entry is never written.
                 DebugObject("quarelioModifyCustomerInfo-output", ret);
                 
                 return ret;
           }

          /// <summary>
          /// 撤单
          /// </summary>
          /// <param name="inputParam">输入结构，参考ICFundAppointmentCancelInput</param>
          /// <returns>输出结构，参考ICFundAppointmentCancelOutput</returns>
           public virtual ICFundAppointmentCancelOutput FundAppointmentCancel(ICFundAppointmentCancelInput inputParam) {
                 InitInput(inputParam);

                 // The input is dumped before serialization, so it is recorded even if a later
                 // step throws.
                 DebugObject("fundAppointmentCancel-input", inputParam);

                 StringBuilder reqData = new StringBuilder(100);
                 inputParam.serialize(reqData);
                 GatewayUtils.BuildLongString(reqData, GetSignmsg(reqData.ToString()), 2);
                 String enReqData = HttpUtils.UrlEncode(reqData.ToString());
                 // The cancel operation has its own action path. The request text and signature
                 // are built the same way as for the other quarelio calls.
                 string respData = CallServer(enReqData, "/v100/quarelio/FundAppointmentCancel.action");
                 
                 Byte[] byteData = Encoding.UTF8.GetBytes(respData);
                 ICFundAppointmentCancelOutput ret = new ICFundAppointmentCancelOutput();
                 int pos = 0;
                 // Unlike the cancel request, the reply is not signed or decoded here. It is
                 // converted to bytes and parsed directly.
                 ret.deserialize(byteData, ref pos);
                 DebugObject("fundAppointmentCancel-output", ret);
                 
                 return ret;
           }

          /// <summary>
          /// 订阅资格查询
          /// </summary>
          /// <param name="inputParam">输入结构，参考ICFundAppointmentSubscriptionQueryInput</param>
          /// <returns>输出结构，参考ICFundAppointmentSubscriptionQueryOutput</returns>
           public virtual ICFundAppointmentSubscriptionQueryOutput FundAppointmentSubscriptionQuery(ICFundAppointmentSubscriptionQueryInput inputParam) {
                 InitInput(inputParam);

                 // The label is the method name with a lower-case first letter plus -input, a
                 // pattern every method follows. Keeping it makes log entries searchable by
                 // operation.
                 DebugObject("fundAppointmentSubscriptionQuery-input", inputParam);

                 StringBuilder reqData = new StringBuilder(100);
                 inputParam.serialize(reqData);
                 GatewayUtils.BuildLongString(reqData, GetSignmsg(reqData.ToString()), 2);
                 String enReqData = HttpUtils.UrlEncode(reqData.ToString());
                 // This query endpoint is sent with the same signing and encoding as the
                 // operations that submit requests.
                 string respData = CallServer(enReqData, "/v100/quarelio/FundAppointmentSubscriptionQuery.action");
                 
                 Byte[] byteData = Encoding.UTF8.GetBytes(respData);
                 ICFundAppointmentSubscriptionQueryOutput ret = new ICFundAppointmentSubscriptionQueryOutput();
                 int pos = 0;
                 // pos starts at zero for every call, so a reply is always parsed from its
                 // beginning, whatever earlier calls returned.
                 ret.deserialize(byteData, ref pos);
                 DebugObject("fundAppointmentSubscriptionQuery-output", ret);
                 
                 return ret;
           }

          /// <summary>
          /// 申请订阅
          /// </summary>
          /// <param name="inputParam">输入结构，参考ICFundAppointmentSubscriptionInput</param>
          /// <returns>输出结构，参考ICFundAppointmentSubscriptionOutput</returns>
           public virtual ICFundAppointmentSubscriptionOutput FundAppointmentSubscription(ICFundAppointmentSubscriptionInput inputParam) {
                 InitInput(inputParam);

                 DebugObject("fundAppointmentSubscription-input", inputParam);

                 // Each call creates its own builder, so concurrent calls to this method do not
                 // write into one another's request text.
                 StringBuilder reqData = new StringBuilder(100);
                 inputParam.serialize(reqData);
                 GatewayUtils.BuildLongString(reqData, GetSignmsg(reqData.ToString()), 2);
                 String enReqData = HttpUtils.UrlEncode(reqData.ToString());
                 // This is the create-subscription path; the update operation below uses a
                 // separate path and separate input and output types.
                 string respData = CallServer(enReqData, "/v100/quarelio/FundAppointmentSubscription.action");
                 
                 Byte[] byteData = Encoding.UTF8.GetBytes(respData);
                 ICFundAppointmentSubscriptionOutput ret = new ICFundAppointmentSubscriptionOutput();
                 int pos = 0;
                 ret.deserialize(byteData, ref pos);
                 // The -output entry is written only after a complete parse; a failed call leaves
                 // the -input entry alone in the log.
                 DebugObject("fundAppointmentSubscription-output", ret);
                 
                 return ret;
           }

          /// <summary>
          /// 修改订阅
          /// </summary>
          /// <param name="inputParam">输入结构，参考ICFundAppointmentSubscriptionUpdateInput</param>
          /// <returns>输出结构，参考ICFundAppointmentSubscriptionUpdateOutput</returns>
           public virtual ICFundAppointmentSubscriptionUpdateOutput FundAppointmentSubscriptionUpdate(ICFundAppointmentSubscriptionUpdateInput inputParam) {
                 InitInput(inputParam);

                 DebugObject("fundAppointmentSubscriptionUpdate-input", inputParam);

                 StringBuilder reqData = new StringBuilder(100);
                 inputParam.serialize(reqData);
                 // The update request reuses the signing sequence unchanged. Only the serialized
                 // fields and the path at the next line distinguish it from
                 // FundAppointmentSubscription.
                 GatewayUtils.BuildLongString(reqData, GetSignmsg(reqData.ToString()), 2);
                 String enReqData = HttpUtils.UrlEncode(reqData.ToString());
                 // This path differs from the create-subscription path only by its Update suffix.
                 // A wrong suffix would send update fields to the create operation.
                 string respData = CallServer(enReqData, "/v100/quarelio/FundAppointmentSubscriptionUpdate.action");
                 
                 Byte[] byteData = Encoding.UTF8.GetBytes(respData);
                 ICFundAppointmentSubscriptionUpdateOutput ret = new ICFundAppointmentSubscriptionUpdateOutput();
                 int pos = 0;
                 ret.deserialize(byteData, ref pos);
                 DebugObject("fundAppointmentSubscriptionUpdate-output", ret);
                 
                 return ret;
           }

          /// <summary>
          /// 订阅查询
          /// </summary>
          /// <param name="inputParam">输入结构，参考ICFundAppointmentQueryInput</param>
          /// <returns>输出结构，参考ICFundAppointmentQueryOutput</returns>
           public virtual ICFundAppointmentQueryOutput FundAppointmentQuery(ICFundAppointmentQueryInput inputParam) {
                 InitInput(inputParam);

                 // Logging happens before any network work, so the input is recorded even when
                 // CallServer fails.
                 DebugObject("fundAppointmentQuery-input", inputParam);

                 StringBuilder reqData = new StringBuilder(100);
                 inputParam.serialize(reqData);
                 GatewayUtils.BuildLongString(reqData, GetSignmsg(reqData.ToString()), 2);
                 String enReqData = HttpUtils.UrlEncode(reqData.ToString());
                 // This general appointment query is separate from the subscription-specific query
                 // further up and has its own output type.
                 string respData = CallServer(enReqData, "/v100/quarelio/FundAppointmentQuery.action");
                 
                 Byte[] byteData = Encoding.UTF8.GetBytes(respData);
                 ICFundAppointmentQueryOutput ret = new ICFundAppointmentQueryOutput();
                 int pos = 0;
                 ret.deserialize(byteData, ref pos);
                 DebugObject("fundAppointmentQuery-output", ret);
                 
                 return ret;
           }

          /// <summary>
          /// 申购
          /// </summary>
          /// <param name="inputParam">输入结构，参考ICFundAppointmentPurchaseInput</param>
          /// <returns>输出结构，参考ICFundAppointmentPurchaseOutput</returns>
           public virtual ICFundAppointmentPurchaseOutput FundAppointmentPurchase(ICFundAppointmentPurchaseInput inputParam) {
                 InitInput(inputParam);

                 DebugObject("fundAppointmentPurchase-input", inputParam);

                 // The capacity of 100 only avoids early reallocations; requests of any length are
                 // still built in full.
                 StringBuilder reqData = new StringBuilder(100);
                 inputParam.serialize(reqData);
                 GatewayUtils.BuildLongString(reqData, GetSignmsg(reqData.ToString()), 2);
                 String enReqData = HttpUtils.UrlEncode(reqData.ToString());
                 // The purchase operation starts the purchase, redeem and transfer groups, each of
                 // which has a matching Update method right after it.
                 string respData = CallServer(enReqData, "/v100/quarelio/FundAppointmentPurchase.action");
                 
                 Byte[] byteData = Encoding.UTF8.GetBytes(respData);
                 ICFundAppointmentPurchaseOutput ret = new ICFundAppointmentPurchaseOutput();
                 int pos = 0;
                 // What deserialize produces for the purchase reply depends only on
                 // ICFundAppointmentPurchaseOutput; this method adds no parsing of its own.
                 ret.deserialize(byteData, ref pos);
                 DebugObject("fundAppointmentPurchase-output", ret);
                 
                 return ret;
           }

          /// <summary>
          /// 修改申购
          /// </summary>
          /// <param name="inputParam">输入结构，参考ICFundAppointmentPurchaseUpdateInput</param>
          /// <returns>输出结构，参考ICFundAppointmentPurchaseUpdateOutput</returns>
           public virtual ICFundAppointmentPurchaseUpdateOutput FundAppointmentPurchaseUpdate(ICFundAppointmentPurchaseUpdateInput inputParam) {
                 InitInput(inputParam);

                 DebugObject("fundAppointmentPurchaseUpdate-input", inputParam);

                 // As in every method, reqData starts empty, so the signature never includes text
                 // from a previous request.
                 StringBuilder reqData = new StringBuilder(100);
                 inputParam.serialize(reqData);
                 GatewayUtils.BuildLongString(reqData, GetSignmsg(reqData.ToString()), 2);
                 String enReqData = HttpUtils.UrlEncode(reqData.ToString());
                 // The purchase update pairs with FundAppointmentPurchase above. Both are routed
                 // under the quarelio segment but to different actions.
                 string respData = CallServer(enReqData, "/v100/quarelio/FundAppointmentPurchaseUpdate.action");
                 
                 Byte[] byteData = Encoding.UTF8.GetBytes(respData);
                 ICFundAppointmentPurchaseUpdateOutput ret = new ICFundAppointmentPurchaseUpdateOutput();
                 int pos = 0;
                 ret.deserialize(byteData, ref pos);
                 DebugObject("fundAppointmentPurchaseUpdate-output", ret);
                 
                 return ret;
           }

          /// <summary>
          /// 赎回
          /// </summary>
          /// <param name="inputParam">输入结构，参考ICFundAppointmentRedeemInput</param>
          /// <returns>输出结构，参考ICFundAppointmentRedeemOutput</returns>
           public virtual ICFundAppointmentRedeemOutput FundAppointmentRedeem(ICFundAppointmentRedeemInput inputParam) {
                 InitInput(inputParam);

                 DebugObject("fundAppointmentRedeem-input", inputParam);

                 StringBuilder reqData = new StringBuilder(100);
                 // serialize must run before GetSignmsg on the next line, because the signature is
                 // taken from reqData.ToString() at that moment.
                 inputParam.serialize(reqData);
                 GatewayUtils.BuildLongString(reqData, GetSignmsg(reqData.ToString()), 2);
                 String enReqData = HttpUtils.UrlEncode(reqData.ToString());
                 // The redeem action comes before its update counterpart, and the two pair the
                 // same way purchase and its update do.
                 string respData = CallServer(enReqData, "/v100/quarelio/FundAppointmentRedeem.action");
                 
                 Byte[] byteData = Encoding.UTF8.GetBytes(respData);
                 ICFundAppointmentRedeemOutput ret = new ICFundAppointmentRedeemOutput();
                 int pos = 0;
                 ret.deserialize(byteData, ref pos);
                 DebugObject("fundAppointmentRedeem-output", ret);
                 
                 return ret;
           }

          /// <summary>
          /// 赎回修改
          /// </summary>
          /// <param name="inputParam">输入结构，参考ICFundAppointmentRedeemUpdateInput</param>
          /// <returns>输出结构，参考ICFundAppointmentRedeemUpdateOutput</returns>
           public virtual ICFundAppointmentRedeemUpdateOutput FundAppointmentRedeemUpdate(ICFundAppointmentRedeemUpdateInput inputParam) {
                 InitInput(inputParam);

                 // The input is logged after InitInput, so the dump shows the input as prepared,
                 // not as the caller passed it.
                 DebugObject("fundAppointmentRedeemUpdate-input", inputParam);

                 StringBuilder reqData = new StringBuilder(100);
                 inputParam.serialize(reqData);
                 GatewayUtils.BuildLongString(reqData, GetSignmsg(reqData.ToString()), 2);
                 String enReqData = HttpUtils.UrlEncode(reqData.ToString());
                 // Only the Update suffix on this path tells it apart from the redeem action; the
                 // input and output types differ too.
                 string respData = CallServer(enReqData, "/v100/quarelio/FundAppointmentRedeemUpdate.action");
                 
                 Byte[] byteData = Encoding.UTF8.GetBytes(respData);
                 ICFundAppointmentRedeemUpdateOutput ret = new ICFundAppointmentRedeemUpdateOutput();
                 int pos = 0;
                 ret.deserialize(byteData, ref pos);
                 DebugObject("fundAppointmentRedeemUpdate-output", ret);
                 
                 return ret;
           }

          /// <summary>
          /// 申请转换
          /// </summary>
          /// <param name="inputParam">输入结构，参考ICFundAppointmentTransferInput</param>
          /// <returns>输出结构，参考ICFundAppointmentTransferOutput</returns>
           public virtual ICFundAppointmentTransferOutput FundAppointmentTransfer(ICFundAppointmentTransferInput inputParam) {
                 InitInput(inputParam);

                 DebugObject("fundAppointmentTransfer-input", inputParam);

                 StringBuilder reqData = new StringBuilder(100);
                 inputParam.serialize(reqData);
                 // The transfer request is signed like all others; no method here signs the
                 // encoded text.
                 GatewayUtils.BuildLongString(reqData, GetSignmsg(reqData.ToString()), 2);
                 String enReqData = HttpUtils.UrlEncode(reqData.ToString());
                 // This transfer action is followed by its own update method, completing the
                 // appointment operation pairs.
                 string respData = CallServer(enReqData, "/v100/quarelio/FundAppointmentTransfer.action");
                 
                 Byte[] byteData = Encoding.UTF8.GetBytes(respData);
                 ICFundAppointmentTransferOutput ret = new ICFundAppointmentTransferOutput();
                 int pos = 0;
                 ret.deserialize(byteData, ref pos);
                 DebugObject("fundAppointmentTransfer-output", ret);
                 
                 return ret;
           }

          /// <summary>
          /// 修改转换
          /// </summary>
          /// <param name="inputParam">输入结构，参考ICFundAppointmentTransferUpdateInput</param>
          /// <returns>输出结构，参考ICFundAppointmentTransferUpdateOutput</returns>
           public virtual ICFundAppointmentTransferUpdateOutput FundAppointmentTransferUpdate(ICFundAppointmentTransferUpdateInput inputParam) {
                 InitInput(inputParam);

                 DebugObject("fundAppointmentTransferUpdate-input", inputParam);

                 StringBuilder reqData = new StringBuilder(100);
                 inputParam.serialize(reqData);
                 // GetSignmsg is called with a fresh string from the builder, so its result cannot
                 // change when BuildLongString later writes into reqData.
                 GatewayUtils.BuildLongString(reqData, GetSignmsg(reqData.ToString()), 2);
                 String enReqData = HttpUtils.UrlEncode(reqData.ToString());
                 // The transfer update is the last of the three appointment create-and-update
                 // pairs.
                 string respData = CallServer(enReqData, "/v100/quarelio/FundAppointmentTransferUpdate.action");
                 
                 Byte[] byteData = Encoding.UTF8.GetBytes(respData);
                 ICFundAppointmentTransferUpdateOutput ret = new ICFundAppointmentTransferUpdateOutput();
                 int pos = 0;
                 ret.deserialize(byteData, ref pos);
                 DebugObject("fundAppointmentTransferUpdate-output", ret);
                 
                 return ret;
           }

          /// <summary>
          /// 赎回调整为订阅查询
          /// </summary>
          /// <param name="inputParam">输入结构，参考ICFundAppointmentRedeemToSubscriptionQueryInput</param>
          /// <returns>输出结构，参考ICFundAppointmentRedeemToSubscriptionQueryOutput</returns>
           public virtual ICFundAppointmentRedeemToSubscriptionQueryOutput FundAppointmentRedeemToSubscriptionQuery(ICFundAppointmentRedeemToSubscriptionQueryInput inputParam) {
                 InitInput(inputParam);

                 DebugObject("fundAppointmentRedeemToSubscriptionQuery-input", inputParam);

                 // The builder is sized like every other request; redeem-to-subscription inputs
                 // use the same capacity hint.
                 StringBuilder reqData = new StringBuilder(100);
                 inputParam.serialize(reqData);
                 GatewayUtils.BuildLongString(reqData, GetSignmsg(reqData.ToString()), 2);
                 String enReqData = HttpUtils.UrlEncode(reqData.ToString());
                 // This is a query path in the redeem-to-subscription group. It is followed by
                 // apply and update operations that use their own paths.
                 string respData = CallServer(enReqData, "/v100/quarelio/FundAppointmentRedeemToSubscriptionQuery.action");
                 
                 Byte[] byteData = Encoding.UTF8.GetBytes(respData);
                 ICFundAppointmentRedeemToSubscriptionQueryOutput ret = new ICFundAppointmentRedeemToSubscriptionQueryOutput();
                 int pos = 0;
                 // The query reply is parsed into its own output type, separate from the apply and
                 // update outputs that follow.
                 ret.deserialize(byteData, ref pos);
                 DebugObject("fundAppointmentRedeemToSubscriptionQuery-output", ret);
                 
                 return ret;
           }

          /// <summary>
          /// 赎回调整为订阅申请
          /// </summary>
          /// <param name="inputParam">输入结构，参考ICFundAppointmentRedeemToSubscriptionInput</param>
          /// <returns>输出结构，参考ICFundAppointmentRedeemToSubscriptionOutput</returns>
           public virtual ICFundAppointmentRedeemToSubscriptionOutput FundAppointmentRedeemToSubscription(ICFundAppointmentRedeemToSubscriptionInput inputParam) {
                 InitInput(inputParam);

                 DebugObject("fundAppointmentRedeemToSubscription-input", inputParam);

                 StringBuilder reqData = new StringBuilder(100);
                 inputParam.serialize(reqData);
                 GatewayUtils.BuildLongString(reqData, GetSignmsg(reqData.ToString()), 2);
                 // Encoding happens once, on the full signed text; the input fields are not
                 // encoded individually here.
                 String enReqData = HttpUtils.UrlEncode(reqData.ToString());
                 // This is the apply step of the redeem-to-subscription group, between its query
                 // and update operations.
                 string respData = CallServer(enReqData, "/v100/quarelio/FundAppointmentRedeemToSubscription.action");
                 
                 Byte[] byteData = Encoding.UTF8.GetBytes(respData);
                 ICFundAppointmentRedeemToSubscriptionOutput ret = new ICFundAppointmentRedeemToSubscriptionOutput();
                 int pos = 0;
                 ret.deserialize(byteData, ref pos);
                 DebugObject("fundAppointmentRedeemToSubscription-output", ret);
                 
                 return ret;
           }

          /// <summary>
          /// 赎回调整为订阅修改
          /// </summary>
          /// <param name="inputParam">输入结构，参考ICFundAppointmentRedeemToSubscriptionUpdateInput</param>
          /// <returns>输出结构，参考ICFundAppointmentRedeemToSubscriptionUpdateOutput</returns>
           public virtual ICFundAppointmentRedeemToSubscriptionUpdateOutput FundAppointmentRedeemToSubscriptionUpdate(ICFundAppointmentRedeemToSubscriptionUpdateInput inputParam) {
                 InitInput(inputParam);

                 DebugObject("fundAppointmentRedeemToSubscriptionUpdate-input", inputParam);

                 StringBuilder reqData = new StringBuilder(100);
                 inputParam.serialize(reqData);
                 GatewayUtils.BuildLongString(reqData, GetSignmsg(reqData.ToString()), 2);
                 String enReqData = HttpUtils.UrlEncode(reqData.ToString());
                 // This closes the redeem-to-subscription group of query, apply and update, each
                 // with its own path.
                 string respData = CallServer(enReqData, "/v100/quarelio/FundAppointmentRedeemToSubscriptionUpdate.action");
                 
                 Byte[] byteData = Encoding.UTF8.GetBytes(respData);
                 ICFundAppointmentRedeemToSubscriptionUpdateOutput ret = new ICFundAppointmentRedeemToSubscriptionUpdateOutput();
                 int pos = 0;
                 // As with every reply here, parsing begins at offset zero and the final offset is
                 // discarded with the local pos.
                 ret.deserialize(byteData, ref pos);
                 DebugObject("fundAppointmentRedeemToSubscriptionUpdate-output", ret);
                 
                 return ret;
           }

          /// <summary>
          /// 定投状态修改
          /// </summary>
          /// <param name="inputParam">输入结构，参考ICFundFixedInvestmentStateUpdateInput</param>
          /// <returns>输出结构，参考ICFundFixedInvestmentStateUpdateOutput</returns>
           public virtual ICFundFixedInvestmentStateUpdateOutput FundFixedInvestmentStateUpdate(ICFundFixedInvestmentStateUpdateInput inputParam) {
                 InitInput(inputParam);

                 // This starts the fixed-investment operations; they are logged and signed exactly
                 // like the appointment operations.
                 DebugObject("fundFixedInvestmentStateUpdate-input", inputParam);

                 StringBuilder reqData = new StringBuilder(100);
                 inputParam.serialize(reqData);
                 GatewayUtils.BuildLongString(reqData, GetSignmsg(reqData.ToString()), 2);
                 String enReqData = HttpUtils.UrlEncode(reqData.ToString());
                 // The state update for fixed investments uses its own action, separate from the
                 // fixed-investment purchase update below.
                 string respData = CallServer(enReqData, "/v100/quarelio/FundFixedInvestmentStateUpdate.action");
                 
                 Byte[] byteData = Encoding.UTF8.GetBytes(respData);
                 ICFundFixedInvestmentStateUpdateOutput ret = new ICFundFixedInvestmentStateUpdateOutput();
                 int pos = 0;
                 ret.deserialize(byteData, ref pos);
                 DebugObject("fundFixedInvestmentStateUpdate-output", ret);
                 
                 return ret;
           }

          /// <summary>
          /// 定投查询
          /// </summary>
          /// <param name="inputParam">输入结构，参考ICFundFixedInvestmentQueryInput</param>
          /// <returns>输出结构，参考ICFundFixedInvestmentQueryOutput</returns>
           public virtual ICFundFixedInvestmentQueryOutput FundFixedInvestmentQuery(ICFundFixedInvestmentQueryInput inputParam) {
                 InitInput(inputParam);

                 // The label follows the same lower-camel pattern, so fixed-investment queries
                 // appear in the log under their own prefix.
                 DebugObject("fundFixedInvestmentQuery-input", inputParam);

                 StringBuilder reqData = new StringBuilder(100);
                 inputParam.serialize(reqData);
                 GatewayUtils.BuildLongString(reqData, GetSignmsg(reqData.ToString()), 2);
                 String enReqData = HttpUtils.UrlEncode(reqData.ToString());
                 // This fixed-investment query path parallels FundAppointmentQuery but is routed
                 // to a separate action with separate types.
                 string respData = CallServer(enReqData, "/v100/quarelio/FundFixedInvestmentQuery.action");
                 
                 Byte[] byteData = Encoding.UTF8.GetBytes(respData);
                 ICFundFixedInvestmentQueryOutput ret = new ICFundFixedInvestmentQueryOutput();
                 int pos = 0;
                 ret.deserialize(byteData, ref pos);
                 DebugObject("fundFixedInvestmentQuery-output", ret);
                 
                 return ret;
           }

          /// <summary>
          /// 定投申请
          /// </summary>
          /// <param name="inputParam">输入结构，参考ICFundFixedInvestmentPurchaseInput</param>
          /// <returns>输出结构，参考ICFundFixedInvestmentPurchaseOutput</returns>
           public virtual ICFundFixedInvestmentPurchaseOutput FundFixedInvestmentPurchase(ICFundFixedInvestmentPurchaseInput inputParam) {
                 InitInput(inputParam);

                 DebugObject("fundFixedInvestmentPurchase-input", inputParam);

                 StringBuilder reqData = new StringBuilder(100);
                 inputParam.serialize(reqData);
                 GatewayUtils.BuildLongString(reqData, GetSignmsg(reqData.ToString()), 2);
                 String enReqData = HttpUtils.UrlEncode(reqData.ToString());
                 // This starts the fixed-investment purchase, redeem and transfer operations,
                 // which mirror the appointment ones but use their own paths.
                 string respData = CallServer(enReqData, "/v100/quarelio/FundFixedInvestmentPurchase.action");
                 
                 Byte[] byteData = Encoding.UTF8.GetBytes(respData);
                 ICFundFixedInvestmentPurchaseOutput ret = new ICFundFixedInvestmentPurchaseOutput();
                 int pos = 0;
                 // Parsing fills a new ICFundFixedInvestmentPurchaseOutput, so a caller holding an
                 // earlier result keeps it unchanged.
                 ret.deserialize(byteData, ref pos);
                 DebugObject("fundFixedInvestmentPurchase-output", ret);
                 
                 return ret;
           }

          /// <summary>
          /// 定投修改
          /// </summary>
          /// <param name="inputParam">输入结构，参考ICFundFixedInvestmentPurchaseUpdateInput</param>
          /// <returns>输出结构，参考ICFundFixedInvestmentPurchaseUpdateOutput</returns>
           public virtual ICFundFixedInvestmentPurchaseUpdateOutput FundFixedInvestmentPurchaseUpdate(ICFundFixedInvestmentPurchaseUpdateInput inputParam) {
                 InitInput(inputParam);

                 DebugObject("fundFixedInvestmentPurchaseUpdate-input", inputParam);

                 StringBuilder reqData = new StringBuilder(100);
                 inputParam.serialize(reqData);
                 // The update's signature is computed over its own serialized fields only, with no
                 // reference to the earlier purchase request.
                 GatewayUtils.BuildLongString(reqData, GetSignmsg(reqData.ToString()), 2);
                 String enReqData = HttpUtils.UrlEncode(reqData.ToString());
                 // This purchase update pairs with FundFixedInvestmentPurchase and differs from it
                 // only by the Update suffix and the types.
                 string respData = CallServer(enReqData, "/v100/quarelio/FundFixedInvestmentPurchaseUpdate.action");
                 
                 Byte[] byteData = Encoding.UTF8.GetBytes(respData);
                 ICFundFixedInvestmentPurchaseUpdateOutput ret = new ICFundFixedInvestmentPurchaseUpdateOutput();
                 int pos = 0;
                 ret.deserialize(byteData, ref pos);
                 DebugObject("fundFixedInvestmentPurchaseUpdate-output", ret);
                 
                 return ret;
           }

          /// <summary>
          /// 定投赎回
          /// </summary>
          /// <param name="inputParam">输入结构，参考ICFundFixedInvestmentRedeemInput</param>
          /// <returns>输出结构，参考ICFundFixedInvestmentRedeemOutput</returns>
           public virtual ICFundFixedInvestmentRedeemOutput FundFixedInvestmentRedeem(ICFundFixedInvestmentRedeemInput inputParam) {
                 InitInput(inputParam);

                 DebugObject("fundFixedInvestmentRedeem-input", inputParam);

                 StringBuilder reqData = new StringBuilder(100);
                 inputParam.serialize(reqData);
                 GatewayUtils.BuildLongString(reqData, GetSignmsg(reqData.ToString()), 2);
                 String enReqData = HttpUtils.UrlEncode(reqData.ToString());
                 // This fixed-investment redeem action is followed directly by its update
                 // counterpart.
                 string respData = CallServer(enReqData, "/v100/quarelio/FundFixedInvestmentRedeem.action");
                 
                 Byte[] byteData = Encoding.UTF8.GetBytes(respData);
                 ICFundFixedInvestmentRedeemOutput ret = new ICFundFixedInvestmentRedeemOutput();
                 int pos = 0;
                 ret.deserialize(byteData, ref pos);
                 // The output is logged only after a successful parse, just before it is returned
                 // to the caller.
                 DebugObject("fundFixedInvestmentRedeem-output", ret);
                 
                 return ret;
           }

          /// <summary>
          /// 定投赎回修改
          /// </summary>
          /// <param name="inputParam">输入结构，参考ICFundFixedInvestmentRedeemUpdateInput</param>
          /// <returns>输出结构，参考ICFundFixedInvestmentRedeemUpdateOutput</returns>
           public virtual ICFundFixedInvestmentRedeemUpdateOutput FundFixedInvestmentRedeemUpdate(ICFundFixedInvestmentRedeemUpdateInput inputParam) {
                 InitInput(inputParam);

                 DebugObject("fundFixedInvestmentRedeemUpdate-input", inputParam);

                 StringBuilder reqData = new StringBuilder(100);
                 inputParam.serialize(reqData);
                 GatewayUtils.BuildLongString(reqData, GetSignmsg(reqData.ToString()), 2);
                 String enReqData = HttpUtils.UrlEncode(reqData.ToString());
                 // This is the fixed-investment redeem update path; as with the other pairs,
                 // changing it without changing the input and output types would break the
                 // pairing.
                 string respData = CallServer(enReqData, "/v100/quarelio/FundFixedInvestmentRedeemUpdate.action");
                 
                 Byte[] byteData = Encoding.UTF8.GetBytes(respData);
                 ICFundFixedInvestmentRedeemUpdateOutput ret = new ICFundFixedInvestmentRedeemUpdateOutput();
                 int pos = 0;
                 ret.deserialize(byteData, ref pos);
                 DebugObject("fundFixedInvestmentRedeemUpdate-output", ret);
                 
                 return ret;
           }

          /// <summary>
          /// 定投转换
          /// </summary>
          /// <param name="inputParam">输入结构，参考ICFundFixedInvestmentTransferInput</param>
          /// <returns>输出结构，参考ICFundFixedInvestmentTransferOutput</returns>
           public virtual ICFundFixedInvestmentTransferOutput FundFixedInvestmentTransfer(ICFundFixedInvestmentTransferInput inputParam) {
                 // This is the last operation in the class and follows the same fixed sequence:
                 // prepare, log, serialize, sign, encode, send, parse, log, return.
                 InitInput(inputParam);

                 DebugObject("fundFixedInvestmentTransfer-input", inputParam);

                 StringBuilder reqData = new StringBuilder(100);
                 inputParam.serialize(reqData);
                 GatewayUtils.BuildLongString(reqData, GetSignmsg(reqData.ToString()), 2);
                 String enReqData = HttpUtils.UrlEncode(reqData.ToString());
                 // The fixed-investment transfer has only this action; no update method for it
                 // appears in this class.
                 string respData = CallServer(enReqData, "/v100/quarelio/FundFixedInvestmentTransfer.action");
                 
                 Byte[] byteData = Encoding.UTF8.GetBytes(respData);
                 ICFundFixedInvestmentTransferOutput ret = new ICFundFixedInvestmentTransferOutput();
                 int pos = 0;
                 ret.deserialize(byteData, ref pos);
                 DebugObject("fundFixedInvestmentTransfer-output", ret);
                 
                 // As everywhere in the class, the parsed object is handed back without checking,
                 // and the caller decides how to read its result fields.
                 return ret;
           }
	}
}
