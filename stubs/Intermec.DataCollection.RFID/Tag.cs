// Replacement of the outside reader library, written from its callers in src/: the tags a read returned.
namespace Intermec.DataCollection.RFID
{
    /// <summary>One tag of a READ or READ POLL reply. ToString() is its EPC in hex, without the "H".</summary>
    public class Tag
    {
        private readonly string epc;

        internal Tag(string epc, TagFields fields)
        {
            this.epc = epc;
            TagFields = fields;
        }

        /// <summary>The fields after the EPC, in the order the READ named them.</summary>
        public TagFields TagFields { get; private set; }

        public override string ToString() { return epc; }
    }

    public class TagFields
    {
        internal TagFields(TagField[] fields) { FieldArray = fields; }

        public int ItemCount { get { return FieldArray.Length; } }
        public TagField[] FieldArray { get; private set; }
    }

    /// <summary>
    /// One field of a tag line. ToString() is the field as the reader sent it, with its type
    /// character ("H0011" for HEX data). Status: 0 data, 1 read error (RDERR), 2 write error
    /// (WRERR), 3 privilege error (PVERR).
    /// </summary>
    public class TagField
    {
        private readonly string text;

        internal TagField(string text, int status)
        {
            this.text = text;
            Status = status;
        }

        public int Status { get; private set; }

        public override string ToString() { return text; }
    }
}
