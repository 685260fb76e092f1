// Stand-in for Xamarin.Android's Mono.Android: Java.IO.File, a path.
namespace Java.IO
{
    public class File : Java.Lang.Object
    {
        private readonly string path;

        public File(string pathname)
        {
            path = pathname;
        }

        public string Path
        {
            get { return path; }
        }

        public string AbsolutePath
        {
            // Resolves "." and ".." segments, unlike Java, which keeps them.
            get { return System.IO.Path.GetFullPath(path); }
        }

        public override string ToString()
        {
            return path;
        }
    }
}
