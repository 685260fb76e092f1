using System.IO;
using System.Text;
using Newtonsoft.Json;

namespace weldavan.common.utils
{
    /// <summary>
    /// JSON 读取.
    /// </summary>
    public class JsonTools
    {
        /// <summary>
        /// 从 JSON 字符串读取对象.
        /// </summary>
        public static T ReadFile<T>(string json)
        {
            // The JSON text "null" gives default(T), which is null for a class.
            return JsonConvert.DeserializeObject<T>(json);
        }

        /// <summary>
        /// 从 UTF-8 的 JSON 文件读取对象.
        /// </summary>
        public static T ReadFile<T>(string path, IPlatformTools platformTools)
        {
            // Disposing the StreamReader also closes the stream from ReadFile, which the caller
            // has to close.
            using (StreamReader reader = new StreamReader(platformTools.ReadFile(path), Encoding.UTF8))
            {
                // This calls the one-argument overload, which takes JSON text, not a path.
                return ReadFile<T>(reader.ReadToEnd());
            }
        }
    }
}
