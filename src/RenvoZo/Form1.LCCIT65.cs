/*
 * Programs RFID tags one at a time by writing each an EPC made of the reader serial number and a
 * running index, and keeps that index in a text file in the application directory so numbering
 * carries over between sessions. GetLastIndexValue loads the file and sets the next index. While
 * the programming flag is set, timer10_Tick reads the field, writes the EPC to a lone tag, can
 * also write and protect an access password, and on success advances and saves the index. Other
 * handlers set poll text, a countdown display and antenna-group enabling.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Web.Services;
using System.Web.Services.Protocols;
using Intermec.DataCollection.RFID;
using Intermec.DataCollection.RFID.AdvancedBRI;
using Intermec.DataCollection.RFID.BasicBRI;
using System.Web;

namespace RenvoZo {
	#region Form

	public partial class Form1 : System.Windows.Forms.Form {

		#region Designer Generated Items

        //This method will save the last programmed LCCIT65 tag index value
        private void SaveLastLCCIT65TagIndexProgrammed()              
        {
            string sIndexFile;
            // The file name is appended straight to AppCurrentDir, so that path must already end
            // with a separator.
            sIndexFile = this.AppCurrentDir + "LCCIT65LastTagIndex.txt";

            // FileMode.Create truncates any existing file, so the file only ever holds the latest
            // value.
            var outfile = new FileStream(sIndexFile, FileMode.Create);
            var sw = new StreamWriter(outfile);
            // Both callers save after the index has moved on to the next tag.
            sw.WriteLine((iLCCIT65TagIndex - 1).ToString());
            sw.Flush();
            sw.Close();
            sw = null;
            outfile.Close();
            outfile =null;
        }

        /// <summary>
        /// Sets iLCCIT65TagIndex and the start box to one past the saved value, e.g. a file holding
        /// 41 gives 42; a missing file sets the index to -1 and clears the box.
        /// </summary>
        private void GetLastIndexValue()
        {
            long iIndex=0;
            string sInputFile;

            sInputFile = this.AppCurrentDir + "LCCIT65LastTagIndex.txt";
            if (!File.Exists(sInputFile))
            {
                MessageBox.Show("Warning, no file found with last programmed index value!");
                this.txt_StartIndexValue.Text = "";
                iLCCIT65TagIndex = -1; //to be invalid
                return;
            }

            var inputfile = new FileStream(sInputFile, FileMode.Open);
            var sr = new StreamReader(inputfile);
            // An empty file reads as an empty string rather than null, which then fails conversion
            // and falls to zero below.
            String line = (sr.ReadLine() ?? "").Trim();
            sr.Close();
            sr = null;
            inputfile.Close();
            inputfile = null;


            try
            {
                // Any non-numeric or out-of-range text lands in the catch and becomes 0.
                iIndex = Convert.ToInt32(line);
            }
            catch (Exception)
            {
                iIndex = 0;
            }
            // A stored zero and an unreadable value look the same here; both show the warning and
            // go on to start at 1.
            if (iIndex == 0)
            {
                MessageBox.Show("Warning, no file found with last programmed index value!");
            }
            iIndex += 1;
            iLCCIT65TagIndex = iIndex;
            txt_StartIndexValue.Text = iIndex.ToString();
        }



		/// <summary>
		/// Each tick programs at most one tag, and only when exactly one tag is in the field, so
		/// that the write targets a single tag.
		/// </summary>
		private void timer10_Tick(object sender, System.EventArgs e) {
           
            String AccessCommand = null;
            String SingulationCommandString = null;
            String ResponseMessage = null;
            String TagIDRead = null;
            String TagEPCProgrammed = null;
            string sTIDTagPassword = null;

            //Stop the timer event- will be restarted while tag programming is running
            timer10.Enabled = false;

            if (this.bProgrammLCCIT65TagsRunning == true)
            {
                // Read refreshes Tags and TagCount on the selected reader before they are checked.
                brdr[RdrIndex].Read();
                if (brdr[RdrIndex].TagCount == 1)
                {
                    foreach (Tag t in brdr[RdrIndex].Tags)
                    {
                          TagIDRead = t.ToString();
                    }

                    // A non-null placeholder keeps the comparison below working on the first pass.
                    if (this.sLastLCCIT65TagProgrammed == null)
                        this.sLastLCCIT65TagProgrammed = "junk"; //to be invalid
                    
                     sTIDTagPassword = "H" + this.txt_TIDTagPassword.Text.Trim();

                     // Skips a tag whose read ID equals the EPC written last, so a tag still in
                     // the field after programming is not written again.
                     if (TagIDRead != this.sLastLCCIT65TagProgrammed)
                     {
                         //lets do the tag operation!
                         groupBox8.BackColor = System.Drawing.Color.Yellow;
                         groupBox8.Refresh();

                         // The index is formatted as 12 upper-case hex digits, e.g. index 26 gives
                         // serial + "00000000001A".
                         TagEPCProgrammed = this.sReaderSerialNumber + this.iLCCIT65TagIndex.ToString("X12");

                         //Now access command- write 
                         SingulationCommandString = "W EPCID=H";
                         // Without TID locking only the EPC is written; with it, the password
                         // field HEX(0:4,4) is written in the same command, and both are keyed to
                         // the tag by matching the EPC bytes just read.
                         if (!this.chk_LockTID.Checked)
                             AccessCommand = SingulationCommandString + TagEPCProgrammed + " WHERE HEX(1:4,12)=H" + TagIDRead;
                         else
                             AccessCommand = SingulationCommandString + TagEPCProgrammed + " HEX(0:4,4)=" + sTIDTagPassword + " WHERE HEX(1:4,12)=H" + TagIDRead;
                         ResponseMessage = brdr[RdrIndex].Execute(AccessCommand);

                         ParseStringMsg(ResponseMessage);
                         int iWriteOKCount = 0;
                         // Starts at 1, so RspMsgList[0] from ParseStringMsg is neither posted nor
                         // counted.
                         for (int RspPntr = 1; RspPntr < RspCount; RspPntr++)
                         {
                             // With an empty start box no success is counted and the index is
                             // never advanced; responses are only logged against the rich text box
                             // contents.
                             if (this.txt_StartIndexValue.Text == "")
                             {
                                 if (RspMsgList[RspPntr].StartsWith("H"))
                                     PostMsgLV4(RspMsgList[RspPntr] + " -> " + richTextBox1.Text);
                                 else
                                     PostMsgLV4(RspMsgList[RspPntr]);
                             }
                             else
                             {
                                 if (!this.chk_LockTID.Checked)
                                 {
                                     if (RspMsgList[RspPntr].IndexOf("WROK") >= 0)
                                         iWriteOKCount++;
                                 }
                                 else
                                 {
                                     // In lock mode a line counts only when both writes report
                                     // WROK.
                                     if (RspMsgList[RspPntr].IndexOf("WROK WROK") >= 0)
                                         iWriteOKCount++;
                                 }

                                 if (RspMsgList[RspPntr].StartsWith("H"))
                                     PostMsgLV4(RspMsgList[RspPntr] + " -> " + this.txt_StartIndexValue.Text);
                                 else
                                     PostMsgLV4(RspMsgList[RspPntr]);
                             }
                         } 
                         // Success means exactly one counted line; zero or more than one leaves
                         // the index and the last-programmed ID unchanged.
                         if (!this.chk_LockTID.Checked)
                         {
                             //if just writing EPC Label, just check for worked once
                             if ((this.txt_StartIndexValue.Text != "") && (iWriteOKCount==1))
                             {
                                 //last tag processed assuming we just have one tag to program in field
                                 this.sLastLCCIT65TagProgrammed = TagEPCProgrammed;
                                 // Incrementing before SaveLastLCCIT65TagIndexProgrammed is what
                                 // lets that method store the index just used.
                                 this.iLCCIT65TagIndex++;
                                 this.txt_StartIndexValue.Text = this.iLCCIT65TagIndex.ToString();
                                 this.txt_StartIndexValue.Refresh();
                                 SaveLastLCCIT65TagIndexProgrammed();
                             }

                             if (iWriteOKCount == 1)
                             {
                                 groupBox8.BackColor = System.Drawing.Color.LimeGreen;
                                 this.TAGSound.Play();
                             }
                         }
                         else
                         {
                             //must see it worked twoice          

                             if ((iWriteOKCount == 1) && (this.ProtectAccessPassword(TagEPCProgrammed) == true))
                             {
                                 //last tag processed assuming we just have one tag to program in field
                                 if (this.txt_StartIndexValue.Text != "")
                                 {
                                     this.sLastLCCIT65TagProgrammed = TagEPCProgrammed;
                                     this.iLCCIT65TagIndex++;
                                     this.txt_StartIndexValue.Text = this.iLCCIT65TagIndex.ToString();
                                     this.txt_StartIndexValue.Refresh();
                                     SaveLastLCCIT65TagIndexProgrammed();
                                 }
                                 groupBox8.BackColor = System.Drawing.Color.LimeGreen;
                                 this.TAGSound.Play();
                             }
                         }
                         groupBox8.Refresh();
                     }
                 }
                // The timer restarts only while programming is still on, so clearing the flag ends
                // the loop after the current tick.
                if (this.bProgrammLCCIT65TagsRunning == true)
                    timer10.Enabled = true;
			}
		}

        //This method will ProtectAccessPassword the LCCIT65 Tag (happens when in lockmode
        private bool ProtectAccessPassword(string sTagID)
        {
            string cmd = null;
            string response = null;
            bool bSuccess=false;

            cmd = @"PROTECT ON HEX(0:4,4) WHERE EPCID=H" + sTagID + " PASSWORD=HXXXXXXXX";
            response = brdr[RdrIndex].Execute(cmd);
            // PWERR is tested before the general ERR test because "PWERR" also contains "ERR";
            // only LCKOK returns true, and a response with none of these tokens returns false.
            if (response.IndexOf("PWERR")>=0)
            {
                bSuccess = false;
            }
            else if (response.IndexOf("LCKOK") >= 0)
            {
                bSuccess = true;
            }
            else if (response.IndexOf("ERR")>=0)
            {
                bSuccess = false;
            }
            else if (response.IndexOf("NOTAG")>=0)
            {
                bSuccess = false;
            }
            return bSuccess;
        }


		private void chk_ManuallySetAnt_CheckedChanged(
			object sender, System.EventArgs e) {
	
			// Manual antenna selection disables groupBox15, and unchecking enables it again.
			if (chk_ManuallySetAnt.Checked == true) {
				groupBox15.Enabled = false;
			} else {
				groupBox15.Enabled = true;
			}
		}

		private void radio_Report_Direct_CheckedChanged(
			object sender, System.EventArgs e) {
			if (radio_Report_Direct.Checked == true) {
				// Each report radio writes its READ command text into txt_PollClock; clearing a
				// radio changes nothing.
				txt_PollClock.Text = "READ REPORT=DIRECT";
			}
		}

		private void radio_Report_Event_CheckedChanged(
			object sender, System.EventArgs e) {
			if (radio_Report_Event.Checked == true) {
				txt_PollClock.Text = "READ REPORT=EVENT";
			}
		}

		private void radio_Report_EventAll_CheckedChanged(
			object sender, System.EventArgs e) {
			if (radio_Report_EventAll.Checked == true) {
				txt_PollClock.Text = "READ REPORT=EVENTALL";
			}
		}

		private void timer11_Tick(object sender, System.EventArgs e) {
			timer11.Enabled = false;
			// Counts down by timer11's interval and starts again from timer2's interval, e.g. with
			// 1000 and 250 the display shows 750, 500, 250, then 1000.
			iTimeTillPoll -= timer11.Interval;
			if (iTimeTillPoll == 0) {
				iTimeTillPoll = timer2.Interval;
			}
			txt_PollClock.Text = "Time till poll: " + iTimeTillPoll;
			txt_PollClock.Refresh();
            // Like timer10, the timer is stopped during the update and restarted at the end.
            timer11.Enabled = true;
		}

		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion
      

	}
	#endregion

  
}
