/*
 * A standalone set of gateway calls for the v110 paths, separate from the v100 FundDao of the same
 * name. Each method initializes and logs its input, serializes it, and appends GetSignmsg of the
 * serialized text through BuildLongString. It then URL-encodes the buffer, posts it with
 * CallServer and parses the UTF-8 reply into a new output object from offset 0. The actions are
 * spread over four path folders (/v110/base/, /v110/user/, /v110/normal/ and /v110/quarelio/), and
 * each method is tied to exactly one path string.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.core.entity.gateway.util;
using weldavan.common.utils;

namespace weldavan.quarelio.fund.core.dao.gateway.client.v110
{
	public class FundDao : FundDaoBase
	{
		#region 系统公用  
		/// <summary>
	    /// 版本检测    
		/// </summary>
		/// <param name="inputParam"></param>
		/// <returns></returns>
		public virtual ICCheckVersionOutput CheckVersion(ICCheckVersionInput inputParam) {
			InitInput(inputParam);
			DebugObject("checkVersion-input", inputParam);
			StringBuilder sb = new StringBuilder(100);
			inputParam.serialize(sb);
			// Signing must read sb before BuildLongString appends to it; swapping the two steps
			// would put the signature into its own signed text.
			GatewayUtils.BuildLongString(sb, GetSignmsg(sb.ToString ()), 2);
			String inputXml = HttpUtils.UrlEncode(sb.ToString ());
			// The version check is the only action here posted to the base folder.
			String outputXml = CallServer(inputXml, "/v110/base/CheckVersion.action");
			byte[] outputBytes = Encoding.UTF8.GetBytes(outputXml);
			ICCheckVersionOutput outputParam = new ICCheckVersionOutput();
			int readIndex = 0;
			// The output object and readIndex are local, so repeated or overlapping calls do not
			// share parse state.
			outputParam.deserialize(outputBytes, ref readIndex);
			DebugObject("checkVersion-output", outputParam);
			return outputParam;
		}
		#endregion

		#region 用户中心    
	     /// <summary>
        /// 查询基金份额列表
        /// </summary>
        /// <param name="inputParam"></param>
        /// <returns></returns>
		public virtual ICQueryFundShareListOutput QueryFundShareList(ICQueryFundShareListInput inputParam) {
			InitInput(inputParam);
			DebugObject("queryFundShareList-input", inputParam);
			StringBuilder sb = new StringBuilder(100);
			inputParam.serialize(sb);
			GatewayUtils.BuildLongString(sb, GetSignmsg(sb.ToString ()), 2);
			String inputXml = HttpUtils.UrlEncode(sb.ToString ());
			// Share lists are posted to the user folder.
			String outputXml = CallServer(inputXml, "/v110/user/QueryFundShareList.action");
			byte[] outputBytes = Encoding.UTF8.GetBytes(outputXml);
			ICQueryFundShareListOutput outputParam = new ICQueryFundShareListOutput();
			int readIndex = 0;
			outputParam.deserialize(outputBytes, ref readIndex);
			DebugObject("queryFundShareList-output", outputParam);
			return outputParam;
		}
		#endregion
		#region 一般交易
		/// <summary>
		///基金查询购买信息
		/// </summary>
		/// <param name="inputParam"></param>
		/// <returns></returns>
		public virtual ICQueryFundBuyInfoOutput QueryFundBuyInfo(ICQueryFundBuyInfoInput inputParam) {
			InitInput(inputParam);
			DebugObject("queryFundBuyInfo-input", inputParam);
			StringBuilder sb = new StringBuilder(100);
			inputParam.serialize(sb);
			GatewayUtils.BuildLongString(sb, GetSignmsg(sb.ToString ()), 2);
			String inputXml = HttpUtils.UrlEncode(sb.ToString ());
			// The region grouping has no effect on routing; this call goes to /v110/user/ exactly
			// as the path string says.
			String outputXml = CallServer(inputXml, "/v110/user/QueryFundBuyInfo.action");
			byte[] outputBytes = Encoding.UTF8.GetBytes(outputXml);
			ICQueryFundBuyInfoOutput outputParam = new ICQueryFundBuyInfoOutput();
			int readIndex = 0;
			outputParam.deserialize(outputBytes, ref readIndex);
			DebugObject("queryFundBuyInfo-output", outputParam);
			return outputParam;
		}
		/**
		 * 基金列表
		 * @param inputParam
		 * @return
		 */
		public virtual ICQueryFundListOutput QueryFundList(ICQueryFundListInput inputParam) {
			InitInput(inputParam);
			DebugObject("queryFundList-input", inputParam);
			StringBuilder sb = new StringBuilder(100);
			inputParam.serialize(sb);
			GatewayUtils.BuildLongString(sb, GetSignmsg(sb.ToString ()), 2);
			String inputXml = HttpUtils.UrlEncode(sb.ToString ());
			// The fund list and the news list below both go to the normal folder.
			String outputXml = CallServer(inputXml, "/v110/normal/QueryFundList.action");
			byte[] outputBytes = Encoding.UTF8.GetBytes(outputXml);
			ICQueryFundListOutput outputParam = new ICQueryFundListOutput();
			int readIndex = 0;
			outputParam.deserialize(outputBytes, ref readIndex);
			DebugObject("queryFundList-output", outputParam);
			return outputParam;
		}
		/// <summary>
		/// 查询新闻列表
		/// </summary>
		/// <param name="inputParam"></param>
		/// <returns></returns>
		public virtual ICQueryNewsListOutput QueryNewsList(ICQueryNewsListInput inputParam) {
			InitInput(inputParam);
			DebugObject("queryNewsList-input", inputParam);
			StringBuilder sb = new StringBuilder(100);
			inputParam.serialize(sb);
			GatewayUtils.BuildLongString(sb, GetSignmsg(sb.ToString ()), 2);
			String inputXml = HttpUtils.UrlEncode(sb.ToString ());
			// The input and output types are tied to this path, since the reply is always parsed
			// as ICQueryNewsListOutput.
			String outputXml = CallServer(inputXml, "/v110/normal/QueryNewsList.action");
			byte[] outputBytes = Encoding.UTF8.GetBytes(outputXml);
			ICQueryNewsListOutput outputParam = new ICQueryNewsListOutput();
			int readIndex = 0;
			outputParam.deserialize(outputBytes, ref readIndex);
			DebugObject("queryNewsList-output", outputParam);
			return outputParam;
		}
		/// <summary>
		/// 基金列表信息
		/// </summary>
		/// <param name="inputParam"></param>
		/// <returns></returns>
		public virtual ICQuarelioQueryFundListInfoOutput QuarelioQueryFundListInfo(ICQuarelioQueryFundListInfoInput inputParam) {
			InitInput(inputParam);
			DebugObject("quarelioQueryFundListInfo-input", inputParam);
			StringBuilder sb = new StringBuilder(100);
			inputParam.serialize(sb);
			GatewayUtils.BuildLongString(sb, GetSignmsg(sb.ToString ()), 2);
			String inputXml = HttpUtils.UrlEncode(sb.ToString ());
			// The only v110 action in the quarelio folder; the input type, the output type and the
			// path change together.
			String outputXml = CallServer(inputXml, "/v110/quarelio/QuarelioQueryFundListInfo.action");
			byte[] outputBytes = Encoding.UTF8.GetBytes(outputXml);
			ICQuarelioQueryFundListInfoOutput outputParam = new ICQuarelioQueryFundListInfoOutput();
			int readIndex = 0;
			outputParam.deserialize(outputBytes, ref readIndex);
			DebugObject("quarelioQueryFundListInfo-output", outputParam);
			return outputParam;
		}
		#endregion
	}
}
