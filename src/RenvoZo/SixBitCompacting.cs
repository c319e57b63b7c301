/*
 * Converts ATA tag data between a readable form and a 96-bit EPC written as 24 hex digits.
 * BuildATATagWriteString packs, in order, a fixed 12-bit header, a 5-character CAGE code at 6 bits
 * per character, a 42-bit serial, a 4-bit run number and an 8-bit year field. It then turns each 8
 * bits into a hex pair. DecodeATATagCode reverses this: it turns 12 hex pairs into bits, cuts out
 * the same fields, and rejoins them as CAGE-serial-run-year. CompactData and UnCompactData look
 * characters up through the two parallel code tables, and the numeric helpers convert between
 * binary, decimal and hex text.
 */
using System;
using System.Globalization;

namespace RenvoZo
{
   /// <summary>
   /// Summary description for CLASS: SixBitCompacting
   /// </summary>

   class SixBitCompacting
   {
      // Constructor
      public SixBitCompacting()
      {
      }

      //Private (member) data
      private string[] myBitCodes = new string[37] {"101101", "110000", "110001", "110010", "110011", "110100", "110101", "110110", "110111", "111000", "111001", "000001", "000010", "000011", "000100", "000101", "000110","000111","001000", "001001", "001010", "001011", "001100", "001101", "001110", "001111", "010000", "010001", "010010", "010011", "010100", "010101", "010110", "010111", "011000", "011001", "011010"};

      /// <summary>
      /// This table pairs with myBitCodes by index: the character at index j is packed as the 6-bit
      /// string at the same index. Both tables have 37 entries.
      /// </summary>
      private string[] myASCIICodes = new string[37] { "-", "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z" };


      //Create ATA Raw Tag Data to write
      public string BuildATATagWriteString(string sATARawData)
      {
          string sCageCode = null;
          string sCageCodeHex = null;
          string sSerialNum = null;
          string sRFBalloonID = null;
          string sRunNum = null;
          string sDate = null;
          // These 12 bits come first in every message. The decoder skips them without checking
          // them.
          string sHeader = "000000111111";
          int i = 0;
          int j = 0;
          string sFullTagMessage = null;
          string sFullTagMessageHex = null;
          string sSerialNumHex = null;
          string sDateHex = null;
          int iYearValue = 0;
          int iOffset = 0;

          // The input is expected as "...=" followed by 5 CAGE characters, 7 serial characters, 2
          // digits, and then the year. Shorter input throws ArgumentOutOfRangeException, and a
          // character CompactData has no code for throws FormatException.
          int ifirstent = sATARawData.IndexOf("=");

          // The assignment inside the call moves ifirstent past the '=' before the 5 CAGE
          // characters are taken.
          sCageCode = sATARawData.Substring(ifirstent = ifirstent+1, 5);

          ifirstent = ifirstent + 5;

          // The CAGE field becomes 30 bits. I, O and - are rejected here even though they have
          // codes.
          sCageCodeHex = CompactData(sCageCode, "CAGE");

          sSerialNum = sATARawData.Substring(ifirstent, 7);

          ifirstent = ifirstent + 7;
          long iSerialNum = 0;
          try
          {
              // A numeric serial is stored as hex digits. For example, 1234567 becomes "12D687",
              // which packs to 36 bits and is padded with zeros to 42.
              iSerialNum = Convert.ToInt64(sSerialNum); 
              sSerialNum = ConvertDecimalToHex(iSerialNum);
              sSerialNumHex = CompactData(sSerialNum, "").PadRight(42,'0');
          }
          catch (FormatException )
          {
              // A serial that is not a number is packed as its 7 characters, giving exactly 42
              // bits, so the padding adds nothing.
              sSerialNumHex = CompactData(sSerialNum, "").PadRight(42, '0');
          }



          sRFBalloonID = sATARawData.Substring(ifirstent, 2);

          ifirstent = ifirstent + 2;

          // The two digits become a 4-bit field. ConvertDecimalToBin only pads, so the field stays
          // 4 bits only for values 0 to 15. For example, "07" gives "0111".
          sRunNum = ConvertDecimalToBin(Convert.ToInt16(sRFBalloonID), 4);

          sDate = sATARawData.Substring(ifirstent);

          // The year is stored as a sign bit plus a 7-bit distance from 2000. For example, 2010
          // gives "1" + "0001010", and 1995 gives "0" + "0000101".
          iYearValue = Convert.ToInt32(sDate);

          iOffset = iYearValue - 2000;
          sDateHex = ConvertDecimalToBin(Math.Abs(iOffset), 7);

          if (iOffset >= 0)
          {
              sDateHex = "1" + sDateHex;
          }
          else if (iOffset < 0)
          {
              sDateHex = "0" + sDateHex;
          }


          // The parts add up to 12 + 30 + 42 + 4 + 8 = 96 bits, which is 12 bytes.
          sFullTagMessage = sHeader + sCageCodeHex + sSerialNumHex + sRunNum + sDateHex;

          // The extra 7 added to i, plus the loop's own step, moves forward 8 bits at a time. The
          // message length must be a multiple of 8 or Substring throws. sCageCode and sSerialNum
          // are reused here for each slice and its hex pair.
          for (i = 0; i < sFullTagMessage.Length; i++)
          {
              sCageCode = sFullTagMessage.Substring(i, 8);
              i = i + 7;

              j = ConvertBintoDecimal(sCageCode);
              sSerialNum = ConvertDecimalToHex(j);

              sFullTagMessageHex = sFullTagMessageHex + sSerialNum;
          }

          // ConvertDecimalToHex pads each byte to two digits, so 96 bits give 24 hex digits after
          // the prefix.
          return "W EPCID=H" + sFullTagMessageHex;
      }

      /// <summary>
      /// Reads only the first 24 hex digits of sEPCID, and shorter input throws
      /// ArgumentOutOfRangeException. A pair that does not parse as hex ends decoding with an error
      /// text naming that pair.
      /// </summary>
      public string DecodeATATagCode(string sEPCID)
      {
          string sATADecodedData = null;
          string RawTagResponse = null;
          string TagCageCode = null;
          string TagSerialNum = null;
          string TagYear = null;
          string TagYear2 = null;
          string TagRFBallon = null;
          string TagDate = null;
          string TagDateBits = null;
          long iRunNum = 0;
          long iTagYear = 0;
          long iYearOffset = 0;
          long iTest = 0;
          int i=0;
          int j=0;
          bool bInvalidConversion = false;

          // The j++ in the body together with the loop step moves two characters at a time, giving
          // 12 pairs of 8 bits each.
          for (j = 0; j < (24); j++)
          {
              RawTagResponse = sEPCID.Substring(j, 2);
              j++;
              iTest = ConvertHexToDecimal(RawTagResponse);
              if (iTest == -1)
              {
                  bInvalidConversion = true;
                  break;
              }
              TagCageCode = ConvertDecimalToBin(iTest, 8);
              sATADecodedData = sATADecodedData + TagCageCode;
          }

          if (bInvalidConversion)
          {
              return "INVALID HEX to DECIMAL CONVERSTION: " + RawTagResponse;
          }

            string sRawData = sATADecodedData;
            // Starting at bit 12 skips the header. The offsets 30, 42, 4 and 8 match the field
            // widths used when building the tag.
            i = 12;
          TagCageCode = sRawData.Substring(i,30);
          i = i + 30;

          TagSerialNum = sRawData.Substring(i, 42);
          i = i + 42;

          TagRFBallon = sRawData.Substring(i, 4);
          i = i + 4;

          TagDateBits = sRawData.Substring(i, 8);

          // Groups of six zeros are skipped, so the zero padding after a numeric serial falls
          // away. An unknown group turns the whole field into "INVALID".
          TagCageCode = UnCompactData(TagCageCode);
          TagSerialNum = UnCompactData(TagSerialNum);

          try
          {
              // ConvertHexToDecimal answers -1 for a serial that is not hex: that serial stays text.
              // A numeric serial (at most 9999999) packs at most 6 hex digits, while a text serial
              // keeps all 7 characters, so a 7-character serial stays text even when it reads as hex.
              iTest = ConvertHexToDecimal(TagSerialNum);
              if (iTest != -1 && TagSerialNum.Length < 7) TagSerialNum = iTest.ToString();
          }
          catch (FormatException)
          {
          }

          iRunNum = ConvertBintoDecimal(TagRFBallon);

          // The first bit is the sign and the other 7 bits give the distance from 2000. For
          // example, "10001010" decodes to 2010.
          iYearOffset = ConvertBintoDecimal(TagDateBits.Substring(1));
          if (TagDateBits.Substring(0, 1) == "1")
          {
              iTagYear = 2000 + iYearOffset;
          }
          else
          {
              iTagYear = 2000 - iYearOffset;
          }


          // For example, the result looks like "CAGE1-1234567-7-2010", with the fields joined by
          // hyphens.
          sATADecodedData = TagCageCode + "-" + TagSerialNum + "-" + iRunNum + "-" + iTagYear;

          return sATADecodedData;

      }

      //----  Public Methods
      //ATA Tag Hex to Decimal.
      public long ConvertHexToDecimal(string sHex)
      {
         int DecNum = 0;

         // Any text that int.Parse rejects as hex, whether empty, null, malformed or too large,
         // gives -1 instead of an exception.
         try
         {
            DecNum = int.Parse(sHex, System.Globalization.NumberStyles.HexNumber); 
         }
         catch(ArgumentException )
         {
            DecNum = -1;
         }
         catch(OverflowException )
         {
            DecNum = -1;
         }
         catch(FormatException  )
         {
            DecNum = -1;
         }
         return DecNum;
      }

      //ATA Tag: Put data into hex value.
      public string ConvertDecimalToHex(long iDec)
      {
          // Uses uppercase hex padded to at least two digits. For example, 10 gives "0A" and
          // 1234567 gives "12D687".
          return iDec.ToString("X").PadLeft(2,'0');
      }

      //ATA Tag: pad with 0s if needed
      public string ConvertDecimalToBin(long iDec, int iPad)
      {
          string sBin = null;
          long iMod = 0;
          long iTest = iDec;

          // Zero is handled separately because the loop below produces at least a leading 1.
          if (iDec == 0)
          {
              sBin = "0";
          }
          else
          {
              // Each pass divides by 2 and puts the remainder in front. The last quotient of 1
              // becomes the leading "1". For example, 5 gives remainders 1 and then 0, so the
              // result is "101".
              while (iTest > 1)
              {
                  iTest = Math.DivRem(iDec, 2, out iMod);

                  sBin = iMod + sBin;
                  iDec = (int)(iTest);
              }   // end while
              sBin = "1" + sBin;
          }
          sBin = sBin.PadLeft(iPad, '0');

          return (sBin);
      }

      //ATA Tag: binary string to decimal value
      public int ConvertBintoDecimal(string sBin)
      {
          int i = 0;
          int Pos = 0;
          int iVal = 0;
          double dSum = 0;
          double dPow = 0;
          string sTest = null;


          // Walks from the rightmost character with rising powers of 2. For example, "1010" gives
          // 0·1 + 1·2 + 0·4 + 1·8 = 10. A character that is not a digit throws FormatException.
          Pos = sBin.Length - 1;
          for (i = 0; i < sBin.Length; i++)
          {
              sTest = sBin.Substring(Pos,1);
              iVal = Convert.ToInt16(sTest);
              dPow = Math.Pow(2, i);

              dSum = dSum + (iVal * dPow);

              Pos--;
          }

          return (int)(dSum);
      }

      //ATA tag: string used for Tag Fill. 
      public string UnCompactData(string sMsg)
      {
          string sDecompactedMessage = null;
          int iLength = 0;
          int i = 0;
          int j = 0;
          string sGroupOfSix = null;
          string sASCII = null;
          bool bFlag = false;

          // Reads 6 characters at a time, so a length that is not a multiple of 6 makes Substring
          // throw. Empty input returns null.
          iLength = sMsg.Length;

          for (i = 0; i < iLength; i++)
          {
              bFlag = false;
              sGroupOfSix = sMsg.Substring(i, 6);
              i = i + 5;
              // Groups of six zeros have no character of their own and are skipped as padding.
              if (!sGroupOfSix.Equals("000000"))
              {
                  for (j = 0; j <= 36; j++)
                  {
                      sASCII = myBitCodes[j];
                      if (sGroupOfSix.Equals(sASCII))
                      {
                          bFlag = true;
                          break;
                      }
                  }
                  if (bFlag == true)
                  {
                      sDecompactedMessage = sDecompactedMessage + myASCIICodes[j];
                  }
                  else
                  {
                      sDecompactedMessage = "INVALID";
                      break;
                  }
              }
          }
          return sDecompactedMessage;
      }

      //ATA Tag: string used for Write Tag. 
      public string CompactData(string sMsg, string sCodeType)
      {
          string sCompactedMsg = null;
          int iLength = 0;
          int i = 0;
          int j = 0;
          string sMsgChar = null;
          string sASCII = null;
          bool flag = false;

          // Each character found in myASCIICodes is replaced by the 6-bit code at the same index,
          // so n characters give 6n bits. Empty input returns null.
          iLength = sMsg.Length;


          for (i = 0; i < iLength; i++)
          {
              flag = false;
              sMsgChar = sMsg.Substring(i,1);


              for (j = 0; j < 37; j++)
              {
                  sASCII = myASCIICodes[j];
                  if (sMsgChar.Equals(sASCII))
                  {
                      if (sCodeType.Equals("CAGE"))
                      {
                          if (sMsg.Substring(i, 1).Equals("I") || sMsg.Substring(i, 1).Equals("O") || sMsg.Substring(i, 1).Equals("-"))
                          {
                              flag = false;
                              break;
                          }
                          else
                          {
                              flag = true;
                              break;
                          }
                      }
                      else
                      {
                          flag = true;
                          break;
                      }

                  }

              }
              // A character with no code (or I, O or - in a CAGE code) would shorten the field
              // and shift every field after it, so the tag string is not built.
              if (flag == false)
              {
                  throw new FormatException("Cannot compact '" + sMsgChar + "' in " + sMsg);
              }

              // j still holds the index where the search stopped on a match, which selects the
              // matching bit code.
              sCompactedMsg = sCompactedMsg + myBitCodes[j];


          }

          return sCompactedMsg;

      }
      



    }
}
