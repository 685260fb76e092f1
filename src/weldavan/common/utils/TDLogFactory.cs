/*
 * Creates a new, unshared log on each call and holds the global minimum level that every log
 * checks when it writes.
 */
namespace weldavan.common.utils
{
    /// <summary>
    /// 日志工厂.
    /// </summary>
    public class TDLogFactory
    {
        static TDLogFactory()
        {
            DefaultLogLevel = TDLog.LEVEL_DEBUG;
        }

        /// <summary>
        /// 输出的最低日志级别(TDLog.LEVEL_DEBUG, TDLog.LEVEL_ERROR).
        /// </summary>
        public static int DefaultLogLevel { get; set; }

        public static TDLog GetLog(string name)
        {
            return new TDLog(name);
        }
    }
}
