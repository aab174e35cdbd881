using System;
using System.IO;

namespace ZalleDor;

public static class MainWorker
{
    // The program's own settings folder, in the user's documents folder.
    public static string userPathSettings = Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "MI-QSO-Party-OutOfState");
}
