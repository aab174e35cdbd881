/*
 * Holds one shared static list of watch-list-style records for DX spots.
 */
using System.Collections.Generic;

namespace ZalleDor;

public class DXSpotsListACLog
{
    public static List<VariablesWatchListRecords> DXSpotslist = new List<VariablesWatchListRecords>();
}
