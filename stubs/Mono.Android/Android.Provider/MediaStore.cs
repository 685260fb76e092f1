// Stand-in for Xamarin.Android's Mono.Android: Android.Provider.MediaStore.
namespace Android.Provider
{
    public sealed class MediaStore : Java.Lang.Object
    {
        public const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE";

        public sealed class Images : Java.Lang.Object
        {
            public sealed class Media : Java.Lang.Object
            {
                public static Android.Net.Uri ExternalContentUri
                {
                    get { return Android.Net.Uri.Parse("content://media/external/images/media"); }
                }
            }
        }
    }
}
