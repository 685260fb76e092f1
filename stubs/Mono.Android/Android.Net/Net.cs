// Stand-in for Xamarin.Android's Mono.Android: Android.Net (Uri, ConnectivityManager, NetworkInfo).
namespace Android.Net
{
    public abstract class Uri : Java.Lang.Object
    {
        public abstract string Scheme { get; }

        public string Host
        {
            // A string that System.Uri cannot read as absolute throws here, while Android's
            // getHost gives null.
            get { return new System.Uri(ToString()).Host; }
        }

        public static Uri Parse(string uriString)
        {
            return new StringUri(uriString);
        }

        public static Uri FromFile(Java.IO.File file)
        {
            return new StringUri("file://" + file.AbsolutePath);
        }

        private sealed class StringUri : Uri
        {
            private readonly string uri;

            public StringUri(string uri)
            {
                this.uri = uri;
            }

            public override string Scheme
            {
                get
                {
                    int colon = uri.IndexOf(':');
                    int slash = uri.IndexOf('/');
                    return colon > 0 && (slash < 0 || colon < slash) ? uri.Substring(0, colon) : null;
                }
            }

            public override string ToString()
            {
                return uri;
            }

            public override bool Equals(object obj)
            {
                var other = obj as StringUri;
                return other != null && other.uri == uri;
            }

            public override int GetHashCode()
            {
                return uri.GetHashCode();
            }
        }
    }

    // The machine's network, seen as Wi-Fi.
    public class ConnectivityManager : Java.Lang.Object
    {
        internal ConnectivityManager()
        {
        }

        public NetworkInfo ActiveNetworkInfo
        {
            // This stub never gives null, even with no connection, while Android gives null when
            // no network is active.
            get { return new NetworkInfo("WIFI", ""); }
        }
    }

    public class NetworkInfo : Java.Lang.Object
    {
        internal NetworkInfo(string typeName, string subtypeName)
        {
            TypeName = typeName;
            SubtypeName = subtypeName;
        }

        public string TypeName { get; private set; }

        public string SubtypeName { get; private set; }
    }
}
