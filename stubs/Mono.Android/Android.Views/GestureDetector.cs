// Stand-in for Xamarin.Android's Mono.Android: Android.Views.GestureDetector, turning touches into gestures.
namespace Android.Views
{
    public class GestureDetector : Java.Lang.Object
    {
        private readonly IOnGestureListener listener;
        private MotionEvent down;
        private MotionEvent last;
        private bool moved;

        public GestureDetector(IOnGestureListener listener)
        {
            this.listener = listener;
        }

        public virtual bool OnTouchEvent(MotionEvent e)
        {
            switch (e.Action & MotionEventActions.Mask)
            {
                case MotionEventActions.Down:
                    down = e;
                    last = e;
                    moved = false;
                    return listener.OnDown(e);
                case MotionEventActions.Move:
                    if (down == null)
                    {
                        return false;
                    }
                    moved = true;
                    var handled = listener.OnScroll(down, e, last.GetX() - e.GetX(), last.GetY() - e.GetY());
                    last = e;
                    return handled;
                case MotionEventActions.Up:
                    if (down == null)
                    {
                        return false;
                    }
                    var start = down;
                    down = null;
                    // Any up after a move gives OnFling with zero velocities, whereas Android
                    // measures the velocity and flings only above a minimum; a move of any size
                    // counts, with no touch slop.
                    return moved ? listener.OnFling(start, e, 0, 0) : listener.OnSingleTapUp(e);
                default:
                    down = null;
                    return false;
            }
        }

        public interface IOnGestureListener : Android.Runtime.IJavaObject
        {
            bool OnDown(MotionEvent e);

            bool OnFling(MotionEvent e1, MotionEvent e2, float velocityX, float velocityY);

            void OnLongPress(MotionEvent e);

            bool OnScroll(MotionEvent e1, MotionEvent e2, float distanceX, float distanceY);

            void OnShowPress(MotionEvent e);

            bool OnSingleTapUp(MotionEvent e);
        }
    }
}
