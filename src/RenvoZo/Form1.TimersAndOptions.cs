/*
 * Event handlers for an RFID reader test form: option controls that switch each other on or off, a
 * tag-list loader, reader-list editing, and timers that run reading cycles and script files. Each
 * timer turns itself off on entry and turns itself back on at the end only while work remains, so
 * a slow tick cannot overlap the next one. The handlers share the reader state in MyReader, the
 * script state in mySF, and the UserPressedStop and BRIErrorState flags. Script commands pass from
 * timer3 (pre and main commands) to timer9 (post commands and summary); timer4 ends a pause and
 * timer5 sends random commands alongside.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;
using System.Resources;
using Intermec.DataCollection.RFID;
using System.Web;
using System.Net.Sockets;
using System.Diagnostics;
using Excel = Microsoft.Office.Interop.Excel;

namespace RenvoZo
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Loads a text file of tag IDs, one per line, into listBox13 and updates the loaded count
        /// as it goes. The button stays disabled while loading and is re-enabled on every exit
        /// path. TagIDs is local, so only the list box keeps the loaded entries after the method
        /// returns.
        /// </summary>
        private void btn_TagIndexGetList_Click(object sender, System.EventArgs e)
        {
            string inStr = null;
            string[] TagIDs = new string[1000];
            int i = 0;
            FileStream mFileStream = null;
            StreamReader mStreamReader = null;

            btn_TagIndexGetList.Enabled = false;
            listBox13.Items.Clear();
            listBox13.Refresh();

            // Clearing the name first means a cancelled dialog returns "" rather than the previous
            // selection, so the check at 34 catches it.
            openFileDialog1.FileName = "";
            openFileDialog1.ShowDialog();
            string inFile = openFileDialog1.FileName;
            if (inFile == null) { btn_TagIndexGetList.Enabled = true; return; }
            if (inFile == "") { btn_TagIndexGetList.Enabled = true; return; }
            mFileStream = Open_FileStream(inFile, FileMode.Open);
            // A null stream from Open_FileStream means the open failed; the handler reports the
            // failure and gives the button back.
            if (mFileStream == null) { MessageBox.Show("File Open Error (1): " + inFile); btn_TagIndexGetList.Enabled = true; return; }
            mStreamReader = Open_StreamReader(mFileStream);
            // The file stream is already open here, so it is closed before returning.
            if (mStreamReader == null) { mFileStream.Close(); MessageBox.Show("File Open Error (2): " + inFile); btn_TagIndexGetList.Enabled = true; return; }
            while (!mStreamReader.EndOfStream)
            {
                // Each line is trimmed and upper-cased; a blank line becomes an empty entry and
                // still counts toward the total.
                inStr = mStreamReader.ReadLine().Trim().ToUpper();
                i++;
                // i is incremented before each store, so lines occupy slots 1 upward and slot 0
                // stays empty. The array doubles when it is full, so a list of any length fits.
                if (i == TagIDs.Length) { Array.Resize(ref TagIDs, TagIDs.Length * 2); }
                TagIDs[i] = inStr;
                listBox13.Items.Add(TagIDs[i]);
                // The label is refreshed on every line because the load runs on the UI thread, so
                // without it the count would not redraw until the end.
                label74.Text = "Number of Tags loaded = " + i;
                label74.Refresh();
            }
            mStreamReader.Close();
            mFileStream.Close();
            btn_TagIndexGetList.Enabled = true;
        }


        private void button33_Click(object sender, System.EventArgs e)
        {
            // Rebuilds grid 12 in listView12, using the columns parsed from the user comment text.
            myGrids.Grid12Setup(listView12, ParseUserComments());
        }

        private void radioButton1_CheckedChanged(object sender, System.EventArgs e)
        {
            txt_ReaderIPAddr.Focus();
        }

        private void radioButton2_CheckedChanged(object sender, System.EventArgs e)
        {
            textBox2.Focus();
        }

        /// <summary>
        /// Read modes turn txt_WriteData off, and write modes turn it on. Only EPC modes enable the
        /// EPC bank combo box.
        /// </summary>
        private void radio_ReadISOField_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radio_ReadISOField.Checked)
            {
                chk_EPCC1G2.Checked = false;
                chk_UCODE119.Checked = true;
                combo_EPCBank_RDField.Enabled = false;
                txt_FieldStartAddr.Enabled = true;
                txt_FieldLength.Enabled = true;
                txt_WriteData.Enabled = false;
            }
        }

        private void radio_ReadEPCField_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radio_ReadEPCField.Checked)
            {
                chk_EPCC1G2.Checked = true;
                chk_UCODE119.Checked = false;
                chk_ISO6BG2.Checked = false;
                chk_ISO6BG1.Checked = false;
                combo_EPCBank_RDField.Enabled = true;
                txt_FieldStartAddr.Enabled = true;
                txt_FieldLength.Enabled = true;
                txt_WriteData.Enabled = false;
            }
        }

        /// <summary>
        /// Every write mode also forces direct reporting through radio_Report_Direct.
        /// </summary>
        private void radio_WriteUCode119ID_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radio_WriteUCode119ID.Checked)
            {
                chk_EPCC1G2.Checked = false;
                chk_UCODE119.Checked = true;
                chk_ISO6BG2.Checked = false;
                chk_ISO6BG1.Checked = false;
                radio_Report_Direct.Checked = true;
                combo_EPCBank_RDField.Enabled = false;
                txt_FieldStartAddr.Enabled = true;
                txt_FieldLength.Enabled = true;
                txt_WriteData.Enabled = true;
            }
        }

        private void radio_WriteEPCID_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radio_WriteEPCID.Checked)
            {
                chk_EPCC1G2.Checked = true;
                chk_UCODE119.Checked = false;
                chk_ISO6BG2.Checked = false;
                chk_ISO6BG1.Checked = false;
                radio_Report_Direct.Checked = true;
                combo_EPCBank_RDField.Enabled = true;
                txt_FieldStartAddr.Enabled = true;
                txt_FieldLength.Enabled = true;
                txt_WriteData.Enabled = true;
            }
        }
        /// <summary>
        /// Reacts to radio_WriteISOField whatever the handler's name; it selects both ISO 6B
        /// protocol boxes and no others.
        /// </summary>
        private void radioButton8_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radio_WriteISOField.Checked)
            {
                chk_EPCC1G2.Checked = false;
                chk_UCODE119.Checked = false;
                chk_ISO6BG2.Checked = true;
                chk_ISO6BG1.Checked = true;
                radio_Report_Direct.Checked = true;
                combo_EPCBank_RDField.Enabled = false;
                txt_FieldStartAddr.Enabled = true;
                txt_FieldLength.Enabled = true;
                txt_WriteData.Enabled = true;
            }
        }

        /// <summary>
        /// Reacts to radio_WriteEPCField, selecting EPC Class 1 Gen 2 only.
        /// </summary>
        private void radioButton9_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radio_WriteEPCField.Checked)
            {
                chk_EPCC1G2.Checked = true;
                chk_UCODE119.Checked = false;
                chk_ISO6BG2.Checked = false;
                chk_ISO6BG1.Checked = false;
                radio_Report_Direct.Checked = true;
                combo_EPCBank_RDField.Enabled = true;
                txt_FieldStartAddr.Enabled = true;
                txt_FieldLength.Enabled = true;
                txt_WriteData.Enabled = true;
            }
        }

        private void radio_Report_NO_CheckedChanged(object sender, System.EventArgs e)
        {
            // Poll reporting (REPORT=NO) cannot be combined with the antenna/EPC ID read, so the
            // choice falls back to event reporting.
            if (radio_ReadANTEPCID.Checked && radio_Report_NO.Checked)
            {
                MessageBox.Show("You cannot use POLL mode with this option");
                radio_Report_Event.Checked = true;
            }
            else
            {
                if (radio_Report_NO.Checked)
                {
                    // txt_PollClock shows the report clause that poll mode stands for.
                    txt_PollClock.Text = "READ REPORT=NO";
                }
            }
        }
 
        /// <summary>
        /// CheckedChanged fires on both check and uncheck. Checking this option forces EPC Class 1
        /// Gen 2 and disables the per-field report boxes; unchecking it re-enables those boxes in
        /// the else branch.
        /// </summary>
        private void radio_ReadANTEPCID_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radio_ReadANTEPCID.Checked)
            {
                chk_EPCC1G2.Checked = true;
                chk_UCODE119.Checked = false;
                chk_ISO6BG2.Checked = false;
                chk_ISO6BG1.Checked = false;
                chk_ANT.Enabled = false;
                chk_RSSI.Enabled = false;
                chk_TAGID.Enabled = false;
                chk_TIME.Enabled = false;

                if (radio_ReadANTEPCID.Checked)
                {
                    combo_EPCBank_RDField.Enabled = false;
                    txt_FieldStartAddr.Enabled = false;
                    txt_FieldLength.Enabled = false;
                    txt_WriteData.Enabled = false;
                }
                // Applies the same poll-mode rule as radio_Report_NO_CheckedChanged, for when the
                // report option was chosen first.
                if (radio_Report_NO.Checked)
                {
                    MessageBox.Show("You cannot use POLL mode with this option");
                    radio_Report_Event.Checked = true;
                }

                if (radio_ReadEPCField.Checked)
                {
                    combo_EPCBank_RDField.Enabled = false;
                    txt_FieldStartAddr.Enabled = true;
                    txt_FieldLength.Enabled = true;
                    txt_WriteData.Enabled = false;
                }
            }
            else
            {
                chk_ANT.Enabled = true;
                chk_RSSI.Enabled = true;
                chk_TAGID.Enabled = true;
                chk_TIME.Enabled = true;
            }
        }

        private void radio_CMD_CheckedChanged(object sender, System.EventArgs e)
        {
            // Command mode clears the antenna and time report options, moves focus to the command
            // text box, and disables every field input.
            if (radio_CMD.Checked)
            {
                chk_ANT.Checked = false;
                chk_TIME.Checked = false;

                textBox39.Focus();
                combo_EPCBank_RDField.Enabled = false;
                txt_FieldStartAddr.Enabled = false;
                txt_FieldLength.Enabled = false;
                txt_WriteData.Enabled = false;
            }
        }

        private void listBox5_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int i = 0, j = 0;

            // bIgnoreMe is used to protect from unwanetd calls when the list box 5 is modifyed programatically.
            // Clearing the list leaves no selection (-1) and row 0 is the header, so neither is a reader to remove.
            if (bIgnoreMe || listBox5.SelectedIndex < 1) { return; }

            DialogResult r = MessageBox.Show("Do you really want to remove this reader from the list?", "Delete Reader", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            if (r == System.Windows.Forms.DialogResult.Yes)
            {
                // List box row 0 is the "Reader List" header, so a selected index n maps straight
                // to ReaderList row n, whose rows are 1-based.
                i = listBox5.SelectedIndex;

                if (ReaderListCount > 1)
                {
                    // Shifts each later row up by one. Example: with 3 readers and row 2 removed,
                    // row 3 is copied to row 2, then the loop ends with j = 4 and row 3 is
                    // cleared.
                    for (j = i + 1; j <= ReaderListCount; j++)
                    {
                        MyReader.ReaderList[j - 1, 0] = MyReader.ReaderList[j, 0];
                        MyReader.ReaderList[j - 1, 1] = MyReader.ReaderList[j, 1];
                        MyReader.ReaderList[j - 1, 2] = MyReader.ReaderList[j, 2];
                    }
                    MyReader.ReaderList[j - 1, 0] = "";
                    MyReader.ReaderList[j - 1, 1] = "";
                    MyReader.ReaderList[j - 1, 2] = "";

                    ReaderListCount = ReaderListCount - 1;
                }
                else
                {
                    // With one reader left, row 1 is cleared directly and the count drops to 0.
                    MyReader.ReaderList[1, 0] = "";
                    MyReader.ReaderList[1, 1] = "";
                    MyReader.ReaderList[1, 2] = "";
                    ReaderListCount = 0;
                }

                // Clearing the items fires this handler again with index -1, which the guard at
                // the top ignores. The list is then rebuilt from ReaderList, with the header only
                // when readers remain.
                listBox5.Items.Clear();
                if (ReaderListCount >
                    0)
                {
                    listBox5.Items.Add("Reader List");
                    for (j = 1; j <= ReaderListCount; j++)
                    {
                        listBox5.Items.Add(MyReader.ReaderList[j, 1] + " " + MyReader.ReaderList[j, 2]);
                    }
                }
            }
        }

        private void comboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Copies the selection from comboBox1 into comboBox8.
            comboBox8.Text = comboBox1.Text;
        }

        private void textBox1_TextChanged(object sender, System.EventArgs e)
        {
            // Editing the text selects the matching connection radio button, so the typed value is
            // the one used.
            radioButton1.Checked = true;
        }

        private void textBox2_TextChanged(object sender, System.EventArgs e)
        {
            radioButton2.Checked = true;
        }

        private void checkBox18_CheckedChanged(object sender, System.EventArgs e)
        {
            // Either state of chk_UseTimeOutMode sets the ID and antenna try counts to 1.
            if (chk_UseTimeOutMode.Checked)
            {
                txt_IDTries.Text = "1";
                txt_AntTries.Text = "1";
            }
            else
            {
                txt_IDTries.Text = "1";
                txt_AntTries.Text = "1";
            }
        }

        private void checkBox17_CheckedChanged(object sender, System.EventArgs e)
        {
            // Checking box 17 also checks box 19; unchecking it leaves box 19 as it was.
            if (checkBox17.Checked)
            {
                checkBox19.Checked = true;
            }
        }

        /// <summary>
        /// Runs one reading cycle over the readers RStartInd..RStopInd and posts a result row for
        /// each. It re-arms itself until the stop flag is set, a BRI error occurs, or the cycle
        /// limit in txt_MAX_CYCLES is reached.
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e)
        {   
            int i = 0;
            int iTargetCycles = 0;
            float f;
            string ReaderResults;

            CTags.Tags = 0;
            timer1.Enabled = false;
            if (!UserPressedStop)
            {
                MyReader.TotalCurrentTagCount = 0;
                // Zeroes each reader's tag count for this cycle and advances its cycle count.
                // UpdateCycleCount works through RdrIndex, so that index is set first.
                for (i = RStartInd; i <= RStopInd; i++)
                {
                    RdrIndex = i;
                    MyReader.CurrentTagCount[RdrIndex] = 0;
                    UpdateCycleCount();
                }
                // In single-tag mode the combo's zero-based index is stepped up by one to index
                // the 1-based SingulatedTagIDList. Command 1 then reads only that EPC ID.
                if (checkBox17.Checked)
                {
                    SingulatedTagIndex = comboBox7.SelectedIndex;
                    SingulatedTagIndex++;
                    MyReader.CMD[1] = "R ANT WHERE EPCID=H" + SingulatedTagIDList[SingulatedTagIndex];
                }

                RunReaders(1,1);

                for (i = RStartInd; i <= RStopInd; i++)
                {
                    RdrIndex = i;
                    MyReader.CurrentReaderName = MyReader.ReaderList[RdrIndex, 2];

                    // A cycle in which this reader saw no tags counts against its success rate.
                    if (MyReader.CurrentTagCount[RdrIndex] == 0)
                    {
                        MyReader.CyclesWithOutTags[RdrIndex]++;
                    }

                    // Percentage of cycles that found at least one tag. Example: CycleCount 10
                    // with 2 empty cycles gives (10 - 2) / 10 * 100 = 80.00.
                    f = (((float)(MyReader.CycleCount[RdrIndex]) -
                          (float)(MyReader.CyclesWithOutTags[RdrIndex])) / (float)(MyReader.CycleCount[RdrIndex])) * 100;

                    // Result row: this cycle's count, the total tag count, the empty-cycle count,
                    // the success percentage and the reader name, in that order.
                    ReaderResults = "";
                    ReaderResults = MyReader.CurrentTagCount[RdrIndex].ToString();
                    ReaderResults = ReaderResults + "," + MyReader.TagCount.ToString();
                    ReaderResults = ReaderResults + "," + MyReader.CyclesWithOutTags[RdrIndex].ToString();
                    ReaderResults = ReaderResults + "," + f.ToString("0.00");
                    ReaderResults = ReaderResults + "," + MyReader.CurrentReaderName;

                    PostResultsToLV12(ReaderResults);
                }

                if (MyReader.TotalCurrentTagCount > 0)
                {
                    // The tab turns green once any reader has seen a tag in this cycle.
                    tabPage3.BackColor = System.Drawing.Color.LimeGreen;
                    tabPage3.Refresh();
                }

                iTargetCycles = 0;
                // An empty limit, or 0, means the cycle runs until stopped.
                if (txt_MAX_CYCLES.Text.Length == 0) { iTargetCycles = 0; }
                else { iTargetCycles = ToInt16FromString(txt_MAX_CYCLES.Text); }
                if (iTargetCycles > 0)
                {
                    // RdrIndex still holds RStopInd from the loop above, so the limit is checked
                    // against the last reader's cycle count.
                    if (MyReader.CycleCount[RdrIndex] < iTargetCycles)
                    {
                        listView6.Items[1].SubItems[1].Text = MyReader.TagCount.ToString();
                        listView6.Items[2].SubItems[1].Text = MyReader.TotalCurrentTagCount.ToString();
                        timer1.Enabled = true;
                    }
                    else
                    {
                        listView6.Items[1].SubItems[1].Text = MyReader.TagCount.ToString();
                        listView6.Items[2].SubItems[1].Text = MyReader.TotalCurrentTagCount.ToString();
                        UserPressedStop = true;
                    }
                }
                else
                {
                    listView6.Items[1].SubItems[1].Text = MyReader.TagCount.ToString();
                    listView6.Items[2].SubItems[1].Text = MyReader.TotalCurrentTagCount.ToString();
                    timer1.Enabled = true;
                }
            }

            // A BRI error ends the run the same way the Stop button does.
            if (BRIErrorState) { UserPressedStop = true; }
            if (UserPressedStop) { StopReadingCycle(); }

        }

        /// <summary>
        /// Poll-mode cycle for the single reader at RdrIndex. It zeroes the counts, polls, and
        /// posts one result row in the same column layout as timer1_Tick.
        /// </summary>
        private void timer2_Tick(object sender, System.EventArgs e)
        {
            string ReaderResults;
            timer2.Enabled = false;
            CTags.Tags = 0;
            // clear the current tag count for this cycle
            MyReader.CurrentTagCount[RdrIndex] = 0;
            MyReader.TotalCurrentTagCount = 0;
            UpdateCycleCount();
            PollForTags();
            // Same success percentage as in timer1_Tick, for this reader only.
            float f = (((float)(MyReader.CycleCount[RdrIndex]) -
                          (float)(MyReader.CyclesWithOutTags[RdrIndex])) / (float)(MyReader.CycleCount[RdrIndex])) * 100;

            ReaderResults = MyReader.CurrentTagCount[RdrIndex].ToString();
            ReaderResults = ReaderResults + "," + MyReader.TagCount.ToString();
            ReaderResults = ReaderResults + "," + MyReader.CyclesWithOutTags[RdrIndex].ToString();
            ReaderResults = ReaderResults + "," + f.ToString("0.00");
            ReaderResults = ReaderResults + "," + MyReader.CurrentReaderName;

            PostResultsToLV12(ReaderResults);
            // if we were stopped by user, goto stop reading cycle
            if (UserPressedStop)
            {
                StopReadingCycle();
                return;
            }
            // if not resume timer
            if (!UserPressedStop) { timer2.Enabled = true; }
        }

        /// <summary>
        /// Runs one script command per tick from MyReader.CMD, using mySF.CMDIndex as the 1-based
        /// position. On stop, it sets up the post-stop commands and passes control to timer9.
        /// </summary>
        private void timer3_Tick(object sender, System.EventArgs e)
        {
            int i = 0;
            timer3.Enabled = false;

            string sDateNow = GetMyDateNow();
            string sTimeNow = GetMyTimeNow();

            CTags.Tags = 0;
            // if user has not pressed STOP do process this step
            if ((!UserPressedStop) && (mySF.CMDIndex > 0))
            {
                MyReader.CurrentCMD = MyReader.CMD[mySF.CMDIndex];
                // The most recent UTIL CHANNEL command is kept in CurrentChannel.
                if (MyReader.CurrentCMD.StartsWith("UTIL CHANNEL")) { CurrentChannel = MyReader.CurrentCMD; }

                // While paused, the only command that is processed is RESUME; any other command
                // leaves the index where it is, so the tick repeats it.
                if ((!mySF.bPause) || (mySF.bPause && (MyReader.CurrentCMD.Equals("RESUME"))))
                {
                    if (!mySF.bGPIOEvent) 
                    {
                        mySF.CMDCountList[mySF.CMDIndex]++;
                        // Column 2 of the active command list holds a row number. It is
                        // decremented before the command's row in listView3 is marked as running
                        // with its run count.
                        if (mySF.bPreCMDS) { mySF.GridIndex = ToInt16FromString(mySF.PreCMDList[mySF.CMDIndex, 2]); }
                        else if (mySF.bMainCMDS) { mySF.GridIndex = ToInt16FromString(mySF.MainCMDList[mySF.CMDIndex, 2]); }
                        else if (mySF.bPostCMDs) { mySF.GridIndex = ToInt16FromString(mySF.PostCMDList[mySF.CMDIndex, 2]); }
                        mySF.GridIndex--;
                        PostListView3Msg(mySF.GridIndex, System.Drawing.Color.LimeGreen, (mySF.CMDCountList[mySF.CMDIndex].ToString()), "Running");
                    }

                    ProcessScriptFileCommand();

                    // update the command index on listview 3
                    mySF.CMDIndex = mySF.CMDIndex + 1;

                    // update cycle count if needed
                    if (mySF.CMDIndex > mySF.CMDCount)
                    {
                        mySF.CycleCount = mySF.CycleCount + 1;
                        // max cycles is reached
                        if ((mySF.CycleCount > mySF.MaxCycles) & (mySF.MaxCycles > 0))
                        {
                            UserPressedStop = true;
                        }
                        // not reaced end of commands, redo
                        else
                        {
                            mySF.CMDIndex = 1;
                            listView8.Items[0].SubItems[1].Text = mySF.CycleCount.ToString();
                        }
                    }
                }
            }   

            // if there is an BRI error
            if (BRIErrorState) { UserPressedStop = true; }

            // check state for starting post cmds if needed
            if (!UserPressedStop)
            {
                // After a DELAY command the timer is left off and must be re-enabled elsewhere;
                // timer4_Tick does this when no post commands are active.
                if (!MyReader.CurrentCMD.StartsWith("DELAY"))
                {
                    timer3.Enabled = true;
                }
            }
            // if user hit stop, set up cfg for post commands as needed if they exist
            else if (UserPressedStop)
            {
                // The stop path switches to the post-command phase and halts the random-command
                // timer.
                mySF.bPreCMDS = false;
                mySF.bMainCMDS = false;
                mySF.bPostCMDs = true;
                mySF.bSFModeRunning = false;


                timer5.Enabled = false;
                if (mySF.PauseIndex > 0)
                {
                    PostListView3Msg(mySF.PauseIndex, System.Drawing.Color.White, "I", sTimeNow + " OK");
                }

                mySF.CMDCount = 0;
                if (mySF.PostStopCycleCount > 0)
                {
                    mySF.bPostCMDs = true;
                    mySF.CMDCount = mySF.PostStopCycleCount;
                    // Copies column 0 of PostCMDList into MyReader.CMD slots 1..PostStopCycleCount
                    // and resets their run counts, so timer9 runs them from index 1.
                    for (i = 1; i <= mySF.PostStopCycleCount; i++)
                    {
                        MyReader.CMD[i] = mySF.PostCMDList[i, 0];
                        mySF.CMDCountList[i] = 0;
                    }
                }

                if (mySF.PostStopCycleCount == 0) { mySF.CMDIndex = 0;}
                if (mySF.PostStopCycleCount > 0) { mySF.CMDIndex = 1; }

                // temp values
                mySF.SumCycles = 0;
                mySF.SumTagCount = 0;

                // bPostCMDs was set at the start of this branch, so timer9 starts even with no
                // post commands. With CMDIndex 0 and PostStopCycleCount 0, timer9 goes straight to
                // its summary branch.
                if (mySF.bPostCMDs) { timer9.Enabled = true; }

                else
                {
                    mySF.bPostCMDs = false;
                    mySF.PauseIndex = 0;
                    tabPage5.BackColor = BC;
                    btn_StartScriptMode.Enabled = true;
                }
            }
        }

        /// <summary>
        /// One-shot that ends a script pause. It clears bPause, marks the grid row as done, and
        /// resumes whichever phase was running: timer3 for pre and main commands, timer9 for post
        /// commands.
        /// </summary>
        private void timer4_Tick(object sender, System.EventArgs e)
        {
            timer4.Enabled = false;

            string sDateNow = GetMyDateNow();
            string sTimeNow = GetMyTimeNow();

            mySF.bPause = false;
            PostListView3Msg(mySF.GridIndex, System.Drawing.Color.White, "I", sTimeNow + " OK OK");

            if (!mySF.bPostCMDs) 
            {
                timer3.Enabled = true; 
            }
            else if (mySF.bPostCMDs){timer9.Enabled = true;}
        }

        /// <summary>
        /// While not stopped, sends one randomly chosen command per tick over TCP. Each send marks
        /// its listView3 row as running before and after.
        /// </summary>
        private void timer5_Tick(object sender, System.EventArgs e)
        {
            string cmdString = "";

            timer5.Enabled = false;
            if (!UserPressedStop)
            {
                int mc = mySF.RNDCMDCount + 1;
                System.Random rnd = new System.Random();
                // Next(mc) returns 0..RNDCMDCount, and 0 means nothing is sent this tick. Example:
                // with 3 random commands, values 0..3 are possible, so a tick sends nothing one
                // time in four.
                int iRandomCmd = rnd.Next(mc);
                if (iRandomCmd > 0)
                {
                    mySF.RNDCMDCountList[iRandomCmd]++;
                    // Column 1 holds the command text; a newline is added as the terminator.
                    // Column 2 holds the one-based grid row.
                    cmdString = mySF.RNDCMDList[iRandomCmd, 1] + "\n";
                    mySF.GridIndex = ToInt16FromString(mySF.RNDCMDList[iRandomCmd, 2]);
                    mySF.GridIndex--;
                    PostListView3Msg(mySF.GridIndex, System.Drawing.Color.LimeGreen, (mySF.RNDCMDCountList[iRandomCmd].ToString()), "Running");
                    SendRNDCMD(cmdString);
                    PostListView3Msg(mySF.GridIndex, System.Drawing.Color.White, mySF.RNDCMDCountList[iRandomCmd].ToString(), "Running");
                }
                if (!UserPressedStop) { timer5.Enabled = true; }
            }
        }

        /// <summary>
        /// Runs the post-stop commands one per tick, as timer3 does. When they are done, it writes
        /// the summary logs, posts the summary rows, closes the log files and puts the script
        /// controls back to idle.
        /// </summary>
        private void timer9_Tick(object sender, System.EventArgs e)
        {
            int i = 0;

            timer9.Enabled = false;
            // run all post commands
            if ((mySF.CMDIndex <= mySF.PostStopCycleCount) & (mySF.PostStopCycleCount > 0))
            {
                MyReader.CurrentCMD = MyReader.CMD[mySF.CMDIndex];
                mySF.CMDCountList[mySF.CMDIndex]++;
                mySF.GridIndex = ToInt16FromString(mySF.PostCMDList[mySF.CMDIndex, 2]);
                mySF.GridIndex--;
                PostListView3Msg(mySF.GridIndex, System.Drawing.Color.LimeGreen, (mySF.CMDCountList[mySF.CMDIndex].ToString()), "Running");

                ProcessScriptFileCommand();
                mySF.CMDIndex = mySF.CMDIndex + 1;
                // As in timer3, a DELAY command leaves this timer off until it is re-enabled
                // elsewhere.
                if (!MyReader.CurrentCMD.StartsWith("DELAY")) { timer9.Enabled = true; }
            }
            else
            {
                // do the summary
                if (MyReader.TagCount > 0)
                {
                    if (chk_SC_LogOn.Checked)
                    {
                        // One SUMMARY line per tag (1-based). TagIDRdrList gives the ReaderList
                        // row of the reader that saw the tag, which supplies the reader name.
                        for (i = 1; i <= MyReader.TagCount; i++)
                        {
                            myFiles.wTagLog[FileIndex].Write(TestCount + ",SUMMARY," + i + "," + MyReader.ReaderList[MyReader.TagIDRdrList[i], 2] + "," + MyReader.TagIDList[i] + "," + MyReader.TagIDCountList[i] + "," + MyReader.TagANTList[i] + "," + mySF.AttribList + "," + txt_SC_LogComments.Text + "," + sATTRIBFieldStrength + "\r\n");
                            myFiles.wTagLog[FileIndex].Flush();
                        }
                    }

                    for (i = RStartInd; i <= RStopInd; i++)
                    {
                        if (chk_SC_LogOn.Checked)
                        {
                            myFiles.wSummaryLog[FileIndex].Write(TestCount + "," + MyReader.CycleCount[i] + "," + MyReader.ReaderList[i, 2] + "," + MyReader.CurrentTagCount[i] + "," + mySF.AttribList + "," + txt_SC_LogComments.Text + "," + sATTRIBFieldStrength + "\r\n");
                            myFiles.wSummaryLog[FileIndex].Flush();
                        }

                        // The comment column is left out while the comment box still holds its
                        // placeholder text.
                        if (txt_SC_LogComments.Text.Equals("ADD YOUR LOG FILE COMMENTS HERE"))
                        {
                            PostResultsToLV12(MyReader.ReaderList[i, 2] + "," + MyReader.TagCount);
                        }
                        else
                        {
                            PostResultsToLV12(MyReader.ReaderList[i, 2] + "," + MyReader.TagCount + "," + txt_SC_LogComments.Text);
                        }
                    }

                }
                // Log files are closed whether or not any tags were seen.
                CloseLogFiles();
                // re-start in case this mode is also set for pre and main
                mySF.bPostCMDs = false;
                mySF.PauseIndex = 0;
                tabPage5.BackColor = BC;
                btn_StartScriptMode.Enabled = true;
                btn_StopScriptMode.Enabled = false;
                MyReader.ScriptModeRunningState = false;
            }
        }

        /// <summary>
        /// Dumps the reader log at RdrIndex to a file, choosing the path by mode: a save dialog in
        /// single-tag mode, a generated name on the script tab, and a plain save dialog otherwise.
        /// </summary>
        private void DumpLog()
        {
            string sFilePath = null;
            MyReader.TagCount = 0;
            FileStream mFileStream;
            StreamWriter mStreamWriter;

            // Dump the log file to the local exe directory where the database has been loaded
            if (checkBox17.Checked)
            {
                // Single-tag mode proposes a name built from the selected tag, in the application
                // directory.
                saveFileDialog1.FileName = AppCurrentDir + "TAG_" + comboBox7.Text + "_1.txt";
                saveFileDialog1.ShowDialog();
                sFilePath = saveFileDialog1.FileName;
            }
            else if (tabControl1.SelectedIndex == iTabPageMainScriptFile)
            {
                mySF.FileIndex = ToInt16FromString(textBox20.Text);
                sFilePath = AppCurrentDir + "ScriptDumpLog.txt";
                // Script-tab name: the prefix from textBox43, the file index and the tag count.
                // TagCount was set to 0 at the top, so the name ends in _T0.
                sFilePath = textBox43.Text + "_" + mySF.FileIndex + "_T" + MyReader.TagCount + ".txt";
                // The file index is stepped up and written back to textBox20, so the next dump
                // gets the next number.
                mySF.FileIndex = mySF.FileIndex + 1;
                textBox20.Text = mySF.FileIndex.ToString();
            }
            // show dialog with exe dir as default dir
            else
            {
                saveFileDialog1.ShowDialog();
                sFilePath = saveFileDialog1.FileName;
            }

            mFileStream = null;
            mStreamWriter = null;
            mFileStream = Open_FileStream(sFilePath, FileMode.Create);
            // A failed open returns without a message, and nothing is written.
            if (mFileStream == null) { return; }
            mStreamWriter = Open_StreamWriter(mFileStream);
            if (mStreamWriter == null) { mFileStream.Close(); return; }
            myUTILClass.DumpLog(brdr[RdrIndex], mStreamWriter, MyObjects);
            mStreamWriter.Close();
            mFileStream.Close();
        }

        /// <summary>
        /// Writes the command characters to the TCP stream and flushes them at once. When not
        /// connected, the command is dropped without notice.
        /// </summary>
        private void SendRNDCMD(string tCMD)
        {
            int maxChar = 200;
            char[] bbBuffer = new char[maxChar];

            bbBuffer = tCMD.ToCharArray();

            if (TCPIPConnected)
            {
                myTcpBinaryWriter.Write(bbBuffer, 0, tCMD.Length);
                myTcpBinaryWriter.Flush();
            }
        }


        private void listBox11_DoubleClick(object sender, EventArgs e)
        {
        }

        private void listView11_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shows the text of the first selected item; an empty selection, which also occurs
            // while the selection changes, is ignored.
            if (listView11.SelectedItems.Count == 0) return;
            MessageBox.Show(listView11.SelectedItems[0].Text);
        }

        private void label69_Click(object sender, System.EventArgs e)
        {
            string msg;
            // Help text for the tag header field, shown when its label is clicked.
            msg = " - The header value is defined as string of hex nibbles of any length.\r\n";
            msg = msg + " - It will be written to the first X bytes of the EPC code";
            msg = msg + " - The BRI command that is used is: WRITE HEX(1:4,X)=H...";
            MessageBox.Show(msg, "Tag Header Definition");
        }

        private void label23_Click(object sender, System.EventArgs e)
        {
            string msg;
            // Help text for the start index field, shown when its label is clicked.
            msg = "The Start Index is defined as:\r\n";
            msg = msg + " - It is an INTEGER value ranging from 1 to 999999.\r\n";
            msg = msg + " - The value is stored in the last 4 bytes of the epc code.\r\n";
            msg = msg + " - It is meant to be a human readable integer.\r\n";
            msg = msg + " - For example, the integer 255 is stored as 00000255 and not 000000FF.";
            MessageBox.Show(msg, "Start Index Definition");
        }

        private void textBox18_Click(object sender, System.EventArgs e)
        {
            // Clicking the comment box selects all of its text so it can be typed over.
            txt_SM_LogComments.SelectAll();
        }

        private void textBox40_Click(object sender, EventArgs e)
        {
        }

        private void listView3_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A left click opens the current script file in Notepad; any other mouse button
            // reloads the script.
            if (e.Button.ToString().Equals("Left"))
            {
                System.Diagnostics.Process.Start("notepad.exe", mySF.FileName);
            }
            else
            {
                LoadScriptFile();
            }
        }

        private void listBox9_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Double-clicking clears the list.
            listBox9.Items.Clear();
            listBox9.Refresh();
        }

        private void listView1_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Ascending order switches to descending; any other state switches to ascending. The
            // list is then re-sorted.
            if (listView1.Sorting == SortOrder.Ascending)
            {
                listView1.Sorting = SortOrder.Descending;
            }
            else if (listView1.Sorting == SortOrder.Ascending)
            {
                listView1.Sorting = SortOrder.Ascending;
            }
            else
            {
                listView1.Sorting = SortOrder.Ascending;
            }

            listView1.Sort();
        }

        private void listView2_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Same toggle as listView1_ColumnClick, for listView2.
            if (listView2.Sorting == SortOrder.Ascending)
            {
                listView2.Sorting = SortOrder.Descending;
            }
            else if (listView2.Sorting == SortOrder.Ascending)
            {
                listView2.Sorting = SortOrder.Ascending;
            }
            else
            {
                listView2.Sorting = SortOrder.Ascending;
            }

            listView2.Sort();
        }



        private void checkBox39_CheckedChanged(object sender, System.EventArgs e)
        {
            // Turning on "log all" also turns on logging.
            if (chk_SM_LogAll.Checked)
            {
                if (!chk_SM_LogOn.Checked) { chk_SM_LogOn.Checked = true; }
            }
        }

        private void checkBox12_CheckedChanged(object sender, System.EventArgs e)
        {
            // Turning logging off also turns off "log all".
            if (!chk_SM_LogOn.Checked)
            {
                if (chk_SM_LogAll.Checked) { chk_SM_LogAll.Checked = false; }
            }
        }

        private void checkBox40_CheckedChanged(object sender, System.EventArgs e)
        {
            // If logging is off while event logging is checked, logging is turned on.
            if (!chk_SC_LogOn.Checked)
            {
                if (chk_SC_LogEvents.Checked) { chk_SC_LogOn.Checked = true; }
            }
        }

        private void checkBox15_CheckedChanged(object sender, System.EventArgs e)
        {
            // If logging is off, event logging is cleared.
            if (!chk_SC_LogOn.Checked)
            {
                if (chk_SC_LogEvents.Checked) { chk_SC_LogEvents.Checked = false; }
            }
        }



        private void button25_Click(object sender, System.EventArgs e)
        {
            // Opens the scan-tag CSV from the application directory in Excel.
            string FileToLoad = AppCurrentDir + "Scan Tags Log Files\\ScanTag_AllTagData.csv";

            if (System.IO.File.Exists(FileToLoad) == true)
            {
                Excel.Workbook oXL;
                try
                    {
                    // bind to an application that works on monikers (only works if Excel is already running)
                    oXL = (Excel.Workbook)System.Runtime.InteropServices.Marshal.BindToMoniker(FileToLoad);
                    }
                catch (System.Runtime.InteropServices.COMException ex)
                {
                        MessageBox.Show(ex.Message);
                    return;
                }

                
                // The workbook window is looked up by file name alone, without its directory.
                string sFileNameOnly = FileToLoad.Substring(FileToLoad.LastIndexOf("\\") + 1);
              oXL.Application.Windows[sFileNameOnly].Visible = true;
              oXL.Application.Visible = true;
                Excel.Worksheet oSheet = (Excel.Worksheet)oXL.ActiveSheet;

                oSheet.Visible = Excel.XlSheetVisibility.xlSheetVisible;
                Excel.Range oRng = oSheet.get_Range("C1", "C1").EntireColumn;
                oRng.Select();
                // The digit-only format shows long numeric values in column C as whole digits
                // instead of in exponent form.
                oRng.NumberFormat = "########################";
            }
            else
            {
                MessageBox.Show("File does not exist: " + FileToLoad, "File not found error");
            }
        }

        /// <summary>
        /// One-shot that sends WRITEGPIO=15 once to the reader at RStartInd.
        /// </summary>
        private void timer7_Tick(object sender, EventArgs e)
        {
            timer7.Enabled = false; 
            brdr[RStartInd].Execute("WRITEGPIO=15");
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // While button1 is disabled, picking a tree node does not change the reader address.
            if (button1.Enabled == false)
                return;
      

            // SelectedNode.Index is the node's position among its siblings, and it is used here as
            // an index into the root nodes, so the address comes from a top-level node.
            int iClickedEntry = treeView1.SelectedNode.Index;
            txt_ReaderIPAddr.Text = treeView1.Nodes[iClickedEntry].Text;
            radioButton1.Checked = true;
        }

        private void checkBox48_CheckedChanged(object sender, EventArgs e)
        {
            // The case-level option turns filters on or off to match its own state.
            if (chk_Hidden_CaseLevelOnly.Checked)
            {
                chk_UseFilters.Checked = true;
            }
            else
            {
                chk_UseFilters.Checked = false;
            }
        }

        private void listView1_ColumnWidthChanged(object sender, System.Windows.Forms.ColumnWidthChangedEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                // Remembers the width of the EPC column (column 1) so the grid can be rebuilt at
                // that width.
                EPCGridWidth = listView1.Columns[1].Width;
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While a tag scan or a script runs, leaving its tab snaps the selection back. PrevTab
            // has to hold the tab that was shown before the change.
            if ((MyReader.ScanTagRunningState) && (PrevTab == iTabPageMainScanTags) && (tabControl1.SelectedIndex != iTabPageMainScanTags))
            {
                tabControl1.SelectedIndex = iTabPageMainScanTags;
            }
            if (MyReader.ScriptModeRunningState && (PrevTab == iTabPageMainScriptFile) && (tabControl1.SelectedIndex != iTabPageMainScriptFile))
            {
                tabControl1.SelectedIndex = iTabPageMainScriptFile;
            }
        }
    }
}
