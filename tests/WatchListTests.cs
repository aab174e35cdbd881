/*
 * Each test writes lines into a fresh temporary folder, loads them through the watch list, then
 * checks the static record list that every load refills.
 */
using System.IO;
using Xunit;

namespace ZalleDor.Tests;

public class WatchListTests
{
    // Loads lines as <temp>/ACLog/WatchList.txt.
    static string Load(params string[] lines)
    {
        // A random folder per call keeps files from earlier tests out of each load.
        var dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        var file = Path.Combine(Directory.CreateDirectory(Path.Combine(dir, "ACLog")).FullName, "WatchList.txt");
        File.WriteAllLines(file, lines);
        MainWorker.userPathSettings = Path.Combine(dir, "MI-QSO-Party-OutOfState");
        WatchList.OpenWatchListFile();
        return file;
    }

    [Fact]
    public void LoadSkipsBlankLinesAndKeepsQuotedCommas()
    {
        Load("W1AW,ARRL HQ", "", "K8MI,\"Lansing, MI\"");
        var list = WatchListRecords.WatchlistRecords;
        // Three lines go in, but the blank one is dropped, and the quoted comma stays inside the
        // description.
        Assert.Equal(2, list.Count);
        Assert.Equal(("W1AW", "ARRL HQ"), (list[0].Call, list[0].Description));
        Assert.Equal("Lansing, MI", list[1].Description);
    }

    [Fact]
    public void ReloadClearsTheList()
    {
        var file = Load("W1AW,ARRL HQ");
        // Loading the same file twice still yields one record, so a load replaces the list rather
        // than appending to it.
        WatchList.OpenWatchListFile();
        Assert.Single(WatchListRecords.WatchlistRecords);
        File.Delete(file);
        WatchList.OpenWatchListFile();
        Assert.Empty(WatchListRecords.WatchlistRecords);
    }

    [Fact]
    public void SearchGivesDescriptionOrEmpty()
    {
        Load("W1AW,ARRL HQ");
        Assert.Equal("ARRL HQ", WatchList.SearchWatchList("W1AW"));
        // Lookup is expected to be case-sensitive, so a lowercase call finds nothing.
        Assert.Equal("", WatchList.SearchWatchList("w1aw"));
    }

    [Fact]
    public void SearchBoolSaysWhetherListed()
    {
        Load("W1AW,ARRL HQ");
        Assert.True(WatchList.SearchWatchListBool("W1AW"));
        Assert.False(WatchList.SearchWatchListBool("K8MI"));
    }

    [Fact]
    public void LoTWAnswersFalse() => Assert.False(LoTWUsers.CheckIfInList("W1AW"));
}
