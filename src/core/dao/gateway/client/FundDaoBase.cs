using Newtonsoft.Json;
using weldavan.common.utils;
using weldavan.quarelio.fund.core.entity;
using weldavan.quarelio.fund.core.entity.gateway.def;
using weldavan.quarelio.fund.mono.biz.gateway.client;

namespace weldavan.quarelio.fund.core.dao.gateway.client
{
    /// <summary>
    /// 网关定长报文协议的 DAO 基类: 请求以 URL 编码 POST 到 网关地址 + 动作路径.
    /// </summary>
    public class FundDaoBase
    {
        private const string CONTENT_TYPE = "application/x-www-form-urlencoded";
        private const int TIME_OUT = 20; // 超时(秒)

        private TDLog log;

        public FundDaoBase()
        {
            log = TDLogFactory.GetLog(GetType().FullName);
        }

        /// <summary>
        /// 请求没有会话 Key 时加上当前会话 Key.
        /// </summary>
        protected void InitInput(ICBaseInput input)
        {
            if (string.IsNullOrEmpty(input.Z_sessionKey))
            {
                input.Z_sessionKey = GlobalData.Instance.SessionKey;
            }
        }

        /// <summary>
        /// 以 JSON 记录对象.
        /// </summary>
        protected void DebugObject(string name, object obj)
        {
            log.Debug(name + ": " + JsonConvert.SerializeObject(obj));
        }

        /// <summary>
        /// 报文签名, 与 FundBiz.GetMD5 相同.
        /// </summary>
        protected string GetSignmsg(string msg)
        {
            return FundBiz.GetMD5(msg);
        }

        /// <summary>
        /// POST 请求到 网关地址 + path, 返回响应.
        /// </summary>
        protected string CallServer(string input, string path)
        {
            return HttpUtils.Post(GlobalData.Instance.GatewayServiceUrl + path, CONTENT_TYPE, input, TIME_OUT);
        }
    }
}
