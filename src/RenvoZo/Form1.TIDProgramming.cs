/*
 * Drives an RFID reader from the form to commission and decommission tags. ProgramTIDCall reads
 * one tag's TID and access-password fields, writes the TID into the EPC, and can set and lock a
 * password. DecommissionTag unlocks a tag and resets its EPC and password to fixed values. Results
 * pass between methods through the shared myTIDProgramQT4Tags record, whose fields are cleared
 * before each read. Progress goes to listView4 through PostMsgLV4, with two group boxes colored
 * yellow, green or red. Auto mode repeats a run on each timer6 or timer8 tick while
 * bProgramTIDToEPCBankAuto stays true.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using Intermec.DataCollection.RFID;
using Excel = Microsoft.Office.Interop.Excel;
using System.Diagnostics;

namespace RenvoZo
{
    public partial class Form1 : System.Windows.Forms.Form
    {
      /// <summary>
      /// Parses the result of the last reader Read into myTIDProgramQT4Tags. The first tag field
      /// becomes sTID and the second becomes sAccessPW, matching the two-field read command built
      /// in ProgramTIDCall. On a field error, the status name is stored in place of the value, so
      /// later messages can print it. Callers run this only when TagCount is 1.
      /// </summary>
      private void GetREADTIDData()
      {
        // Counts fields across all tags in the loop, not per tag. Field positions 1 and 2 line up
        // with the read command only because a single tag is expected.
        int TagFieldCount = 0;
        string StatusMsg = null;

          // Reset every result and flag so that values from a previous tag cannot leak into this
          // one. bTagStatus starts true and is only ever cleared below.
          myTIDProgramQT4Tags.sAccessPW = null;
          myTIDProgramQT4Tags.sEPC = null;
          myTIDProgramQT4Tags.sTID = null;
          myTIDProgramQT4Tags.bEPCEqualsTID = false;
          myTIDProgramQT4Tags.bRD_AccPassWordERR = false;
          myTIDProgramQT4Tags.bRD_TIDERR = false;
          myTIDProgramQT4Tags.bPVERR_WR_ACCPW = false;
          myTIDProgramQT4Tags.bPVERR_WR_EPC = false;
          myTIDProgramQT4Tags.bPVERR_WR_TID = false;
          myTIDProgramQT4Tags.bTagStatus = true;

          foreach (Intermec.DataCollection.RFID.Tag tag in brdr[RdrIndex].Tags)
          {

            myTIDProgramQT4Tags.sEPC = tag.ToString();

            // The reader reports an antenna fault inside the tag text, so such a tag is marked
            // failed and its fields are not parsed.
            if (myTIDProgramQT4Tags.sEPC.IndexOf("ANTFAULT") >= 0)
            {
              myTIDProgramQT4Tags.bTagStatus = false;
            }
            else
            {
              if (tag.TagFields.ItemCount > 0)
              {
                // Display a list of TagFields
                foreach (Intermec.DataCollection.RFID.TagField tagfield in tag.TagFields.FieldArray)
                {
                  TagFieldCount++;
                  // A nonzero status is an error code. Any single failing field fails the whole
                  // tag.
                  if (tagfield.Status != 0)
                  {
                    myTIDProgramQT4Tags.bTagStatus = false;

                    // Maps the reader status codes that have names (1, 2, 3, 7 and 8); any other
                    // code reads as STATUS_UNKNOWN. For example, status 3 on the second field
                    // gives sAccessPW = "STATUS_PRIVILEGE_ERROR".
                    switch (tagfield.Status)
                    {
                      case 1: StatusMsg = "STATUS_READ_ERROR"; break;
                      case 2: StatusMsg = "STATUS_WRITE_ERROR"; break;
                      case 3: StatusMsg = "STATUS_PRIVILEGE_ERROR"; break;
                      case 7: StatusMsg = "STATUS_MEMORY_ERROR"; break;
                      case 8: StatusMsg = "STATUS_BRI_POWER_ERROR"; break;
                      default: StatusMsg = "STATUS_UNKNOWN"; break;
                    }
                    if (TagFieldCount == 1)
                    {
                      myTIDProgramQT4Tags.sTID = StatusMsg;
                      myTIDProgramQT4Tags.bRD_TIDERR = true;
                    }
                    if (TagFieldCount == 2)
                    {
                      myTIDProgramQT4Tags.sAccessPW = StatusMsg;
                      myTIDProgramQT4Tags.bRD_AccPassWordERR = true;
                      // A privilege error on the password field is recorded separately from the
                      // general read error.
                      if (tagfield.Status == 3)
                      {
                        myTIDProgramQT4Tags.bPVERR_WR_ACCPW = true;
                      }
                    }
                  }
                  else
                  {
                    if (TagFieldCount == 1)
                    {
                      // Drops the first character of the field text to keep only the data part.
                      myTIDProgramQT4Tags.sTID = tagfield.ToString().Substring(1);
                    }
                    if (TagFieldCount == 2)
                    {
                      myTIDProgramQT4Tags.sAccessPW = tagfield.ToString().Substring(1);
                    }
                  }
                } //foreach (Intermec.DataCollection.RFID.TagField  
              }
            }
          } //foreach


      }

        /// <summary>
        /// False means UseOptimalAttribSettingsForWrite must run before the next program run. The
        /// field-strength and antenna handlers reset it, so a settings change is reapplied once and
        /// not on every tag.
        /// </summary>
        private bool bSetAttribsForProgramMemoryBank = false;
        /// <summary>
        /// Runs one program cycle. It reads exactly one tag, checks its TID prefix, writes the TID
        /// (padded to 24 characters) into the EPC unless the two already match, and optionally
        /// locks the tag with LockEPCCode. Success is whatever bTagStatus holds at the end: it
        /// increments iTIDProgrammedCount and remembers the new EPC so auto mode skips that tag
        /// next time.
        /// </summary>
        private void ProgramTIDCall()
        {
          string WriteCmd;
          string RetMessage;
          int iOKCount = 0;
          bool ErrFLAG = false;
          string ReadCmd;
          string ExcludeEPCID;

          // Yellow marks the run as in progress. Refresh repaints now, since the reader calls
          // below block the UI thread.
          groupBox8.BackColor = Color.Yellow;
          groupBox8.Refresh();

          myTIDProgramQT4Tags.iTags = 0;

          myTIDProgramQT4Tags.sAccessPW = null;
          myTIDProgramQT4Tags.sEPC = null;
          myTIDProgramQT4Tags.sTID = null;
          myTIDProgramQT4Tags.bEPCEqualsTID = false;
          myTIDProgramQT4Tags.bRD_AccPassWordERR = false;
          myTIDProgramQT4Tags.bRD_TIDERR = false;
          myTIDProgramQT4Tags.bPVERR_WR_ACCPW = false;
          myTIDProgramQT4Tags.bPVERR_WR_EPC = false;
          myTIDProgramQT4Tags.bPVERR_WR_TID = false;
          myTIDProgramQT4Tags.bTagStatus = true;

          if (bSetAttribsForProgramMemoryBank == false)
          {
            UseOptimalAttribSettingsForWrite();
          }

          bSetAttribsForProgramMemoryBank = true;
          bSetAttribsForVerifyTID = true;

          // Requests two fields in order. GetREADTIDData takes the first as the TID and the second
          // as the access password.
          ReadCmd = "HEX(2:0,12) HEX(0:4,4)";

          // After a success, the programmed tag's EPC equals its padded TID. Excluding it keeps a
          // tag still left in the field from being read again. In auto mode that tag then gives a
          // count of 0, which is handled quietly.
          if (sLastTIDProgrammedInAutoMode == null)
          {
            ExcludeEPCID = null;
          }
          else
          {
            ExcludeEPCID = "EPCID!=H" + sLastTIDProgrammedInAutoMode;
          }

          brdr[RdrIndex].Read(ExcludeEPCID, ReadCmd);

          myTIDProgramQT4Tags.iTags = brdr[RdrIndex].TagCount;

          // Zero tags is only announced in manual mode, so auto mode can poll an empty field
          // without sounding on every tick.
          if (myTIDProgramQT4Tags.iTags == 0)
          {
            groupBox8.BackColor = Color.Yellow;
            groupBox8.Refresh();

            if (chk_AutoQT4Enable.Checked == false)
            {
              AlertSound.Play();
              PostMsgLV4("NO TAG.  Try again!");
            }
            ErrFLAG = true;
          }
          else if (myTIDProgramQT4Tags.iTags > 1)
          {
            AlertSound.Play();
            PostMsgLV4("WARNING: reading multiple tags! Count=" + myTIDProgramQT4Tags.iTags);
            ErrFLAG = true;
          }
          else if (myTIDProgramQT4Tags.iTags == 1)
          {
            GetREADTIDData();

            if (chk_ProgramTIDVerboseOFF.Checked == false)
            {
              PostMsgLV4("READ TID: " + myTIDProgramQT4Tags.sEPC + " " + myTIDProgramQT4Tags.sTID + " ");
            }
          }
          if (ErrFLAG)
          {
            return;
          }

          // A read error aborts before any write. An access-password error is reported ahead of a
          // TID error and asks for decommissioning.
          if (myTIDProgramQT4Tags.bTagStatus == false)
          {
            AlertSound.Play();

            if (myTIDProgramQT4Tags.bRD_AccPassWordERR == true)
            {
              PostMsgLV4("->ERR RD Access Password: " + myTIDProgramQT4Tags.sAccessPW);
              PostMsgLV4("->You need to Decommission tag!");
            }
            else if (myTIDProgramQT4Tags.bRD_TIDERR == true)
            {
              PostMsgLV4("->ERR RD TID: " + myTIDProgramQT4Tags.sTID);
              PostMsgLV4("->Try again");
            }

            groupBox12.BackColor = Color.Yellow;
            groupBox12.Refresh();
            PostMsgLV4("-> Operation Aborted!");
            btn_ProgramTIDToEPCBank.Enabled = true;
            return;
          }

          if (myTIDProgramQT4Tags.bTagStatus == true)
          {
            // Only tags whose TID starts with this prefix are accepted; any other tag aborts with
            // a message box.
            if (!myTIDProgramQT4Tags.sTID.StartsWith("E2801105"))
            {
              myTIDProgramQT4Tags.bTagStatus = false;
              AlertSound.Play();
              MessageBox.Show("Invalid tag.  Tag must have the Impinj 4QT Chip!");
              btn_ProgramTIDToEPCBank.Enabled = true;
              PostMsgLV4("-> Invalid tag! Not a 4QT Tag");
              PostMsgLV4("-> Warning, you may be reading stray tags!");
              PostMsgLV4("-> Operation Aborted!");
              return;
            }


            // A tag whose EPC already equals its TID needs no write. It is counted as a success
            // and may still be locked.
            if (myTIDProgramQT4Tags.sEPC == myTIDProgramQT4Tags.sTID)
            {
              myTIDProgramQT4Tags.bEPCEqualsTID = true;
            }

            if (myTIDProgramQT4Tags.bEPCEqualsTID == false)
            {
              iOKCount = 0;
              if (myTIDProgramQT4Tags.sEPC != null && myTIDProgramQT4Tags.sTID != null)
              {
                if (myTIDProgramQT4Tags.sEPC != "" && myTIDProgramQT4Tags.sTID != "")
                {
                  // The new EPC is the TID padded with '0' to 24 characters; a 16-character TID
                  // gains eight zeros. The WHERE clause aims the write at the tag's current EPC
                  // value.
                  WriteCmd = "W EPCID=H" + myTIDProgramQT4Tags.sTID.PadRight(24, '0') + " WHERE HEX(1:4,12)=H" + myTIDProgramQT4Tags.sEPC;

                  RetMessage = brdr[RdrIndex].Execute(WriteCmd);

                  ParseStringMsg(RetMessage);

                  // Scans the parsed reply from index 1, so entry 0 is never checked. Any "ERR"
                  // match fails the tag, and a "PVERR" line also matches it. Lines starting with
                  // "H" are shown only in verbose mode; all others are always posted.
                  for (int i = 1; i < RspCount; i++)
                  {
                    if (RspMsgList[i].IndexOf("WROK") >= 0)
                    {
                      iOKCount++;
                    }
                    if (RspMsgList[i].IndexOf("PVERR") >= 0)
                    {
                      myTIDProgramQT4Tags.bPVERR_WR_EPC = true;
                    }
                    if (RspMsgList[i].IndexOf("ERR") >= 0)
                    {
                      myTIDProgramQT4Tags.bTagStatus = false;
                    }
                    if (RspMsgList[i].IndexOf("NOTAG") >= 0)
                    {
                      myTIDProgramQT4Tags.bTagStatus = false;
                    }
                    if (RspMsgList[i].StartsWith("H"))
                    {
                      if (chk_ProgramTIDVerboseOFF.Checked == false)
                      {
                        PostMsgLV4("WRITE EPC: " + RspMsgList[i]);
                      }
                    }
                    else
                    {
                      PostMsgLV4("WRITE EPC: " + RspMsgList[i]);
                    }
                  }

                }

                // Exactly one WROK is needed. A reply with no WROK, or with more than one, fails
                // the tag.
                if (iOKCount != 1)
                {
                  myTIDProgramQT4Tags.bTagStatus = false;
                }
              }
            }
          }

          // Locking uses the same padded EPC that was just written. LockEPCCode reports failure by
          // clearing bTagStatus, which the success check below reads.
          if (chk_LockTID.Checked == true && myTIDProgramQT4Tags.bTagStatus == true)
          {
            LockEPCCode(myTIDProgramQT4Tags.sTID.PadRight(24, '0'));
          }

          if (myTIDProgramQT4Tags.bTagStatus == true)
          {
            iTIDProgrammedCount++;
            label28.Text = iTIDProgrammedCount.ToString();
            label28.Refresh();

            // Kept padded so it matches the tag's new EPC in the next exclusion filter.
            sLastTIDProgrammedInAutoMode = myTIDProgramQT4Tags.sTID.PadRight(24, '0');
            groupBox8.BackColor = Color.LimeGreen;

            groupBox12.BackColor = Color.LimeGreen;
            PostMsgLV4(iTIDProgrammedCount.ToString() + ". Success: Tag Commissioned");
            TAGSound.Play();
          }
          else
          {
            groupBox8.BackColor = Color.Red;
            groupBox12.BackColor = Color.Red;
            AlertSound.Play();
          }
          groupBox8.Refresh();
        }
      /// <summary>
      /// Appends a line to listView4 and scrolls to it. The counter tracks how many lines have been
      /// posted, so Index - 1 is the item just added while the counter and the list stay in step.
      /// </summary>
      private void PostMsgLV4(string smsg)
      {
        listView4.Items.Add(smsg);
        TagCommissionListView4Index++;
        if (TagCommissionListView4Index > 0)
        {
          listView4.Items[TagCommissionListView4Index - 1].EnsureVisible();
        }
        listView4.Refresh();
      }

      /// <summary>
      /// Locks the tag in three gated steps, each run only if the one before succeeded. It writes
      /// the password from txt_TIDTagPassword into the password field, then protects that field,
      /// then protects the EPC field, each matched on sEPC. It returns true only when both protect
      /// steps answer LCKOK with no "ERR" text, and it also clears myTIDProgramQT4Tags.bTagStatus
      /// on failure.
      /// </summary>
      private bool LockEPCCode(string sEPC)
      {
        string WriteCmd;
        string RetMessage;
        int iOKCount = 0;
        bool bRetVal = false;

        WriteCmd = "W HEX(0:4,4)=H" + txt_TIDTagPassword.Text.Trim() + " WHERE HEX(1:4,12)=H" + sEPC;

        RetMessage = brdr[RdrIndex].Execute(WriteCmd);

        ParseStringMsg(RetMessage);

        // Same reply scan as the EPC write. Here PVERR is checked only on lines without WROK, and
        // NOTAG stops the scan at once.
        for (int i = 1; i < RspCount; i++)
        {
          if (RspMsgList[i].IndexOf("WROK") >= 0)
          {
            iOKCount++;
          }
          else if (RspMsgList[i].IndexOf("PVERR") >= 0)
          {
            myTIDProgramQT4Tags.bPVERR_WR_TID = true;
          }
          if (RspMsgList[i].IndexOf("ERR") >= 0)
          {
            myTIDProgramQT4Tags.bTagStatus = false;
          }
          if (RspMsgList[i].IndexOf("NOTAG") >= 0)
          {
            PostMsgLV4("NO TAG");
            myTIDProgramQT4Tags.bTagStatus = false;
            bRetVal = false;
            break; //cannot complete operation
          }

          if (RspMsgList[i].StartsWith("H"))
          {
            if (chk_ProgramTIDVerboseOFF.Checked == false)
            {
              PostMsgLV4("WRITE PASSWORD: " + RspMsgList[i]);
            }
          }
          else
          {
            PostMsgLV4("WRITE PASSWORD: " + RspMsgList[i]);
          }
        }
        // The second step needs exactly one WROK and no error so far. iOKCount is reset so it can
        // count the LCKOK of this step.
        if (iOKCount == 1 && myTIDProgramQT4Tags.bTagStatus == true)
        {
          iOKCount = 0;

          WriteCmd = "PROTECT ON HEX(0:4,4) WHERE EPCID=H" + sEPC + " PASSWORD=H" + txt_TIDTagPassword.Text.Trim();

          RetMessage = brdr[RdrIndex].Execute(WriteCmd);

          // Replies are tested in order PWERR, PVERR, LCKOK, NOTAG, and anything else counts as
          // failure.
          if (RetMessage.IndexOf("PWERR") >= 0)
          {
            myTIDProgramQT4Tags.bTagStatus = false;
            PostMsgLV4("Protect Password: PWERR Error.");
            groupBox12.BackColor = Color.Red;
            bRetVal = false;
          }
          else if (RetMessage.IndexOf("PVERR") >= 0)
          {
            myTIDProgramQT4Tags.bPVERR_WR_ACCPW = true;
            myTIDProgramQT4Tags.bTagStatus = false;
            PostMsgLV4("Protect Password: PVERR Error.");
            groupBox12.BackColor = Color.Red;
            bRetVal = false;
          }
          else if (RetMessage.IndexOf("LCKOK") >= 0)
          {
            iOKCount++;
            if (chk_ProgramTIDVerboseOFF.Checked == false)
            { PostMsgLV4("Password protected!"); }
            bRetVal = true;
          }
          else if (RetMessage.IndexOf("NOTAG") >= 0)
          {
            bRetVal = false;
            myTIDProgramQT4Tags.bTagStatus = false;
            PostMsgLV4("No Tag Found during password protect");
            groupBox12.BackColor = Color.Red;
          }
          else
          {
            myTIDProgramQT4Tags.bTagStatus = false;
            bRetVal = false;
          }

          // Runs apart from the chain above. Because "PWERR" and "PVERR" both contain "ERR", those
          // replies also land here and post the raw reply with line breaks and the prompt removed.
          if (RetMessage.IndexOf("ERR") >= 0)
          {
            bRetVal = false;
            myTIDProgramQT4Tags.bTagStatus = false;
            PostMsgLV4(RetMessage.Replace("\r\n", " ").Replace("OK>", ""));
            groupBox12.BackColor = Color.Red;
          }
          groupBox12.Refresh();

        }//if (iOKCount == 1 && myTIDProgramQT4Tags.bTagStatus == true)


        // iOKCount is 1 here only when the password protect returned LCKOK, since it was reset
        // to 0 before that step.
        if (iOKCount == 1)
        {
          if (bRetVal == true && myTIDProgramQT4Tags.bTagStatus == true)
          {
            iOKCount = 0;
            bRetVal = false;
            // Protects the EPC field with the same password. This step has no final else, so a
            // reply matching none of the cases leaves bRetVal false, set just above, without
            // clearing bTagStatus.
            WriteCmd = "PROTECT ON HEX(1:4,12) WHERE EPCID=H" + sEPC + " PASSWORD=H" + txt_TIDTagPassword.Text.Trim();

            RetMessage = brdr[RdrIndex].Execute(WriteCmd);

            if (RetMessage.IndexOf("PWERR") >= 0)
            {
              myTIDProgramQT4Tags.bTagStatus = false;
              PostMsgLV4("Protect EPC: PWERR Error.");
              groupBox12.BackColor = Color.Red;
              bRetVal = false;
            }
            else if (RetMessage.IndexOf("PVERR") >= 0)
            {
              myTIDProgramQT4Tags.bPVERR_WR_EPC = true;
              myTIDProgramQT4Tags.bTagStatus = false;
              PostMsgLV4("Protect EPC: PVERR Error.");
              groupBox12.BackColor = Color.Red;
              bRetVal = false;
            }
            else if (RetMessage.IndexOf("LCKOK") >= 0)
            {
              iOKCount++;
              if (chk_ProgramTIDVerboseOFF.Checked == false)
              { PostMsgLV4("EPC protected!"); }
              bRetVal = true;
            }
            else if (RetMessage.IndexOf("NOTAG") >= 0)
            {
              bRetVal = false;
              myTIDProgramQT4Tags.bTagStatus = false;
              PostMsgLV4("No Tag Found during password protect");
              groupBox12.BackColor = Color.Red;
            }
            if (RetMessage.IndexOf("ERR") >= 0)
            {
              bRetVal = false;
              myTIDProgramQT4Tags.bTagStatus = false;
              PostMsgLV4(RetMessage.Replace("\r\n", " ").Replace("OK>", ""));
              groupBox12.BackColor = Color.Red;
            }
            groupBox12.Refresh();
          }
        }
        return bRetVal;
      }

      /// <summary>
      /// Sends PROTECT OFF for the password field, filtered to sTagID when it is given and
      /// otherwise with no filter. It returns true only on an LCKOK reply. PWERR and PVERR turn the
      /// box red, NOTAG turns it yellow, and any other reply is posted as a failure.
      /// </summary>
      private bool UnprotectPassWord(string sTagID, string sPassWord)
      {
        string WriteCmd;
        string RetMessage = null;
        bool bRetVal = false;

        if (chk_ProgramTIDVerboseOFF.Checked == false)
        { PostMsgLV4("Unprotecting password please wait..."); }

        if (sTagID != null)
        {
          WriteCmd = "PROTECT OFF HEX(0:4,4) PASSWORD=H" + sPassWord + " where hex(1:4,12)=h" + sTagID;

          RetMessage = brdr[RdrIndex].Execute(WriteCmd);
        }
        else
        {
          WriteCmd = "PROTECT OFF HEX(0:4,4) PASSWORD=H" + sPassWord;
          RetMessage = brdr[RdrIndex].Execute(WriteCmd);
        }


        if (RetMessage.IndexOf("PWERR") >= 0)
        {
          PostMsgLV4("->PWERR FAILED");
          PostMsgLV4("->Please try again");
          groupBox12.BackColor = Color.Red;
          AlertSound.Play();
        }
        else if (RetMessage.IndexOf("PVERR") >= 0)
        {
          PostMsgLV4("->PVERR FAILED");
          PostMsgLV4("->Please try again");
          groupBox12.BackColor = Color.Red;
        }
        else if (RetMessage.IndexOf("LCKOK") >= 0)
        {
          if (chk_ProgramTIDVerboseOFF.Checked == false)
          { PostMsgLV4("Password unprotected"); }
          groupBox12.BackColor = Color.LimeGreen;
          groupBox12.Refresh();
          bRetVal = true;
        }
        else if (RetMessage.IndexOf("NOTAG") >= 0)
        {
          PostMsgLV4("No Tag Found");
          PostMsgLV4("Please try again.");
          groupBox12.BackColor = Color.Yellow;
          groupBox12.Refresh();
          AlertSound.Play();
          bRetVal = false;
        }
        else
        {
          groupBox12.BackColor = Color.Red;
          groupBox12.Refresh();
          PostMsgLV4("FAILED!");
          PostMsgLV4(RetMessage.Replace("\r\n", " "));
          PostMsgLV4("Please try again.");
          AlertSound.Play();
          bRetVal = false;
        }
        return bRetVal;
      }

      /// <summary>
      /// Sends PROTECT OFF for the EPC field and returns true only on LCKOK. The command takes its
      /// password from txt_TIDTagPassword. sPassWord only decides whether the command is skipped.
      /// </summary>
      private bool UnprotectEPC(string sTagID, string sPassWord)
      {
        string WriteCmd;
        string RetMessage = null;
        bool bRetVal = false;


        if (chk_ProgramTIDVerboseOFF.Checked == false)
        { PostMsgLV4("Unprotecting EPC please wait..."); }

        // A password of all zeros returns success at once without sending any command to the
        // reader.
        if (sPassWord.Equals("00000000"))
        {
          if (chk_ProgramTIDVerboseOFF.Checked == false)
          { PostMsgLV4("->EPC Unprotected"); }
          return true;
        }

        if (sTagID != null)
        {
          WriteCmd = "PROTECT OFF HEX(1:4,12) PASSWORD=H" + txt_TIDTagPassword.Text + " where hex(1:4,12)=h" + sTagID;

          RetMessage = brdr[RdrIndex].Execute(WriteCmd);
        }
        else
        {
          WriteCmd = "PROTECT OFF HEX(1:4,12) PASSWORD=H<TAG_ACCESS_PASSWORD>";

          RetMessage = brdr[RdrIndex].Execute(WriteCmd);
        }

        if (RetMessage.IndexOf("PWERR") >= 0)  //if password protection is on
        {
          // Both branches of each tab check do the same things, apart from the exclamation mark in
          // the PWERR text on the main tab.
          if (tabControl1.SelectedIndex == iTabPageMainTab)
          {
            PostMsgLV4("->PWERR FAILED!");
            PostMsgLV4("->Please try again");
            groupBox12.BackColor = Color.Red;
          }
          else
          {
            PostMsgLV4("->PWERR FAILED");
            PostMsgLV4("->Please try again");
            groupBox12.BackColor = Color.Red;
          }
          bRetVal = false;
          AlertSound.Play();
        }
        else if (RetMessage.IndexOf("LCKOK") >= 0)
        {
          if (tabControl1.SelectedIndex == iTabPageMainTab)
          {
            if (chk_ProgramTIDVerboseOFF.Checked == false)
            { PostMsgLV4("EPC unprotected"); }
            groupBox12.BackColor = Color.LimeGreen;
            groupBox12.Refresh();
          }
          else
          {
            if (chk_ProgramTIDVerboseOFF.Checked == false)
            {
              PostMsgLV4("EPC unprotected");
            }
            groupBox12.BackColor = Color.LimeGreen;
            groupBox12.Refresh();
          }
          bRetVal = true;
        }
        else if (RetMessage.IndexOf("NOTAG") >= 0)
        {
          if (tabControl1.SelectedIndex == iTabPageMainTab)
          {
            PostMsgLV4("No Tag Found");
            PostMsgLV4("Please try again.");
            groupBox12.BackColor = Color.Yellow;
            groupBox12.Refresh();
          }
          else
          {
            PostMsgLV4("No Tag Found");
            PostMsgLV4("Please try again.");
            groupBox12.BackColor = Color.Yellow;
            groupBox12.Refresh();
          }
          AlertSound.Play();
          bRetVal = false;
        }
        else
        {
          if (tabControl1.SelectedIndex == iTabPageMainTab)
          {
            groupBox12.BackColor = Color.Red;
            groupBox12.Refresh();
            PostMsgLV4("FAILED!");
            PostMsgLV4(RetMessage.Replace("\r\n", " "));
            PostMsgLV4("Please try again.");
          }
          else
          {
            groupBox12.BackColor = Color.Red;
            groupBox12.Refresh();
            PostMsgLV4("FAILED!");
            PostMsgLV4(RetMessage.Replace("\r\n", " "));
            PostMsgLV4("Please try again.");
          }
          AlertSound.Play();
          bRetVal = false;
        }
        return bRetVal;
      }

      /// <summary>
      /// Resets one tag to a known state. It reads the TID and password fields using the typed
      /// password, picks the password to unlock with, unprotects the EPC and password fields, and
      /// writes a fixed EPC and a zero password. It then reads the tag back and shows success only
      /// if both values match.
      /// </summary>
      private void DecommissionTag()
      {
        string WriteCmd;
        string RetMessage;
        string TagEPC;
        string ReadCmd;
        string SetTID = null;
        string SetAccPW = null;
        string StatusMsg = null;

        groupBox12.BackColor = Color.Yellow;
        groupBox12.Refresh();

        TagEPC = null;
        // Supplying the typed password lets the password field be read from a protected tag. With
        // a wrong password, the TID field comes back with a status in place of data.
        ReadCmd = "HEX(2:0,12) HEX(0:4,4) PASSWORD=H" + txt_TIDTagPassword.Text;

        brdr[RdrIndex].Read(TagEPC, ReadCmd);

        // Exactly one tag must answer. Zero tags is silent in auto mode, the same as in
        // ProgramTIDCall.
        if (brdr[RdrIndex].TagCount == 0)
        {
          if (chk_AutoQT4Enable.Checked == false)
          {
            AlertSound.Play();
            PostMsgLV4("->Warning NO TAGS Found");
          }
          return;
        }
        if (brdr[RdrIndex].TagCount > 1)
        {
          AlertSound.Play();
          PostMsgLV4("->Warning multiple TAGS Found, Count=" + brdr[RdrIndex].TagCount);
          return;
        }

        if (brdr[RdrIndex].TagCount == 1)
        {
          foreach (Intermec.DataCollection.RFID.Tag tag in brdr[RdrIndex].Tags)
          {
            TagEPC = tag.ToString();

            if (tag.ToString().IndexOf("ANTFAULT") >= 0)
            {
              AlertSound.Play();
              PostMsgLV4("ANTFAULT");
              return;
            }

            if (tag.TagFields.ItemCount > 0)
            {
              // Display a list of TagFields
              int Indx = 0;
              foreach (Intermec.DataCollection.RFID.TagField tagfield in tag.TagFields.FieldArray)
              {
                Indx++;

                if (tagfield.Status == 0)
                {
                  if (Indx == 1)
                  {
                    SetTID = tagfield.ToString().Substring(1);
                  }
                  if (Indx == 2)
                  {
                    SetAccPW = tagfield.ToString().Substring(1);
                  }
                }
                else //if (tagfield.Status != 0)
                {
                  switch (tagfield.Status)
                  {
                    case 1: StatusMsg = "STATUS_READ_ERROR"; break;
                    case 2: StatusMsg = "STATUS_WRITE_ERROR"; break;
                    case 3: StatusMsg = "STATUS_PRIVILEGE_ERROR"; break;
                    case 7: StatusMsg = "STATUS_MEMORY_ERROR"; break;
                    case 8: StatusMsg = "STATUS_BRI_POWER_ERROR"; break;
                    default: StatusMsg = "STATUS_UNKNOWN"; break;
                  }

                  if (Indx == 1)
                  {
                    SetTID = StatusMsg;
                  }
                  if (Indx == 2)
                  {
                    SetAccPW = StatusMsg;
                  }
                }
              }
            }
          }
          if (chk_ProgramTIDVerboseOFF.Checked == false)
          {
            PostMsgLV4("EPC: " + TagEPC + " TID: " + SetTID);
          }
        }

        // A privilege error on the TID means the typed password was rejected. If a nonzero
        // password was typed, the unlock falls back to zeros. For example, with "12345678" typed,
        // SetAccPW becomes "00000000", so UnprotectEPC returns at once and UnprotectPassWord sends
        // PROTECT OFF with zeros.
        if (SetTID.Equals("STATUS_PRIVILEGE_ERROR"))
        {
          if (chk_ProgramTIDVerboseOFF.Checked == false)
          {
            PostMsgLV4("->Invalid access password: " + txt_TIDTagPassword.Text);
          }
          if (txt_TIDTagPassword.Text != null && txt_TIDTagPassword.Text != "" && !txt_TIDTagPassword.Text.Equals("00000000"))
          {
            SetAccPW = "00000000";
            if (chk_ProgramTIDVerboseOFF.Checked == false)
            {
              PostMsgLV4("->setting access password: 00000000");
            }
          }
        }


        // If no password was read, the typed one is used. Privilege and read errors on the
        // password field also fall back to zeros. Any other status left over aborts.
        if (SetAccPW == null || SetAccPW.Equals(""))
        {
          SetAccPW = txt_TIDTagPassword.Text;
        }

        if (SetAccPW == "STATUS_PRIVILEGE_ERROR")
        {
          if (chk_ProgramTIDVerboseOFF.Checked == false)
          {
            PostMsgLV4("->setting access password: 00000000");
          }
          SetAccPW = "00000000";
        }

        if (SetAccPW == "STATUS_READ_ERROR")
        {
          if (chk_ProgramTIDVerboseOFF.Checked == false)
          {
            PostMsgLV4("->setting access password: 00000000");
          }
          SetAccPW = "00000000";
        }



        if (SetAccPW.StartsWith("STATUS"))
        {
          AlertSound.Play();
          PostMsgLV4("->Error Reading tag data: " + SetAccPW);
          return;
        }



        // The results of both unprotect calls are ignored. Whether they worked is judged only by
        // the verify read below.
        UnprotectEPC(TagEPC, SetAccPW);
        UnprotectPassWord(TagEPC, SetAccPW);


        // One command sets the EPC to a fixed value and the password field to zeros. A full
        // success returns one WROK for each field, hence the "WROK WROK" check.
        WriteCmd = "W EPCID=HFF00000000000000000000FF HEX(0:4,4)=H00000000";

        RetMessage = brdr[RdrIndex].Execute(WriteCmd);


        if (RetMessage.IndexOf("WROK WROK") > 0)
        {
          if (chk_ProgramTIDVerboseOFF.Checked == false)
          {
            PostMsgLV4("->EPCID and Password Cleared!");
          }
        }
        else
        {
          PostMsgLV4("->Failed to clear password!");
          PostMsgLV4("->Try Again!");
        }

        //*************Verify *****************


        brdr[RdrIndex].Read(null, "HEX(0:4,4)");

        if (brdr[RdrIndex].TagCount == 1)
        {
          foreach (Intermec.DataCollection.RFID.Tag tag in brdr[RdrIndex].Tags)
          {
            TagEPC = tag.ToString();
            if (tag.ToString().IndexOf("ANTFAULT") < 0)
            {
              if (tag.TagFields.ItemCount > 0)
              {
                // Display a list of TagFields
                int Indx = 0;
                // Indx advances only on fields read without error, so the first good field becomes
                // SetAccPW.
                foreach (Intermec.DataCollection.RFID.TagField tagfield in tag.TagFields.FieldArray)
                {
                  if (tagfield.Status == 0)
                  {
                    if (Indx == 0)
                    {
                      SetAccPW = tagfield.ToString().Substring(1);
                    }
                    Indx++;
                  }
                }
              }
            }
          }//foreach (Intermec.DataCollection.RFID.Tag tag in brdr[RdrIndex].Tags)

          if (TagEPC.Equals("FF00000000000000000000FF") && SetAccPW.Equals("00000000"))
          {
            groupBox12.BackColor = Color.LimeGreen;
            groupBox12.Refresh();
            PostMsgLV4("Tag Decommissioned!");
            TAGSound.Play();
          }
          else
          {
            groupBox12.BackColor = Color.Red;
            groupBox12.Refresh();
            PostMsgLV4("Failed to decommission tag!");
            AlertSound.Play();
          }
        }
        else //(brdr[RdrIndex].TagCount == 1)
        {
          groupBox12.BackColor = Color.Red;
          groupBox12.Refresh();
          PostMsgLV4("Failed to decommission tag!");
          AlertSound.Play();
        }
      }

        /// <summary>
        /// With auto mode checked, this button toggles between starting and stopping, and its text
        /// decides which. Starting needs an 8-character password (4 hex bytes) when locking is on.
        /// It then starts timer6 and disables decommissioning. Without auto mode it runs one
        /// program cycle at once.
        /// </summary>
        private void btn_ProgramTIDToEPCBank_Click(object sender, System.EventArgs e)
        {
            if (chk_AutoQT4Enable.Checked == true)
            {
                if (btn_ProgramTIDToEPCBank.Text.Equals("STOP AUTO") == true)
                {
                    btn_ProgramTIDToEPCBank.Text = "Program TID->EPC";

                    btn_ProgramTIDToEPCBank.Refresh();

                    // Clearing the shared flag also stops a running timer8 decommission loop,
                    // since both ticks check it.
                    bProgramTIDToEPCBankAuto = false;
                }
                else
                {
                    if (chk_LockTID.Checked == true)
                    {
                        if (txt_TIDTagPassword.Text == "")
                        {
                            MessageBox.Show("You must enter a password if you want to lock the EPC code!");
                            txt_TIDTagPassword.Focus();
                            return;
                        }

                        if (txt_TIDTagPassword.Text.Length != 8)
                        {
                            MessageBox.Show("You must enter a 4 byte hex password!");
                            txt_TIDTagPassword.Focus();
                            return;
                        }
                    }
                    btn_ProgramTIDToEPCBank.Text = "STOP AUTO";

                    btn_ProgramTIDToEPCBank.Refresh();
                    bProgramTIDToEPCBankAuto = true;
                    btn_DecommissionTag.Enabled = false;
                    timer6.Enabled = true;
                }
            }
            else
            {
                btn_DecommissionTag.Enabled = false;
                ProgramTIDCall();
                btn_ProgramTIDToEPCBank.Enabled = true;
                btn_DecommissionTag.Enabled = true;
            }
        }

        /// <summary>
        /// The timer is turned off before the blocking program call, so a tick cannot re-enter. It
        /// is turned back on only if auto mode was not stopped meanwhile. Once stopped, the box
        /// colors and the decommission button are restored.
        /// </summary>
        private void timer6_Tick(object sender, System.EventArgs e)
        {
            timer6.Enabled = false;

            if (bProgramTIDToEPCBankAuto == true)
            {
                ProgramTIDCall();
                if (bProgramTIDToEPCBankAuto == true)
                {
                    timer6.Enabled = true;
                }
            }
            if (bProgramTIDToEPCBankAuto == false)
            {
                groupBox8.BackColor = BGC;
                groupBox12.BackColor = BGC;
                btn_DecommissionTag.Enabled = true;
            }
        }

        /// <summary>
        /// In auto mode, decommissioning runs from timer8 and shares bProgramTIDToEPCBankAuto with
        /// the program loop. The program button shows "STOP AUTO" so pressing it ends this loop.
        /// </summary>
        private void btn_DecommissionTag_Click(object sender, System.EventArgs e)
        {
            btn_DecommissionTag.Enabled = false;
            // In auto mode timer8 decommissions each tag in the field until STOP AUTO is pressed.
            if (chk_AutoQT4Enable.Checked == true)
            {
                btn_ProgramTIDToEPCBank.Text = "STOP AUTO";
                bProgramTIDToEPCBankAuto = true;
                timer8.Enabled = true;
                return;
            }
            DecommissionTag();
            btn_DecommissionTag.Enabled = true;
        }

        /// <summary>
        /// Changing the field strength clears both settings flags, so the reader attributes are
        /// reapplied before the next read or write.
        /// </summary>
        private void tb_FieldStrength_Scroll(object sender, System.EventArgs e)
        {
            label30.Text = "Field Strength = " + tb_FieldStrength.Value.ToString() + " DB";
            bSetAttribsForProgramMemoryBank = false;
            bSetAttribsForVerifyTID = false;
        }

        /// <summary>
        /// Choosing another antenna clears both settings flags for the same reason as the
        /// field-strength change. The same holds for each antenna button.
        /// </summary>
        private void rb_TID_ANT1_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rb_TID_ANT1.Checked == true)
            {
                bSetAttribsForProgramMemoryBank = false;
                bSetAttribsForVerifyTID = false;
            }
        }

        private void rb_TID_ANT2_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rb_TID_ANT2.Checked == true)
            {
                bSetAttribsForProgramMemoryBank = false;
                bSetAttribsForVerifyTID = false;
            }
        }

        private void rb_TID_ANT3_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rb_TID_ANT3.Checked == true)
            {
                bSetAttribsForProgramMemoryBank = false;
                bSetAttribsForVerifyTID = false;
            }
        }

        private void rb_TID_ANT4_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rb_TID_ANT4.Checked == true)
            {
                bSetAttribsForProgramMemoryBank = false;
                bSetAttribsForVerifyTID = false;
            }
        }

        /// <summary>
        /// Shows a Windows 7 file-sharing warning, then opens the matching PDF from the Help Files
        /// folder under AppCurrentDir in the IExplore.exe browser, or reports that the file is
        /// missing.
        /// </summary>
        private void button9_Click(object sender, System.EventArgs e)
{
  string strWarningMsg = null;
  strWarningMsg = "Warning, You may experience file access errors when using Windows 7." +
    "  Please read the document \"Windows 7 File Sharing Issues for GALNETEC Application.pdf\" for further details";
  MessageBox.Show(strWarningMsg, "Windows 7 Users Warnings");
  
  string filepath = AppCurrentDir + "Help Files\\Windows 7 File Sharing Issues for GALNETEC Application.pdf";

  if (File.Exists(filepath) == true)
  {
    System.Diagnostics.Process.Start("IExplore.exe", filepath);
  }
  else
  {
    MessageBox.Show("Cannot find help file: " + filepath,"File Not Found Warning");
  }
}

        /// <summary>
        /// Works like timer6_Tick, but each tick runs DecommissionTag. It stops when
        /// bProgramTIDToEPCBankAuto is cleared and then restores the box colors and the
        /// decommission button.
        /// </summary>
        private void timer8_Tick(object sender, System.EventArgs e)
        {
            timer8.Enabled = false;

            if (bProgramTIDToEPCBankAuto == true)
            {
                DecommissionTag();
                if (bProgramTIDToEPCBankAuto == true)
                {
                    timer8.Enabled = true;
                }
            }
            if (bProgramTIDToEPCBankAuto == false)
            {
                groupBox8.BackColor = BGC;
                groupBox12.BackColor = BGC;
                btn_DecommissionTag.Enabled = true;
            }
        }

        /// <summary>
        /// Checking the box disables the free string-entry controls and calls GetLastIndexValue.
        /// Unchecking it enables those controls again.
        /// </summary>
        private void chk_ProgramLCCIT65_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_ProgramLCCIT65.Checked == true)
            {
                txt_StringLen.Enabled = false;
                rb_HexDataString.Enabled = false;
                rb_ASCIIDataString.Enabled = false;
                chk_UseDecimalHexValues.Enabled = false;
                richTextBox1.Enabled = false;
                GetLastIndexValue();
            }
            else
            {
                txt_StringLen.Enabled = true;
                rb_HexDataString.Enabled = true;
                rb_ASCIIDataString.Enabled = true;
                chk_UseDecimalHexValues.Enabled = true;
                richTextBox1.Enabled = true;
            }
        }



    } //public class Form1 : System.Windows.Forms.Form
}
