// Replacement of the outside reader library, written from its callers in src/: the parser of the reader's tag lines.
using System.Collections.Generic;
using System.Text;

namespace Intermec.DataCollection.RFID.BasicBRI
{
    /// <summary>
    /// Turns the tag lines of a READ reply ("H&lt;EPC&gt; &lt;field&gt; ...", the fields in the order
    /// the READ named them) into Tag objects. A line with more tokens than fields asked for starts
    /// with the EPC; one without (ATTRIB IDREPORT=OFF) holds fields only.
    /// </summary>
    public static class TagLineParser
    {
        /// <summary>Counts the field names in a READ field list; NAME=value options (PASSWORD=, REPORT=) are no fields.</summary>
        public static int CountFields(string fields)
        {
            int count = 0;
            foreach (string token in Tokenize(fields))
                if (token.IndexOf('=') < 0) count++;
            return count;
        }

        /// <summary>
        /// Reads the tags out of a whole reply. Returns false (and no tags) when the reader answered
        /// ERR; NOTAG and the OK&gt; prompt are no tags.
        /// </summary>
        public static bool ParseReply(string reply, int fieldCount, out Tag[] tags)
        {
            List<Tag> list = new List<Tag>();
            tags = list.ToArray();
            foreach (string line in reply.Replace("\r\n", "\n").Split('\n'))
            {
                if (line == "ERR") return false;
                if (line.Length == 0 || line == "OK>" || line == "NOTAG") continue;
                list.Add(ParseLine(line, fieldCount));
            }
            tags = list.ToArray();
            return true;
        }

        public static Tag ParseLine(string line, int fieldCount)
        {
            List<string> tokens = Tokenize(line);
            string epc = "";
            if (tokens.Count > fieldCount && tokens[0].StartsWith("H"))
            {
                epc = tokens[0].Substring(1);
                tokens.RemoveAt(0);
            }
            List<TagField> fields = new List<TagField>();
            foreach (string token in tokens)
                fields.Add(new TagField(token, StatusOf(token)));
            return new Tag(epc, new TagFields(fields.ToArray()));
        }

        /// <summary>TagField.Status of a field: 0 data, 1 RDERR, 2 WRERR, 3 PVERR.</summary>
        private static int StatusOf(string token)
        {
            switch (token)
            {
                case "RDERR": return 1;
                case "WRERR": return 2;
                case "PVERR": return 3;
                default: return 0;
            }
        }

        /// <summary>Splits on spaces; a "quoted" STR value stays one token.</summary>
        public static List<string> Tokenize(string text)
        {
            List<string> tokens = new List<string>();
            StringBuilder token = new StringBuilder();
            bool quoted = false;
            foreach (char c in text ?? "")
            {
                if (c == '"') quoted = !quoted;
                if (c == ' ' && !quoted)
                {
                    if (token.Length > 0) tokens.Add(token.ToString());
                    token.Length = 0;
                }
                else
                    token.Append(c);
            }
            if (token.Length > 0) tokens.Add(token.ToString());
            return tokens;
        }
    }
}
