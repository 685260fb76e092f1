// Stand-in for Xamarin's Android.Support.V4: Android.Support.V4.App.DialogFragment (only named by the app).
namespace Android.Support.V4.App
{
    /// <summary>
    /// Empty in this stub, unlike the support library class, which derives from Fragment.
    /// </summary>
    public class DialogFragment : Java.Lang.Object
    {
    }
}
