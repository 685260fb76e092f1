// Stand-in for the AndHUD component (AndroidHUD): a progress HUD that keeps what it shows.
using System;
using Android.Content;
using Android.OS;

namespace AndroidHUD
{
    public class AndHUD
    {
        private static readonly AndHUD shared = new AndHUD();

        private int shown;

        public static AndHUD Shared
        {
            get { return shared; }
        }

        // The host's part, not AndHUD API: what the HUD shows now.
        public bool IsShowing { get; private set; }

        public string CurrentStatus { get; private set; }

        /// <summary>
        /// Only status and timeout take effect here; the real AndHUD shows a dialog with the
        /// progress, mask, click and cancel callbacks, all of which this stub ignores along with
        /// context and centered.
        /// </summary>
        public void Show(Context context, string status = null, int progress = -1, MaskType maskType = MaskType.Black, TimeSpan? timeout = null, Action clickCallback = null, bool centered = true, Action cancelCallback = null)
        {
            shown++;
            IsShowing = true;
            CurrentStatus = status;
            if (timeout.HasValue)
            {
                int thisShow = shown;
                new Handler(Looper.MainLooper).PostDelayed(() =>
                {
                    if (shown == thisShow)
                    {
                        Dismiss();
                    }
                }, (long)timeout.Value.TotalMilliseconds);
            }
        }

        public void Dismiss(Context context = null)
        {
            shown++;
            IsShowing = false;
            CurrentStatus = null;
        }
    }

    public enum MaskType
    {
        None = 1,
        Clear,
        Black,
    }
}
