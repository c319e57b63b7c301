/*
 * Posts each RFID tag read to one of three screens: the scan list (listView1), the SF list
 * (listView2) and the pallet list (listView9). Every poster takes a found flag and a 1-based tag
 * index into the shared MyReader arrays. When the flag is false it appends a row and then reaches
 * it as index-1; otherwise it rewrites cells of that row. Optional columns are added and later
 * updated in one fixed order, gated by the mySF field indices, so a running counter finds them
 * again only while those indices stay as they were when the row was made. The scan poster can
 * build a comma-separated log line for LogAllTagData, and the SF poster can write lines to a
 * tag-log stream. PostSFTagData hands angle-bearing reads to a routine that keeps a five-slot ring
 * of past angles per tag; two small parsers turn field text into numbers, giving -1 on failure.
 */
using System;
using System.Windows.Forms;
using Intermec.DataCollection.RFID;

namespace RenvoZo
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/***********************************************************************************************/
		/***********************************************************************************************/
		private void PostScanTagData(bool bTagFound, int tTagIndex ) 
		{
			// we want to update the tag reads, if they have 
			// not been logged by my script tools... 
			
			
			string sDateStamp = GetMyDateNow();
			// Both stamps are taken once here, so the new row, the stored first-seen and last-seen
			// values and the log line all carry the same moment.
			string sTimeStamp = GetMyTimeNow();
			
			// Built only inside the logging block below and passed on from there.
			string TempLogString = null;
			
			// log tags on form...
			if (bTagFound==false) 
			{
				// add a new tag to the screen...


				MyReader.TagDateStampList[tTagIndex,0] = sDateStamp;
				// For a new tag the first-seen slot [,0] and the last-seen slot [,1] both get the
				// current stamp. Later reads only move slot [,1], so the log can show when a tag
				// was first and last read.
				MyReader.TagTimeStampList[tTagIndex,0] = sTimeStamp;
				MyReader.TagDateStampList[tTagIndex,1] = sDateStamp;
				MyReader.TagTimeStampList[tTagIndex,1] = sTimeStamp;
				
				// The row text is MyReader.TagCount, and the row is then reached as
				// Items[tTagIndex-1]. This lands on the right row only when the appended row sits
				// at position tTagIndex-1, that is, when tag indices are 1-based and rows are
				// added in index order.
				listView1.Items.Add(MyReader.TagCount.ToString());
				// Fixed columns 1 to 4 follow: ID, read count, the reader name for the current
				// RdrIndex, and the date and time. The update branch relies on these positions.
				listView1.Items[tTagIndex-1].SubItems.Add(MyReader.TagIDList[tTagIndex].ToString()); 
				listView1.Items[tTagIndex-1].SubItems.Add(MyReader.TagIDCountList[tTagIndex].ToString());
				listView1.Items[tTagIndex-1].SubItems.Add(MyReader.ReaderList[RdrIndex,2]);
				listView1.Items[tTagIndex-1].SubItems.Add(sDateStamp + " " + sTimeStamp);

				// note that IssueReadCommand and IssueReadCommandWithAntenna are not only a read variant 
				// but also indicates an advanced index if needed.. 
				if ((mySF.iANTENNAINDEX>0) || (radio_ReadANTEPCID.Checked)) 
				{
					// From here on, optional columns are appended in a fixed order, each only when
					// its index is above zero. The update branch walks the same sequence with k,
					// so a change of order has to be made in both branches.
					listView1.Items[tTagIndex-1].SubItems.Add(MyReader.TagANTList[tTagIndex].ToString());
				}
				
				if (mySF.iTIMEINDEX>0) 
				{
					listView1.Items[tTagIndex-1].SubItems.Add(MyReader.TagTIMEList[tTagIndex].ToString());
				}
					
				if (mySF.iTIDINDEX>0) 
				{
					listView1.Items[tTagIndex-1].SubItems.Add(MyReader.TagTIDList[tTagIndex].ToString());
				}
				
				if (mySF.iRSSIINDEX>0) 
				{
					listView1.Items[tTagIndex-1].SubItems.Add(MyReader.TagRSSIList[tTagIndex]);
				}
				
				if (mySF.iRNSIINDEX>0) 
				{
					listView1.Items[tTagIndex-1].SubItems.Add(MyReader.TagRNSIList[tTagIndex]);
				}
				
				if (mySF.iLRSSIINDEX>0) 
				{
					listView1.Items[tTagIndex-1].SubItems.Add(MyReader.TagLRSSIList[tTagIndex]);
				}
				
				if (mySF.iANGLEINDEX>0) 
				{
					listView1.Items[tTagIndex-1].SubItems.Add(MyReader.TagANGLEList[tTagIndex]);
				}
				
				if (mySF.iLANGLEINDEX>0) 
				{
					listView1.Items[tTagIndex-1].SubItems.Add(MyReader.TagLANGLEList[tTagIndex]);
				}
				
				if (mySF.iLDELTAINDEX>0) 
				{
					listView1.Items[tTagIndex-1].SubItems.Add(MyReader.TagLDELTAList[tTagIndex]);
				}
				
				if (mySF.iFTIMEINDEX>0) 
				{
					listView1.Items[tTagIndex-1].SubItems.Add(MyReader.TagFTIMEList[tTagIndex]);
				}
				
				if (mySF.iLTIMEINDEX>0) 
				{
					listView1.Items[tTagIndex-1].SubItems.Add(MyReader.TagLTIMEList[tTagIndex]);
				}
				
				if (mySF.iCHANINDEX>0) 
				{
					listView1.Items[tTagIndex-1].SubItems.Add(MyReader.TagCHANList[tTagIndex]);
				}
				
				if (mySF.iMOVINGINDEX>0) 
				{
					listView1.Items[tTagIndex-1].SubItems.Add(MyReader.TagMOVINGList[tTagIndex]);
				}
				
				if (mySF.iMPSINDEX>0) 
				{
					listView1.Items[tTagIndex-1].SubItems.Add(MyReader.TagMPSList[tTagIndex]);
				}
				
				if (mySF.iMPSTOLINDEX>0) 
				{
					listView1.Items[tTagIndex-1].SubItems.Add(MyReader.TagMPSTOLList[tTagIndex]);
				}
				
				if (MyReader.iRDDataIndex>0) 
				{
					// FieldDataList is gated by MyReader.iRDDataIndex rather than a mySF index. As
					// the last optional column, it is also the last one k reaches.
					listView1.Items[tTagIndex-1].SubItems.Add(MyReader.FieldDataList[tTagIndex]);
				}
							
			} 

			else 
			{
				// update tag on screen...
			
				MyReader.TagDateStampList[tTagIndex,1] = sDateStamp;
				// A repeat read moves only the last-seen slot; the first-seen slot keeps the value
				// set when the tag was new.
				MyReader.TagTimeStampList[tTagIndex,1] = sTimeStamp;
				// k starts at 5 because columns 0 to 4 are fixed, and each optional column that is
				// present bumps it by one. Example: with only RSSI and CHAN set, RSSI sits at 5
				// and CHAN at 6.
				int k = 5;

				if (radio_WriteUCode119ID.Checked || radio_WriteEPCID.Checked == true || radio_WriteEPCField.Checked == true) 
				{
					// The ID column is refreshed only in the three write modes, where the end of
					// this method replaces TagIDList[tTagIndex] with NewTagID. The new ID
					// therefore shows on the next post for this tag, not on the current one.
					listView1.Items[tTagIndex-1].SubItems[1].Text = MyReader.TagIDList[tTagIndex].ToString(); 
				}
				
				// Column 3, the reader name, keeps the value it got when the row was created.
				listView1.Items[tTagIndex-1].SubItems[2].Text = MyReader.TagIDCountList[tTagIndex].ToString();
				// Column 4 gets the same stamp just stored in the last-seen slot.
				listView1.Items[tTagIndex-1].SubItems[4].Text = sDateStamp + " " + sTimeStamp;
					
						// note that IssueReadCommand and IssueReadCommandWithAntenna are not only a read variant 
						// but also indicates an advanced index if needed.. 
				if ((mySF.iANTENNAINDEX>0) || (radio_ReadANTEPCID.Checked)) 
				{
					listView1.Items[tTagIndex-1].SubItems[k++].Text = MyReader.TagANTList[tTagIndex];
				}
				
				if (mySF.iTIMEINDEX>0) 
				{
					listView1.Items[tTagIndex-1].SubItems[k++].Text = MyReader.TagTIMEList[tTagIndex];
				}
				
				if (mySF.iTIDINDEX>0) 
				{
					listView1.Items[tTagIndex-1].SubItems[k++].Text = MyReader.TagTIDList[tTagIndex];
				}
				
				if (mySF.iRSSIINDEX>0) 
				{
					listView1.Items[tTagIndex-1].SubItems[k++].Text = MyReader.TagRSSIList[tTagIndex];
				}
					
				if (mySF.iRNSIINDEX>0) 
				{
					listView1.Items[tTagIndex-1].SubItems[k++].Text = MyReader.TagRNSIList[tTagIndex];
				}
					
				if (mySF.iLRSSIINDEX>0) 
				{
					listView1.Items[tTagIndex-1].SubItems[k++].Text = MyReader.TagLRSSIList[tTagIndex];
				}
					
				if (mySF.iANGLEINDEX>0) 
				{
					listView1.Items[tTagIndex-1].SubItems[k++].Text = MyReader.TagANGLEList[tTagIndex];
				}
					
				if (mySF.iLANGLEINDEX>0) 
				{
					listView1.Items[tTagIndex-1].SubItems[k++].Text = MyReader.TagLANGLEList[tTagIndex];
				}
					
				if (mySF.iLDELTAINDEX>0) 
				{
					listView1.Items[tTagIndex-1].SubItems[k++].Text = MyReader.TagLDELTAList[tTagIndex];
				}
					
				if (mySF.iFTIMEINDEX>0) 
				{
					listView1.Items[tTagIndex-1].SubItems[k++].Text = MyReader.TagFTIMEList[tTagIndex];
				}
					
				if (mySF.iLTIMEINDEX>0) 
				{
					listView1.Items[tTagIndex-1].SubItems[k++].Text = MyReader.TagLTIMEList[tTagIndex];
				}
					
				if (mySF.iCHANINDEX>0) 
				{
					listView1.Items[tTagIndex-1].SubItems[k++].Text = MyReader.TagCHANList[tTagIndex];
				}
					
				if (mySF.iMOVINGINDEX>0) 
				{
					listView1.Items[tTagIndex-1].SubItems[k++].Text = MyReader.TagMOVINGList[tTagIndex];
				}
					
				if (mySF.iMPSINDEX>0) 
				{
					listView1.Items[tTagIndex-1].SubItems[k++].Text = MyReader.TagMPSList[tTagIndex];
				}
					
				if (mySF.iMPSTOLINDEX>0) 
				{
					listView1.Items[tTagIndex-1].SubItems[k++].Text = MyReader.TagMPSTOLList[tTagIndex];
				}
					
				if (MyReader.iRDDataIndex>0) 
				{
					listView1.Items[tTagIndex-1].SubItems[k++].Text = MyReader.FieldDataList[tTagIndex];
				}
							
			}
				// if they wanted to log tags, do it..
			if ((chk_SM_LogAll.Checked) && (chk_SM_LogOn.Checked))
			{
				// When a GPIO event message is present, it is inserted after the read count;
				// otherwise the line has one field fewer, so later log columns shift between the
				// two cases.
				if (sCurrentGPIOEVTMSG != null)
				{
					// The reader name comes from the reader that recorded this tag (TagIDRdrList),
					// not from the current RdrIndex used for the screen column. It is followed by
					// the first date, last date, first time, last time and antenna.
					TempLogString = TestCount + "," + MyReader.ReaderList[MyReader.TagIDRdrList[tTagIndex],2] + "," + MyReader.TagIDList[tTagIndex] + "," +
						MyReader.TagIDCountList[tTagIndex] + "," + sCurrentGPIOEVTMSG + "," +
						MyReader.TagDateStampList[tTagIndex,0] + "," +
						MyReader.TagDateStampList[tTagIndex,1] + "," +
						MyReader.TagTimeStampList[tTagIndex,0] + "," +
						MyReader.TagTimeStampList[tTagIndex,1] + "," + MyReader.TagANTList[tTagIndex];
				}

				else
				{
					TempLogString = TestCount + "," + MyReader.ReaderList[MyReader.TagIDRdrList[tTagIndex],2] + "," + MyReader.TagIDList[tTagIndex] + "," +
						MyReader.TagIDCountList[tTagIndex] + "," +
						MyReader.TagDateStampList[tTagIndex,0] + "," +
						MyReader.TagDateStampList[tTagIndex,1] + "," +
						MyReader.TagTimeStampList[tTagIndex,0] + "," +
						MyReader.TagTimeStampList[tTagIndex,1] + "," + MyReader.TagANTList[tTagIndex];
				}
                   
				// These b-flags gate the log fields separately from the mySF indices that gate the
				// screen columns. The SNR field has a log slot but no screen column.
				if (bTime)
					TempLogString += "," + MyReader.TagTIMEList[tTagIndex];
				
				if (bTID)
					TempLogString += "," + MyReader.TagTIDList[tTagIndex];
				
				if (bRSSI) 
					TempLogString += "," +  MyReader.TagRSSIList[tTagIndex];
				
				if (bRNSI)
					TempLogString += "," + MyReader.TagRNSIList[tTagIndex];

				if (bLRSSI)
					TempLogString += "," + MyReader.TagLRSSIList[tTagIndex];
				
				if (bANGLE)
					TempLogString += "," + MyReader.TagANGLEList[tTagIndex];

				if (bLANGLE)
					TempLogString += "," + MyReader.TagLANGLEList[tTagIndex];

				if (bLDELTA)
					TempLogString += "," + MyReader.TagLDELTAList[tTagIndex];

				if (bFTIME)
					TempLogString += "," + MyReader.TagFTIMEList[tTagIndex];


				if (bLTIME)
					TempLogString += "," + MyReader.TagLTIMEList[tTagIndex];
				if (bCHAN)
					TempLogString += "," + MyReader.TagCHANList[tTagIndex];

				if (bSNR)
					TempLogString += "," + MyReader.TagSNRList[tTagIndex];

				if (bMOVING)
					TempLogString += "," + MyReader.TagMOVINGList[tTagIndex];

				if (bMPS)
					TempLogString += "," + MyReader.TagMPSList[tTagIndex];

				if (bMPSTOL)
					TempLogString += "," + MyReader.TagMPSTOLList[tTagIndex];

				if (bRDField)
					TempLogString += "," + MyReader.FieldDataList[tTagIndex];

				// The read settings are copied as raw text and combo indices at the moment of
				// logging, so each line records the settings that were active for this read.
				TempLogString += "," + MyReader.ReadMethod +
					"," + txt_IDTries.Text + "," + txt_AntTries.Text + "," + txt_InitialQ.Text + "," + txt_FieldStrength.Text +
					"," + cmb_Session.SelectedIndex.ToString() + "," + txt_IDTimeOut.Text + "," + txt_AntTimeOut.Text +
					"," + cmb_SCHEDOPT.SelectedIndex.ToString();

				// DRM=ON is written when the ignore box is unchecked.
				if (chk_IgnoreDRMMode.Checked == false)
					TempLogString += ",DRM=ON";
				else
					TempLogString += ",DRM=OFF";

				TempLogString += "," + txt_SM_LogComments.Text;
				
				// LogAllTagData receives the whole comma-separated line; no line ending is added
				// here.
				LogAllTagData(TempLogString);
			}
			
			if (radio_WriteUCode119ID.Checked || radio_WriteEPCID.Checked == true || radio_WriteEPCField.Checked == true) 
			{
				
				// This replacement runs after the row and the log line were written, so both still
				// show the old ID for this read.
				MyReader.TagIDList[tTagIndex] = NewTagID;
				
			}
			
		}
		
		/***********************************************************************************************/
		/***********************************************************************************************/
		private int ToInt16FromString(string tSTR) 
		{
			// Null and "0" return 0 without parsing, and any text Convert.ToInt16 rejects returns
			// -1. A result of -1 therefore cannot be told apart from a field that really held -1.
			// Example: "120" gives 120, while "40000" overflows and gives -1.
			int Result = 0;
			
			if (tSTR == null) 
			{
				Result = 0;
			} 
			else if (tSTR.Equals("0") == true) 
			{
				Result = 0;
			} 
			else 
			{
				try 
				{
					// Convert.ToInt16 uses the current culture and yields -32768 to 32767, which
					// is then widened to int.
					Result = Convert.ToInt16(tSTR);
				} 
				catch (ArgumentException) 
				{
					Result = -1;
				} 
				catch (OverflowException) 
				{
					Result = -1;
				} 
				catch (FormatException) 
				{
					
					Result = -1;
				}
			}
			return Result;
		}

		/***********************************************************************************************/
		/***********************************************************************************************/
		private long ToInt64FromString(string tSTR) 
		{
			// Same rules as ToInt16FromString but for 64-bit values: null and "0" give 0, and a
			// failed conversion gives -1.
			long Result = 0;
			
			if (tSTR == null) 
			{
				Result = 0;
			} 
			else if (tSTR.Equals("0") == true) 
			{
				Result = 0;
			} 
			else 
			{
				try 
				{
					Result = Convert.ToInt64(tSTR);
				} 
				catch (ArgumentException) 
				{
					Result = -1;
				} 
				catch (OverflowException) 
				{
					Result = -1;
				} 
				catch (FormatException) 
				{
					
					Result = -1;
				}
			}
	
			return Result;
		}

		/***********************************************************************************************/
		/***********************************************************************************************/
		private void ProcessSFTagDataWithRSSI_ANGLE_TestData(bool bTagFound, int tTagIndex ) 
		{

			// The stamps are shown only when iTIMEINDEX is 0, in place of the tag's own time
			// field.
			string sDateStamp = GetMyDateNow();
			string sTimeStamp = GetMyTimeNow();

			int RawAngle=0; 
			string RSSIvalue = null;
			int RawAngleDelta=0;

			int Ncount=0;

					// these are the optional indices, if they exist, let's grab and use the
			// RSSI value.. 
			if (mySF.iRSSIINDEX>0) 
			{
				// RSSI comes from the raw FieldData of the current read, not from a per-tag list.
				// Without an RSSI index it falls back to an empty string, so the column text is
				// never null.
				RSSIvalue = MyReader.FieldData[mySF.iRSSIINDEX];
			}
			else 
			{
				RSSIvalue = "";
			}

			// log tags on form...
			if((bTagFound == false)) 
			{
					// add a new tag to the screen...
				listView2.Items.Add(MyReader.TagCount.ToString());
				
				// PostSFTagData routes here only when an angle index is set, so calls from there
				// always enter this block.
				if((mySF.iANGLEINDEX>0) || (mySF.iLANGLEINDEX>0)) 
				{
					if (mySF.iRSSIINDEX>0) 
					{
						RSSIvalue = MyReader.FieldData[mySF.iRSSIINDEX];
					}

						// set the raw angle from the correct raw angle index..
					if (mySF.iANGLEINDEX>0) 
					{
						// The ANGLE field wins when both indices are set; LANGLE is used only
						// without it.
						RawAngle = ToInt16FromString(MyReader.FieldData[mySF.iANGLEINDEX]);
					}
					else if (mySF.iLANGLEINDEX>0) 
					{
						RawAngle = ToInt16FromString(MyReader.FieldData[mySF.iLANGLEINDEX]);
					}


						// now, if basic bri gets a negative number, it adds 360, 
						// but we want a normal angle (180 degree) computation..
					if (RawAngle < 0) 
					{
							// Negative readings wrap into the 0 to 359 range, so -30 becomes 330.
							// A field that failed to parse returns -1 and so becomes 359.
							RawAngle = RawAngle + 360;
					} 

						// store the current angle, this is the first angle instance from this antenna@power...
					PreviousAngle[tTagIndex,1] = RawAngle;
					// The first angle goes into slot 1 of the ring, which uses slots 1 to 5. The
					// slot pointer and the count of angles seen are both bumped.
					PreviousAngleIndex[tTagIndex]++;
					PrevAngleCount[tTagIndex]++;	
				}
				
				// Columns 1 and 2 are the ID and read count; the optional ones follow in the order
				// the update branch expects.
				listView2.Items[tTagIndex-1].SubItems.Add(MyReader.TagIDList[tTagIndex].ToString());
				listView2.Items[tTagIndex-1].SubItems.Add(MyReader.TagIDCountList[tTagIndex].ToString());
				
				if (mySF.iANTENNAINDEX>0) 
				{
					listView2.Items[tTagIndex-1].SubItems.Add(MyReader.TagANTList[tTagIndex].ToString());
				}

				if (mySF.iRSSIINDEX>0) 
				{
					listView2.Items[tTagIndex-1].SubItems.Add(RSSIvalue);
				}
				
				if (mySF.iTIMEINDEX>0) 
				{
					listView2.Items[tTagIndex-1].SubItems.Add(MyReader.TagTIMEList[tTagIndex].ToString());
				}
				
				// When iTIMEINDEX is zero or above, exactly one of these two time columns is
				// added: the tag's time field or the local date and time.
				if (mySF.iTIMEINDEX==0) 
				{
					listView2.Items[tTagIndex-1].SubItems.Add(sDateStamp + " " + sTimeStamp);
				}					 

			} 
			else 
			{
				int k = 2;
					// update tag on screen...
				int PrevIndex = PreviousAngleIndex[tTagIndex];

					
					// Get the last five angles and create an average...
				float TotalIndexValue = 0;
				// The average stays 0 until more than four angles have been seen, since only then
				// can all five slots hold readings. Example: slots 10, 12, 14, 16 and 18 sum to
				// 70, giving an average of 14.00.
				float AverageIndexValue = 0;
				
					// current rolling average is 5 angles..becauase this is 
					// squigly since I get a new Angle
					// value that is nice and smooth, but, the previous angles are noisy..
					// however, just the fact that we are not moving has proven to be very
					// reliable... (Positions 1-5)  but the low readrate squigly data make your  head hurt.....
				if (PrevAngleCount[tTagIndex] > 4)
				{
					// A plain mean does not depend on ring order, so the loop simply sums slots 1
					// to 5.
					for (Ncount = 1;Ncount <= 5;Ncount++)
					{
						TotalIndexValue += PreviousAngle[tTagIndex,Ncount];
				
					}
					AverageIndexValue = (float)(TotalIndexValue/5.0);   // avg of the last 5..
				}


					// these are the optional indices, if they exist, let's grab and use the
					// RSSI value.. 
				if (mySF.iRSSIINDEX>0) 
				{
					RSSIvalue = MyReader.FieldData[mySF.iRSSIINDEX];
				}

					// set the raw angle from the correct raw angle index..
				if (mySF.iANGLEINDEX>0) 
				{
					// Same selection and wrap as in the new-tag branch, so both branches store
					// comparable angles.
					RawAngle = ToInt16FromString(MyReader.FieldData[mySF.iANGLEINDEX]);
				}
				else if (mySF.iLANGLEINDEX>0) 
				{
					RawAngle = ToInt16FromString(MyReader.FieldData[mySF.iLANGLEINDEX]);
				}


					// now, if basic bri gets a negative number, it adds 360, 
					// but we want a normal angle (180 degree) computation..
				if (RawAngle < 0) 
				{
					RawAngle = RawAngle + 360;
				} 

					// method using last and current angle,  get the next angle...
				RawAngleDelta = RawAngle - PreviousAngle[tTagIndex,PrevIndex];

					// there now..  this is the accurate angle computation....
				if (RawAngleDelta < 0) 
				{
					// PrevIndex still points at the slot written on the last read, so the delta is
					// taken against the immediately preceding angle. A negative difference wraps:
					// a previous angle of 350 and a new one of 10 give -340, stored as 20.
					CurrentAngleDelta[tTagIndex] = RawAngleDelta + 360; 
				}
				else
				{
					CurrentAngleDelta[tTagIndex] = RawAngleDelta ; 
				}
				
					// update the text box on top of the screen..
				listView2.Items[tTagIndex-1].SubItems[1].Text = MyReader.FieldData[1] + 	" A = " + 
					RawAngle.ToString() + " PA = " + 
					PreviousAngle[tTagIndex,PrevIndex].ToString() + " DA = " + 
					CurrentAngleDelta[tTagIndex].ToString() + 
					" AVG PAng = " + AverageIndexValue.ToString("0.00") + " " + CurrentChannel;
				
					
					// this is our log file box..
				listBox7.Items.Add(" A = " + RawAngle.ToString() + " PA = " + 
					PreviousAngle[tTagIndex,PrevIndex].ToString() + " DA = " + 
					CurrentAngleDelta[tTagIndex].ToString() + " T " + 
					MyReader.FieldData[1] + " AVG PAng = " + AverageIndexValue.ToString("0.00") + " " + CurrentChannel);
					// Column 1, which the new-tag branch filled with the tag ID, now holds this
					// diagnostic text led by FieldData[1]; the same text also goes to both list
					// boxes. Selecting the last item scrolls each box to the newest line, and
					// Refresh repaints it at once.
					listBox7.SelectedIndex = listBox7.Items.Count-1;
				listBox7.Refresh();

					// our monitor screen..... when we are only at 100 ms per read cycle, all of these have merit... 						
				listBox1.Items.Add(" A = " + RawAngle.ToString() + " PA = " + 
					PreviousAngle[tTagIndex,PrevIndex].ToString() + " DA = " + 
					CurrentAngleDelta[tTagIndex].ToString() + " T " + 
					MyReader.FieldData[1] + " AVG PAng = " + AverageIndexValue.ToString("0.00")+ " " + CurrentChannel);
					listBox1.SelectedIndex = listBox1.Items.Count-1;
				listBox1.Refresh();
				

					// increment the count..
				PrevAngleCount[tTagIndex]++;

					// update index and replaced old value with new one - 
				PreviousAngleIndex[tTagIndex]++;

				// The pointer cycles 1 to 5 and wraps to 1 after 5. The new angle therefore
				// overwrites the oldest of the five, and on the next read PrevIndex points at it.
				if (PreviousAngleIndex[tTagIndex] > 5)
				{
					PreviousAngleIndex[tTagIndex] = 1;  // reset to the 2nd position
				}

				PreviousAngle[tTagIndex,PreviousAngleIndex[tTagIndex]] = RawAngle;


					// Update the main data screen..
				listView2.Items[tTagIndex-1].SubItems[2].Text = MyReader.TagIDCountList[tTagIndex].ToString();
				
				if (mySF.iANTENNAINDEX>0) 
				{
					// The fixed columns are 0 to 2 and ++k starts the optional ones at 3, in the
					// same order as the new-tag branch.
					listView2.Items[tTagIndex-1].SubItems[++k].Text = MyReader.TagANTList[tTagIndex];
				}

				if (mySF.iRSSIINDEX>0) 
				{
					listView2.Items[tTagIndex-1].SubItems[++k].Text = RSSIvalue;
				}

				// These two time columns come in the opposite order from the new-tag branch. Only
				// one of them exists for a given iTIMEINDEX, so k still lands on the same column.
				if (mySF.iTIMEINDEX==0) 
				{
					listView2.Items[tTagIndex-1].SubItems[++k].Text = sDateStamp + " " + sTimeStamp;
				}

				if (mySF.iTIMEINDEX>0) 
				{
					listView2.Items[tTagIndex-1].SubItems[++k].Text = MyReader.TagTIMEList[tTagIndex].ToString();
				}					 

			}
		}	



		/***********************************************************************************************/
		/***********************************************************************************************/
		private void PostSFTagData(bool bTagFound, int tTagIndex ) 
		{
			// The stamps are used only when iTIMEINDEX is 0, for the date and time column.
			string sDateStamp = GetMyDateNow();
			string sTimeStamp = GetMyTimeNow();
			
			if (mySF.iANGLEINDEX>0 || mySF.iLANGLEINDEX>0) 
			{
				// The angle path does its own display and this method then returns, so the stream
				// logging at the end is skipped for those reads.
				ProcessSFTagDataWithRSSI_ANGLE_TestData(bTagFound,tTagIndex);
				return;
			}

			if (mySF.iRSSIINDEX>0) 
			{
				// sRSSI is a form-level field, so this read's value stays set after return and is
				// what the log line below appends.
				sRSSI = MyReader.FieldData[mySF.iRSSIINDEX];
			}
			else 
			{
				sRSSI = "";
			}

			
			// log tags on form...
			if((bTagFound == false)) 
			{
					// add a new tag to the screen...
				listView2.Items.Add(MyReader.TagCount.ToString());
				listView2.Items[tTagIndex-1].SubItems.Add(MyReader.TagIDList[tTagIndex].ToString());
				listView2.Items[tTagIndex-1].SubItems.Add(MyReader.TagIDCountList[tTagIndex].ToString());
				
				// The column order is: ID, count, antenna, RSSI, one time column, then TID,
				// channel, moving, MPS and MPS tolerance; the update branch repeats this sequence.
				if (mySF.iANTENNAINDEX>0) 
				{
					listView2.Items[tTagIndex-1].SubItems.Add(MyReader.TagANTList[tTagIndex].ToString());
				}

				if (mySF.iRSSIINDEX>0) 
				{
					listView2.Items[tTagIndex-1].SubItems.Add(sRSSI);
				}
				
				if (mySF.iTIMEINDEX>0) 
				{
					listView2.Items[tTagIndex-1].SubItems.Add(MyReader.TagTIMEList[tTagIndex].ToString());
				}
				
				if (mySF.iTIMEINDEX==0) 
				{
					listView2.Items[tTagIndex-1].SubItems.Add(sDateStamp + " " + sTimeStamp);
				}					 
				
				
				// On this screen TID, channel, moving and MPS follow the time column, while on the
				// scan screen they come earlier.
				if (mySF.iTIDINDEX>0) 
				{
					listView2.Items[tTagIndex-1].SubItems.Add(MyReader.TagTIDList[tTagIndex]);
				}
				
				if (mySF.iCHANINDEX>0) 
				{
					listView2.Items[tTagIndex-1].SubItems.Add(MyReader.TagCHANList[tTagIndex]);
				}
				
				if (mySF.iMOVINGINDEX>0) 
				{
					listView2.Items[tTagIndex-1].SubItems.Add(MyReader.TagMOVINGList[tTagIndex]);
				}
				
				if (mySF.iMPSINDEX>0) 
				{
					listView2.Items[tTagIndex-1].SubItems.Add(MyReader.TagMPSList[tTagIndex]);
				}
				
				if (mySF.iMPSTOLINDEX>0) 
				{
					listView2.Items[tTagIndex-1].SubItems.Add(MyReader.TagMPSTOLList[tTagIndex]);
				}
			} 
			else 
			{
				// k starts at 2, so the first ++k hits column 3, just after the fixed ID and count
				// columns; the ID in column 1 is not refreshed on repeat reads.
				int k = 2;
					// update tag on screen...
				listView2.Items[tTagIndex-1].SubItems[2].Text = MyReader.TagIDCountList[tTagIndex].ToString();

				if (mySF.iANTENNAINDEX>0) 
				{
					listView2.Items[tTagIndex-1].SubItems[++k].Text = MyReader.TagANTList[tTagIndex];
				}

				if (mySF.iRSSIINDEX>0) 
				{
					listView2.Items[tTagIndex-1].SubItems[++k].Text = sRSSI;
				}
				
				if (mySF.iTIMEINDEX==0) 
				{
					listView2.Items[tTagIndex-1].SubItems[++k].Text = sDateStamp + " " + sTimeStamp;
				}

				if (mySF.iTIMEINDEX>0) 
				{
					listView2.Items[tTagIndex-1].SubItems[++k].Text = MyReader.TagTIMEList[tTagIndex].ToString();
				}					 

				
				if (mySF.iTIDINDEX>0) 
				{
					listView2.Items[tTagIndex-1].SubItems[++k].Text = MyReader.TagTIDList[tTagIndex];
				}
				
				if (mySF.iCHANINDEX>0) 
				{
					listView2.Items[tTagIndex-1].SubItems[++k].Text = MyReader.TagCHANList[tTagIndex];
				}
				
				if (mySF.iMOVINGINDEX>0) 
				{
					listView2.Items[tTagIndex-1].SubItems[++k].Text = MyReader.TagMOVINGList[tTagIndex];
				}
				
				if (mySF.iMPSINDEX>0) 
				{
					listView2.Items[tTagIndex-1].SubItems[++k].Text = MyReader.TagMPSList[tTagIndex];
				}
				
				if (mySF.iMPSTOLINDEX>0) 
				{
					listView2.Items[tTagIndex-1].SubItems[++k].Text = MyReader.TagMPSTOLList[tTagIndex];
				}

			}

				// if they wanted to log tags, do it..
			if ((chk_SC_LogOn.Checked) &&   (myFiles.wTagLog[FileIndex] != null))
			{

				// Each line holds the test count, reader cycle count, tag index, reader name, ID,
				// read count, antenna, attribute list, comment text and attribute field strength,
				// with RSSI appended when bRSSI is set.
				string TempLogString = TestCount + "," + MyReader.CycleCount[RdrIndex] + "," + tTagIndex + "," +
					MyReader.ReaderList[MyReader.TagIDRdrList[tTagIndex],2] + "," + MyReader.TagIDList[tTagIndex] + "," +
					MyReader.TagIDCountList[tTagIndex] + "," + MyReader.TagANTList[tTagIndex] + "," + mySF.AttribList +
					"," + txt_SC_LogComments.Text + "," + sATTRIBFieldStrength;


				if (bRSSI)
					TempLogString += "," + sRSSI;

				myFiles.wTagLog[FileIndex].WriteLine(TempLogString);
				// Flushing after every line puts each read into the file right away, at the cost
				// of one write per tag.
				myFiles.wTagLog[FileIndex].Flush();
			}


		}

		/***********************************************************************************************/
		/***********************************************************************************************/
		private void PostPalletTagData(bool bTagFound, int tTagIndex ) 
		{
			// log tags on form...
			if((bTagFound == false)) 
			{
					// add a new tag to the screen...
				listView9.Items.Add(PalletTagIDList[tTagIndex,2].ToString());
				// A pallet row shows the third-column value of PalletTagIDList and the read count,
				// and a repeat read rewrites only the count. As on the other screens, the row for
				// tTagIndex must sit at position tTagIndex-1.
				listView9.Items[tTagIndex-1].SubItems.Add(PalletTagCountList[tTagIndex].ToString());
			} 
			else 
			{
					// update tag on screen...
				listView9.Items[tTagIndex-1].SubItems[1].Text = PalletTagCountList[tTagIndex].ToString();
			}
		}		 
		/***********************************************************************************************/
		/***********************************************************************************************/
		
	}
}
