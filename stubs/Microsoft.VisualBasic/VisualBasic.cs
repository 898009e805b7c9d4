// Stand-in for the .NET Framework assembly Microsoft.VisualBasic under Mono (Debian's Mono has none).
// It holds only the members PA Term calls: Strings.StrConv (Narrow) and FileIO.TextFieldParser (delimited).
using System;
using System.IO;
using System.Text;

namespace Microsoft.VisualBasic
{
    public enum VbStrConv
    {
        None = 0,
        Narrow = 8
    }

    public static class Strings
    {
        // Narrow: full-width ASCII (U+FF01-U+FF5E) and the ideographic space become their half-width forms.
        public static string StrConv(string str, VbStrConv conversion, int localeID = 0)
        {
            if (str == null || (conversion & VbStrConv.Narrow) == 0)
            {
                return str;
            }
            StringBuilder sb = new StringBuilder(str.Length);
            foreach (char c in str)
            {
                if (c >= '\uFF01' && c <= '\uFF5E')
                {
                    sb.Append((char)(c - 0xFEE0));
                }
                else if (c == '\u3000')
                {
                    sb.Append(' ');
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }
    }
}

namespace Microsoft.VisualBasic.FileIO
{
    public enum FieldType
    {
        Delimited = 0,
        FixedWidth = 1
    }

    // Reads a text file line by line and splits each line on the delimiters; fields are trimmed and blank lines skipped.
    public class TextFieldParser : IDisposable
    {
        private readonly StreamReader reader;
        private string[] delimiters = new string[0];
        private string nextLine;

        public TextFieldParser(string path, Encoding defaultEncoding)
        {
            reader = new StreamReader(path, defaultEncoding);
            ReadAhead();
        }

        public FieldType TextFieldType { get; set; }

        public bool EndOfData
        {
            get { return nextLine == null; }
        }

        public void SetDelimiters(params string[] delimiters)
        {
            this.delimiters = delimiters;
        }

        public string[] ReadFields()
        {
            if (nextLine == null)
            {
                return null;
            }
            string[] fields = nextLine.Split(delimiters, StringSplitOptions.None);
            for (int i = 0; i < fields.Length; i++)
            {
                fields[i] = fields[i].Trim();
            }
            ReadAhead();
            return fields;
        }

        private void ReadAhead()
        {
            do
            {
                nextLine = reader.ReadLine();
            }
            while (nextLine != null && nextLine.Trim().Length == 0);
        }

        public void Dispose()
        {
            reader.Dispose();
        }
    }
}
