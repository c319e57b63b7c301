using Intermec.DataCollection.RFID;
using System;
using System.Resources;
using System.ComponentModel;
using System.Media;
using System.Windows.Forms;
using System.IO;

namespace RenvoZo
{
    public partial class Form1 : Form
    {
        private void StopReadingCycle()
        {
            int tagNumber = 0;
            // All three timers are disabled first so they do not fire again after the stop.
            this.timer1.Enabled = false;
            this.timer2.Enabled = false;
            this.timer11.Enabled = false;
            // A tags-per-second test skips the reader stop and log output. Its flag is cleared
            // below in every case.
            if (!this.bTagsPerSecondTest)
            {
                if (this.radio_Report_Event.Checked || this.radio_Report_NO.Checked || this.radio_Report_EventAll.Checked)
                {
                    if (this.MyReader.OpenReaderCount > 0)
                    {
                        this.UserPressedStop = true;
                        for (int index = this.RStartInd; index <= this.RStopInd; ++index)
                        {
                            // PollForTags takes no reader argument, so the current reader is set
                            // here. The same index selects the brdr entry below.
                            this.RdrIndex = index;
                            // In no-report mode, a final poll replaces the stop command.
                            if (this.radio_Report_NO.Checked)
                                this.PollForTags();
                            else if (this.radio_Report_Event.Checked || this.radio_Report_EventAll.Checked)
                            {
                                // DateTime ticks are 100 ns, so a difference of 2,500,000 ticks is
                                // 250 ms for the stop call.
                                this.CmdStartTime = DateTime.Now.Ticks;
                                this.brdr[this.RdrIndex].StopReadingTags();
                                this.CmdStopTime = DateTime.Now.Ticks;
                            }
                        }
                    }
                }
                if (this.MyReader.DataLoggingEnabled)
                {
                    if (this.MyReader.TagCount > 0)
                    {
                        // Tag lists are 1-based, so the loop runs 1 to TagCount inclusive.
                        for (int index = 1; index <= MyReader.TagCount; ++index)
                        {
                            // Rows are written only on the main scan tab with DRM mode not
                            // ignored. The flush below runs either way.
                            if (this.tabControl1.SelectedIndex == this.iTabPageMainScanTags && !this.chk_IgnoreDRMMode.Checked)
                            {
                                // The two rows differ only in the DRM=ON or DRM=OFF field.
                                if (this.chk_DRM.Checked)
                                {
                                    myFiles.wTagLog[FileIndex].Write(TestCount + "," + index + "," + MyReader.ReaderList[MyReader.TagIDRdrList[index], 2] + "," + MyReader.TagIDList[index] + "," + MyReader.TagIDCountList[index] + "," + MyReader.TagANTList[index] + "," + MyReader.TagDateStampList[index, 0] + "," + MyReader.TagDateStampList[index, 1] + "," + MyReader.TagTimeStampList[index, 0] + "," + MyReader.TagTimeStampList[index, 1] + "," + MyReader.ReadMethod + "," + txt_IDTries.Text + "," + txt_AntTries.Text + "," + txt_InitialQ.Text + "," + txt_FieldStrength.Text + "," + cmb_Session.SelectedIndex + "," + txt_IDTimeOut.Text + "," + txt_AntTimeOut.Text + ",DRM=ON," + txt_SM_LogComments.Text + "\r\n");
                                }
                                else
                                {
                                    myFiles.wTagLog[FileIndex].Write(TestCount + "," + index + "," + MyReader.ReaderList[MyReader.TagIDRdrList[index], 2] + "," + MyReader.TagIDList[index] + "," + MyReader.TagIDCountList[index] + "," + MyReader.TagANTList[index] + "," + MyReader.TagDateStampList[index, 0] + "," + MyReader.TagDateStampList[index, 1] + "," + MyReader.TagTimeStampList[index, 0] + "," + MyReader.TagTimeStampList[index, 1] + "," + MyReader.ReadMethod + "," + txt_IDTries.Text + "," + txt_AntTries.Text + "," + txt_InitialQ.Text + "," + txt_FieldStrength.Text + "," + cmb_Session.SelectedIndex + "," + txt_IDTimeOut.Text + "," + txt_AntTimeOut.Text + ",DRM=OFF," + txt_SM_LogComments.Text + "\r\n");
                                }
                            }
                            this.myFiles.wTagLog[this.FileIndex].Flush();
                        }
                        // One summary row is written per reader in the inclusive range RStartInd
                        // to RStopInd.
                        for (int index = this.RStartInd; index <= this.RStopInd; ++index)
                        {
                            if (this.tabControl1.SelectedIndex == this.iTabPageMainScanTags && !this.chk_IgnoreDRMMode.Checked)
                            {
                                if (this.chk_DRM.Checked)
                                {
                                    myFiles.wSummaryLog[FileIndex].Write(TestCount + "," + MyReader.ReaderList[index, 2] + "," + MyReader.RdrTagCountList[index] + "," + MyReader.ReadMethod + "," + txt_IDTries.Text + "," + txt_AntTries.Text + "," + txt_InitialQ.Text + "," + txt_FieldStrength.Text + "," + cmb_Session.SelectedIndex + "," + txt_IDTimeOut.Text + "," + txt_AntTimeOut.Text + ",DRM=ON," + txt_SM_LogComments.Text + "\r\n");
                                }
                                else
                                {
                                    myFiles.wSummaryLog[FileIndex].Write(TestCount + "," + MyReader.ReaderList[index, 2] + "," + MyReader.RdrTagCountList[index] + "," + MyReader.ReadMethod + "," + txt_IDTries.Text + "," + txt_AntTries.Text + "," + txt_InitialQ.Text + "," + txt_FieldStrength.Text + "," + cmb_Session.SelectedIndex + "," + txt_IDTimeOut.Text + "," + txt_AntTimeOut.Text + ",DRM=OFF," + txt_SM_LogComments.Text + "\r\n");
                                }
                            }
                            this.myFiles.wSummaryLog[this.FileIndex].Flush();
                        }
                    }
                    // Log files are closed whenever logging is on, even if no tags were read.
                    this.CloseLogFiles();
                }
            }
            if (this.tabControl1.SelectedIndex == this.iTabPageMainScanTags)
            {
                this.listBox3.Items.Add("Stopped");
                this.tabPage3.BackColor = this.BC;
            }
            this.MyReader.ScriptModeRunningState = false;
            this.MyReader.ScanTagRunningState = false;
            this.chk_SM_LogOn.Enabled = true;
            this.chk_SM_LogAll.Enabled = true;
            this.bTagsPerSecondTest = false;
            // This re-enables the start-side controls after a stop.
            this.SetButtonStates(-1, 1, -1, -1, 1, 0, -1, -1, 1, 0, 1, -1, -1, -1, -1, -1, -1, 1, 1, -1, 1, 1);
            if (this.chk_Hidden_VerifyList.Checked)
            {
                // Convert.ToInt16 accepts surrounding spaces, and the file name uses the trimmed
                // text, so " 25 " gives 25 and InventoryList25.csv.
                int totalTags = Convert.ToInt16(this.txt_Hidden_TotalTags.Text);
                string[] lineFields = null;
                string[,] inventoryList = new string[200, 5];
                string inventoryLine = null;
                char[] charArray = ",".ToCharArray();
                string path = "InventoryList" + this.txt_Hidden_TotalTags.Text.Trim() + ".csv";
                if (File.Exists(path))
                {
                    FileStream fileStream = null;
                    try
                    {
                        fileStream = new FileStream(path, FileMode.Open, FileAccess.Read);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Invalid Directory for saving settings: " + ex.ToString());
                        return;
                    }
                    StreamReader reader = new StreamReader(fileStream);
                    tagNumber = 0;
                    while (!reader.EndOfStream)
                    {
                        // Incremented before storing, so rows start at 1 and row N matches tag
                        // number N. Row 0 is never filled.
                        ++tagNumber;
                        inventoryLine = reader.ReadLine();
                        // Appending ",,," guarantees at least four fields, so indexes 0 to 3 exist
                        // even for a short line. For example, "5" becomes "5,,," and splits to
                        // "5","","","".
                        lineFields = (inventoryLine + ",,,").Split(charArray);
                        inventoryList[tagNumber, 0] = lineFields[0];
                        inventoryList[tagNumber, 1] = lineFields[1];
                        inventoryList[tagNumber, 2] = lineFields[2];
                        inventoryList[tagNumber, 3] = lineFields[3];
                    }
                    reader.Close();
                    fileStream.Close();
                }
                FileStream singlesStream = null;
                string singlesPath = "SingleReadTagsList.csv";
                try
                {
                    singlesStream = new FileStream(singlesPath, FileMode.Append, FileAccess.Write);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Invalid Directory for saving settings: " + ex.ToString());
                    return;
                }
                StreamWriter singlesWriter = new StreamWriter(singlesStream);
                FileStream missedStream = null;
                string missedPath = "MissedTagsList.csv";
                try
                {
                    missedStream = new FileStream(missedPath, FileMode.Append, FileAccess.Write);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Invalid Directory for saving settings: " + ex.ToString());
                    // The singles file is already open, so it is closed before returning.
                    singlesWriter.Close();
                    singlesStream.Close();
                    return;
                }
                StreamWriter missedWriter = new StreamWriter(missedStream);
                // Both files are opened for append, so this header separates one run from the
                // next.
                singlesWriter.WriteLine("new test");
                singlesWriter.Flush();
                missedWriter.WriteLine("new test");
                missedWriter.Flush();
                string missedReport = null;
                bool tagFound = false;
                bool badTagNumber = false;
                int singleCount = 0;
                int missedCount = 0;
                int missedItemCount = 0;
                int missedCaseCount = 0;
                string singleList = null;
                string missedItemList = null;
                string missedCaseList = null;
                string palletList = "Total Tags Read = " + MyReader.TagCount + "\r\n\r\n";
                // With no tags read, no report or sound is produced. Only the "new test" headers
                // are written, and the files are still closed below.
                if (MyReader.TagCount > 0)
                {
                    // Tag numbers 1 to totalTags are checked against the inventory. If the
                    // inventory file was absent, its rows are null and print as empty text.
                    for (int index = 1; index <= totalTags; ++index)
                    {
                        tagFound = false;
                        for (int index1 = 1; index1 <= MyReader.TagCount; ++index1)
                        {
                            badTagNumber = false;
                            try
                            {
                                // The first two characters of the tag ID are the tag number, so
                                // "07..." gives 7. An ID that is too short or not numeric throws,
                                // and the throw is caught and treated as no match.
                                tagNumber = Convert.ToInt16(MyReader.TagIDList[index1].Substring(0, 2));
                            }
                            catch (Exception)
                            {
                                badTagNumber = true;
                            }
                            if (!badTagNumber && index == tagNumber)
                            {
                                // A single read is a tag with a read count of exactly 1. It is
                                // only reported when the singles option is on.
                                if (MyReader.TagIDCountList[index1] == 1 && this.chk_Hidden_Singles.Checked)
                                {
                                    ++singleCount;
                                    singleList = singleList + "Single Read: " + index + " Box: " + inventoryList[index, 1] + " Description: " + inventoryList[index, 3] + "\r\n";
                                    singlesWriter.WriteLine(index + ",Box: " + inventoryList[index, 1] + ",Type: " + inventoryList[index, 2] + "," + this.txt_SM_LogComments.Text);
                                    singlesWriter.Flush();
                                }
                                palletList = palletList + "Tag: " + index + " Box: " + inventoryList[index, 1] + " Description: " + inventoryList[index, 3] + "\r\n";
                                tagFound = true;
                                // Only the first read tag whose number matches is used. Later
                                // duplicates are not checked for single reads.
                                break;
                            }
                        }
                        // && binds tighter than ||, so this reads !tagFound && ((filters on &&
                        // type "C") || filters off). With filters on, only missed case tags are
                        // recorded. With filters off, every miss counts toward missedCount, but
                        // only types "I" and "C" go into a sublist.
                        if (!tagFound && (this.chk_UseFilters.Checked && "C".Equals(inventoryList[index, 2]) || !this.chk_UseFilters.Checked))
                        {
                            ++missedCount;
                            if ("I".Equals(inventoryList[index, 2]))
                            {
                                ++missedItemCount;
                                missedItemList = missedItemList + "Miss: " + index + " Box: " + inventoryList[index, 1] + " Description: " + inventoryList[index, 3] + "\r\n";
                            }
                            if ("C".Equals(inventoryList[index, 2]))
                            {
                                ++missedCaseCount;
                                missedCaseList = missedCaseList + "Miss: " + index + " Box: " + inventoryList[index, 1] + " Description: " + inventoryList[index, 3] + "\r\n";
                            }
                            missedWriter.WriteLine(index + ",Box: " + inventoryList[index, 1] + ",Type: " + inventoryList[index, 2] + ",Description: " + inventoryList[index, 3] + "," + this.txt_SM_LogComments.Text);
                            missedWriter.Flush();
                        }
                    }
                    // Case-level-only reports omit the item count and list. The singles option
                    // appends the singles count and list.
                    if (this.chk_Hidden_Singles.Checked)
                    {
                        if (this.chk_Hidden_CaseLevelOnly.Checked)
                        {
                            missedReport = "Total Missed Tags: " + missedCount + "\r\nTotal Missed Case Tags = " + missedCaseCount + "\r\n\r\nCase Tags:\r\n" + missedCaseList + "\r\n\r\nSingle Tags = " + singleCount + "\r\nSingle List:\r\n" + singleList;
                        }
                        else
                        {
                            missedReport = "Total Missed Tags: " + missedCount + "\r\nTotal Missed Case Tags = " + missedCaseCount + "\r\nTotal Missed Item Tags = " + missedItemCount + "\r\n\r\nCase Tags:\r\n" + missedCaseList + "\r\n\r\nItem Tags:\r\n" + missedItemList + "\r\n\r\nSingle Tags = " + singleCount + "\r\nSingle List:\r\n" + singleList;
                        }
                    }
                    else if (this.chk_Hidden_CaseLevelOnly.Checked)
                    {
                        missedReport = "Total Missed Tags: " + missedCount + "\r\nTotal Missed Case Tags = " + missedCaseCount + "\r\n\r\nCase Tags:\r\n" + missedCaseList;
                    }
                    else
                    {
                        missedReport = "Total Missed Tags: " + missedCount + "\r\nTotal Missed Case Tags = " + missedCaseCount + "\r\nTotal Missed Item Tags = " + missedItemCount + "\r\n\r\nCase Tags:\r\n" + missedCaseList + "\r\n\r\nItem Tags:\r\n" + missedItemList;
                    }
                    // In case-level-only mode, success or failure depends only on case misses.
                    // Otherwise it depends on case plus item misses. Misses of any other type
                    // never change the sound.
                    if (missedCaseCount == 0 && this.chk_Hidden_CaseLevelOnly.Checked)
                        this.QuickCommandSound.Play();
                    if (missedCaseCount > 0 && this.chk_Hidden_CaseLevelOnly.Checked)
                        this.CriticalErrorSound.Play();
                    if (missedCaseCount == 0 && missedItemCount == 0 && !this.chk_Hidden_CaseLevelOnly.Checked)
                        this.QuickCommandSound.Play();
                    if (missedCaseCount > 0 || missedItemCount > 0)
                    {
                        if (!this.chk_Hidden_CaseLevelOnly.Checked)
                            this.CriticalErrorSound.Play();
                    }
                    // Found tags are listed in tag-number order, not in read order.
                    if (this.chk_Hidden_ShowPalletList.Checked)
                        MessageBox.Show(palletList);
                    if (this.chk_Hidden_ShowMissedList.Checked)
                        MessageBox.Show(missedReport);
                }
                singlesWriter.Close();
                singlesStream.Close();
                missedWriter.Close();
                missedStream.Close();
            }
        }

        /// <summary>
        /// Returns exactly tLen random decimal digits, or an empty string for tLen of zero or less.
        /// NextDouble is below 1.0, so each digit is 0 to 9. For example, tLen 3 gives something
        /// like "407".
        /// </summary>
        private string CreateWriteString(long tLen)
        {
            string str = "";
            Random random = new Random();
            while ((long)str.Length < tLen)
                str += ((int)(10.0 * random.NextDouble())).ToString();
            return str;
        }

        /// <summary>
        /// For each argument, 0 disables its control, 1 enables it, and any other value (callers
        /// use -1) leaves it as it is. Only A to H, L, M, N and Q map to controls here.
        /// </summary>
        private void SetButtonStates(int A, int B, int C, int D, int E, int F, int G, int H, int I, int J, int K, int L, int M, int N, int O, int P, int Q, int R, int S, int T, int U, int V)
        {
            if (A == 0)
                this.button1.Enabled = false;
            if (A == 1)
                this.button1.Enabled = true;
            if (B == 0)
                this.button2.Enabled = false;
            if (B == 1)
                this.button2.Enabled = true;
            if (C == 0)
                this.button3.Enabled = false;
            if (C == 1)
                this.button3.Enabled = true;
            if (D == 0)
                this.button4.Enabled = false;
            if (D == 1)
                this.button4.Enabled = true;
            if (E == 0)
                this.button5.Enabled = false;
            if (E == 1)
                this.button5.Enabled = true;
            if (F == 0)
                this.button6.Enabled = false;
            if (F == 1)
                this.button6.Enabled = true;
            if (G == 0)
                this.button7.Enabled = false;
            if (G == 1)
                this.button7.Enabled = true;
            if (H == 0)
                this.button8.Enabled = false;
            if (H == 1)
                this.button8.Enabled = true;
            if (L == 0)
                this.button12.Enabled = false;
            if (L == 1)
                this.button12.Enabled = true;
            if (M == 0)
                this.btn_StartScriptMode.Enabled = false;
            if (M == 1)
                this.btn_StartScriptMode.Enabled = true;
            if (N == 0)
                this.btn_StopScriptMode.Enabled = false;
            if (N == 1)
                this.btn_StopScriptMode.Enabled = true;
            if (Q == 0)
                this.btn_LoadScript.Enabled = false;
            // Q is handled last, so the early return skips nothing.
            if (Q != 1)
                return;
            this.btn_LoadScript.Enabled = true;
        }

        /// <summary>
        /// Only the first line is read. A "TCPIP" prefix fills the IP box and selects radioButton1.
        /// A "COM" prefix fills textBox2 and selects radioButton2. The prefix match is
        /// case-sensitive.
        /// </summary>
        private void LoadIPAddress()
        {
            string path = this.AppCurrentDir + "IPAddress.txt";
            if (!File.Exists(path))
                return;
            FileStream fs = this.Open_FileStream(path, FileMode.Open);
            if (fs == null)
                return;
            StreamReader reader = this.Open_StreamReader(fs);
            if (reader == null)
            {
                fs.Close();
            }
            else
            {
                // An empty file yields "", which matches neither prefix.
                string line = reader.ReadLine() ?? "";
                // IndexOf gives -1 when there is no '=', so startIndex becomes 0 and the whole
                // line is used. For example, "COM=COM3" gives "COM3".
                int startIndex = line.IndexOf("=") + 1;
                string Right = line.Substring(startIndex);
                if (line.StartsWith("TCPIP"))
                {
                    this.txt_ReaderIPAddr.Text = Right.Trim();
                    this.radioButton1.Checked = true;
                }
                if (line.StartsWith("COM"))
                {
                    this.textBox2.Text = Right.Trim();
                    this.radioButton2.Checked = true;
                }
                reader.Close();
                fs.Close();
            }
        }

        private void LoadAPPSettings()
        {
            string path = this.AppCurrentDir + "UserApplicationSettings.txt";
            if (!File.Exists(path))
                return;
            FileStream fs = this.Open_FileStream(path, FileMode.Open);
            if (fs == null)
                return;
            StreamReader reader = this.Open_StreamReader(fs);
            if (reader == null)
            {
                fs.Close();
            }
            else
            {
                // Upper-casing makes both the key and the value case-insensitive.
                string upper = (reader.ReadLine() ?? "").ToUpper();
                try
                {
                    if (upper.StartsWith("TOOLTIPHELP"))
                    {
                        // The line starts with TOOLTIPHELP, so "TRUE" can only appear after it. In
                        // "TOOLTIPHELP=TRUE" it is at index 12. Any other value, including FALSE,
                        // clears the box.
                        if (upper.IndexOf("TRUE") > 0)
                            this.checkBox41.Checked = true;
                        else
                            this.checkBox41.Checked = false;
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("Exception while checking ToolTipHelp setting" + upper);
                }
                reader.Close();
                fs.Close();
            }
        }

        private void SaveAPPSettings()
        {
            string path = this.AppCurrentDir + "UserApplicationSettings.txt";
            // FileMode.Create replaces the file, leaving only the single line that LoadAPPSettings
            // reads.
            FileStream fs = this.Open_FileStream(path, FileMode.Create);
            if (fs == null)
                return;
            StreamWriter Wr = this.Open_StreamWriter(fs);
            if (Wr == null)
            {
                fs.Close();
            }
            else
            {
                if (this.checkBox41.Checked)
                    Wr.WriteLine("TOOLTIPHELP=TRUE");
                else
                    Wr.WriteLine("TOOLTIPHELP=FALSE");
                Wr.Flush();
                Wr.Close();
                fs.Close();
            }
        }
    }
}
