/*
 * Sends each typed request to a gateway server as one round trip and turns the reply into a typed
 * result, with all 26 methods following the same fixed sequence. The input is passed to InitInput
 * and logged, then serialized into a StringBuilder. GetSignmsg is computed over that serialized
 * text and handed, with the builder, to GatewayUtils.BuildLongString, and the resulting text is
 * URL-encoded. CallServer posts it to a per-method path under /v100/user/ or /v100/normal/ and
 * returns the reply as a string. The reply becomes UTF-8 bytes, is read by the output type's
 * deserialize from offset zero, then logged and returned.
 */
using System.Text;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;
using weldavan.common.utils;

namespace weldavan.quarelio.fund.core.dao.gateway.client.v100
{
	/// <summary>
	/// fundGateway接口实现1.0.0版
	/// 
	/// (由XGen自动生成)
	/// </summary>
	public partial class FundDao : FundDaoBase
	{
		/// <summary>
		/// 查询智能交易条件值
		///
		/// </summary>
		public virtual ICFundSmartTransactionsConditionValueQueryOutput FundSmartTransactionsConditionValueQuery(ICFundSmartTransactionsConditionValueQueryInput inputParam)
		{
			// InitInput runs before the log and before serialize, so the logged input and the
			// request sent both reflect any change it makes to inputParam; moving it later would
			// leave those changes out of the request. There is no null check here, so a null
			// inputParam goes straight into InitInput.
			InitInput(inputParam);
			// The label is the method name with a lowercase first letter plus -input; the matching
			// -output label below lets a log reader pair each request with its reply.
			DebugObject("fundSmartTransactionsConditionValueQuery-input", inputParam);
			
			// build request message
			var requestMsg = new StringBuilder(100);
			// serialize writes the input's fields into the builder; the initial capacity of 100
			// characters is only a starting size, so a longer request makes the StringBuilder grow
			// rather than being cut off.
			inputParam.serialize(requestMsg);
			// GetSignmsg receives a snapshot of the serialized text taken before BuildLongString
			// is entered, so its result is derived from the input fields alone and not from
			// anything BuildLongString places in the builder afterwards. The builder and that
			// result go to BuildLongString together with the constant 2, which every method here
			// passes unchanged.
			GatewayUtils.BuildLongString(requestMsg, GetSignmsg(requestMsg.ToString()),2);				
			// URL-encoding is applied to the complete builder text after BuildLongString, so
			// CallServer receives the encoded form rather than the raw serialized fields.
			string msg = HttpUtils.UrlEncode(requestMsg.ToString());
					
			// access the server	
			string responseStr = CallServer(msg, "/v100/user/FundSmartTransactionsConditionValueQuery.action");	
						
			// trans the response to object
			byte[] responseMsg = Encoding.UTF8.GetBytes(responseStr);
			// The reply is re-encoded as UTF-8 bytes above because deserialize reads from a byte
			// array; a fresh output object is created per call, so nothing from an earlier reply
			// carries over.
			var outputParam = new ICFundSmartTransactionsConditionValueQueryOutput();
			// bufpos is a byte offset, not a character index: two CJK characters such as 基金 take
			// six bytes in UTF-8, so positions on the string and on responseMsg differ once
			// non-ASCII text appears.
			int bufpos = 0;
			// deserialize takes the offset by ref so it can advance it while reading; the final
			// offset is not read after the call, so the method returns whatever the output object
			// holds once deserialize finishes.
			outputParam.deserialize(responseMsg, ref bufpos);
			
			// The output is logged only after deserialize returns; this method has no try/catch,
			// so an exception from CallServer or deserialize reaches the caller and this log line
			// is skipped.
			DebugObject("fundSmartTransactionsConditionValueQuery-output", outputParam);
			// The method does not inspect any field of outputParam before returning it, so any
			// status carried in the reply is left for the caller to check.
			return outputParam;
		}
		
		/// <summary>
		/// 公司客服产品查询
		///
		/// </summary>
		public virtual ICCustomerBookServiceQueryOutput CustomerBookServiceQuery(ICCustomerBookServiceQueryInput inputParam)
		{
			// Same sequence as the method above; only the input and output types, log labels and
			// server path differ, so a change to the shared steps has to be repeated in each of
			// the 26 methods.
			InitInput(inputParam);
			DebugObject("customerBookServiceQuery-input", inputParam);
			
			// build request message
			var requestMsg = new StringBuilder(100);
			inputParam.serialize(requestMsg);
			GatewayUtils.BuildLongString(requestMsg, GetSignmsg(requestMsg.ToString()),2);				
			string msg = HttpUtils.UrlEncode(requestMsg.ToString());
					
			// access the server	
			string responseStr = CallServer(msg, "/v100/user/CustomerBookServiceQuery.action");	
						
			// trans the response to object
			byte[] responseMsg = Encoding.UTF8.GetBytes(responseStr);
			// The reply for this call is decoded into ICCustomerBookServiceQueryOutput; pairing
			// the wrong output type with this path would read the reply with another type's
			// deserialize.
			var outputParam = new ICCustomerBookServiceQueryOutput();
			int bufpos = 0;
			outputParam.deserialize(responseMsg, ref bufpos);
			
			DebugObject("customerBookServiceQuery-output", outputParam);
			return outputParam;
		}
		
		/// <summary>
		/// 更新用户客服服务预约表
		///
		/// </summary>
		public virtual ICCustomerBookServiceUpdateOutput CustomerBookServiceUpdate(ICCustomerBookServiceUpdateInput inputParam)
		{
			// Although this call updates data rather than reading it, it is built, signed and sent
			// exactly like the queries; nothing in the method distinguishes a write from a read.
			InitInput(inputParam);
			DebugObject("customerBookServiceUpdate-input", inputParam);
			
			// build request message
			var requestMsg = new StringBuilder(100);
			inputParam.serialize(requestMsg);
			GatewayUtils.BuildLongString(requestMsg, GetSignmsg(requestMsg.ToString()),2);				
			// The first four methods of this class post to paths under /v100/user/, while the
			// later ones use /v100/normal/; the path literal is the only place that choice is
			// made.
			string msg = HttpUtils.UrlEncode(requestMsg.ToString());
					
			// access the server	
			string responseStr = CallServer(msg, "/v100/user/CustomerBookServiceUpdate.action");	
						
			// trans the response to object
			byte[] responseMsg = Encoding.UTF8.GetBytes(responseStr);
			var outputParam = new ICCustomerBookServiceUpdateOutput();
			int bufpos = 0;
			outputParam.deserialize(responseMsg, ref bufpos);
			
			DebugObject("customerBookServiceUpdate-output", outputParam);
			return outputParam;
		}
		
		/// <summary>
		/// 基金自动止损取消
		///
		/// </summary>
		public virtual ICFundAutomaticStopLossCancelOutput FundAutomaticStopLossCancel(ICFundAutomaticStopLossCancelInput inputParam)
		{
			// Every method is virtual, so a subclass can replace a single call such as this one
			// without touching the others; an override that skips InitInput also skips whatever it
			// does to the input before signing.
			InitInput(inputParam);
			DebugObject("fundAutomaticStopLossCancel-input", inputParam);
			
			// build request message
			var requestMsg = new StringBuilder(100);
			inputParam.serialize(requestMsg);
			GatewayUtils.BuildLongString(requestMsg, GetSignmsg(requestMsg.ToString()),2);				
			string msg = HttpUtils.UrlEncode(requestMsg.ToString());
					
			// access the server	
			string responseStr = CallServer(msg, "/v100/user/FundAutomaticStopLossCancel.action");	
						
			// trans the response to object
			byte[] responseMsg = Encoding.UTF8.GetBytes(responseStr);
			var outputParam = new ICFundAutomaticStopLossCancelOutput();
			int bufpos = 0;
			// bufpos starts at zero here, as in each method, so the reply is always read from its
			// first byte.
			outputParam.deserialize(responseMsg, ref bufpos);
			
			DebugObject("fundAutomaticStopLossCancel-output", outputParam);
			return outputParam;
		}
		
		/// <summary>
		/// 查询新闻类别
		///
		/// </summary>
		public virtual ICQueryNewsCategoryListOutput QueryNewsCategoryList(ICQueryNewsCategoryListInput inputParam)
		{
			// From this method onward the path prefix is /v100/normal/, but input preparation,
			// signing and encoding are identical to the /v100/user/ calls above.
			InitInput(inputParam);
			DebugObject("queryNewsCategoryList-input", inputParam);
			
			// build request message
			var requestMsg = new StringBuilder(100);
			inputParam.serialize(requestMsg);
			GatewayUtils.BuildLongString(requestMsg, GetSignmsg(requestMsg.ToString()),2);				
			string msg = HttpUtils.UrlEncode(requestMsg.ToString());
					
			// access the server	
			string responseStr = CallServer(msg, "/v100/normal/QueryNewsCategoryList.action");	
						
			// trans the response to object
			byte[] responseMsg = Encoding.UTF8.GetBytes(responseStr);
			var outputParam = new ICQueryNewsCategoryListOutput();
			int bufpos = 0;
			outputParam.deserialize(responseMsg, ref bufpos);
			
			DebugObject("queryNewsCategoryList-output", outputParam);
			return outputParam;
		}
		
		/// <summary>
		/// 查询新闻列表
		///
		/// </summary>
		public virtual ICQueryNewsListOutput QueryNewsList(ICQueryNewsListInput inputParam)
		{
			InitInput(inputParam);
			// For example, this method logs under queryNewsList-input and queryNewsList-output;
			// nothing checks that labels match the method name, so they must be kept in step by
			// hand.
			DebugObject("queryNewsList-input", inputParam);
			
			// build request message
			var requestMsg = new StringBuilder(100);
			inputParam.serialize(requestMsg);
			GatewayUtils.BuildLongString(requestMsg, GetSignmsg(requestMsg.ToString()),2);				
			string msg = HttpUtils.UrlEncode(requestMsg.ToString());
					
			// access the server	
			string responseStr = CallServer(msg, "/v100/normal/QueryNewsList.action");	
						
			// trans the response to object
			byte[] responseMsg = Encoding.UTF8.GetBytes(responseStr);
			var outputParam = new ICQueryNewsListOutput();
			int bufpos = 0;
			outputParam.deserialize(responseMsg, ref bufpos);
			
			DebugObject("queryNewsList-output", outputParam);
			return outputParam;
		}
		
		/// <summary>
		/// 查询新闻
		///
		/// </summary>
		public virtual ICQueryNewsOutput QueryNews(ICQueryNewsInput inputParam)
		{
			InitInput(inputParam);
			DebugObject("queryNews-input", inputParam);
			
			// build request message
			var requestMsg = new StringBuilder(100);
			inputParam.serialize(requestMsg);
			// The argument requestMsg.ToString() is evaluated before BuildLongString is entered;
			// the builder passed alongside is the same instance whose text is encoded on the next
			// line.
			GatewayUtils.BuildLongString(requestMsg, GetSignmsg(requestMsg.ToString()),2);				
			string msg = HttpUtils.UrlEncode(requestMsg.ToString());
					
			// access the server	
			string responseStr = CallServer(msg, "/v100/normal/QueryNews.action");	
						
			// trans the response to object
			byte[] responseMsg = Encoding.UTF8.GetBytes(responseStr);
			var outputParam = new ICQueryNewsOutput();
			int bufpos = 0;
			outputParam.deserialize(responseMsg, ref bufpos);
			
			DebugObject("queryNews-output", outputParam);
			return outputParam;
		}
		
		/// <summary>
		/// 查询资源(图片|音频|视频),目前支持图片
		///
		/// </summary>
		public virtual ICQueryResourceOutput QueryResource(ICQueryResourceInput inputParam)
		{
			InitInput(inputParam);
			DebugObject("queryResource-input", inputParam);
			
			// build request message
			var requestMsg = new StringBuilder(100);
			inputParam.serialize(requestMsg);
			GatewayUtils.BuildLongString(requestMsg, GetSignmsg(requestMsg.ToString()),2);				
			// Encoding comes after signing, so GetSignmsg saw the text before any escaping.
			string msg = HttpUtils.UrlEncode(requestMsg.ToString());
					
			// access the server	
			string responseStr = CallServer(msg, "/v100/normal/QueryResource.action");	
						
			// trans the response to object
			byte[] responseMsg = Encoding.UTF8.GetBytes(responseStr);
			var outputParam = new ICQueryResourceOutput();
			int bufpos = 0;
			outputParam.deserialize(responseMsg, ref bufpos);
			
			DebugObject("queryResource-output", outputParam);
			return outputParam;
		}
		
		/// <summary>
		/// 查询历史股指
		///
		/// </summary>
		public virtual ICQueryStockHisValueOutput QueryStockHisValue(ICQueryStockHisValueInput inputParam)
		{
			InitInput(inputParam);
			DebugObject("queryStockHisValue-input", inputParam);
			
			// build request message
			var requestMsg = new StringBuilder(100);
			inputParam.serialize(requestMsg);
			GatewayUtils.BuildLongString(requestMsg, GetSignmsg(requestMsg.ToString()),2);				
			string msg = HttpUtils.UrlEncode(requestMsg.ToString());
					
			// access the server	
			string responseStr = CallServer(msg, "/v100/normal/QueryStockHisValue.action");	
						
			// trans the response to object
			byte[] responseMsg = Encoding.UTF8.GetBytes(responseStr);
			// The output type matches the path QueryStockHisValue.action only by name; each method
			// spells its path and log labels as separate literals, so renaming one does not rename
			// the others.
			var outputParam = new ICQueryStockHisValueOutput();
			int bufpos = 0;
			outputParam.deserialize(responseMsg, ref bufpos);
			
			DebugObject("queryStockHisValue-output", outputParam);
			return outputParam;
		}
		
		/// <summary>
		/// 查询股指实时行情
		///
		/// </summary>
		public virtual ICQueryStockRealTimeValueOutput QueryStockRealTimeValue(ICQueryStockRealTimeValueInput inputParam)
		{
			InitInput(inputParam);
			DebugObject("queryStockRealTimeValue-input", inputParam);
			
			// build request message
			var requestMsg = new StringBuilder(100);
			inputParam.serialize(requestMsg);
			GatewayUtils.BuildLongString(requestMsg, GetSignmsg(requestMsg.ToString()),2);				
			string msg = HttpUtils.UrlEncode(requestMsg.ToString());
					
			// access the server	
			string responseStr = CallServer(msg, "/v100/normal/QueryStockRealTimeValue.action");	
						
			// trans the response to object
			byte[] responseMsg = Encoding.UTF8.GetBytes(responseStr);
			// If CallServer returned null, Encoding.UTF8.GetBytes above would throw
			// ArgumentNullException before this object is built.
			var outputParam = new ICQueryStockRealTimeValueOutput();
			int bufpos = 0;
			outputParam.deserialize(responseMsg, ref bufpos);
			
			DebugObject("queryStockRealTimeValue-output", outputParam);
			return outputParam;
		}
		
		/// <summary>
		/// 查询基金列表
		/// 
		/// </summary>
		public virtual ICQueryFundListOutput QueryFundList(ICQueryFundListInput inputParam)
		{
			InitInput(inputParam);
			DebugObject("queryFundList-input", inputParam);
			
			// build request message
			var requestMsg = new StringBuilder(100);
			inputParam.serialize(requestMsg);
			// requestMsg.ToString() runs twice per call, here for GetSignmsg and again for
			// URL-encoding, and only the second string includes what BuildLongString did to the
			// builder.
			GatewayUtils.BuildLongString(requestMsg, GetSignmsg(requestMsg.ToString()),2);				
			string msg = HttpUtils.UrlEncode(requestMsg.ToString());
					
			// access the server	
			string responseStr = CallServer(msg, "/v100/normal/QueryFundList.action");	
						
			// trans the response to object
			byte[] responseMsg = Encoding.UTF8.GetBytes(responseStr);
			var outputParam = new ICQueryFundListOutput();
			int bufpos = 0;
			outputParam.deserialize(responseMsg, ref bufpos);
			
			DebugObject("queryFundList-output", outputParam);
			return outputParam;
		}

		/// <summary>
		/// 查询基金净值|歷史淨值
		///
		/// </summary>
		public virtual ICQueryFundNetValueOutput QueryFundNetValue(ICQueryFundNetValueInput inputParam)
		{
			InitInput(inputParam);
			DebugObject("queryFundNetValue-input", inputParam);
			
			// build request message
			var requestMsg = new StringBuilder(100);
			inputParam.serialize(requestMsg);
			GatewayUtils.BuildLongString(requestMsg, GetSignmsg(requestMsg.ToString()),2);				
			string msg = HttpUtils.UrlEncode(requestMsg.ToString());
					
			// access the server	
			string responseStr = CallServer(msg, "/v100/normal/QueryFundNetValue.action");	
						
			// trans the response to object
			byte[] responseMsg = Encoding.UTF8.GetBytes(responseStr);
			// requestMsg, outputParam and bufpos are locals, so two concurrent calls never share
			// them; any shared state would sit in helpers such as CallServer.
			var outputParam = new ICQueryFundNetValueOutput();
			int bufpos = 0;
			outputParam.deserialize(responseMsg, ref bufpos);
			
			DebugObject("queryFundNetValue-output", outputParam);
			return outputParam;
		}

		/// <summary>
		/// 查询基金历史净值
		/// 
		/// </summary>
		public virtual ICQueryFundHisNetValueOutput QueryFundHisNetValue(ICQueryFundHisNetValueInput inputParam)
		{
			InitInput(inputParam);
			DebugObject("queryFundHisNetValue-input", inputParam);
			
			// build request message
			var requestMsg = new StringBuilder(100);
			inputParam.serialize(requestMsg);
			GatewayUtils.BuildLongString(requestMsg, GetSignmsg(requestMsg.ToString()),2);				
			string msg = HttpUtils.UrlEncode(requestMsg.ToString());
					
			// access the server	
			string responseStr = CallServer(msg, "/v100/normal/QueryFundHisNetValue.action");	
						
			// trans the response to object
			byte[] responseMsg = Encoding.UTF8.GetBytes(responseStr);
			// The output object comes from its parameterless constructor, so any field that
			// deserialize does not fill keeps the value that constructor gives it.
			var outputParam = new ICQueryFundHisNetValueOutput();
			int bufpos = 0;
			outputParam.deserialize(responseMsg, ref bufpos);
			
			DebugObject("queryFundHisNetValue-output", outputParam);
			return outputParam;
		}

		/// <summary>
		/// 查询基金隔日申购赎回每周每月排行榜
		///
		/// </summary>
		public virtual ICQueryFundPerformanceListOutput QueryFundPerformanceList(ICQueryFundPerformanceListInput inputParam)
		{
			InitInput(inputParam);
			DebugObject("queryFundPerformanceList-input", inputParam);
			
			// build request message
			var requestMsg = new StringBuilder(100);
			inputParam.serialize(requestMsg);
			GatewayUtils.BuildLongString(requestMsg, GetSignmsg(requestMsg.ToString()),2);				
			string msg = HttpUtils.UrlEncode(requestMsg.ToString());
					
			// access the server	
			string responseStr = CallServer(msg, "/v100/normal/QueryFundPerformanceList.action");	
						
			// trans the response to object
			byte[] responseMsg = Encoding.UTF8.GetBytes(responseStr);
			var outputParam = new ICQueryFundPerformanceListOutput();
			int bufpos = 0;
			// An empty reply string becomes a zero-length byte array, so deserialize starts at
			// offset 0 with nothing to read and the result depends on how it handles running out
			// of bytes.
			outputParam.deserialize(responseMsg, ref bufpos);
			
			DebugObject("queryFundPerformanceList-output", outputParam);
			return outputParam;
		}

		/// <summary>
		/// 查询基金折扣后费用
		///
		/// </summary>
		public virtual ICQueryFundFeeOutput QueryFundFee(ICQueryFundFeeInput inputParam)
		{
			InitInput(inputParam);
			DebugObject("queryFundFee-input", inputParam);
			
			// build request message
			var requestMsg = new StringBuilder(100);
			inputParam.serialize(requestMsg);
			GatewayUtils.BuildLongString(requestMsg, GetSignmsg(requestMsg.ToString()),2);				
			string msg = HttpUtils.UrlEncode(requestMsg.ToString());
					
			// access the server	
			string responseStr = CallServer(msg, "/v100/normal/QueryFundFee.action");	
						
			// trans the response to object
			byte[] responseMsg = Encoding.UTF8.GetBytes(responseStr);
			var outputParam = new ICQueryFundFeeOutput();
			int bufpos = 0;
			outputParam.deserialize(responseMsg, ref bufpos);
			
			DebugObject("queryFundFee-output", outputParam);
			return outputParam;
		}

		/// <summary>
		/// 查询一网通基金折扣后费用
		/// 
		/// </summary>
		public virtual ICQueryESaleFeeDiscountOutput QueryESaleFeeDiscount(ICQueryESaleFeeDiscountInput inputParam)
		{
			InitInput(inputParam);
			DebugObject("queryESaleFeeDiscount-input", inputParam);
			
			// build request message
			var requestMsg = new StringBuilder(100);
			inputParam.serialize(requestMsg);
			// This method and QueryESaleFundFee below differ only in types, labels and path; they
			// reach separate actions and share no result.
			GatewayUtils.BuildLongString(requestMsg, GetSignmsg(requestMsg.ToString()),2);				
			string msg = HttpUtils.UrlEncode(requestMsg.ToString());
					
			// access the server	
			string responseStr = CallServer(msg, "/v100/normal/QueryESaleFeeDiscount.action");	
						
			// trans the response to object
			byte[] responseMsg = Encoding.UTF8.GetBytes(responseStr);
			var outputParam = new ICQueryESaleFeeDiscountOutput();
			int bufpos = 0;
			outputParam.deserialize(responseMsg, ref bufpos);
			
			DebugObject("queryESaleFeeDiscount-output", outputParam);
			return outputParam;
		}

		/// <summary>
		/// 查询一网通基金打折费用
		///
		/// </summary>
		public virtual ICQueryESaleFundFeeOutput QueryESaleFundFee(ICQueryESaleFundFeeInput inputParam)
		{
			InitInput(inputParam);
			DebugObject("queryESaleFundFee-input", inputParam);
			
			// build request message
			var requestMsg = new StringBuilder(100);
			inputParam.serialize(requestMsg);
			GatewayUtils.BuildLongString(requestMsg, GetSignmsg(requestMsg.ToString()),2);				
			string msg = HttpUtils.UrlEncode(requestMsg.ToString());
					
			// access the server	
			string responseStr = CallServer(msg, "/v100/normal/QueryESaleFundFee.action");	
						
			// trans the response to object
			byte[] responseMsg = Encoding.UTF8.GetBytes(responseStr);
			var outputParam = new ICQueryESaleFundFeeOutput();
			int bufpos = 0;
			outputParam.deserialize(responseMsg, ref bufpos);
			
			DebugObject("queryESaleFundFee-output", outputParam);
			return outputParam;
		}

		/// <summary>
		/// 基金产品Bean信息查询
		///
		/// </summary>
		public virtual ICQueryFundInfoOutput QueryFundInfo(ICQueryFundInfoInput inputParam)
		{
			InitInput(inputParam);
			DebugObject("queryFundInfo-input", inputParam);
			
			// build request message
			var requestMsg = new StringBuilder(100);
			inputParam.serialize(requestMsg);
			GatewayUtils.BuildLongString(requestMsg, GetSignmsg(requestMsg.ToString()),2);				
			string msg = HttpUtils.UrlEncode(requestMsg.ToString());
					
			// access the server	
			string responseStr = CallServer(msg, "/v100/normal/QueryFundInfo.action");	
						
			// trans the response to object
			byte[] responseMsg = Encoding.UTF8.GetBytes(responseStr);
			var outputParam = new ICQueryFundInfoOutput();
			int bufpos = 0;
			outputParam.deserialize(responseMsg, ref bufpos);
			
			DebugObject("queryFundInfo-output", outputParam);
			return outputParam;
		}

		/// <summary>
		/// 查询基金信息_分页
		/// 
		/// </summary>
		public virtual ICQueryFundManagePageOutput QueryFundManagePage(ICQueryFundManagePageInput inputParam)
		{
			InitInput(inputParam);
			DebugObject("queryFundManagePage-input", inputParam);
			
			// build request message
			var requestMsg = new StringBuilder(100);
			inputParam.serialize(requestMsg);
			GatewayUtils.BuildLongString(requestMsg, GetSignmsg(requestMsg.ToString()),2);				
			string msg = HttpUtils.UrlEncode(requestMsg.ToString());
					
			// access the server	
			string responseStr = CallServer(msg, "/v100/normal/QueryFundManagePage.action");	
						
			// trans the response to object
			byte[] responseMsg = Encoding.UTF8.GetBytes(responseStr);
			// This method and QueryFundManageList below use separate input types and actions; any
			// paging values travel only inside the serialized input, since the method adds no
			// parameters of its own.
			var outputParam = new ICQueryFundManagePageOutput();
			int bufpos = 0;
			outputParam.deserialize(responseMsg, ref bufpos);
			
			DebugObject("queryFundManagePage-output", outputParam);
			return outputParam;
		}
		
		/// <summary>
		/// 查询基金信息_不分页
		/// 
		/// </summary>
		public virtual ICQueryFundManageListOutput QueryFundManageList(ICQueryFundManageListInput inputParam)
		{
			InitInput(inputParam);
			DebugObject("queryFundManageList-input", inputParam);
			
			// build request message
			var requestMsg = new StringBuilder(100);
			inputParam.serialize(requestMsg);
			GatewayUtils.BuildLongString(requestMsg, GetSignmsg(requestMsg.ToString()),2);				
			string msg = HttpUtils.UrlEncode(requestMsg.ToString());
					
			// access the server	
			string responseStr = CallServer(msg, "/v100/normal/QueryFundManageList.action");	
						
			// trans the response to object
			byte[] responseMsg = Encoding.UTF8.GetBytes(responseStr);
			var outputParam = new ICQueryFundManageListOutput();
			int bufpos = 0;
			outputParam.deserialize(responseMsg, ref bufpos);
			
			DebugObject("queryFundManageList-output", outputParam);
			return outputParam;
		}

		/// <summary>
		/// 查询基金资产投资组合信息
		/// 
		/// </summary>
		public virtual ICQueryFundCombineInvestmentAssetsListOutput QueryFundCombineInvestmentAssetsList(ICQueryFundCombineInvestmentAssetsListInput inputParam)
		{
			// The five QueryFundCombineInvestment methods that follow differ only in names; each
			// path literal is passed to CallServer exactly as written.
			InitInput(inputParam);
			DebugObject("queryFundCombineInvestmentAssetsList-input", inputParam);
			
			// build request message
			var requestMsg = new StringBuilder(100);
			inputParam.serialize(requestMsg);
			GatewayUtils.BuildLongString(requestMsg, GetSignmsg(requestMsg.ToString()),2);				
			string msg = HttpUtils.UrlEncode(requestMsg.ToString());
					
			// access the server	
			string responseStr = CallServer(msg, "/v100/normal/QueryFundCombineInvestmentAssetsList.action");	
						
			// trans the response to object
			byte[] responseMsg = Encoding.UTF8.GetBytes(responseStr);
			var outputParam = new ICQueryFundCombineInvestmentAssetsListOutput();
			int bufpos = 0;
			outputParam.deserialize(responseMsg, ref bufpos);
			
			DebugObject("queryFundCombineInvestmentAssetsList-output", outputParam);
			return outputParam;
		}
		
		/// <summary>
		/// 查询基金股票投资组合信息
		/// 
		/// </summary>
		public virtual ICQueryFundCombineInvestmentStockListOutput QueryFundCombineInvestmentStockList(ICQueryFundCombineInvestmentStockListInput inputParam)
		{
			InitInput(inputParam);
			DebugObject("queryFundCombineInvestmentStockList-input", inputParam);
			
			// build request message
			var requestMsg = new StringBuilder(100);
			inputParam.serialize(requestMsg);
			GatewayUtils.BuildLongString(requestMsg, GetSignmsg(requestMsg.ToString()),2);				
			string msg = HttpUtils.UrlEncode(requestMsg.ToString());
					
			// access the server	
			string responseStr = CallServer(msg, "/v100/normal/QueryFundCombineInvestmentStockList.action");	
						
			// trans the response to object
			byte[] responseMsg = Encoding.UTF8.GetBytes(responseStr);
			var outputParam = new ICQueryFundCombineInvestmentStockListOutput();
			int bufpos = 0;
			outputParam.deserialize(responseMsg, ref bufpos);
			
			DebugObject("queryFundCombineInvestmentStockList-output", outputParam);
			return outputParam;
		}

		/// <summary>
		/// 查询基金资产投资重仓正股组合信息
		///
		/// </summary>
		public virtual ICQueryFundCombineInvestmentLHeavyStockistOutput QueryFundCombineInvestmentLHeavyStockist(ICQueryFundCombineInvestmentLHeavyStockistInput inputParam)
		{
			InitInput(inputParam);
			DebugObject("queryFundCombineInvestmentLHeavyStockist-input", inputParam);
			
			// build request message
			var requestMsg = new StringBuilder(100);
			inputParam.serialize(requestMsg);
			GatewayUtils.BuildLongString(requestMsg, GetSignmsg(requestMsg.ToString()),2);				
			string msg = HttpUtils.UrlEncode(requestMsg.ToString());
					
			// access the server	
			string responseStr = CallServer(msg, "/v100/normal/QueryFundCombineInvestmentLHeavyStockist.action");	
						
			// trans the response to object
			byte[] responseMsg = Encoding.UTF8.GetBytes(responseStr);
			// The type and path names keep the spelling LHeavyStockist; because the path literal
			// is sent as written, changing its spelling changes which action is requested.
			var outputParam = new ICQueryFundCombineInvestmentLHeavyStockistOutput();
			int bufpos = 0;
			outputParam.deserialize(responseMsg, ref bufpos);
			
			DebugObject("queryFundCombineInvestmentLHeavyStockist-output", outputParam);
			return outputParam;
		}

		/// <summary>
		/// 查询基金投资债券组合信息
		/// 
		/// </summary>
		public virtual ICQueryFundCombineInvestmentBondsListOutput QueryFundCombineInvestmentBondsList(ICQueryFundCombineInvestmentBondsListInput inputParam)
		{
			InitInput(inputParam);
			DebugObject("queryFundCombineInvestmentBondsList-input", inputParam);
			
			// build request message
			var requestMsg = new StringBuilder(100);
			inputParam.serialize(requestMsg);
			GatewayUtils.BuildLongString(requestMsg, GetSignmsg(requestMsg.ToString()),2);				
			string msg = HttpUtils.UrlEncode(requestMsg.ToString());
					
			// access the server	
			string responseStr = CallServer(msg, "/v100/normal/QueryFundCombineInvestmentBondsList.action");	
						
			// trans the response to object
			byte[] responseMsg = Encoding.UTF8.GetBytes(responseStr);
			var outputParam = new ICQueryFundCombineInvestmentBondsListOutput();
			int bufpos = 0;
			outputParam.deserialize(responseMsg, ref bufpos);
			
			DebugObject("queryFundCombineInvestmentBondsList-output", outputParam);
			return outputParam;
		}

		/// <summary>
		/// 查询基金投资重仓债券组合信息
		/// 
		/// </summary>
		public virtual ICQueryFundCombineInvestmentHeavyBondsListOutput QueryFundCombineInvestmentHeavyBondsList(ICQueryFundCombineInvestmentHeavyBondsListInput inputParam)
		{
			InitInput(inputParam);
			DebugObject("queryFundCombineInvestmentHeavyBondsList-input", inputParam);
			
			// build request message
			var requestMsg = new StringBuilder(100);
			inputParam.serialize(requestMsg);
			GatewayUtils.BuildLongString(requestMsg, GetSignmsg(requestMsg.ToString()),2);				
			string msg = HttpUtils.UrlEncode(requestMsg.ToString());
					
			// access the server	
			string responseStr = CallServer(msg, "/v100/normal/QueryFundCombineInvestmentHeavyBondsList.action");	
						
			// trans the response to object
			byte[] responseMsg = Encoding.UTF8.GetBytes(responseStr);
			var outputParam = new ICQueryFundCombineInvestmentHeavyBondsListOutput();
			int bufpos = 0;
			outputParam.deserialize(responseMsg, ref bufpos);
			
			DebugObject("queryFundCombineInvestmentHeavyBondsList-output", outputParam);
			return outputParam;
		}

		/// <summary>
		/// 查询基金分红历史信息
		/// 
		/// </summary>
		public virtual ICQueryFundHistoryBonusListOutput QueryFundHistoryBonusList(ICQueryFundHistoryBonusListInput inputParam)
		{
			InitInput(inputParam);
			DebugObject("queryFundHistoryBonusList-input", inputParam);
			
			// build request message
			var requestMsg = new StringBuilder(100);
			inputParam.serialize(requestMsg);
			GatewayUtils.BuildLongString(requestMsg, GetSignmsg(requestMsg.ToString()),2);				
			string msg = HttpUtils.UrlEncode(requestMsg.ToString());
					
			// access the server	
			string responseStr = CallServer(msg, "/v100/normal/QueryFundHistoryBonusList.action");	
						
			// trans the response to object
			byte[] responseMsg = Encoding.UTF8.GetBytes(responseStr);
			var outputParam = new ICQueryFundHistoryBonusListOutput();
			int bufpos = 0;
			// As in every method here, the byte array, offset and output object live only for this
			// call, and the populated object is the sole result handed back.
			outputParam.deserialize(responseMsg, ref bufpos);
			
			DebugObject("queryFundHistoryBonusList-output", outputParam);
			return outputParam;
		}
	}
}
