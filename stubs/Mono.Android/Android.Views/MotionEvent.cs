// Stand-in for Xamarin.Android's Mono.Android: Android.Views.MotionEvent and KeyEvent.
namespace Android.Views
{
    public sealed class MotionEvent : Java.Lang.Object
    {
        private readonly float x;
        private readonly float y;

        private MotionEvent(MotionEventActions action, float x, float y)
        {
            Action = action;
            this.x = x;
            this.y = y;
        }

        public MotionEventActions Action { get; private set; }

        public int PointerCount
        {
            get { return 1; }
        }

        public float RawX
        {
            get { return x; }
        }

        public float RawY
        {
            get { return y; }
        }

        public static MotionEvent Obtain(long downTime, long eventTime, MotionEventActions action, float x, float y, MetaKeyStates metaState)
        {
            // The times and meta state are dropped, and RawX and RawY equal GetX and GetY, so no
            // view offset applies, unlike Android.
            return new MotionEvent(action, x, y);
        }

        public float GetX()
        {
            return x;
        }

        public float GetY()
        {
            return y;
        }
    }

    [System.Flags]
    public enum MetaKeyStates
    {
        None = 0
    }

    public class KeyEvent : Java.Lang.Object
    {
        public KeyEvent(KeyEventActions action, Keycode code)
        {
            Action = action;
            KeyCode = code;
        }

        public KeyEventActions Action { get; private set; }

        public Keycode KeyCode { get; private set; }
    }
}
