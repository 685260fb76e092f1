/*
 * Posts a string body over HTTP and reads the whole reply as text, blocking the caller until the
 * response arrives or a timeout fires.
 */
using System.IO;
using System.Net;
using System.Text;

namespace weldavan.common.utils
{
    /// <summary>
    /// HTTP 工具.
    /// </summary>
    public class HttpUtils
    {
        public static string UrlEncode(string value)
        {
            return WebUtility.UrlEncode(value);
        }

        /// <summary>
        /// 以 UTF-8 POST 请求体, 返回响应体. 网络失败或 HTTP 错误时抛出 WebException.
        /// </summary>
        /// <param name="url">地址</param>
        /// <param name="contentType">请求体类型</param>
        /// <param name="body">请求体</param>
        /// <param name="timeOut">超时(秒)</param>
        public static string Post(string url, string contentType, string body, int timeOut)
        {
            // ContentLength counts UTF-8 bytes, not characters: a Chinese character takes three
            // bytes.
            byte[] data = Encoding.UTF8.GetBytes(body);
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = contentType;
            request.ContentLength = data.Length;
            // Both timeouts take milliseconds, so 20 seconds becomes 20000; the first covers
            // getting the request stream and the response, the second each read or write on the
            // streams.
            request.Timeout = timeOut * 1000;
            request.ReadWriteTimeout = timeOut * 1000;
            using (Stream requestStream = request.GetRequestStream())
            {
                requestStream.Write(data, 0, data.Length);
            }
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                // The reply is decoded as UTF-8 whatever charset the server declares.
                return reader.ReadToEnd();
            }
        }
    }
}
