/*
 * Each test points MainWorker.userPathSettings at a fresh temporary folder, writes the watch list
 * into a sibling ACLog folder, then calls WatchList.OpenWatchListFile and checks lookups and the
 * shared WatchListRecords.WatchlistRecords list.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ZalleDor
{
    // The watch list is static state: its tests stay in this one class.
    public class WatchListTests
    {
        // A new settings folder; null leaves its companion folder without WatchList.txt.
        private static void UseCompanionFolder(params string[] lines)
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(folder, "ACLog"));
            if (lines != null)
                File.WriteAllLines(Path.Combine(folder, "ACLog", "WatchList.txt"), lines);
            // Only ACLog is created; the EU-DX folder named here is never made.
            MainWorker.userPathSettings = Path.Combine(folder, "EU-DX");
        }

        [Fact]
        public void LoadsTheListAndLooksCallsUp()
        {
            UseCompanionFolder("K1ABC,Old friend", "DL1XYZ,Club member");
            WatchList.OpenWatchListFile();

            Assert.Equal("Old friend", WatchList.SearchWatchList("K1ABC"));
            Assert.True(WatchList.SearchWatchListBool("DL1XYZ"));
            Assert.Equal("", WatchList.SearchWatchList("W1AW"));
            Assert.False(WatchList.SearchWatchListBool("W1AW"));
            // Lookups are expected to match case exactly, so the lowercase call is not found.
            Assert.Equal("", WatchList.SearchWatchList("k1abc"));
            Assert.False(WatchList.SearchWatchListBool("k1abc"));
            Assert.False(LoTWUsers.CheckIfInList("K1ABC"));
        }

        [Fact]
        public void ReloadingKeepsOrClearsTheListAsTheFolderSays()
        {
            UseCompanionFolder("K1ABC,Old friend");
            WatchList.OpenWatchListFile();
            // A second load of the same file must still leave one record, not two.
            WatchList.OpenWatchListFile();
            Assert.Single(WatchListRecords.WatchlistRecords);

            // This path has no folder at all, and the loaded list is expected to stay.
            MainWorker.userPathSettings = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "EU-DX");
            WatchList.OpenWatchListFile();
            Assert.Equal("Old friend", WatchList.SearchWatchList("K1ABC"));

            // Here ACLog exists without the file, and the list is expected to be emptied.
            UseCompanionFolder(null);
            WatchList.OpenWatchListFile();
            Assert.Empty(WatchListRecords.WatchlistRecords);
        }

        [Fact]
        public void ReadsQuotedCommasSkipsBlankLinesAndStopsAtAOneFieldLine()
        {
            UseCompanionFolder("K1ABC,\"Old friend, Boston\"", "", "DL1XYZ,Club member", "W1AW");
            string caption = null;
            // OpenWatchListFile is expected to block on an error window; this Windows Forms timer
            // ticks through that window's message loop, reads its caption and closes it so the
            // call returns.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                caption = Application.OpenForms[0].Text;
                Application.OpenForms[0].Close();
            };
            timer.Start();
            WatchList.OpenWatchListFile();
            timer.Dispose();

            Assert.Equal("Error Opening Watch List", caption);
            Assert.Equal("Old friend, Boston", WatchList.SearchWatchList("K1ABC"));
            // The blank line is skipped and the one-field W1AW line ends reading, leaving two
            // records.
            Assert.Equal(2, WatchListRecords.WatchlistRecords.Count);
        }
    }
}
