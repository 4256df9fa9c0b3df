using System;

namespace ZalleDor
{
    /// <summary>
    /// Loads the watch list and looks up each call given on the command line.
    /// </summary>
    internal static class Program
    {
        private static void Main(string[] args)
        {
            WatchList.OpenWatchListFile();

            foreach (string call in args)
            {
                string description = WatchList.SearchWatchListBool(call) ? WatchList.SearchWatchList(call) : "not on the watch list";
                Console.WriteLine(call + ": " + description + ", LoTW user: " + LoTWUsers.CheckIfInList(call));
            }
        }
    }
}
