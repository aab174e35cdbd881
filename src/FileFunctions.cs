/*
 * Reads a file as ASCII lines, optionally dropping lines that are empty or hold only whitespace.
 */
using System;
using System.IO;
using System.Text;

namespace ZalleDor;

public static class FileFunctions
{
    public static string[] ReadAsciiFile(string fileName, bool skipBlankLines)
    {
        var lines = File.ReadAllLines(fileName, Encoding.ASCII);

        return skipBlankLines ? Array.FindAll(lines, l => l.Trim() != "") : lines;
    }
}
