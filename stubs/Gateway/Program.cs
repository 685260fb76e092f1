// Stand-in for the fund company's gateway server: the console program, `Gateway.exe PORT`.
using System;
using System.Threading;

namespace Gateway
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = int.Parse(args[0]);
            GatewayServer server = new GatewayServer();
            server.Start(port);
            Console.WriteLine("gateway stand-in listening on http://127.0.0.1:" + port + "/");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
