/*
 * Loads a callsign watch list from a comma-delimited text file into one shared static list and
 * answers lookups against it. OpenWatchListFile clears WatchListRecords.WatchlistRecords and
 * refills it from the file. SearchWatchList and SearchWatchListBool read that same list, so they
 * find entries only after a load. Lookups compare the call with ==, so case must match exactly,
 * and Find returns the first matching record.
 */
using System;
using System.Collections.Generic;

namespace ZalleDor
{
    /// <summary>
    /// This handles your callsign watchlist
    /// on a DX Packet
    /// </summary>
    public static class WatchList
    {
        public static void OpenWatchListFile()
        {
           string pathname = MainWorker.userPathSettings;
            // Swaps "EU-DX" for "ACLog" in the settings path to reach the folder holding
            // WatchList.txt.
            pathname = pathname.Replace("EU-DX", "ACLog");
            if (!ApplicationPath.DirectoryExists(pathname))
                return;

            pathname = pathname + "\\WatchList.txt";

            try
            {
                // Clearing before the file check means a missing file leaves an empty list rather
                // than old entries.
                WatchListRecords.WatchlistRecords.Clear();

                if (ApplicationPath.FileExists(pathname))
                {
                    string[] logLines = FileFunctions.ReadAsciiFile(pathname, true);

                    foreach (string s in logLines)
                    {
                        VariablesWatchListRecords w = new VariablesWatchListRecords();
                        List<string> l = StringFunctions.ParseCommaDelimitedData(s);
                        // The first field is the call and the second its description; a line with
                        // fewer than two fields throws here, which ends the load with earlier
                        // lines kept.
                        w.Call = l[0];
                        w.Description = l[1];
                        WatchListRecords.WatchlistRecords.Add(w);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is shown rather than rethrown, so callers carry on with whatever
                // was loaded.
                System.Windows.Forms.MessageBox.Show(ex.Message, "Error Opening Watch List", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        public static string SearchWatchList(string Callsign)
        {
            VariablesWatchListRecords r = WatchListRecords.WatchlistRecords.Find(delegate (VariablesWatchListRecords c) { return c.Call == Callsign; });

            if (r != null)
                return r.Description;

            // An empty string also comes back for a listed call whose description is empty.
            return "";
        }

        public static bool SearchWatchListBool(string Callsign)
        {
            try
            {
                VariablesWatchListRecords r = WatchListRecords.WatchlistRecords.Find(delegate (VariablesWatchListRecords c) { return c.Call == Callsign; });

                if (r != null)
                    return true;
                else
                    return false;
            }
            catch { return false; }
        }
    }


    public class WatchListRecords
    {
        public static List<VariablesWatchListRecords> WatchlistRecords = new List<VariablesWatchListRecords>();
    }
   
    public class VariablesWatchListRecords
    {
        public string Call;
        public string Description;
    }

    public class DXSpotsListACLog
    {
        public static List<VariablesWatchListRecords> DXSpotslist = new List<VariablesWatchListRecords>();
    }
    
}
