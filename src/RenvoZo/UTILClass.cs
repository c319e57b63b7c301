/*
 * Sends UTIL commands to a BRI reader and writes its log dump to a stream. SendUtilCommand builds
 * the command and sends it through TransmitCommand. On a BasicReaderException, TransmitCommand
 * shows a message box and returns the reply ERROR, so the ERR check that follows yields false.
 * DumpLog calls Execute directly, so reader exceptions there reach the caller.
 */
using System;
using System.Windows.Forms;

using System.IO;

using System.IO.Ports;

using Intermec.DataCollection.RFID;


namespace RenvoZo
{
    class UTILClass
    {
         public bool bUtilEnabled;
         public bool SendUtilCommand(BRIReader myBrdr, int CMDIndex)
		 {
		 	string sResp = null;
		 	string sCMD = null;
		 	bool bRetVal = false;
			 		
			 // Only index 1 produces a command; every other index returns false without contacting
			 // the reader.
			 if (CMDIndex == 1)
		 		sCMD = "UTIL ENABLE=\"<UTIL_PASSWORD>\"";
			 else if (CMDIndex != 2 && CMDIndex != 3 && CMDIndex != 4 && CMDIndex != 5)
			 	return false;
			 		
		 	if (sCMD != null)
		 		{
		 		sResp = TransmitCommand(sCMD, myBrdr);
		 		}
		 	else
		 		return false;
		 		
			// A null reply returns false. bUtilEnabled is set only on a reply that counts as
			// success below: it starts with OK and holds no ERR ("ERROR" included).
			if (sResp != null)
			{
				if (sCMD.StartsWith("UTIL ENABLE") && sResp.IndexOf("OK") == 0 && sResp.IndexOf("ERR") < 0)
				{
					bUtilEnabled = true;
				}
			}
			else
				return false;
			
			 // check for errors
			 if (sResp.IndexOf("ERR") >= 0)
			   return false;
			   
			 // Success needs OK at position zero, so a reply with OK later on and no ERR returns
			 // false.
			 if (sResp.IndexOf("OK") == 0)
			   return true;
			   
			 return bRetVal;
		 }
		 
		
		public string TransmitCommand(string sCMD, BRIReader myBrdr)
		{
			string sResp = null;
			string sErrText;
			
			long debugTimeStart = System.DateTime.Now.Ticks;
			
			long debugTimeEnd;
		
			try
			{
				sResp = myBrdr.Execute(sCMD);
				
				debugTimeEnd = DateTime.Now.Ticks;
				
			}
			catch (BasicReaderException ibrdrEx)
			{
				debugTimeEnd = DateTime.Now.Ticks;
				
				sErrText = "TransmittCommand(): BasicReaderException Alert.  CMD: "+sCMD + ". " + ibrdrEx.ToString();
				MessageBox.Show(sErrText);
				
				 return "ERROR";
				
			}
			return sResp;
		} //TransmitCommand

		
		// - Method to save the log to disk
		public void DumpLog(BRIReader myBrdr, StreamWriter tStreamWriter, ObjectList MyObjects)
		{
		 	string sResp = myBrdr.Execute("UTIL LOG DUMP\n");
		 	
		 	int i = 0;
		 	// OK> must appear after the first character. A reply that starts with it or lacks it
		 	// writes nothing and shows a message box.
		 	if (sResp.IndexOf("OK>") > 0)
		 		{
		 		// Turning CRLF into CR before splitting on CR keeps each line whole: a\r\nOK>
		 		// becomes the entries a and OK>.
		 		string sResp2 = sResp.Replace("\r\n", "\r");
		 		
		 		char[] delimiter = "\r".ToCharArray();
		 		
		 		string[] stringArray = null;
		 			
		 		stringArray = sResp2.Split(delimiter);
		 			
		 		for (i = 0; i < stringArray.Length; i++)
		 		{
		 			tStreamWriter.WriteLine(stringArray[i]);
		 			tStreamWriter.Flush();
		 		}
		 		
		 		tStreamWriter.Flush();
		 		}
		 	else
		 	{
		 		MessageBox.Show("Log Dump missing OK>");
		 	}
		 	
		 	return;
		 	
		 	
		 }


	}
}
