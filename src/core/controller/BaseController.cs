namespace weldavan.quarelio.fund.core.controller
{
    /// <summary>
    /// 控制器共用的常量 (泛型 BaseController&lt;V&gt; 之外的非泛型名).
    /// </summary>
    public static class BaseController
    {
        /// <summary>
        /// 协议、说明页面所在的服务器地址.
        /// </summary>
        public static string HTTPS_HOST
        {
            get { return IBizConstant.HOST; }
        }
    }
}
