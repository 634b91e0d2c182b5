using System;

namespace Tests.Harness
{
    /// <summary>
    /// For trying a page by hand: serves the built site as the tests do and prints the response for a URL.
    /// mono tests/bin/Tests.exe URL [USER]   (with USER the request carries the test sign-in of that user)
    /// </summary>
    public static class Try
    {
        public static int Main(string[] args)
        {
            if (args.Length == 0) { Console.Error.WriteLine("usage: Tests.exe URL [USER]"); return 2; }
            using (var host = new SiteHost())
            using (var client = host.Client(args.Length > 1 ? args[1] : null))
            {
                Console.WriteLine(client.Get(args[0]));
                var sql = host.SqlLogText;
                if (sql != "") Console.WriteLine("--- sent to the database stand-in:\n" + sql);
            }
            return 0;
        }
    }
}
