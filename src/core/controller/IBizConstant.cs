/*
 * Derives the host of agreement and help pages from the gateway URL, keeping only scheme and
 * authority (host and port).
 */
using System;
using weldavan.quarelio.fund.core.entity;

namespace weldavan.quarelio.fund.core.controller
{
    public static class IBizConstant
    {
        /// <summary>
        /// 协议、说明页面所在的服务器地址 (网关的协议和主机部分).
        /// </summary>
        public static string HOST
        {
            // Recomputed on every read, so it follows changes to GatewayServiceUrl; the Uri
            // constructor throws when that URL is null or not absolute.
            get { return new Uri(GlobalData.Instance.GatewayServiceUrl).GetLeftPart(UriPartial.Authority); }
        }
    }
}
