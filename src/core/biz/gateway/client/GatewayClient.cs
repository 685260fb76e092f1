/*
 * Sends one batch of requests to the gateway as JSON and hands each result back to its command.
 * Send stamps the session key and the pending trade password onto the batch and on every input
 * inside it. It then clears the stored password, serializes the batch, posts it and parses the
 * reply. SetOutput takes the parsed reply and gives one entry to one command. StampSession is the
 * one step both the batch and its inputs share.
 */
using Newtonsoft.Json;
using weldavan.common.utils;
using weldavan.quarelio.fund.core.entity;
using weldavan.quarelio.fund.core.entity.gateway.def;

namespace weldavan.quarelio.fund.core.biz.gateway.client
{
    /// <summary>
    /// 网关 JSON 批量协议: 一次 POST 一个 ICMultiInput, 返回 ICMultiOutput.
    /// </summary>
    internal class GatewayClient
    {
        private const string CONTENT_TYPE = "application/json; charset=utf-8";

        /// <summary>
        /// 给没有会话 Key 的请求加上当前会话 Key, 给请求加上刚输入的交易密码 (只随输入后的第一批请求发出, 替换先前留在请求上的密码; 此后的查询不带它), POST 到网关, 读取响应.
        /// 网络失败时抛出 WebException.
        /// </summary>
        /// <param name="multiInput">请求</param>
        /// <param name="timeOut">超时(秒)</param>
        public static ICMultiOutput Send(ICMultiInput multiInput, int timeOut)
        {
            // The outer batch is stamped as well as each inner input, so both levels carry the
            // same session key and password.
            StampSession(multiInput);
            foreach (ICBaseInput input in multiInput.InputList)
            {
                StampSession(input);
            }
            // Clearing the password only after every input is stamped makes it go out on this one
            // batch.
            GlobalData.Instance.Password = null;
            string request = JsonConvert.SerializeObject(multiInput, new DateTimeConverter());
            string response = HttpUtils.Post(GlobalData.Instance.GatewayServiceUrl, CONTENT_TYPE, request, timeOut);
            return JsonConvert.DeserializeObject<ICMultiOutput>(response, new ICBaseOutputConverter(), new DateTimeConverter());
        }

        /// <summary>
        /// 把响应中第 index 项交给命令; 响应失败或没有该项时, 命令的输出取响应的 Code/Msg.
        /// </summary>
        public static void SetOutput(BaseCommand command, ICMultiOutput multiOutput, int index)
        {
            // Each index maps to one command's position in the batch. An index past the end of the
            // list counts as a failure, just like a non-success code.
            if (FundGatewayErrorCode.SUCCESS.Equals(multiOutput.Code) && index < multiOutput.OutputList.Count)
            {
                command.BaseOutput = multiOutput.OutputList[index];
            }
            else
            {
                // This writes into the command's existing output object, which must already be
                // set.
                command.BaseOutput.Code = multiOutput.Code;
                command.BaseOutput.Msg = multiOutput.Msg;
            }
            // The command is marked finished on success and on failure alike.
            command.IsFinished = true;
        }

        private static void StampSession(ICBaseInput input)
        {
            // A session key already on an input is kept, not overwritten.
            if (string.IsNullOrEmpty(input.Z_sessionKey))
            {
                input.Z_sessionKey = GlobalData.Instance.SessionKey;
            }
            if (!string.IsNullOrEmpty(GlobalData.Instance.Password))
            {
                input.Z_password = GlobalData.Instance.Password;
            }
            else
            {
                input.Z_password = null;
            }
        }
    }
}
