/*
 * Writes one line per message to standard error as time, level name, log name and text, dropping
 * messages below the factory's minimum level.
 */
using System;

namespace weldavan.common.utils
{
    /// <summary>
    /// 日志. 级别不低于 TDLogFactory.DefaultLogLevel 的信息写到标准错误输出.
    /// </summary>
    public class TDLog
    {
        public const int LEVEL_DEBUG = 1;
        public const int LEVEL_ERROR = 3;

        private string name;

        public TDLog(string name)
        {
            this.name = name;
        }

        public void Debug(string msg)
        {
            Write(LEVEL_DEBUG, "DEBUG", msg);
        }

        public void Error(string msg)
        {
            Write(LEVEL_ERROR, "ERROR", msg);
        }

        public void Error(string msg, Exception e)
        {
            Write(LEVEL_ERROR, "ERROR", msg + " " + e);
        }

        private void Write(int level, string levelName, string msg)
        {
            // The level is read on every write, so changing DefaultLogLevel also affects existing
            // logs; at LEVEL_ERROR, Debug calls print nothing.
            if (level >= TDLogFactory.DefaultLogLevel)
            {
                Console.Error.WriteLine("{0} {1} {2}: {3}", DateTime.Now.ToString("HH:mm:ss.fff"), levelName, name, msg);
            }
        }
    }
}
