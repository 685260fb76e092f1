// Stand-in for Xamarin.Android's Mono.Android: Android.Widget.DatePicker, a date kept within its bounds.
using System;
using Android.Content;
using Android.Util;

namespace Android.Widget
{
    public class DatePicker : FrameLayout
    {
        private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        private DateTime date = DateTime.Today;
        private long minDate = ToMillis(new DateTime(1900, 1, 1));
        private long maxDate = ToMillis(new DateTime(2100, 12, 31));

        public DatePicker(Context context) : base(context)
        {
        }

        public DatePicker(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        // The picked day (its time of day is midnight).
        public DateTime DateTime
        {
            get { return date; }
            set { date = Clamp(value.Date); }
        }

        // Milliseconds since 1970-01-01 UTC, as on Android; the picked day moves inside the bounds.
        public long MinDate
        {
            get { return minDate; }
            set
            {
                minDate = value;
                date = Clamp(date);
            }
        }

        public long MaxDate
        {
            get { return maxDate; }
            set
            {
                maxDate = value;
                date = Clamp(date);
            }
        }

        private DateTime Clamp(DateTime day)
        {
            var min = FromMillis(minDate);
            var max = FromMillis(maxDate);
            return day < min ? min : day > max ? max : day;
        }

        private static long ToMillis(DateTime localDay)
        {
            return (long)(localDay.ToUniversalTime() - Epoch).TotalMilliseconds;
        }

        private static DateTime FromMillis(long millis)
        {
            return Epoch.AddMilliseconds(millis).ToLocalTime().Date;
        }
    }
}
