// Stand-in for Xamarin.Android's Mono.Android: Java.Lang.Exception.
namespace Java.Lang
{
    public class Exception : System.Exception
    {
        public Exception()
        {
        }

        public Exception(string message) : base(message)
        {
        }

        /// <summary>
        /// Writes .NET's ToString to the console's error stream, whereas the Java method prints the
        /// Java stack trace.
        /// </summary>
        public void PrintStackTrace()
        {
            System.Console.Error.WriteLine(ToString());
        }
    }
}

namespace Java.Lang
{
    public class IllegalStateException : Exception
    {
        public IllegalStateException(string message) : base(message)
        {
        }
    }
}
