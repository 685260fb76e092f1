// Stand-in for Xamarin.Android's Mono.Android: Android.Views.Animations, view animations that move nothing and end.
using System;
using Android.Animation;
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.Views.Animations
{
    public abstract class Animation : Java.Lang.Object
    {
        private int run;
        private bool started;
        private bool ended;

        public long Duration { get; set; }

        public bool FillAfter { get; set; }

        public IInterpolator Interpolator { get; set; }

        public event EventHandler<AnimationEndEventArgs> AnimationEnd;

        // View.StartAnimation: no frames are drawn in between, so the animation ends on the next message of the UI queue.
        internal void StartOn(View view)
        {
            run++;
            started = true;
            ended = false;
            int thisRun = run;
            new Handler(Looper.MainLooper).Post(() =>
            {
                if (run == thisRun)
                {
                    End();
                }
            });
        }

        // As on Android, cancelling (View.ClearAnimation) ends a started animation that has not ended yet.
        public void Cancel()
        {
            End();
        }

        private void End()
        {
            if (!started || ended)
            {
                return;
            }
            ended = true;
            var handlers = AnimationEnd;
            if (handlers != null)
            {
                handlers(this, new AnimationEndEventArgs(this));
            }
        }

        public class AnimationEndEventArgs : EventArgs
        {
            public AnimationEndEventArgs(Animation animation)
            {
                Animation = animation;
            }

            public Animation Animation { get; private set; }
        }
    }

    // What AnimationUtils.LoadAnimation gives: the app ships no anim files, so it is known by its id only.
    internal sealed class ResourceAnimation : Animation
    {
        public ResourceAnimation(int id)
        {
            Id = id;
        }

        public int Id { get; private set; }
    }

    public class AlphaAnimation : Animation
    {
        /// <summary>
        /// The alpha values are dropped, as are the values of the other animation constructors
        /// below, so the view shows no change while the animation runs or after it ends, even with
        /// FillAfter.
        /// </summary>
        public AlphaAnimation(float fromAlpha, float toAlpha)
        {
        }
    }

    public class TranslateAnimation : Animation
    {
        public TranslateAnimation(float fromXDelta, float toXDelta, float fromYDelta, float toYDelta)
        {
        }

        public TranslateAnimation(Dimension fromXType, float fromXValue, Dimension toXType, float toXValue, Dimension fromYType, float fromYValue, Dimension toYType, float toYValue)
        {
        }
    }

    public class RotateAnimation : Animation
    {
        public RotateAnimation(float fromDegrees, float toDegrees, Dimension pivotXType, float pivotXValue, Dimension pivotYType, float pivotYValue)
        {
        }
    }

    public class ScaleAnimation : Animation
    {
        public ScaleAnimation(float fromX, float toX, float fromY, float toY)
        {
        }

        public ScaleAnimation(float fromX, float toX, float fromY, float toY, Dimension pivotXType, float pivotXValue, Dimension pivotYType, float pivotYValue)
        {
        }
    }

    public enum Dimension
    {
        Absolute = 0,
        RelativeToSelf = 1,
        RelativeToParent = 2,
    }

    public class AnimationUtils : Java.Lang.Object
    {
        public static Animation LoadAnimation(Context context, int id)
        {
            // No resource is looked up, so an id that is not an animation still gives one, where
            // Android throws Resources.NotFoundException.
            return new ResourceAnimation(id);
        }
    }

    public interface IInterpolator : ITimeInterpolator
    {
    }

    public class LinearInterpolator : Java.Lang.Object, IInterpolator
    {
        public float GetInterpolation(float input)
        {
            return input;
        }
    }

    public class AccelerateInterpolator : Java.Lang.Object, IInterpolator
    {
        public float GetInterpolation(float input)
        {
            return input * input;
        }
    }

    public class AccelerateDecelerateInterpolator : Java.Lang.Object, IInterpolator
    {
        public float GetInterpolation(float input)
        {
            return (float)(Math.Cos((input + 1) * Math.PI) / 2.0) + 0.5f;
        }
    }
}
