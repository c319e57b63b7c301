/*
 * Drives an RFID tag-commissioning and reader-command screen from form event handlers. The
 * commission path builds a WRITE command for a header and index and runs it through RunReaders. A
 * separate read-verify pass then reads the same fields back, matches them and records the ID. On a
 * failed outcome these passes step TagComissionArrayIndex back. Reader work in both passes and in
 * the quick-command button goes through one shared channel: text placed in MyReader.CMD[1] before
 * RunReaders, and replies read from RspMsgList at indexes 1 through RspCount. Other handlers open
 * and close reader connections, switch button groups with SetButtonStates, and keep the
 * quick-command combo box in a text file through helpers that show a message and return null
 * instead of throwing.
 */
namespace RenvoZo
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.IO;
    using System.Xml.Serialization;

    using Intermec.DataCollection.RFID;

    using System.Web.Services;


    using System.Media;

    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Writes a header and index into the tag in front of the reader and classifies the reply.
        /// It returns true only when the replies pass the tag-count checks, carry no WRERR or ERR
        /// marker, and contain a "WROK WROK". Every other outcome returns false and is reported
        /// through label71, listView11 and message boxes.
        /// </summary>
        private bool CheckTagCommissionWriteTag(string sHeader, long iTagIndex)
        {
            string Msg = "";
            int i;
            int iRdrTagCount = 0;
            string sRspMsg = null;
            bool bBadResponse = false;
            bool bGoodResponse = false;
            bool bErrResponse = false;

            int GoodWrites = 0;
            int BadWrites = 0;

            // Decimal-only mode writes the index as decimal digits in a hex field, so the tag's
            // hex reads like the number. For example, 1234 becomes "00001234". PadLeft never
            // truncates, so an index with more than eight digits stays longer than eight. The
            // other mode hands the number to the reader as an INT field.
            if (chk_UseDecimalOnlyTagCommission.Checked)
            {
                MyReader.CMD[1] = "WRITE" + " " + "HEX(1:4,8)=H" + sHeader + " " + "HEX(1:12,4)=H" + iTagIndex.ToString().PadLeft(8, '0');
                // The WHERE part conditions the write on the current contents of the same two
                // fields. Which tags qualify is decided by the reader.
                MyReader.CMD[1] += " WHERE" + " " + "HEX(1:4,8)=!H" + sHeader + " " + "HEX(1:12,4)!=H" + iTagIndex.ToString().PadLeft(8, '0');
            }
            else
            {
                MyReader.CMD[1] = "WRITE" + " " + "HEX(1:4,8)=H" + sHeader + " " + "INT(1:12,4)=" + iTagIndex;
                MyReader.CMD[1] += " WHERE" + " " + "HEX(1:4,8)=!H" + sHeader + " " + "INT(1:12,4)!=" + iTagIndex;
            }

            RunReaders(1, 1);

            int responsecount = RspCount;

            if (responsecount > 0)
            {
                // Replies are 1-based in RspMsgList, so the loop runs from 1 to the count
                // inclusive.
                for (i = 1; i <= responsecount; i++)
                {
                    // If the loop breaks here, no reply is counted, so the zero-tag branch below
                    // lowers TagComissionArrayIndex again. The net change to the index on this
                    // path is zero.
                    if (i == 1 && RspMsgList[i].Equals("OK>"))
                    {//no tags found, try to commission the next tag
                        TagComissionArrayIndex++;

                        listView11.Items.Add("Duplicate EPC ID");
                        break;
                    }

                    // Only replies beginning with "H" count as tag reports. The leading "H" is
                    // dropped before the text is stored and searched.
                    if (RspMsgList[i].StartsWith("H"))
                    {//found tags
                        sRspMsg = RspMsgList[i].Substring(1, RspMsgList[i].Length - 1);

                        iRdrTagCount++;

                        Msg += sRspMsg + "\r\n";

                        // WRERR is tested before the plain ERR test because "WRERR" also contains
                        // "ERR". Reversing the order would file write errors as generic errors.
                        // IndexOf(...) > 0 ignores a marker at position 0.
                        if (sRspMsg.IndexOf("WRERR") > 0)
                        {
                            bBadResponse = true;
                            BadWrites++;

                            // For a single tag this increment is undone by the bBadResponse branch
                            // below, which steps the index back once.
                            TagComissionArrayIndex++;

                            // This logs the reply of the tag that failed.
                            listView11.Items.Add(RspMsgList[i].Substring(1));
                        }
                        else
                            if (sRspMsg.IndexOf("ERR") > 0)
                        {
                            bErrResponse = true;
                        }
                        else
                            if (sRspMsg.IndexOf("WROK WROK") > 0)
                        {
                            bGoodResponse = true;
                            GoodWrites++;
                        }
                    }
                }
            }

            // With checkBox22 checked, several tags are allowed and only a summary of good and
            // failed writes is shown. Control then falls through to the flag checks below.
            if (iRdrTagCount > 0 && checkBox22.Checked)
            {
                MessageBox.Show("Good Writes = " + GoodWrites + "\r\n" + "Write Fails = " + BadWrites);
            }

            // The branches are ordered by priority: too many tags, then no tags, then WRERR, then
            // ERR, then success. Only the first matching case acts. The WRERR and ERR branches
            // report RspMsgList[1], the first reply, whichever tag set the flag.
            if (iRdrTagCount > 1 && checkBox22.Checked == false)
            {//this is a problem
                TagComissionArrayIndex--;

                label71.Text = "Multiple tags written! TagCount = " + iRdrTagCount;

                MessageBox.Show("Multiple tags written: \r\n" + Msg);
            }
            else
                if (iRdrTagCount == 0)
            {
                TagComissionArrayIndex--;

                label71.Text = "No tags written! TagCount = " + iRdrTagCount;
            }
            else
                    if (bBadResponse)
            {//probably a problem
                TagCommissionListView11Index++;
                TagComissionArrayIndex--;

                label71.Text = RspMsgList[1];

                listView11.Items.Add(RspMsgList[1].Substring(1));
            }
            else
                        if (bErrResponse)
            {//definitely a problem
                TagCommissionListView11Index++;
                TagComissionArrayIndex--;

                listView11.Items.Add(RspMsgList[1].Substring(1));
                label71.Text = RspMsgList[1];

                MessageBox.Show("BRI ERR MSG: " + RspMsgList[1]);
            }
            else
                            if (bGoodResponse)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Reads the header and index fields back from the tags in range and confirms that one
        /// holds the values just written. It always returns true. The outcome shows up in
        /// TagComissionArrayIndex, TagCommissionedCount, the saved ID list, label71, listView11 and
        /// groupBox18's colour.
        /// </summary>
        private bool CheckTagCommissionReadVerifyTagData(string sHeader, long iTagCIndex)
        {
            string Msg = "";
            int i = 0;
            int TagCount = 0;
            string resp = null;
            string sVerifiedResp = null;
            bool bVerifyOK = false;

            // The read format must match the one used by CheckTagCommissionWriteTag. Otherwise the
            // comparison below cannot match.
            if (chk_UseDecimalOnlyTagCommission.Checked)
            {
                MyReader.CMD[1] = "READ" + " " + "HEX(1:4,8)" + " " + "HEX(12,4)";
            }
            else
            {
                MyReader.CMD[1] = "READ" + " " + "HEX(1:4,8)" + " " + "INT(12,4)";
            }

            RunReaders(1, 1);

            int responsecount = RspCount;

            if (responsecount > 0)
            {
                for (i = 1; i <= responsecount; i++)
                {
                    if (RspMsgList[i].StartsWith("H"))
                    {
                        TagCount++;

                        // The tokens are used as [0] first token with a leading character, [1]
                        // header with a leading "H", and [2] index. Indexes 0 to 2 are read
                        // without a length check.
                        string[] sDecodeData = ParseStringMsgDelSpace(RspMsgList[i]);

                        if (chk_UseDecimalOnlyTagCommission.Checked)
                        {
                            // An RDERR token is kept as it is in the display text. Otherwise the
                            // leading character and leading zeros are removed for display only, so
                            // "H00001234" shows as "1234".
                            if (sDecodeData[2].Equals("RDERR"))
                            {
                                resp = sDecodeData[0].Substring(1, sDecodeData[0].Length - 1) + " " +
                                       sDecodeData[1] + " " +
                                       sDecodeData[2];
                            }
                            else
                            {
                                resp = sDecodeData[0].Substring(1, sDecodeData[0].Length - 1) + " " +
                                       sDecodeData[1] + " " +
                                       sDecodeData[2].Substring(1, sDecodeData[2].Length - 1).TrimStart('0');
                            }
                        }
                        else
                        {
                            resp = RspMsgList[i].Substring(1, RspMsgList[i].Length - 1);
                        }

                        Msg += resp + "\r\n";

                        // The comparison uses the untrimmed token. For example, index 1234 matches
                        // "H00001234" once the "H" is removed, because the expected value is also
                        // padded to eight digits. Integer mode compares the token directly with
                        // the plain decimal text.
                        if (chk_UseDecimalOnlyTagCommission.Checked)
                        {
                            if (sDecodeData[1].Substring(1, sDecodeData[1].Length - 1) == sHeader &&
                                    sDecodeData[2].Substring(1, sDecodeData[2].Length - 1) == iTagCIndex.ToString().PadLeft(8, '0'))
                            {
                                // If several tags match while checkBox22 allows multiple tags,
                                // sVerifiedResp ends up holding the last match.
                                bVerifyOK = true;
                                sVerifiedResp = resp;
                            }
                        }
                        else
                        {
                            if (sDecodeData[1].Substring(1, sDecodeData[1].Length - 1) == sHeader &&
                                    sDecodeData[2] == iTagCIndex.ToString())
                            {
                                bVerifyOK = true;
                                sVerifiedResp = resp;
                            }
                        }
                    }
                }
            }

            // These checks apply in order: no tags, then too many tags (only when checkBox22 is
            // unchecked), then a match. Each failure steps TagComissionArrayIndex back and turns
            // groupBox18 red.
            if (TagCount == 0)
            {//no tags/no response
                TagComissionArrayIndex--;

                label71.Text = "Read Verify Failed: NOTAGS";
                groupBox18.BackColor = Color.Red;
                if (checkBox25.Checked)
                {
                    CriticalErrorSound.Play();
                }
            }
            else
                if (TagCount > 1 && checkBox22.Checked == false)
            {//multiple tags during read verify
                TagComissionArrayIndex--;

                label71.Text = "Multiple tags read during READ VERIFY";

                MessageBox.Show("Multiple tags read during READ VERIFY: \r\n" + Msg);

                groupBox18.BackColor = Color.Red;
                if (checkBox25.Checked)
                {
                    CriticalErrorSound.Play();
                }
            }
            else
                    if (bVerifyOK)
            {//tag commission success
                // On success, TagComissionArrayIndex points at the slot for this ID, and
                // sVerifiedResp holds the text of the tag that matched.
                TagCommissionedCount++;
                // TagCommissionIDList is indexed directly by TagComissionArrayIndex. The caller
                // must keep that index inside the list's bounds.
                TagCommissionListView11Index++;
                TagCommissionIDList[TagComissionArrayIndex] = sVerifiedResp;
                label71.Text = RspMsgList[1] + " WROK";

                listView11.Items.Add("WR: " + TagCommissionIDList[TagComissionArrayIndex] + " WROK");
                SaveTagCommissionTagID(TagCommissionIDList[TagComissionArrayIndex]);

                groupBox18.BackColor = Color.LimeGreen;

                if (checkBox25.Checked)
                {
                    TAGSound.Play();
                }
            }
            else
            {//tag commission failed
                TagCommissionListView11Index++;
                TagComissionArrayIndex--;

                // resp holds the text of the last tag read, without its leading "H".
                listView11.Items.Add("FAILED: " + resp);
                label71.Text = "FAILED: " + resp;

                groupBox18.BackColor = Color.Red;
                if (checkBox25.Checked)
                {
                    CriticalErrorSound.Play();
                }
            }

            return true;
        }

        /// <summary>
        /// Create and Append open write-only; every other mode opens read-only. The listed
        /// exceptions produce a message and a null return, so callers must test for null. Any other
        /// exception type passes up to the caller.
        /// </summary>
        private System.IO.FileStream Open_FileStream(string tFileName, System.IO.FileMode tMode)
        {
            System.IO.FileStream tFileStream = null;

            try
            {
                if (tMode.Equals(System.IO.FileMode.Create))
                    tFileStream = new System.IO.FileStream(tFileName, tMode, FileAccess.Write);
                else if (tMode.Equals(System.IO.FileMode.Append))
                    tFileStream = new System.IO.FileStream(tFileName, tMode, FileAccess.Write);
                else
                    tFileStream = new System.IO.FileStream(tFileName, tMode, FileAccess.Read);
            }
            catch (System.UnauthorizedAccessException)
            {
                // A denied permission on the file or its folder lands here. The message text is
                // shown as written.
                MessageBox.Show("File ACCESS EXCEPTION: If you are using Windows 7, you need to manually set the FOLDER permission for the GALNETEC folder to FULL ACCESS");
                return null;
            }
            catch (System.Security.SecurityException ex)
            {
                MessageBox.Show(ex.ToString());
                return null;
            }
            catch (System.ArgumentException ex)
            {
                MessageBox.Show(ex.ToString());
                return null;
            }
            catch (System.IO.IOException)
            {
                // When SelteRenSpecial is set, an IOException is swallowed silently and only null
                // comes back.
                if (!SelteRenSpecial)
                {
                    MessageBox.Show("Unable to access file: " + tFileName);

                }
                return null;
            }

            return tFileStream;
        }

        /// <summary>
        /// Wraps an open FileStream in a StreamWriter. It returns null after a message on failure,
        /// and the caller still owns and must close the FileStream. A read-only stream, or a null
        /// stream, raises ArgumentException and lands in that catch.
        /// </summary>
        private System.IO.StreamWriter Open_StreamWriter(System.IO.FileStream tFileStream)
        {
            System.IO.StreamWriter tStreamWriter = null;

            try
            {
                tStreamWriter = new System.IO.StreamWriter(tFileStream);
            }
            catch (System.IO.DirectoryNotFoundException ex)
            {
                MessageBox.Show(ex.ToString());
                return null;
            }
            catch (System.ArgumentException ex)
            {
                MessageBox.Show(ex.ToString());
                return null;
            }
            catch (System.IO.IOException ex)
            {
                MessageBox.Show(ex.ToString());
                return null;
            }

            return tStreamWriter;
        }

        /// <summary>
        /// Mirrors Open_StreamWriter for reading. A stream that cannot be read raises
        /// ArgumentException and returns null, leaving the FileStream for the caller to close.
        /// </summary>
        private System.IO.StreamReader Open_StreamReader(System.IO.FileStream tFileStream)
        {
            System.IO.StreamReader tStreamReader = null;

            try
            {
                tStreamReader = new System.IO.StreamReader(tFileStream);
            }
            catch (System.IO.DirectoryNotFoundException ex)
            {
                MessageBox.Show(ex.ToString());
                return null;
            }
            catch (System.ArgumentException ex)
            {
                MessageBox.Show(ex.ToString());
                return null;
            }
            catch (System.IO.IOException ex)
            {
                MessageBox.Show(ex.ToString());
                return null;
            }

            return tStreamReader;
        }

        /// <summary>
        /// Opens connections to the listed readers. On success it enables the tag and memory-bank
        /// buttons, saves the IP address and turns the status colours green. When nothing opens, it
        /// restores the closed-state buttons and reports the failure.
        /// </summary>
        public void button1_Click(object sender, System.EventArgs e)
        {
            int i;

            SetButtonStates(0, -1, -1, -1, -1, -1, -1, 0, -1, -1, -1, 0, -1, -1, -1, -1, -1, 0, -1, -1, 0, -1);

            tabPage1.BackColor = Color.Yellow;
            tabPage1.Refresh();

            listBox1.Items.Clear();

            listBox2.Items.Clear();

            listBox3.Items.Clear();

            string ipAddrString = null;

            // An exception while fetching the serial number or adjusting listBox5 only shows a
            // message. The open sequence below still runs.
            try
            {
                ipAddrString = txt_ReaderIPAddr.Text.Trim();

                if (ipAddrString == null)
                {
                    MessageBox.Show("You must enter a valid IP address!");
                    SetButtonStates(1, 0, 1, -1, -1, -1, -1, 1, -1, -1, -1, 1, -1, -1, -1, -1, -1, 0, -1, 0, 0, -1);
                    return;
                }
                else
                    if (ipAddrString.Length == 0)
                {
                    MessageBox.Show("You must enter a valid IP address!");
                    SetButtonStates(1, 0, 1, -1, -1, -1, -1, 1, -1, -1, -1, 1, -1, -1, -1, -1, -1, 0, -1, 0, 0, -1);
                    return;
                }

                // The serial number is fetched only when radioButton1 is checked, and it is stored
                // in sReaderSerialNumber.
                if (radioButton1.Checked) sReaderSerialNumber = new RebootHelper().GetSerialNumber(ipAddrString);

                if (listBox5.Items.Count == 2)
                {
                    // bIgnoreMe is raised around the SelectedIndex change and lowered right after,
                    // so code reading it can tell this selection was made here.
                    bIgnoreMe = true;
                    listBox5.SelectedIndex = 1;
                    /* ** if user selects AUTO and IP is pingable we need to clear last reader */
                    if (listBox5.Text != "READER CONNECTION CLOSED!" && listBox5.Text.IndexOf(txt_ReaderIPAddr.Text.Trim()) < 0)
                    {
                        listBox5.Items.Clear();
                        ReaderListCount = 0;
                    }
                    bIgnoreMe = false;
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Exception Failed to get reader serial number: " + ex.Message);
            }

            // bOpeningReaders stays true for the whole open sequence and is reset at the end of
            // the handler on every path.
            bOpeningReaders = true;
            MyReader.FailedReaderCount = 0;

            MyReader.DataLoggingEnabled = false;

            LB_BiStaticAntList.Items.Clear();
            LB_BiStaticAntList.Refresh();

            comboBox3.Items.Clear();
            comboBox3.Refresh();
            comboBox4.Items.Clear();
            comboBox4.Refresh();

            comboBox6.Items.Clear();
            comboBox6.Refresh();

            // The count is zeroed before opening, so the test after OpenReaders reflects only this
            // attempt.
            MyReader.OpenReaderCount = 0;
            RdrIndex = 0;

            // Resets ReaderStatusList entries 0 through 10, eleven slots in all, to -1.
            for (i = 0; i < 11; i++)
                MyReader.ReaderStatusList[i] = -1;//override this list

            if (ReaderListCount == 0)
                AddReaderToList();

            if (ReaderListCount == 0)
            {
                System.Windows.Forms.MessageBox.Show("You must select a reader to OPEN", "Warning", MessageBoxButtons.OK);
                SetButtonStates(1, 0, 1, -1, -1, -1, -1, 1, -1, -1, -1, 1, -1, -1, -1, -1, -1, 0, -1, 0, 0, -1);
            }
            else
            {
                OpenReaders();
            }

            if (MyReader.OpenReaderCount == 0)
            {
                SetButtonStates(1, 0, 1, -1, -1, -1, -1, 1, -1, -1, -1, 1, -1, -1, -1, -1, -1, 0, -1, 0, 0, -1);
                System.Windows.Forms.MessageBox.Show("Unable to open any readers!");
                listBox1.Items.Add("Unable to open any readers!");
                listBox1.SelectedIndex = listBox1.Items.Count - 1;

                tabPage1.BackColor = Color.Yellow;
                if (checkBox25.Checked)
                {
                    CriticalErrorSound.Play();
                }

            }
            else
            {
                listBox5.Enabled = false;
                SaveIPAddress();
                btn_TagIndexProgram.Enabled = true;
                btn_ProgramMemoryBank.Enabled = true;
                btn_ReadMemoryBank.Enabled = true;
                btn_ProgramTIDToEPCBank.Enabled = true;
                SetButtonStates(-1, -1, -1, 1, 1, 0, 1, -1, 1, 0, 1, 0, -1, 0, 1, 1, -1, 1, -1, 1, 1, -1);
                groupBox1.BackColor = Color.LimeGreen;
                tabPage1.BackColor = Color.FromArgb(128, 128, 255);

                if (checkBox25.Checked)
                {
                    RdrOpenSound.Play();
                }

                btn_TagComm_Write.Enabled = true;
                btn_TagComm_Read.Enabled = true;
            }

            bOpeningReaders = false;
            tabPage1.Refresh();
        }

        /// <summary>
        /// Closes every open reader connection and returns the buttons and colours to the closed
        /// state.
        /// </summary>
        private void button2_Click(object sender, System.EventArgs e)
        {
            int i;
            PrevTab = 0;

            SetButtonStates(-1, 0, -1, -1, -1, -1, -1, -1, 0, -1, -1, -1, 0, -1, -1, -1, -1, 0, -1, -1, 0, -1);
            MyReader.DataLoggingEnabled = false;
            listBox5.Enabled = true;

            listBox1.Items.Clear();
            listBox2.Items.Clear();

            // The count is captured before the loop, so the bound does not depend on what
            // CloseIDLReader does to OpenReaderCount. Readers are numbered from 1, and RdrIndex
            // selects which one CloseIDLReader acts on.
            int closecount = MyReader.OpenReaderCount;

            if (MyReader.OpenReaderCount > 0)
            {
                for (i = 1; i <= closecount; i++)
                {
                    RdrIndex = i;
                    CloseIDLReader();
                }
            }

            listBox1.Items.Add("All reader connections closed");
            SetButtonStates(1, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 1, -1, -1, 0, 0, -1, 0, -1, 0, 0, -1);

            btn_TagComm_Write.Enabled = false;
            btn_TagComm_Read.Enabled = false;

            btn_TagIndexProgram.Enabled = false;
            btn_ProgramMemoryBank.Enabled = false;
            btn_ReadMemoryBank.Enabled = false;
            btn_ProgramTIDToEPCBank.Enabled = false;

            groupBox1.BackColor = BGC;
            if (checkBox25.Checked)
            {
                RdrClosedSound.Play();
            }
        }

        /// <summary>
        /// Settings and the quick-command list are saved before Dispose, because the save reads
        /// comboBox8 and other controls that Dispose tears down.
        /// </summary>
        private void button3_Click(object sender, System.EventArgs e)
        {
            SaveAPPSettings();
            SaveMyQuickCommandList();

            this.Dispose();
            Application.Exit();
        }

        /// <summary>
        /// Fills comboBox8 from UserQuickCmdList.txt, one trimmed, uppercased command per line. It
        /// then selects the last entry, the most recently used one under the ordering kept by
        /// AddUserCommandToQuickCMDList. If the file is absent, the existing items stay as they
        /// are.
        /// </summary>
        private void LoadMyQuickCommandList()
        {
            System.IO.FileStream tQuickCmdFileStream = null;
            System.IO.StreamReader tQuickCmdStreamReader = null;
            string Record = null;
            string FileName = AppCurrentDir + "UserQuickCmdList.txt";

            if (System.IO.File.Exists(FileName))
            {
                if (comboBox8.Items.Count > 0)
                {
                    comboBox8.Items.Clear();
                }

                tQuickCmdFileStream = Open_FileStream(FileName, FileMode.Open);
                if (tQuickCmdFileStream == null)
                    return;

                tQuickCmdStreamReader = Open_StreamReader(tQuickCmdFileStream);
                if (tQuickCmdStreamReader == null)
                {
                    tQuickCmdFileStream.Close();
                    return;
                }

                while (!tQuickCmdStreamReader.EndOfStream)
                {
                    Record = tQuickCmdStreamReader.ReadLine();
                    comboBox8.Items.Add(Record.Trim().ToUpper());
                }

                tQuickCmdStreamReader.Close();
                tQuickCmdFileStream.Close();

                // For an empty file this sets SelectedIndex to -1, which leaves no entry selected.
                comboBox8.SelectedIndex = comboBox8.Items.Count - 1;
            }
        }

        /// <summary>
        /// Rewrites UserQuickCmdList.txt from comboBox8. The old file is deleted first, so when
        /// saving is off or the list is empty no file remains. If the delete fails, a message is
        /// shown and FileMode.Create overwrites the file anyway.
        /// </summary>
        private void SaveMyQuickCommandList()
        {
            string sFile = AppCurrentDir + "UserQuickCmdList.txt";

            if (System.IO.File.Exists(sFile))
            {//delete the file, we'll write once at the end
                try
                {
                    System.IO.File.Delete(sFile);
                }
                catch (System.IO.IOException)
                {
                    MessageBox.Show("Unable to delete existing UserQuickCmdList.txt file");
                }
                catch (System.UnauthorizedAccessException)
                {
                    MessageBox.Show("Unable to delete existing UserQuickCmdList.txt file");
                }
            }

            if (chk_SaveQuickCMDs.Checked && comboBox8.Items.Count > 0)
            {
                System.IO.FileStream tQuickCmdFileStream = null;
                System.IO.StreamWriter tQuickCmdStreamWriter = null;

                tQuickCmdFileStream = Open_FileStream(sFile, FileMode.Create);
                if (tQuickCmdFileStream == null)
                    return;

                tQuickCmdStreamWriter = Open_StreamWriter(tQuickCmdFileStream);
                if (tQuickCmdStreamWriter == null)
                {
                    tQuickCmdFileStream.Close();
                    return;
                }

                // Each item is read by selecting it and taking comboBox8.Text. As a side effect,
                // the last item is left selected.
                for (int i = 0; i < comboBox8.Items.Count; i++)
                {
                    comboBox8.SelectedIndex = i;
                    tQuickCmdStreamWriter.WriteLine(comboBox8.Text);
                    tQuickCmdStreamWriter.Flush();
                }

                tQuickCmdStreamWriter.Flush();
                tQuickCmdStreamWriter.Close();
                tQuickCmdFileStream.Close();
            }
        }

        /// <summary>
        /// Sends the text in comboBox8 to the chosen reader or readers as one command. It first
        /// expands a few shortcuts, and afterwards records the command in the quick list when the
        /// run returns zero.
        /// </summary>
        private void button4_Click(object sender, System.EventArgs e)
        {
            int MyRspCount = 0;

            if (comboBox8.Text.Equals(""))
                return;

            SetButtonStates(-1, -1, -1, 0, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, 0, -1, -1, 0, -1);

            sCurrentGPIOEVTMSG = null;
            MyReader.TagCount = 0;
            bTagCommissionFirstPass = true;
            MyReader.DataLoggingEnabled = false;

            listBox1.Items.Clear();
            listBox1.Refresh();

            listBox2.Items.Clear();

            listBox3.Items.Clear();

            // The match is exact and case-sensitive. Lowercase "util enable" does not match and is
            // sent uppercased like any other command.
            if (comboBox8.Text.Equals("UTIL ENABLE"))
            {
                MyReader.CMD[1] = "UTIL ENABLE=\"<UTIL_PASSWORD>\"";
            }
            else
            {
                MyReader.CMD[1] = comboBox8.Text.ToUpper();
            }

            if (checkBox38.Checked && comboBox8.Text.ToUpper().StartsWith("W STR"))
            {//W STR(INPUT STRING), ENCODE STRING AS 6-BIT STARTING 1:0, MUST PAD WITH ZERO IF NEEDED (PAD ON RIGHT END)
                MyReader.CMD[1] = mySixBitCompacting.BuildATATagWriteString(comboBox8.Text.Replace("\"", "").ToUpper());
            }

            // Only a shortcut followed by a number from 0 to 32767 is expanded; other text is sent
            // as typed.
            if (comboBox8.Text.StartsWith("WS") && ToInt16FromString(comboBox8.Text.Substring(2)) >= 0)
            {
                string no_bytes_out = comboBox8.Text.Substring(2);
                MyReader.CMD[1] = "W HEX(3:0," + no_bytes_out + ")=H" + CreateWriteString(System.Convert.ToInt16(no_bytes_out) * 2);

                comboBox8.Text = MyReader.CMD[1];
            }
            else
                if (comboBox8.Text.StartsWith("FWS") && ToInt16FromString(comboBox8.Text.Substring(3)) >= 0)
            {
                string no_bytes_out = comboBox8.Text.Substring(3);
                MyReader.CMD[1] = "WRITE" + " " + "FJBURSTWRITE" + " " + "HEX(3:0," + no_bytes_out + ")=H" + CreateWriteString(System.Convert.ToInt16(no_bytes_out) * 2);

                comboBox8.Text = MyReader.CMD[1];
            }

            // Entry 0 of comboBox3 runs readers 1 through OpenReaderCount. Any other entry runs
            // just the reader whose number equals the selected index.
            if (comboBox3.SelectedIndex == 0)
            {
                RStartInd = 1;
                RStopInd = MyReader.OpenReaderCount;
            }
            else
            {
                RStartInd = comboBox3.SelectedIndex;
                RStopInd = comboBox3.SelectedIndex;
            }

            MyRspCount = RunReaders(1, 1);

            if (checkBox38.Checked && comboBox8.Text.ToUpper().StartsWith("R"))
            {
                // Every "H" in the first reply is removed, not only a leading one, before it is
                // decoded. CMD[1] is reused to hold the decoded text for display.
                MyReader.CMD[1] = mySixBitCompacting.DecodeATATagCode(RspMsgList[1].Replace("H", ""));

                listBox1.Items.Add("->" + MyReader.CMD[1]);
            }

            // A return of zero from RunReaders is handled as success. Only then, with saving
            // enabled and ErrorState clear, is the command added to the quick list.
            if (MyRspCount == 0)
            {
                if (chk_SaveQuickCMDs.Checked)
                {
                    if (!ErrorState)
                    {
                        AddUserCommandToQuickCMDList();
                    }

                    if (checkBox25.Checked)
                    {
                        QuickCommandSound.Play();
                    }
                }
            }
            else
            {
                if (checkBox25.Checked)
                {
                    CriticalErrorSound.Play();
                }
            }

            SetButtonStates(-1, -1, -1, 1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, 1, -1, -1, 1, -1);
            comboBox8.Refresh();
            comboBox8.SelectedIndex = comboBox8.SelectedIndex;
        }

        /// <summary>
        /// Keeps comboBox8 as a most-recently-used list with no duplicates. A match is moved to the
        /// end, and new text is appended. For example, [A, B, C] with entry B becomes [A, C, B].
        /// The compare uses the trimmed, uppercased text, matching how items are stored.
        /// </summary>
        private void AddUserCommandToQuickCMDList()
        {
            bool Found = false;
            string tEntry = comboBox8.Text.Trim().ToUpper();

            if (comboBox8.Items.Count > 0)
            {
                for (int i = 0; i < comboBox8.Items.Count; i++)
                {
                    if (tEntry.Equals(comboBox8.Items[i].ToString()))
                    { // item was found in the list
                        string s = comboBox8.Items[i].ToString();
                        comboBox8.Items.RemoveAt(i);
                        comboBox8.Items.Add(s);
                        comboBox8.SelectedIndex = comboBox8.Items.Count - 1;

                        Found = true;
                        break;
                    }
                }
            }

            if (!Found)
            {
                comboBox8.Items.Add(tEntry);
                comboBox8.SelectedIndex = comboBox8.Items.Count - 1;
            }
        }

        /// <summary>
        /// Resets the scan-tags screen before a scan: it rebuilds the listView12 and listView6
        /// grids, reads the cycle limit and log index, and clears tag data and lists.
        /// </summary>
        private void ScanTagSettings()
        {
            sCurrentGPIOEVTMSG = null;
            BRIErrorState = false;
            MyReader.DataLoggingEnabled = false;
            listView1.Sorting = System.Windows.Forms.SortOrder.None; //Turn off sorting

            myGrids.Grid12Setup(listView12, 6);
            listView12.Columns[0].Text = "Index";
            listView12.Columns[1].Text = "Current Tags";
            listView12.Columns[2].Text = "Total Tags";
            listView12.Columns[3].Text = "Cycles w/o Tags";
            listView12.Columns[4].Text = "% Success";
            listView12.Columns[5].Text = "Reader";


            // This early return happens after listView12 is set up but before the log checkboxes
            // are disabled, so those stay usable.
            if (radio_CMD.Checked && textBox39.Text == "")
            {
                MessageBox.Show("You must enter a command to run on the SETTINGS tab!");
                return;
            }

            chk_SM_LogOn.Enabled = false;
            chk_SM_LogAll.Enabled = false;

            // An empty cycle field sets MaxCycleCount to 0. Otherwise the text is converted by
            // ToInt16FromString.
            if (txt_MAX_CYCLES.Text.Length == 0)
            {
                MaxCycleCount = 0;
            }
            else
            {
                MaxCycleCount = ToInt16FromString(txt_MAX_CYCLES.Text);
            }

            // TestCount is reset only when arriving from a different tab, so repeated scans on
            // this tab keep counting.
            if (PrevTab != iTabPageMainScanTags)
            {
                PrevTab = iTabPageMainScanTags;
                TestCount = 0;
            }

            if (txt_SM_LogIndex.Text.Length > 0)
            {
                LogIndex = ToInt16FromString(txt_SM_LogIndex.Text);
                // Zero and negative values, including whatever ToInt16FromString returns for
                // unparsable text, are stored as 0.
                if (LogIndex <= 0)
                {
                    LogIndex = 0;
                }
            }
            else
            {
                LogIndex = 0;
            }

            myGrids.Grid6Setup(listView6, radio_ReadISOField, radio_ReadEPCField, radio_WriteUCode119ID, radio_WriteEPCID, radio_WriteISOField, radio_WriteEPCField);

            listBox2.Items.Clear();
            ClearTagDataArrays();

            listView6.Items[0].SubItems[1].Text = "0";
            listView6.Items[1].SubItems[1].Text = MyReader.TagCount.ToString();
            listView6.Items[2].SubItems[1].Text = "0";
            listView6.Items[3].SubItems[1].Text = "0";
            listBox1.Items.Clear();
        }

        private void SelectReadersToUse(ComboBox myCombo)
        {
            // Index 0 of myCombo means all open readers, from 1 to OpenReaderCount.
            if (myCombo.SelectedIndex == 0)
            {
                RStartInd = 1;
                RStopInd = MyReader.OpenReaderCount;
            }
            else
            {
                RStartInd = comboBox4.SelectedIndex;
                RStopInd = comboBox4.SelectedIndex;
            }
        }

    } //end class

} //end namespace
