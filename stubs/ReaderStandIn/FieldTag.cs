// Reader stand-in (a stand-in for the reader device, written from the BRI callers in src/): the tags in its field and their memory.
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace ReaderStandIn
{
    /// <summary>
    /// One tag in the field. Memory banks, addressed in bytes: 0 reserved (kill password 0-3,
    /// access password 4-7), 1 EPC (CRC 0-1, PC 2-3, EPC from 4), 2 TID, 3 user (64 bytes).
    /// A protected bank needs the access password: for reads of bank 0 and for writes to any bank.
    /// An access password of 00000000 opens every bank without a PASSWORD option.
    /// </summary>
    public class FieldTag
    {
        internal readonly byte[][] Banks = new byte[4][];
        internal readonly bool[] Protected = new bool[4];

        public FieldTag(string epc, string tid, int antenna)
        {
            Banks[0] = new byte[8];
            Banks[2] = Hex.Parse(tid);
            Banks[3] = new byte[64];
            Antenna = antenna;
            SetEpc(Hex.Parse(epc));
        }

        public int Antenna { get; private set; }
        public string Epc { get { return Hex.Of(Banks[1], 4, Banks[1].Length - 4); } }
        public string Tid { get { return Hex.Of(Banks[2], 0, Banks[2].Length); } }
        internal string AccessPassword { get { return Hex.Of(Banks[0], 4, 4); } }

        /// <summary>True when the password given (null: none) opens the tag's protected banks.</summary>
        internal bool Opens(string password)
        {
            return (password ?? "00000000") == AccessPassword;
        }

        /// <summary>Writes a new EPC; the PC word's length bits follow it.</summary>
        internal void SetEpc(byte[] epc)
        {
            byte[] bank = new byte[4 + epc.Length];
            bank[2] = (byte)((epc.Length / 2) << 3);
            Array.Copy(epc, 0, bank, 4, epc.Length);
            Banks[1] = bank;
        }
    }

    /// <summary>
    /// A field of a READ, WRITE, PROTECT or WHERE: ANT, COUNT, TIME, RSSI, EPCID, TAGID,
    /// HEX(bank:addr,len), INT(bank:addr,len) or STR(bank:addr,len); without a bank the EPC bank 1
    /// is meant. HEX answers "H" + hex, INT the big-endian unsigned value in decimal, STR the
    /// ASCII text in quotes.
    /// </summary>
    internal class FieldSpec
    {
        private static readonly Regex MemoryPattern = new Regex(@"^(HEX|INT|STR)\((?:([0-3]):)?(\d+),(\d+)\)$");
        private string name;
        private int bank, addr, len;

        /// <summary>Throws FormatException for a field the reader does not know.</summary>
        public static FieldSpec Parse(string token)
        {
            FieldSpec spec = new FieldSpec { name = token };
            Match m = MemoryPattern.Match(token);
            if (m.Success)
            {
                spec.name = m.Groups[1].Value;
                spec.bank = m.Groups[2].Success ? int.Parse(m.Groups[2].Value) : 1;
                spec.addr = int.Parse(m.Groups[3].Value);
                spec.len = int.Parse(m.Groups[4].Value);
                if (spec.len == 0 || (spec.name == "INT" && spec.len > 8)) throw new FormatException(token);
            }
            else if (Array.IndexOf(new[] { "ANT", "COUNT", "TIME", "RSSI", "EPCID", "TAGID" }, token) < 0)
                throw new FormatException(token);
            return spec;
        }

        public bool IsMemory { get { return name != "ANT" && name != "COUNT" && name != "TIME" && name != "RSSI"; } }
        public int Bank { get { return name == "EPCID" ? 1 : name == "TAGID" ? 2 : bank; } }

        /// <summary>The field as a tag line shows it; memory fields give PVERR or RDERR when they can't be read.</summary>
        public string Read(FieldTag tag, int count, string password)
        {
            switch (name)
            {
                case "ANT": return tag.Antenna.ToString();
                case "COUNT": return count.ToString();
                case "TIME": return DateTime.Now.ToString("HH:mm:ss.fff", CultureInfo.InvariantCulture);
                case "RSSI": return "-50"; // no radio: a fixed signal strength
            }
            if (password != null && !tag.Opens(password)) return "PVERR";
            if (Bank == 0 && tag.Protected[0] && !tag.Opens(password)) return "PVERR";
            return Text(tag) ?? "RDERR";
        }

        /// <summary>The memory field's text, without access checks; null past the end of the bank.</summary>
        public string Text(FieldTag tag)
        {
            if (name == "ANT") return tag.Antenna.ToString();
            if (name == "EPCID") return "H" + tag.Epc;
            if (name == "TAGID") return "H" + tag.Tid;
            byte[] data = tag.Banks[bank];
            if (addr + len > data.Length) return null;
            if (name == "HEX") return "H" + Hex.Of(data, addr, len);
            if (name == "STR")
            {
                StringBuilder s = new StringBuilder("\"");
                for (int i = addr; i < addr + len; i++)
                    s.Append(data[i] < 0x20 || data[i] > 0x7E || data[i] == '"' ? '.' : (char)data[i]);
                return s.Append('"').ToString();
            }
            ulong value = 0;
            for (int i = addr; i < addr + len; i++) value = (value << 8) | data[i];
            return value.ToString();
        }

        /// <summary>The bytes a WRITE of text stores; FormatException when they don't fit the field.</summary>
        public byte[] Value(string text)
        {
            byte[] data;
            if (name == "EPCID" || name == "HEX")
            {
                if (!text.StartsWith("H")) throw new FormatException(text);
                data = Hex.Parse(text.Substring(1));
                if (name == "EPCID" ? data.Length == 0 : data.Length != len) throw new FormatException(text);
                return data;
            }
            if (name == "INT")
            {
                ulong value = ulong.Parse(text, CultureInfo.InvariantCulture);
                data = new byte[len];
                for (int i = len - 1; i >= 0; i--, value >>= 8) data[i] = (byte)value;
                if (value != 0) throw new FormatException(text);
                return data;
            }
            if (name == "STR" && text.Length >= 2 && text.StartsWith("\"") && text.EndsWith("\""))
            {
                data = Encoding.ASCII.GetBytes(text.Substring(1, text.Length - 2));
                if (data.Length == len) return data;
            }
            throw new FormatException(text);
        }

        /// <summary>Stores data: WROK, PVERR (protected bank or wrong password) or WRERR (past the end of the bank).</summary>
        public string Write(FieldTag tag, byte[] data, string password)
        {
            if (password != null && !tag.Opens(password)) return "PVERR";
            if (tag.Protected[Bank] && !tag.Opens(password)) return "PVERR";
            if (name == "EPCID")
            {
                tag.SetEpc(data);
                return "WROK";
            }
            if (addr + len > tag.Banks[bank].Length) return "WRERR";
            Array.Copy(data, 0, tag.Banks[bank], addr, len);
            return "WROK";
        }
    }

    /// <summary>
    /// One WHERE condition: field=value, field!=value or field=!value. HEX, EPCID and TAGID take
    /// H&lt;hex&gt;, INT and ANT a decimal number, STR a quoted text.
    /// </summary>
    internal class Condition
    {
        private FieldSpec field;
        private bool equal;
        private string value;

        public static Condition Parse(string token)
        {
            int at = token.IndexOf("!=");
            if (at < 0) at = token.IndexOf("=!");
            bool equal = at < 0;
            if (equal) at = token.IndexOf('=');
            if (at <= 0) throw new FormatException(token);
            Condition c = new Condition { field = FieldSpec.Parse(token.Substring(0, at)), equal = equal, value = token.Substring(at + (equal ? 1 : 2)) };
            if (!c.field.IsMemory && token.Substring(0, at) != "ANT") throw new FormatException(token);
            ulong number;
            if (!c.value.StartsWith("H") && !c.value.StartsWith("\"") && ulong.TryParse(c.value, out number))
                c.value = number.ToString();
            return c;
        }

        /// <summary>A tag whose field can't be read passes no condition.</summary>
        public bool Holds(FieldTag tag)
        {
            string text = field.Text(tag);
            return text != null && (text == value) == equal;
        }
    }

    internal static class Hex
    {
        public static byte[] Parse(string hex)
        {
            if (hex.Length % 2 != 0) throw new FormatException("odd hex length: " + hex);
            byte[] data = new byte[hex.Length / 2];
            for (int i = 0; i < data.Length; i++)
                data[i] = byte.Parse(hex.Substring(2 * i, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            return data;
        }

        public static string Of(byte[] data, int start, int length)
        {
            return BitConverter.ToString(data, start, length).Replace("-", "");
        }
    }
}
