/*
 * Loads a comma-delimited watch list of calls and descriptions into one shared static list and
 * answers lookups by call. OpenWatchListFile must run first, because the search methods only read
 * the list that it fills. Each load clears the list before reading, so a reload replaces entries
 * rather than appending.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZalleDor;

public static class WatchList
{
    public static void OpenWatchListFile()
    {
        var userPath = MainWorker.userPathSettings;

        // Derives the ACLog folder by swapping that name segment into the settings path.
        userPath = userPath.Replace("MI-QSO-Party-OutOfState", "ACLog");

        // A missing folder returns before the clear, so earlier records stay loaded.
        if (!ApplicationPath.DirectoryExists(userPath)) return;

        var fn = $@"{userPath}\WatchList.txt";

        try
        {
            WatchListRecords.WatchlistRecords.Clear();

            if (ApplicationPath.FileExists(fn))
            {
                var data = FileFunctions.ReadAsciiFile(fn, true);

                foreach (var record in data)
                {
                    var vars = new VariablesWatchListRecords();

                    var values = StringFunctions.ParseCommaDelimitedData(record);

                    // A record with only a call gets an empty description.
                    vars.Call = values[0];
                    vars.Description = values.Length > 1 ? values[1] : "";

                    WatchListRecords.WatchlistRecords.Add(vars);
                }
            }
        }
        catch (Exception e)
        {
            // A failure partway through leaves the records read so far in the list.
            MessageBox.Show(e.Message, "Error Opening Watch List", MessageBoxButtons.OK,
                MessageBoxIcon.Information);
        }
    }

    public static string SearchWatchList(string Callsign)
    {
        // The match is exact and case-sensitive, and the first record with a duplicate call wins.
        var match = WatchListRecords.WatchlistRecords.Find(c => c.Call == Callsign);

        if (match != null) return match.Description;

        return "";
    }

    public static bool SearchWatchListBool(string Callsign)
    {
        try
        {
            // This tells a missing call apart from a call whose description is empty.
            return WatchListRecords.WatchlistRecords.Find(c => c.Call == Callsign) != null;
        }
        catch
        {
            return false;
        }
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
