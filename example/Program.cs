/*
 * Loads the watch list and reports its size, then checks each command-line call against the watch
 * list and LoTW.
 */
using System;
using ZalleDor;

WatchList.OpenWatchListFile();
Console.WriteLine($"Loaded {WatchListRecords.WatchlistRecords.Count} calls");

foreach (var call in args)
    Console.WriteLine($"{call}: watched {WatchList.SearchWatchListBool(call)}, " +
                      $"\"{WatchList.SearchWatchList(call)}\", LoTW {LoTWUsers.CheckIfInList(call)}");
