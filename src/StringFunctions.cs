using System.IO;
using Microsoft.VisualBasic.FileIO;

namespace ZalleDor;

public static class StringFunctions
{
    // Splits at commas; a field in double quotes may hold commas and loses its quotes.
    public static string[] ParseCommaDelimitedData(string record)
    {
        using var parser = new TextFieldParser(new StringReader(record));

        parser.SetDelimiters(",");

        return parser.ReadFields();
    }
}
