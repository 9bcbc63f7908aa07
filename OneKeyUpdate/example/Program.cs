using System;

namespace OneKeyUpdate
{
    /// <summary>
    /// Example: OneKeyUpdateExample SOURCE TARGET copies SOURCE over TARGET through DownloadClass.
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.WriteLine("usage: OneKeyUpdateExample SOURCE TARGET");
                return 1;
            }
            new DownloadClass().Start(args[0], args[1]);
            return 0;
        }
    }
}
