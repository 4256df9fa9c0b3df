using System.Collections.Generic;

namespace ZalleDor
{
    /// <summary>
    /// Splits a comma-delimited line; a comma inside double quotes belongs to its field.
    /// </summary>
    public static class StringFunctions
    {
        public static List<string> ParseCommaDelimitedData(string line)
        {
            List<string> fields = new List<string> { "" };
            bool quoted = false;

            foreach (char c in line)
            {
                if (c == '"')
                    quoted = !quoted;
                else if (c == ',' && !quoted)
                    fields.Add("");
                else
                    fields[fields.Count - 1] += c;
            }

            return fields;
        }
    }
}
