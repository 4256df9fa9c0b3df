/*
 * Reads a text file as ASCII into an array of its lines, optionally dropping blank ones.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ZalleDor
{
    /// <summary>
    /// Reads the text files the program uses.
    /// </summary>
    public static class FileFunctions
    {
        public static string[] ReadAsciiFile(string pathname, bool skipBlankLines)
        {
            List<string> lines = new List<string>();

            foreach (string s in File.ReadAllLines(pathname, Encoding.ASCII))
            {
                // A line of only spaces trims to length zero, so it is dropped when skipBlankLines
                // is true.
                if (!skipBlankLines || s.Trim().Length > 0)
                    lines.Add(s);
            }

            return lines.ToArray();
        }
    }
}
