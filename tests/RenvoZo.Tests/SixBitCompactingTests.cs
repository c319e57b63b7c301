/*
 * Round-trips ATA= strings through SixBitCompacting. The string is packed into a reader write
 * command whose data is 24 hex digits, and decoding those digits returns the fields joined by
 * hyphens.
 */
using Xunit;

namespace RenvoZo.Tests
{
    public class SixBitCompactingTests
    {
        private readonly SixBitCompacting codec = new SixBitCompacting();

        [Fact]
        public void NumericSerialRoundTripsThroughTheTagCode()
        {
            // By the decoded result, the input splits into five characters, a seven-character
            // serial, two digits and a four-digit year.
            string write = codec.BuildATATagWriteString("ATA=7Z9K30000255052013");

            Assert.StartsWith("W EPCID=H", write);
            Assert.Equal(24, write.Length - "W EPCID=H".Length);
            // A serial of digits only comes back as a number, so 0000255 loses its zeros and 05
            // becomes 5.
            Assert.Equal("7Z9K3-255-5-2013", codec.DecodeATATagCode(write.Substring("W EPCID=H".Length)));
        }

        [Fact]
        public void AlphanumericSerialIsPackedAsItIsAndComesBackAsText()
        {
            string write = codec.BuildATATagWriteString("ATA=1XY2ZSNWXYZ1031998");

            // A serial with letters keeps every character, while the 03 in the next field still
            // loses its leading zero.
            Assert.Equal("1XY2Z-SNWXYZ1-3-1998", codec.DecodeATATagCode(write.Substring("W EPCID=H".Length)));
        }

        [Fact]
        public void ASerialOfHexLettersComesBackAsText()
        {
            string write = codec.BuildATATagWriteString("ATA=1XY2ZABC1234031998");

            // ABC1234 could also be read as hex digits, yet it still comes back as text.
            Assert.Equal("1XY2Z-ABC1234-3-1998", codec.DecodeATATagCode(write.Substring("W EPCID=H".Length)));
        }

        [Fact]
        public void DecodeReportsATagThatIsNotHex()
        {
            // Decoding returns an error text instead of throwing, and the text quotes the failing
            // characters, here ZZ.
            Assert.Equal("INVALID HEX to DECIMAL CONVERSTION: ZZ", codec.DecodeATATagCode("ZZ0000000000000000000000"));
        }
    }
}
