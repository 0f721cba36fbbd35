using System;
using EVTELIO.Core.Authentication;
using Redis.Data;

namespace Example
{
    /// <summary>
    /// The caller's part, which the enquiry web application plays: signs in the account given on
    /// the command line, rebuilds the whole cache, then searches it by name.
    /// Usage: Example.exe user-name user-id centre-id search-text
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 4)
            {
                Console.Error.WriteLine("usage: Example.exe user-name user-id centre-id search-text");
                return 2;
            }
            SessionWrapper.Account = new Account { UserName = args[0], UserID = args[1], DefaultCenterId = args[2] };
            var redis = new RedisClass();
            string message = null;

            redis.Clear(ref message);
            Console.WriteLine("rebuild: " + message);
            message = null;
            var rows = redis.SearchByText(args[3], "Name", ref message);
            Console.WriteLine("search \"" + args[3] + "\": " + message);
            foreach (var row in rows)
            {
                Console.WriteLine(row.SDID + "\t" + row.Name + "\t" + row.CenterName + "\t" + row.Counselor);
            }
            return 0;
        }
    }
}
