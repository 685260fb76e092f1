using System;

namespace weldavan.common.utils
{
    /// <summary>
    /// DateTime 扩展.
    /// </summary>
    public static class DateTimeExtensions
    {
        /// <summary>
        /// Unix 时间戳(秒).
        /// </summary>
        public static int GetUnixTimestamp(this DateTime time)
        {
            // Unspecified kind is treated as local by ToUniversalTime. Fractional seconds are
            // truncated toward zero.
            return (int)(time.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
        }
    }
}
