using System;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Intermec.DataCollection.RFID;
using Excel = Microsoft.Office.Interop.Excel;
using System.Media;

namespace RenvoZo
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private System.Windows.Forms.ListView listView3;

        private void LoadScriptFile()
        {
            FileStream fs = null;
            StreamReader sr = null;
            string rd = null;
            // Commands are stored from index 1 because CMDCount is incremented before each store,
            // so CMDLines[0] stays unused and at most 999 command lines fit before the write goes out of
            // range.
            string[] CMDLines = new string[1000];
            int k = 0;

            // The grid is rebuilt before any line is read, so each load starts from an empty
            // command list.
            myGrids.Grid3Setup(listView3);

            //reset script file variables...
            mySF.CMDCount = 0;
            mySF.PreStartCycleCount = 0;
            mySF.MainCMDCount = 0;
            mySF.PostStopCycleCount = 0;
            mySF.StartIndex = 0;
            mySF.StopIndex = 0;

            // Open_FileStream returning null ends the load quietly, leaving the counters above at
            // zero and the grid empty.
            fs = (Open_FileStream(mySF.FileName, FileMode.Open));
            if (fs == null) return;

            sr = (Open_StreamReader(fs));
            if (sr == null)
            {
                fs.Close();
                return;
            }

            // The file is closed even when a line stops the load, so it is not left locked.
            try
            {
                while (!sr.EndOfStream)
                {
                    // Every line is trimmed and upper-cased, so keyword tests and STARTCYCLE/STOPCYCLE
                    // matches ignore case and surrounding spaces.
                    rd = sr.ReadLine().Trim().ToUpper();
                    // Lines starting with ";" are comments and are neither settings nor commands.
                    if (!rd.StartsWith(";"))
                    {  //get commands
                        //get epc tag pickup index from text file
                        if (rd.StartsWith("TAGIDINDEX"))
                        {
                            // The value is whatever follows the first "=", trimmed, so "TAGIDINDEX =
                            // 3" gives 3.
                            k = rd.IndexOf("=");
                            mySF.iEPCIDINDEX = ToInt16FromString(rd.Substring(k + 1).Trim());
                        }
                        else
                            if (rd.StartsWith("ANTENNAINDEX") || rd.StartsWith("ANTENNA"))
                            {
                                // The bAnt, bTime, bTID, bANGLE, bLANGLE and bRSSI flags are only set
                                // here and never cleared by this method, so they carry over from an
                                // earlier load.
                                bAnt = true;
                                k = rd.IndexOf("=");
                                mySF.iANTENNAINDEX = ToInt16FromString(rd.Substring(k + 1).Trim());
                            }
                            else
                                if (rd.StartsWith("TIMEINDEX") || rd.StartsWith("TIME"))
                                {
                                    // get TIME value
                                    bTime = true;
                                    k = rd.IndexOf("=");
                                    mySF.iTIMEINDEX = ToInt16FromString(rd.Substring(k + 1).Trim());
                                }
                                else
                                    if (rd.StartsWith("TIDINDEX") || rd.StartsWith("TID"))
                                    {
                                        //get TAGID value
                                        bTID = true;
                                        k = rd.IndexOf("=");
                                        mySF.iTIDINDEX = ToInt16FromString(rd.Substring(k + 1).Trim());
                                    }
                                    else
                                        if (rd.StartsWith("COUNTINDEX"))
                                        {
                                            //get count pickup index from text file
                                            k = rd.IndexOf("=");
                                            mySF.iCOUNTINDEX = ToInt16FromString(rd.Substring(k + 1).Trim());
                                        }
                                        else
                                            if (rd.StartsWith("ANGLEINDEX"))
                                            {
                                                // get ANGLE value
                                                bANGLE = true;
                                                k = rd.IndexOf("=");
                                                mySF.iANGLEINDEX = ToInt16FromString(rd.Substring(k + 1).Trim());
                                            }
                                            else
                                                if (rd.StartsWith("LANGLEINDEX"))
                                                {
                                                    // get LONG DETECTION ANGLE value
                                                    bLANGLE = true;
                                                    k = rd.IndexOf("=");
                                                    mySF.iLANGLEINDEX = ToInt16FromString(rd.Substring(k + 1).Trim());
                                                }
                                                else
                                                    if (rd.StartsWith("RSSIINDEX"))
                                                    {
                                                        // get RSSI value
                                                        bRSSI = true;
                                                        k = rd.IndexOf("=");
                                                        mySF.iRSSIINDEX = ToInt16FromString(rd.Substring(k + 1).Trim());
                                                    }
                                                    else
                                                        if (rd.StartsWith("MAXCYCLES"))
                                                        {
                                                            //get max cycle count from text file
                                                            k = rd.IndexOf("=");
                                                            mySF.MaxCycles = ToInt16FromString(rd.Substring(k + 1).Trim());
                                                        }
                                                        else
                                                        {
                                                            //write all command strings to grid...
                                                            mySF.CMDCount++;
                                                            CMDLines[mySF.CMDCount] = rd.ToUpper();
                                                            listView3.Items.Add(mySF.CMDCount.ToString());
                                                            if (CMDLines[mySF.CMDCount].Equals("STARTCYCLE"))
                                                            {
                                                                // Grid rows are zero-based while CMDCount is
                                                                // one-based, hence CMDCount - 1 for the row just
                                                                // added.
                                                                listView3.Items[mySF.CMDCount - 1].BackColor = Color.Yellow;
                                                            }
                                                            if (CMDLines[mySF.CMDCount].Equals("STOPCYCLE"))
                                                            {
                                                                listView3.Items[mySF.CMDCount - 1].BackColor = Color.Yellow;
                                                            }

                                                            listView3.Items[mySF.CMDCount - 1].SubItems.Add(CMDLines[mySF.CMDCount]);
                                                            if (CMDLines[mySF.CMDCount].Equals("STARTCYCLE"))
                                                            {
                                                                listView3.Items[mySF.CMDCount - 1].SubItems[1].BackColor = Color.Yellow;
                                                            }
                                                            if (CMDLines[mySF.CMDCount].Equals("STOPCYCLE"))
                                                            {
                                                                listView3.Items[mySF.CMDCount - 1].SubItems[1].BackColor = Color.Yellow;
                                                            }

                                                            // The third column starts at "0" and the fourth
                                                            // empty for every command.
                                                            listView3.Items[mySF.CMDCount - 1].SubItems.Add("0");
                                                            if (CMDLines[mySF.CMDCount].Equals("STARTCYCLE"))
                                                            {
                                                                listView3.Items[mySF.CMDCount - 1].SubItems[2].BackColor = Color.Yellow;
                                                            }
                                                            if (CMDLines[mySF.CMDCount].Equals("STOPCYCLE"))
                                                            {
                                                                listView3.Items[mySF.CMDCount - 1].SubItems[2].BackColor = Color.Yellow;
                                                            }


                                                            listView3.Items[mySF.CMDCount - 1].SubItems.Add("");
                                                            if (CMDLines[mySF.CMDCount].Equals("STARTCYCLE"))
                                                            {
                                                                listView3.Items[mySF.CMDCount - 1].SubItems[3].BackColor = Color.Yellow;
                                                            }
                                                            if (CMDLines[mySF.CMDCount].Equals("STOPCYCLE"))
                                                            {
                                                                listView3.Items[mySF.CMDCount - 1].SubItems[3].BackColor = Color.Yellow;
                                                            }

                                                            // Without this the row's own style would override
                                                            // the yellow set on each sub-item, and only the
                                                            // first column would show the highlight.
                                                            listView3.Items[mySF.CMDCount - 1].UseItemStyleForSubItems = false;
                                                        }
                    }
                }
            }
            finally
            {
                sr.Close();
                fs.Close();
            }

            //at this point you should have a listview that has commands and each command has its own column
            //we now need to go parse each row and seperate out the columns on each row....

            if (mySF.CMDCount > 0)
            {
                // Parsing runs only when at least one command was read; the setting indexes are
                // passed so each command line can be split into its columns.
                mySF.ParseScriptFile(CMDLines, mySF.iEPCIDINDEX, mySF.iANTENNAINDEX, mySF.iCOUNTINDEX, mySF.iTIMEINDEX);
            }
        }

        /// <summary>
        /// Polls every reader from RStartInd to RStopInd once and stops reading on all of them once
        /// a stop was requested or the cycle limit was reached.
        /// </summary>
        void PollForTags()
        {
            int i;
            bool ret = false;

            if (MyReader.OpenReaderCount > 0)
            {
                // The total and each reader's current count are cleared before polling, so the
                // counts reflect only this poll.
                MyReader.TotalCurrentTagCount = 0;
                for (i = RStartInd; i <= RStopInd; i++)
                {
                    RdrIndex = i;
                    MyReader.CurrentTagCount[RdrIndex] = 0;
                    ret = brdr[RdrIndex].PollTags();               // Get tags...
                    // Tag data is loaded only when the poll succeeded and returned at least one
                    // tag.
                    if (ret && brdr[RdrIndex].TagCount > 0)
                        LoadTagDataToRspList();
                    // The tab colour is only updated while the tag results tab is showing: green
                    // when this reader saw tags in this poll, yellow when it saw none.
                    if (tabControl1.SelectedIndex == iTabPageMainScanTags)
                    {   //this is the tag results tab...
                        // Turn on or off tab LED... 
                        if (MyReader.CurrentTagCount[RdrIndex] > 0)
                        {
                            tabPage3.BackColor = Color.LimeGreen;
                            tabPage3.Refresh();
                        }
                        else
                        {
                            tabPage3.BackColor = Color.Yellow;
                            tabPage3.Refresh();
                        }
                    }
                    // A MaxCycleCount of zero means no cycle limit.
                    if (MaxCycleCount > 0)
                    {
                        if (MyReader.CycleCount[RdrIndex] >= MaxCycleCount)
                            UserPressedStop = true;
                    }
                    if (UserPressedStop)
                        brdr[RdrIndex].StopReadingTags();
                }
            }
        }

        /// <summary>
        /// Loads the tags that PollTags returned for brdr[RdrIndex] into RspMsgList[1..RspCount] as
        /// tag lines, "H" + EPC followed by each field in the order asked for, the form a direct read
        /// answers, and passes each line to ProcessTagData so polled tags are counted and shown the
        /// same way.
        /// </summary>
        private void LoadTagDataToRspList()
        {
            RspCount = 0;
            foreach (Intermec.DataCollection.RFID.Tag tag in brdr[RdrIndex].Tags)
            {
                string sLine = "H" + tag.ToString();
                foreach (Intermec.DataCollection.RFID.TagField tagfield in tag.TagFields.FieldArray)
                    sLine = sLine + " " + tagfield.ToString();
                RspMsgList[++RspCount] = sLine;
            }
            for (int i = 1; i <= RspCount; i++)
                ProcessTagData(RspMsgList[i]);
        }

        /// <summary>
        /// Runs the command at mySF.CMDIndex; returns RunReaders' result for reader commands and 0
        /// for the commands handled here.
        /// </summary>
        int ProcessScriptFileCommand()
        {
            int p = 0;
            int ret = 0;
            string MyTime;
            string SaveRS = null;
            bool bIF = false;

            MyTime = GetMyTimeNow();

            // Any command containing WRITEGPIO turns on timer7 in addition to being run below.
            if (MyReader.CurrentCMD.IndexOf("WRITEGPIO") >= 0)   //WRITE GPIO COMMANDS
                timer7.Enabled = true;
            label67.Text = mySF.CMDIndex + ". " + MyReader.CMD[mySF.CMDIndex];
            label67.Refresh();

            //keep track of atrrib fieldstrenght...
            if (MyReader.CurrentCMD.StartsWith("ATTRIB FIELDSTRENGTH") || MyReader.CurrentCMD.StartsWith("ATTRIB FS"))
                sATTRIBFieldStrength = MyReader.CurrentCMD;            
            
            //we need to peel off the  IF CURRENTCMD  part of the current command to determin if we need to skip it...
            if (MyReader.CurrentCMD.StartsWith("IF"))
            {
                bIF = true;
                SaveRS = MyReader.CMD[mySF.CMDIndex];
                p = MyReader.CurrentCMD.IndexOf("THEN");
                // p + 4 skips the four letters of "THEN".
                MyReader.CMD[mySF.CMDIndex] = MyReader.CurrentCMD.Substring(p + 4).Trim();
                mySF.bSFTagsExists = false;
                mySF.bSFNOTagsExists = false;

                // "IF TAGS" and "IF NOTAGS" only set which condition applies; any other IF clears
                // both flags.
                if (MyReader.CurrentCMD.StartsWith("IF TAGS"))
                {
                    mySF.bSFTagsExists = true;
                }
                else
                    if (MyReader.CurrentCMD.StartsWith("IF NOTAGS"))
                    {
                        mySF.bSFNOTagsExists = true;
                    }

                MyReader.CurrentCMD = MyReader.CMD[mySF.CMDIndex];
            }

            if (MyReader.CurrentCMD.StartsWith("UTIL CHANNEL"))
                CurrentChannel = MyReader.CurrentCMD;


            if (MyReader.CurrentCMD.StartsWith("DELAY"))
            {
                // DELAYRND picks a random delay from 100 to 4000 ms inclusive, since Next's upper
                // bound is exclusive.
                if (MyReader.CurrentCMD == "DELAYRND")
                {
                    Random R = new Random();
                    timer4.Interval = R.Next(100, 4001);
                }
                else {
                    // Other delays take their length from column 4 of whichever command list is
                    // running: pre-start, main or post-stop.
                    if (mySF.bPreCMDS)
                        timer4.Interval = ToInt16FromString(mySF.PreCMDList[mySF.CMDIndex, 4]);
                    else
                        if (mySF.bMainCMDS)
                            timer4.Interval = ToInt16FromString(mySF.MainCMDList[mySF.CMDIndex, 4]);
                        else
                            if (mySF.bPostCMDs)
                                timer4.Interval = ToInt16FromString(mySF.PostCMDList[mySF.CMDIndex, 4]);
                }

                timer4.Enabled = true;
                // The delay returns at once; timer4 paces the next step, and no OK is posted for
                // it here. An IF line gets its whole text back first, as at the end below.
                if (bIF)
                {
                    MyReader.CMD[mySF.CMDIndex] = SaveRS;
                }
                return (0);   //normal delay... continue on
            }
            else if (MyReader.CurrentCMD.StartsWith("PAUSE"))
            {
                // The grid row of the pause is kept so RESUME can mark that same row OK.
                mySF.PauseIndex = mySF.GridIndex;
                mySF.bPause = true;

            }
            else if (MyReader.CurrentCMD.StartsWith("RESUME"))
            {
                mySF.bPause = false;

                PostListView3Msg(mySF.PauseIndex, Color.White, "I", MyTime + " OK");
            }
            else if (MyReader.CurrentCMD.StartsWith("BREAK"))
            {
                UserPressedStop = true;
            }
            else if (MyReader.CurrentCMD.StartsWith("+MAXCYCLES"))
            {
                // "+MAXCYCLES" only adds one to mySF.CycleCount and sends nothing to a reader.
                mySF.CycleCount++;
            }
            else
            { // execute current command... 
                // A command counts as a read when it contains READ but not GPIO.
                if (MyReader.CurrentCMD.IndexOf("READ") >= 0 &&
                    (MyReader.CurrentCMD.IndexOf("GPIO") < 0))      //read command...
                {
                    // Only a read that contains neither STOP nor POLL starts a new cycle: it
                    // clears the current count and adds one to the reader's cycle count and to
                    // SumCycles.
                    if (MyReader.CurrentCMD.IndexOf("STOP") < 0 && MyReader.CurrentCMD.IndexOf("POLL") < 0)
                    {
                        MyReader.CurrentTagCount[RdrIndex] = 0;
                        listView8.Items[2].SubItems[1].Text = MyReader.CurrentTagCount[RdrIndex].ToString();
                        MyReader.CycleCount[RdrIndex]++;
                        mySF.SumCycles++;
                    }
                    mySF.bSFTagsExists = false;
                    mySF.bSFNOTagsExists = false;

                    // The mode tests use "> 0", so EVENT, POLL or NO must come after the start of
                    // the command; POLL is tested before NO and both give "NO".
                    if (MyReader.CurrentCMD.IndexOf("EVENT") > 0)
                        MyReader.ReadMethod = "EVENT";
                    else if (MyReader.CurrentCMD.IndexOf("POLL") > 0)
                        MyReader.ReadMethod = "NO";
                    else if (MyReader.CurrentCMD.IndexOf("NO") > 0)
                        MyReader.ReadMethod = "NO";
                    else if (MyReader.CurrentCMD.IndexOf("STOP") <= 0)
                        MyReader.ReadMethod = "DIRECT";
                }

                if (MyReader.CurrentCMD.StartsWith("BEEP"))
                {
                    TAGSound.Play();
                }
                else if (MyReader.CurrentCMD.StartsWith("BREAK"))
                {
                    UserPressedStop = true;
                }
                else if (MyReader.CurrentCMD.StartsWith("DUMPLOG"))
                {
                    DumpLog();
                }
                else if (MyReader.CurrentCMD.StartsWith("CLOSE"))
                {
                    // OPEN and CLOSE here act only on reader 1 and set RdrIndex to 1 for later
                    // commands.
                    RdrIndex = 1; // Reader 1...
                    brdr[RdrIndex].Dispose();
                }
                else if (MyReader.CurrentCMD.StartsWith("OPEN"))
                {
                    RdrIndex = 1; // Reader 1...
                    // The two numeric arguments are passed to BRIReader unchanged; their meaning
                    // is set by that class.
                    brdr[RdrIndex] = new BRIReader(this, MyConnection, 900000, 10000);      // Create an instance of the BRI Class.
                }
                else if (MyReader.CurrentCMD.StartsWith("CLEAR_STATE"))
                {
                    // The big tag count is shown before the list is cleared, so it gives the total
                    // from the previous state.
                    if (chk_SC_ShowBigNumbers.Checked && tabControl1.SelectedIndex == iTabPageMainScriptFile)
                    {
                        label85.Visible = true;
                        label85.Text = "Tags = " + MyReader.TagCount.ToString();
                        label85.Refresh();
                    }
                    else
                    {
                        label85.Visible = false;
                    }

                    MyReader.TotalCurrentTagCount = 0;
                    myGrids.Grid2Setup(listView2, mySF.iANTENNAINDEX, mySF.iRSSIINDEX, mySF.iTIMEINDEX, mySF.iTIDINDEX);
                    // The loop runs through TagCount inclusive, so index 0 is cleared too, before
                    // TagCount goes back to zero.
                    for (int i = 0; i <= MyReader.TagCount; i++)
                        MyReader.TagIDList[i] = "";
                    MyReader.TagCount = 0;
                }
                else if (MyReader.CurrentCMD.StartsWith("LOGTAGSPERCYCLE"))
                {
                    ScriptFileModeLogTagsToFilePerCycle();
                }
                else if (MyReader.CurrentCMD.StartsWith("LOGTAGS"))
                {
                    ScriptFileModeLogTagsToFile();
                }
                else if (MyReader.CurrentCMD.StartsWith("CHECKTAGLIST"))
                {
                    CheckMasterTagList();
                }
                else
                {//else RUN THE COMMAND...
                    ret = RunReaders(mySF.CMDIndex, mySF.CMDIndex);

                    // A STOP after the start of the command marks the end of a read, so the
                    // cycle's tag count is added to the list and scrolled into view.
                    if (MyReader.CurrentCMD.IndexOf("STOP") > 0) //a READ command...
                    {   // Show tag count...
                        listBox9.Items.Add(MyReader.CycleCount[RdrIndex] + ". TAGS = " + MyReader.CurrentTagCount[RdrIndex]);
                        listBox9.SelectedIndex = listBox9.Items.Count - 1;
                        listBox9.Refresh();
                    }
                }
                //then save state ok into listview3...
                PostListView3Msg(mySF.GridIndex, Color.White, "I", MyTime + " OK");
            }
            if (bIF)
            {
                MyReader.CMD[mySF.CMDIndex] = SaveRS;
            }
            return (ret);
        }

        /// <summary>
        /// Appends to MissedIDList.txt each line of MasterIDList.txt that is not in the tag list
        /// seen so far.
        /// </summary>
        void CheckMasterTagList()
        {
            FileStream fs = null;
            StreamReader sr = null;
            StreamWriter sw = null;
            string rdbuf = null;
            // Master IDs are stored from index 1; the array doubles when it is full.
            string[] mt = new string[1000];
            int mtcount = 0;
            int i = 0;

            //load in MASTER tag id list...
            fs = (Open_FileStream(AppCurrentDir + "MasterIDList.txt", FileMode.Open));
            if (fs == null) return;

            sr = (Open_StreamReader(fs));
            if (sr == null)
            {
                fs.Close();
                return;
            }

            while (!sr.EndOfStream)
            {
                // Master lines are trimmed but not upper-cased, and the match below is exact and
                // case-sensitive.
                rdbuf = sr.ReadLine().Trim();
                mtcount++;
                if (mtcount == mt.Length)
                    Array.Resize(ref mt, mt.Length * 2);
                mt[mtcount] = rdbuf;
            }
            sr.Close();
            fs.Close();

            //then open/append another file that has tags not found...
            fs = (Open_FileStream(AppCurrentDir + "MissedIDList.txt", FileMode.Append));
            if (fs == null) return;

            sw = (Open_StreamWriter(fs));
            if (sw == null)
            {
                fs.Close();
                return;
            }
            //for each MASTER tag id, you need to see if the tag has been seen... 
            //if not, then write it out to the file...
            int misscount = 0;
            int j = 0;
            bool bFound = false;

            // With no tags seen nothing is written, although the missed-list file is still opened
            // for append.
            if (MyReader.TagCount > 0)
            {
                for (i = 1; i <= mtcount; i++)
                {
                    bFound = false;
                    // Each master ID is compared with every seen tag, so the work grows with the
                    // product of the two counts.
                    for (j = 1; j <= MyReader.TagCount; j++)
                    {
                        if (MyReader.TagIDList[j].Equals(mt[i]))
                        {
                            bFound = true;
                            break;
                        }
                    }
                    if (!bFound)
                    {
                        misscount++;
                        // Each missed line holds a running miss number starting at 1 for this
                        // check, the ID and the operator's comment.
                        sw.WriteLine(misscount + "," + mt[i] + "," + txt_SC_LogComments.Text);
                        sw.Flush();
                    }
                }
            }
            sw.Close();
            fs.Close();
        }
        /// <summary>
        /// Runs all pre-start commands, then loads the main commands into MyReader.CMD; returns
        /// false when a stop was requested or a reader error occurred.
        /// </summary>
        private bool RunSFSetupCommands()
        {
            int i;
            string MyTime;

            MyTime = GetMyTimeNow();

            //reset attrib list before any prestartcmds are run...
            mySF.AttribList = "";

            //report pre start commands..................................
            mySF.CMDCount = 0;
            if (mySF.PreStartCycleCount > 0)
            {
                mySF.bPreCMDS = true;
                mySF.CMDCount = mySF.PreStartCycleCount;
                for (i = 1; i <= mySF.PreStartCycleCount; i++)
                {
                    // Copy the command for this command...
                    MyReader.CMD[i] = mySF.PreCMDList[i, 0];
                    MyReader.CurrentCMD = MyReader.CMD[i]; // Set current cmd...
                    if (MyReader.CurrentCMD.StartsWith("ATTRIB") || MyReader.CurrentCMD.StartsWith("UTIL"))
                    {
                        // Commas inside a command become spaces because AttribList is
                        // comma-separated and is written into comma-separated log lines.
                        mySF.AttribList += MyReader.CurrentCMD.Replace(",", " ") + ",";
                    }
                    if (MyReader.CurrentCMD.StartsWith("CLOSE"))
                    {
                        if (MyReader.OpenReaderCount > 0)       // if I have readers open... close them
                        {
                            // Readers are numbered from 1 up to OpenReaderCount.
                            for (int r = 1; r <= MyReader.OpenReaderCount; r++)
                            {
                                RdrIndex = r;
                                brdr[RdrIndex].Dispose();
                            }
                        }
                    }
                    else if (MyReader.CurrentCMD.StartsWith("OPEN"))
                    {
                        // The counts and the slot index are reset, as the Open button does, so
                        // OpenReaders starts its numbering again from slot 1.
                        MyReader.OpenReaderCount = 0;
                        MyReader.FailedReaderCount = 0;
                        RdrIndex = 0;
                        OpenReaders();
                    }
                    else
                    {
                        mySF.CMDCountList[1] = 0;
                        // Column 2 holds the one-based grid row, reduced by one to address the
                        // ListView row.
                        mySF.GridIndex = ToInt16FromString(mySF.PreCMDList[i, 2]);
                        mySF.GridIndex--;
                        //report start actions to listview3 column 1...................
                        PostListView3Msg(mySF.GridIndex, Color.LimeGreen, "1", "Running");

                        RunReaders(i, i);
                        
                        //report ok to listview3................
                        PostListView3Msg(mySF.GridIndex, Color.White, "I", MyTime + " OK");

                        // The first reader error ends the pre-start commands; the remaining ones
                        // are not run.
                        if (BRIErrorState) break; // Exit because we have had an error...
                    }
                }
                // remove comma from attrib list because we won't add anymore...
                if (mySF.AttribList.EndsWith(","))
                    mySF.AttribList = mySF.AttribList.Remove(mySF.AttribList.Length - 1);
                mySF.bPreCMDS = false;
            }
            //end pre start commands..................................

            //load up main script file commands to run...
            mySF.CMDCount = 0;
            if (mySF.MainCMDCount > 0)
            {
                mySF.bMainCMDS = true;
                mySF.CMDCount = mySF.MainCMDCount;
                for (i = 1; i <= mySF.MainCMDCount; i++)
                {
                    // Copy the command for this command....
                    MyReader.CMD[i] = mySF.MainCMDList[i, 0];
                    // Per-command counters are cleared so each run starts counting from zero.
                    mySF.CMDCountList[i] = 0;
                }
            }

            // CMDIndex is 0 when there are no main commands and 1 otherwise.
            if (mySF.MainCMDCount == 0)
                mySF.CMDIndex = 0;
            if (mySF.MainCMDCount > 0)
                mySF.CMDIndex = 1; // Start at the first one...

            // Check if the ESC key has been Pressed or the program had an error during system start... exit now.
            if (UserPressedStop || BRIErrorState == true)
                return (false); // get me out of here...!!!
            return (true);
        }
        /// <summary>
        /// Writes one file per cycle listing each tag with its count and antenna, then clears the
        /// counts so the next cycle starts from zero.
        /// </summary>
        private void ScriptFileModeLogTagsToFilePerCycle()
        {
            if (CTags.Tags > 0)
            {
                string Date, Time;
                string sFileName;
                FileStream fs;
                StreamWriter sw;

                Date = GetMyDateNow();
                // Slashes and colons are replaced because they cannot appear in a Windows file
                // name.
                Date = Date.Replace("/", "_");
                Time = GetMyTimeNow();
                Time = Time.Replace(":", "_");

                sFileName = AppCurrentDir + "Script Mode Log Files\\TagData_";
                // The tag count ends the name; FileMode.Create overwrites a file with the same
                // date, time and count.
                sFileName += Date + "_" + Time + "_" + CTags.Tags + ".txt";

                fs = new FileStream(sFileName, FileMode.Create, FileAccess.Write);
                sw = new StreamWriter(fs);

                for (int i = 1; i <= CTags.Tags; i++)
                {
                    // While the comment box still holds its prompt text, the comment field is left
                    // off the line.
                    if (this.txt_SC_LogComments.Text.Equals("ADD YOUR LOG FILE COMMENTS HERE"))
                        sw.WriteLine(CTags.TagIDList[i] + "," + i + "," + CTags.TagCounts[i] + "," + CTags.TagANTList[i] + "," + mySF.AttribList);
                    else
                        sw.WriteLine(CTags.TagIDList[i] + "," + i + "," + CTags.TagCounts[i] + "," + CTags.TagANTList[i] + "," + mySF.AttribList + "," + txt_SC_LogComments.Text);
                    CTags.TagCounts[i] = 0;
                    sw.Flush();
                }
                sw.Flush();
                sw.Close();
                fs.Close();
            }
            // The tag count is cleared even when nothing was logged.
            CTags.Tags = 0;
        }
        /// <summary>
        /// Writes a summary line for each reader in range when data logging is on and at least one
        /// tag was seen.
        /// </summary>
        private void ScriptFileModeLogTagsToFile()
        {
            int i;

            if (MyReader.DataLoggingEnabled)
            {
                if (MyReader.TagCount > 0)
                {
                    for (i = RStartInd; i <= RStopInd; i++)
                    {
                        // The fields are test count, cycle count, the reader's list entry, current
                        // tag count, attributes, comment and last field strength.
                        myFiles.wSummaryLog[FileIndex].Write(TestCount + "," + MyReader.CycleCount[i] + "," + MyReader.ReaderList[i, 2] + "," +
                            MyReader.CurrentTagCount[i] + "," + mySF.AttribList + "," + txt_SC_LogComments.Text + "," + sATTRIBFieldStrength + "\r\n");
                        myFiles.wSummaryLog[FileIndex].Flush();
                        PostResultsToLV12(txt_SC_LogComments.Text +  "," + MyReader.CurrentTagCount[i]);
                    }
                }
            }
        }
        /// <summary>
        /// Adds one row to listView12 from a comma-separated message, adding empty columns when the
        /// message has more fields than the grid.
        /// </summary>
        private void PostResultsToLV12(string sMsg)
        {
            int ColumnCount = listView12.Columns.Count;
            int ColumnIndex = 0;
            string[] FullMsg = ParseStringMsgDelComma(sMsg);

            // The first column is the one-based row number; ListView12Index must stay equal to the
            // item count for the sub-items below to land on this row.
            listView12.Items.Add(Convert.ToString(myGrids.ListView12Index + 1));
            ColumnIndex++;
            for (int i = 0; i < FullMsg.Length; i++)
            {
                if (ColumnIndex >= ColumnCount)
                    listView12.Columns.Add("");
                listView12.Items[myGrids.ListView12Index].SubItems.Add(FullMsg[i]);
                ColumnIndex++;
            }
            myGrids.ListView12Index++;
            listView12.Refresh();
        }
        /// <summary>
        /// Checks the header and start index entered for tag commissioning; returns false after
        /// telling the operator what is wrong.
        /// </summary>
        bool CheckTagCommissionTagIndexValue()
        {
            string tagheader = null;

            if (txt_Header_TagCommission.Text.Length == 0)
            {
                MessageBox.Show("You must enter a tag header value in hex!");
                txt_Header_TagCommission.Focus();
                return false;
            }

            if (txt_StartIndex_TagCommission.Text.Length == 0)
            {
                MessageBox.Show("You must enter a starting index value to be incremented!");
                txt_StartIndex_TagCommission.Focus();
                return false;
            }
            // The list's index is kept before the entered value replaces it, for the first-pass
            // check below: after loading it is the highest index in the file, after a write the
            // next one.
            Int64 iListTagIndex = TagComissionArrayIndex;
            try
            {
                // A start index that is not a whole number is rejected here, as is an empty one
                // above.
                TagComissionArrayIndex = Convert.ToInt64(txt_StartIndex_TagCommission.Text);
            }
            catch (Exception)
            {
                MessageBox.Show("You must enter a starting index value to be incremented!");
                txt_StartIndex_TagCommission.Focus();
                return false;
            }

            // The first header entered becomes the default until the operator chooses to replace
            // it.
            if (TagHeadString == null)
                TagHeadString = txt_Header_TagCommission.Text.Trim().ToUpper();
            tagheader = txt_Header_TagCommission.Text.Trim().ToUpper();
            //check to see if default tag header is different from what user enters... if so, ask if ok to changeover to new one...
            if (!TagHeadString.Equals(tagheader) && TagHeadString.Length > 0)
            {                                // pop up msg to ask user if they really want to continue with different delta...
                DialogResult dr  = MessageBox.Show("Warning, tag header in text file (" + TagHeadString + ") does not match what you have entered: " + tagheader + 
                    ".  Do you want to continue?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.No)
                    return false;
                dr = MessageBox.Show("Do you want to set the new header as the default header?", "Warning", 
                    MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.Yes)
                    TagHeadString = tagheader;
            }

            //first time the vendor index from the text file, and the index on the screen don't match, 
            //ask if they want to increment index from the text file or from what the user enter... vendor file or screen...
            if (bTagCommissionFirstPass)
            {   //if text index value doesn't match form index, then ask user do you want to keep which one?
                // An entered value equal to the list's index or the one after it is the list's own
                // next index. "Yes" keeps the entered value; "No" puts the list's next index back on
                // the screen and writes nothing this time, so the next Write uses it.
                if (this.txt_StartIndex_TagCommission.Text != "" && iListTagIndex > 0
                    && iListTagIndex != TagComissionArrayIndex && iListTagIndex + 1 != TagComissionArrayIndex)
                {
                    //then ask user if they want to continue with the index from the vendor file or what they have entered...                
                    DialogResult dr = MessageBox.Show("The tag index value in the text file (" + (iListTagIndex + 1) +
                        "), does not match the user enter value you entered on the screen (" + this.txt_StartIndex_TagCommission.Text +
                        ").  Do you want to use the new value that you entered (" + this.txt_StartIndex_TagCommission.Text + ")?",
                        "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    if (dr == DialogResult.No)
                    {
                        TagComissionArrayIndex = iListTagIndex;
                        this.txt_StartIndex_TagCommission.Text = (iListTagIndex + 1).ToString();
                        return false;
                    }
                }
                // This comparison is offered only once per session.
                bTagCommissionFirstPass = false; // we only check this when we first run it...
            }

            //we have a start index requirement...
            if (TagComissionArrayIndex < 0)
            {
                MessageBox.Show("You must enter a starting index value to be incremented!");
                txt_StartIndex_TagCommission.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Warns when the current index already has a programmed ID; returns false when the
        /// operator declines, so no write is made.
        /// </summary>
        bool CheckTagCommissionDuplicateID()
        {
            //check if tag index id already has a value... pop up msg!
            if (TagCommissionIDList[TagComissionArrayIndex] != null)
            {
                //pop up msg only once...
                DialogResult dr = MessageBox.Show("This plate code has already been programmed, do you want to continue?  TAGID: " +
                    TagCommissionIDList[TagComissionArrayIndex], "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.No)
                {
                    //if no, then increment list view 11 so skipped tags can be seen...
                    TagCommissionListView11Index++;
                    listView11.Items.Add("Duplicate: " + TagCommissionIDList[TagComissionArrayIndex]);
                    listView11.Items[TagCommissionListView11Index - 1].EnsureVisible();
                    label71.Text = "Duplicate Found: " +  TagCommissionIDList[TagComissionArrayIndex];

                    //ask if they want to increment index...
                    dr = MessageBox.Show("Do you want to increment the tag INDEX value?  Current Index =  " + TagComissionArrayIndex,
                        "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);

                    // Declining to increment moves the index back one, so the next attempt uses
                    // the same number again.
                    if (dr == DialogResult.No)                   
                        TagComissionArrayIndex--;   // decrease index value by one to ask user if they want to increment vendor value
                    label70.Text = "Next Tag Index = " + (TagComissionArrayIndex + 1);                  
                    return false; // get out of here...                    
                }
            }
            return true;
        }
        /// <summary>
        /// Reads the tag in the field before writing; returns false when no tag, several tags, or
        /// an already programmed tag the operator declines is found.
        /// </summary>
        bool CheckTagCommissionPreReadTag(string sWRData)
        {
            string st_rfidtaglist = "";
            int i, j = 0;
            bool bskip = false;
            string s;

            MyReader.CMD[1] = "READ";
            RunReaders(1, 1);
            if (RspCount > 0)
            {
                for (i = 1; i <= RspCount; i++)
                {
                    // Only responses starting with "H" are counted as tags, and that first
                    // character is dropped from the ID.
                    if (RspMsgList[i].StartsWith("H"))
                    {   //get TagID without the header character
                        s = RspMsgList[i].Substring(1);
                        j++;
                        st_rfidtaglist += s + "\r\n";   // will show as many tags as are read on the message box for user to pick to skip if they want to...
                        // A tag whose ID already starts with the header is taken as programmed
                        // before.
                        if (s.StartsWith(TagHeadString))
                            bskip = true;          
                    }
                }
            }
            // More than one tag aborts the write unless checkBox22 is ticked; the index is moved
            // back one so the failed attempt does not use up a number.
            if (j > 1 && checkBox22.Checked == false)
            {
                TagComissionArrayIndex--;
                label71.Text = "Multiple tags read! TagCount = " + j;
                MessageBox.Show("Multiple tags read: \r\n" + st_rfidtaglist + "\r\n" +  "Tag commision aborted!");
                return false;
            }
            if (j == 0 )
            {
                // With no tag read the index is also moved back one, so the next attempt reuses
                // it.
                TagComissionArrayIndex--;
                label71.Text = "No tags read! TagCount = " + j;
                return false;
            }
            //if the tag already starts with the header, it has been programmed before.
            if (bskip == true)
            {
                //do you want to continue to program this tag?
                DialogResult dr = MessageBox.Show("This tag has already been programmed, do you want to continue?\r\n" +
                    "CURRENT TAGID: " + RspMsgList[1].Substring(1) + "\r\nID TO PROGRAM: " + sWRData, "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                if (dr == DialogResult.No)
                {
                    TagCommissionListView11Index++;
                    listView11.Items.Add("Skipped: " + RspMsgList[1].Substring(1));
                    listView11.Items[TagCommissionListView11Index - 1].EnsureVisible();
                    label71.Text = "Tag write aborted: " + RspMsgList[1];

                    dr = MessageBox.Show("Do you want to increment the tag INDEX value from " + TagComissionArrayIndex + " to " + (TagComissionArrayIndex + 1),
                        "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    // Declining to increment moves the index back one, so the same number is
                    // offered again.
                    if (dr == DialogResult.No)
                        TagComissionArrayIndex--;   // decrease index value by one to ask user if they want to increment vendor value
                    label70.Text = "Next Tag Index = " + (TagComissionArrayIndex + 1);
                    return false; // get out of here...
                }                
            }
            return true;
        }
    }
}
