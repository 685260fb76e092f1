// Stand-in for Xamarin.Android's Mono.Android: Android.Animation, property animators that jump to their end value.
using System;
using Android.OS;
using Android.Runtime;

namespace Android.Animation
{
    public interface ITimeInterpolator : IJavaObject
    {
        float GetInterpolation(float input);
    }

    public abstract class Animator : Java.Lang.Object
    {
        public abstract void SetInterpolator(ITimeInterpolator value);

        public virtual void Start()
        {
        }
    }

    public class ValueAnimator : Animator
    {
        public long Duration { get; set; } = 300;

        public ITimeInterpolator Interpolator { get; set; }

        public override void SetInterpolator(ITimeInterpolator value)
        {
            Interpolator = value;
        }
    }

    public sealed class ObjectAnimator : ValueAnimator
    {
        private readonly Java.Lang.Object target;
        private readonly string propertyName;
        private readonly object endValue;

        private ObjectAnimator(Java.Lang.Object target, string propertyName, object endValue)
        {
            this.target = target;
            this.propertyName = propertyName;
            this.endValue = endValue;
        }

        public static ObjectAnimator OfFloat(Java.Lang.Object target, string propertyName, params float[] values)
        {
            return new ObjectAnimator(target, propertyName, values[values.Length - 1]);
        }

        public static ObjectAnimator OfInt(Java.Lang.Object target, string propertyName, params int[] values)
        {
            return new ObjectAnimator(target, propertyName, values[values.Length - 1]);
        }

        public ObjectAnimator SetDuration(long duration)
        {
            Duration = duration;
            return this;
        }

        // Nothing is drawn in between: the animation ends on the next message of the UI queue with the
        // target's property (e.g. View.TranslationY, View.ScrollX) set to the end value.
        public override void Start()
        {
            new Handler(Looper.MainLooper).Post(() =>
            {
                // Unlike Android, which calls the Java setter named after propertyName
                // (translationY gives setTranslationY) over Duration through the interpolator, the
                // stub looks for a C# property with exactly that name and ignores Duration and
                // Interpolator; no match changes nothing.
                var property = target.GetType().GetProperty(propertyName);
                if (property != null && property.CanWrite)
                {
                    property.SetValue(target, Convert.ChangeType(endValue, property.PropertyType));
                }
            });
        }
    }
}
