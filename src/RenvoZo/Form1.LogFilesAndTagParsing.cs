/*
 * Opens the log files for a tag test run and turns reader reply text into per-tag records.
 * OpenLogFile is the entry point. It picks which files to open from the logging checkboxes and the
 * selected tab. Each Create method opens a FileStream and StreamWriter pair in the shared myFiles
 * slots, and the summary, ID, event and time logs write a header only when the file did not exist
 * before. On the parsing side, ParseResponseMessage splits a reply into lines in RspMsgList, and
 * BuildFieldNameList records which column holds each named field in mySF. ProcessTagData then
 * splits a tag line into MyReader.FieldData, and CheckTagList and LoadTagDataIntoLists store it
 * against a tag slot, with a column index of zero meaning the field was not listed.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using Intermec.DataCollection.RFID;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Security.Cryptography;
using System.Resources;
using System.Media; //sound play
using Microsoft.Office.Interop.Excel;





namespace RenvoZo
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Opens ScanTag_AllTagData.csv for appending and writes its column header. It returns
        /// false when Open_FileStream or Open_StreamWriter gives null, and no header is written
        /// then. Unlike the other Create methods, the header is written on every call, so a file
        /// that already exists gains another header row each time this runs.
        /// </summary>
        private bool CreateLogFileToLogEachTimeTagIsRead() //Create individual log file on the PocketPC to log all tags.
        {
            string strMsg = null;
            string strFile = "";



            // The path does not depend on the selected tab or on the logging checkboxes, so scan
            // mode and script mode write to the same file.
            strFile = AppCurrentDir + "Scan Tags Log Files\\ScanTag_AllTagData.csv";       // LOG FILE FOR ALL TAG DATA


            // A stream left open from an earlier call is closed first. The writer is closed before
            // its stream so that any buffered text reaches the file before the handle is released.
            if (myFiles.fsScanTag_AllTagData != null)
            {
                myFiles.wScanTag_AllTagData.Close();
                myFiles.wScanTag_AllTagData = null;
                myFiles.fsScanTag_AllTagData.Close();
                myFiles.fsScanTag_AllTagData = null;
            }


            // FileMode.Append creates the file if it is missing and positions writes at its end,
            // so rows from earlier runs are kept.
            myFiles.fsScanTag_AllTagData = Open_FileStream(strFile, FileMode.Append);
            if (myFiles.fsScanTag_AllTagData == null)
            {
                return (false);

            }


            // A null writer means nothing can be written, so the stream just opened is closed
            // before failure is reported.
            myFiles.wScanTag_AllTagData = Open_StreamWriter(myFiles.fsScanTag_AllTagData);
            if (myFiles.wScanTag_AllTagData == null)
            {
                myFiles.fsScanTag_AllTagData.Close();
                return (false);

            }

            //------------------------------------------------------------------

            if (tabControl1.SelectedIndex == iTabPageMainScriptFile)
            {
                // On the script-file tab the header has an extra EVENT column after TAG COUNT. Any
                // other tab gets the header without it.
                strMsg = "TEST COUNT,READER,TAG ID,TAG COUNT,EVENT,FIRST DATE READ,LAST DATE READ,FIRST TIME READ,LAST TIME READ,ANTENNA";
            }
            else
            {
                strMsg = "TEST COUNT,READER,TAG ID,TAG COUNT,FIRST DATE READ,LAST DATE READ,FIRST TIME READ,LAST TIME READ,ANTENNA";
            }


            // OPTIONAL HEADERS FROM INVSTU DATA -------------------

            /* PUT THE HEADERS IN THE ORDER THEY WILL BE WRITTEN TO THE CSV FILE */

            if (bTime) { strMsg = strMsg + ",TIME"; }
            // Apart from bRDField, these flags are set by BuildFieldNameList from the reader's
            // field-name line. The header therefore lists whichever optional fields were found the
            // last time that method ran.
            if (bTID) { strMsg = strMsg + ",TID"; }
            if (bRSSI) { strMsg = strMsg + ",RSSI"; }
            if (bRNSI) { strMsg = strMsg + ",RNSI"; }
            if (bLRSSI) { strMsg = strMsg + ",LRSSI"; }
            if (bLDELTA) { strMsg = strMsg + ",LDELTA"; }
            if (bANGLE) { strMsg = strMsg + ",ANGLE"; }
            if (bLANGLE) { strMsg = strMsg + ",LANGLE"; }
            if (bFTIME) { strMsg = strMsg + ",FTIME"; }
            if (bLTIME) { strMsg = strMsg + ",LTIME"; }
            if (bCHAN) { strMsg = strMsg + ",CHAN"; }
            if (bSNR) { strMsg = strMsg + ",SNR"; }
            if (bMOVING) { strMsg = strMsg + ",MOVING"; }
            if (bMPS) { strMsg = strMsg + ",MPS"; }
            if (bMPSTOL) { strMsg = strMsg + ",MPSTOL"; }
            if (bRDField) { strMsg = strMsg + ",RD Field"; }
            // These trailing setting columns are added whatever fields were found.
            strMsg = strMsg + ",ReadMethod,IDTRIES,ANTTRIES,INITIALQ,FILEDSTRENGTH,SESSION,IDTIMEOUT,ANTTIMEOUT,SCHEDOPT,COMMENTS";


            // Flushing at once puts the header on disk even if no tag row follows before the
            // program stops.
            myFiles.wScanTag_AllTagData.WriteLine(strMsg);
            myFiles.wScanTag_AllTagData.Flush();
            return (true);
        }

        /// <summary>
        /// Appends one ready-made row to ScanTag_AllTagData.csv. If no stream is open, it opens one
        /// here. After writing, the writer and stream are closed and their slots cleared, so each
        /// call opens and closes the file again. A null row is ignored. If the open fails, the row
        /// is dropped and nothing is reported.
        /// </summary>
        private void LogAllTagData(string sTagData) //Logs data with the first column being a reader number.
        {
            string strFile = AppCurrentDir + "Scan Tags Log Files\\ScanTag_AllTagData.csv";       // LOG FILE FOR ALL TAG DATA

            if (sTagData != null)
            {

                // The slots are null either because no log was created or because an earlier call
                // to this method closed and cleared them.
                if (myFiles.fsScanTag_AllTagData == null)
                {
                    myFiles.fsScanTag_AllTagData = Open_FileStream(strFile, FileMode.Append);
                    if (myFiles.fsScanTag_AllTagData == null)
                    {
                        return;

                    }

                    myFiles.wScanTag_AllTagData = Open_StreamWriter(myFiles.fsScanTag_AllTagData);
                    if (myFiles.wScanTag_AllTagData == null)
                    {
                        myFiles.fsScanTag_AllTagData.Close();
                        return;
                    }
                }

                myFiles.wScanTag_AllTagData.WriteLine(sTagData);
                myFiles.wScanTag_AllTagData.Flush();

                // Closing after every row leaves the shared slots null between calls, so a later
                // CreateLogFileToLogEachTimeTagIsRead finds nothing to close.
                myFiles.wScanTag_AllTagData.Close();
                myFiles.wScanTag_AllTagData = null;
                myFiles.fsScanTag_AllTagData.Close();
                myFiles.fsScanTag_AllTagData = null;

            }


        }

        /// <summary>
        /// This function creates a log file for the summary information.
        /// </summary>
        /// <returns>true if the log file is open</returns>
        private bool CreateSummaryLogFileForTags() //Create an individual log file for each reader
        {
            // The path depends on which logging checkbox is on and which tab is selected. Summary
            // rows for scan mode and script mode go to separate folders.
            string strMsg = null;
            string strFile = "";
            bool bFileExists = false;

            // Each test also checks the tab, so if both checkboxes are on, only the one matching
            // the selected tab chooses the file.
            if (chk_SM_LogOn.Checked == true && tabControl1.SelectedIndex == (iTabPageMainScanTags))
            {
                strFile = AppCurrentDir + "Scan Tags Log Files\\ScanTag_SummaryLog.txt";       // INDIVIDUAL LOGGING
            }
            if (chk_SC_LogOn.Checked == true && tabControl1.SelectedIndex == (iTabPageMainScriptFile))
            {
                strFile = AppCurrentDir + "Script Mode Log Files\\ScriptMode_SummaryLog.txt";       // INDIVIDUAL LOGGING
            }

            // Existence must be checked before opening, because Append mode creates the file and
            // would hide whether it is new. The flag decides whether a header row is written.
            if (System.IO.File.Exists(strFile))
            {
                bFileExists = true;                                                             // RESULTS IN FILE NOT BEING OVERWRITTEN
            }                                                                         

            // The stream and writer slots are arrays indexed by FileIndex. An open summary log at
            // this index is closed before it is reopened.
            if (myFiles.fsSummaryLog[FileIndex] != null)
            {
                myFiles.wSummaryLog[FileIndex].Close();
                myFiles.wSummaryLog[FileIndex] = null;
                myFiles.fsSummaryLog[FileIndex].Close();
                myFiles.fsSummaryLog[FileIndex] = null;
            }


            myFiles.fsSummaryLog[FileIndex] = Open_FileStream(strFile, FileMode.Append);
            if (myFiles.fsSummaryLog[FileIndex] == null)
            {
                return (false);
            }


            myFiles.wSummaryLog[FileIndex] = Open_StreamWriter(myFiles.fsSummaryLog[FileIndex]);
            if (myFiles.wSummaryLog[FileIndex] == null)
            {
                myFiles.fsSummaryLog[FileIndex].Close();
                return (false);
            }

            //BUILD HEADER ONLY IF NEW LOG FILE ------------------
            if (bFileExists == false) //Builds header for comma-seperated file
            {
                //WRITE HEADER RECORD IN SUMMARY FILE --------------
                if (tabControl1.SelectedIndex == iTabPageMainScanTags)
                {
                    // The scan-tags header lists the read-setting columns. The script-mode header
                    // has CYCLE COUNT and USER ATTRIBUTES instead. On any other tab strMsg stays
                    // null, and WriteLine then writes only a line break.
                    strMsg = "TEST COUNT,READER,TOTAL TAG COUNT,READ METHOD,IDTRIES,ANTTRIES,INITIALQ,FIELDSTRENGTH,SESSION,IDTIMEOUT,ANTTIMEOUT,USER COMMENTS";
                }

                else if (tabControl1.SelectedIndex == iTabPageMainScriptFile)//Script mode
                {
                    strMsg = "TEST COUNT,CYCLE COUNT,READER,TOTAL TAG COUNT,USER ATTRIBUTES,USER COMMENTS";
                }

                myFiles.wSummaryLog[FileIndex].WriteLine(strMsg);
                myFiles.wSummaryLog[FileIndex].Flush();
            }
            //--------------------------------------------------
            return (true);
        }


        /// <summary>
        /// Opens the per-tag ID log. In scan-tags mode, a positive LogIndex selects a numbered
        /// file. If that file exists, the user is asked whether to append, and answering No returns
        /// false, which makes OpenLogFile return -1. Example: LogIndex 3 opens ScanTag_IDLog_3.txt
        /// and leaves 4 in txt_SM_LogIndex for the next run.
        /// </summary>
        private bool CreateIDLogFileForTags()
        {
            string strMsg = null;
            string strFile = "";
            bool bFileExists = false;

            if (chk_SM_LogOn.Checked == true && tabControl1.SelectedIndex == (iTabPageMainScanTags))
            {
                // A LogIndex of zero or below keeps one unnumbered ScanTag_IDLog.txt and never
                // prompts.
                if (LogIndex > 0)
                {
                    strFile = AppCurrentDir + "Scan Tags Log Files\\ScanTag_IDLog_" + LogIndex + ".txt"; // INDIVIDUAL LOGGING;
                    if (System.IO.File.Exists(strFile))
                    {
                        //If name exist, prompt if they want to append to file.
                        DialogResult temp = MessageBox.Show("Log file already exists, do you want to append to it? \r\n" + strFile, "Delete Reader",
                                                            MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);

                        if (temp == DialogResult.No)
                        {
                            return (false);
                        }
                    }

                    // The index only advances once the file is accepted. Declining returns before
                    // this line, so the same number is offered again next time.
                    LogIndex += 1;
                    txt_SM_LogIndex.Text = LogIndex.ToString();
                }
                else
                {
                    strFile = AppCurrentDir + "Scan Tags Log Files\\ScanTag_IDLog.txt";
                }


            }


            else if (chk_SC_LogOn.Checked == true && tabControl1.SelectedIndex == (iTabPageMainScriptFile))
            {
                strFile = AppCurrentDir + "Script Mode Log Files\\ScriptMode_IDLog.txt";
            }

            //------------------------------------------------------------------

            if (System.IO.File.Exists(strFile))
            {
                bFileExists = true;
            }

            myFiles.fsTagLog[FileIndex] = Open_FileStream(strFile, FileMode.Append);
            if (myFiles.fsTagLog[FileIndex] == null)
            {
                return (false);
            }



            myFiles.wTagLog[FileIndex] = Open_StreamWriter(myFiles.fsTagLog[FileIndex]);
            if (myFiles.wTagLog[FileIndex] == null)
            {
                myFiles.fsTagLog[FileIndex].Close();
                return (false);
            }

            //BUILD HEADER ONLY IF NEW LOG FILE ------------------
            if (bFileExists == false)
            {

                //WRITE HEADER RECORD IN TAGID FILE -----------------
                if (tabControl1.SelectedIndex == iTabPageMainScanTags)
                {
                    // Scan-tags rows carry first and last seen dates and times plus the read
                    // settings. Script rows carry the cycle count and user attributes instead.
                    strMsg = "TEST COUNT,TAG INDEX,READER,TAGID,TAG COUNT,READ ON ANT,FIRST DATE SEEN,LAST DATE SEEN,FIRST TIME SEEN,LAST TIME SEEN,READ METHOD,IDTRIES,ANTTRIES,INITIALQ,FIELDSTRENGTH,SESSION,IDTIMEOUT,ANTTIMEOUT,USER COMMENTS";


                }

                else if (tabControl1.SelectedIndex == iTabPageMainScriptFile)
                {
                    strMsg = "TEST COUNT,CYCLE COUNT,INDEX,READER,TAG ID,TAG COUNT,READ ON ANT,USER ATTRIBUTES,USER COMMENTS";
                }

                myFiles.wTagLog[FileIndex].WriteLine(strMsg);
                myFiles.wTagLog[FileIndex].Flush();
                //--------------------------------------------------
            }

            return (true);
        }

        /// <summary>
        /// Opens EventLog.txt in the folder of the active mode. Any earlier event writer at
        /// FileIndex is closed first, and the five-column event header is written only for a new
        /// file. OpenLogFile calls this only when chk_SC_LogEvents is checked.
        /// </summary>
        private bool CreateEventLogFile()
        {
            string strMsg = "";
            string strFile = "";
            bool bFileExists = false;

            // As with the other logs, the checkbox must match the selected tab, so the scan and
            // script event logs live in different folders under the same file name.
            if (chk_SM_LogOn.Checked == true && tabControl1.SelectedIndex == (iTabPageMainScanTags))
            {
                strFile = AppCurrentDir + "Scan Tags Log Files\\EventLog.txt";      // INDIVIDUAL LOGGING
            }

            if (chk_SC_LogOn.Checked == true && tabControl1.SelectedIndex == (iTabPageMainScriptFile))
            {
                strFile = AppCurrentDir + "Script Mode Log Files\\EventLog.txt";       // INDIVIDUAL LOGGING
            }

            if (System.IO.File.Exists(strFile))
            {
                bFileExists = true;
            }

            //------------------------------------------------------------------
            if (myFiles.fsEventLog[FileIndex] != null)
            {
                myFiles.wEventLog[FileIndex].Close();
                myFiles.wEventLog[FileIndex] = null;
                myFiles.fsEventLog[FileIndex].Close();
                myFiles.fsEventLog[FileIndex] = null;
            }

            myFiles.fsEventLog[FileIndex] = Open_FileStream(strFile, FileMode.Append);
            if (myFiles.fsEventLog[FileIndex] == null)
            {
                return (false);
            }


            myFiles.wEventLog[FileIndex] = Open_StreamWriter(myFiles.fsEventLog[FileIndex]);
            if (myFiles.wEventLog[FileIndex] == null)
            {
                myFiles.fsEventLog[FileIndex].Close();
                return (false);
            }

            //BUILD HEADER ONLY IF NEW LOG FILE ------------------
            if (bFileExists == false)
            {
                //WRITE HEADER RECORD IN EVENT LOG FILE --------------
                strMsg = "EVENT TYPE,EVENT STRING,GPIO STATE,DATE,TIME";


                myFiles.wEventLog[FileIndex].WriteLine(strMsg);
                myFiles.wEventLog[FileIndex].Flush();
                //--------------------------------------------------
            }

            return (true);
        }


        /// <summary>
        /// Opens TimeLog.txt for command timing rows in the active mode's folder. The header is
        /// written only when the file did not exist before opening.
        /// </summary>
        private bool CreateCommandTimeLogFile()
        {
            string strMsg = "";
            string strFile = "";
            bool bFileExists = false;

            if (chk_SM_LogOn.Checked == true && tabControl1.SelectedIndex == (iTabPageMainScanTags))
            {
                strFile = AppCurrentDir + "Scan Tags Log Files\\TimeLog.txt";      // INDIVIDUAL LOGGING
            }

            if (chk_SC_LogOn.Checked == true && tabControl1.SelectedIndex == (iTabPageMainScriptFile))
            {
                strFile = AppCurrentDir + "Script Mode Log Files\\TimeLog.txt";       // INDIVIDUAL LOGGING
            }

            if (System.IO.File.Exists(strFile))
            {
                bFileExists = true;
            }

            //------------------------------------------------------------------
            myFiles.fsTime[FileIndex] = Open_FileStream(strFile, FileMode.Append);
            if (myFiles.fsTime[FileIndex] == null)
            {
                return (false);
            }


            myFiles.wTime[FileIndex] = Open_StreamWriter(myFiles.fsTime[FileIndex]);
            if (myFiles.wTime[FileIndex] == null)
            {
                myFiles.fsTime[FileIndex].Close();
                return (false);
            }

            //BUILD HEADER ONLY IF NEW LOG FILE ------------------
            if (bFileExists == false)
            {
                //WRITE HEADER RECORD IN TIME FILE --------------
                strMsg = "TEST COUNT,READER,CYCLE COUNT,COMMAND,CURRENT TAG COUNT,TIME";


                myFiles.wTime[FileIndex].WriteLine(strMsg);
                myFiles.wTime[FileIndex].Flush();
                //--------------------------------------------------
            }

            return (true);
        }

        /// <summary>
        /// Returns 0 on success or when logging is off, and -1 at the first log file that fails to
        /// open. Files opened before that failure stay open. DataLoggingEnabled is cleared first
        /// and set true only after every needed file opened, so a failure or disabled logging
        /// leaves it false.
        /// </summary>
        public int OpenLogFile()
        {
            bool ReturnStatus = false;

            MyReader.DataLoggingEnabled = false;

            if (chk_SM_LogOn.Checked == true || chk_SC_LogOn.Checked == true)
            {

                // This check does not look at the tab, so the all-tag-data CSV is also opened in
                // script mode when chk_SM_LogAll is checked.
                if (chk_SM_LogAll.Checked == true) // a log file that logs every tag read, regardless of duplicates on each individual port
                {
                    ReturnStatus = CreateLogFileToLogEachTimeTagIsRead();
                    if (ReturnStatus == false)
                    {
                        return (-1);
                    }
                }


                // Files open in a fixed order: all-data, summary, ID, time, then events. The first
                // failure stops the rest from opening.
                ReturnStatus = CreateSummaryLogFileForTags();  // SUMMARY FILE COUNTS NUMBER OF TIMES TAGS ARE READ
                if (ReturnStatus == false)
                {
                    return (-1);
                }



                ReturnStatus = CreateIDLogFileForTags();  // FILE CREATED FOR EACH TAG READ --> PROVIDES MORE DEBUG INFORMATION
                if (ReturnStatus == false)
                {
                    return (-1);
                }


                ReturnStatus = CreateCommandTimeLogFile();  // LOG FILE FOR COMMAND TIMING EVENTS
                if (ReturnStatus == false)
                {
                    return (-1);
                }


                if (chk_SC_LogEvents.Checked == true)
                {
                    ReturnStatus = CreateEventLogFile();
                    if (ReturnStatus == false)
                    {
                        return (-1);
                    }
                }

                //THIS FLAG ACTIVATES LOGGING IN THE API.
                MyReader.DataLoggingEnabled = true;
            }

            return (0);
        }



        /// <summary>
        /// Clears this reader's version slot, then sends VER through TransmitCommand. The result is
        /// only TransmitCommand's status; the version reply is not read here.
        /// </summary>
        private bool GetFWVersion()
        {
            bool bStatus = true;

            // GET FIRMWARE VERSION --------------------------------
            MyReader.VerIndex[RdrIndex] = 0;
            MyReader.CurrentCMD = "VER";
            bStatus = TransmitCommand();
            return (bStatus);
        }

        /////////////////////////////////////////////////////////////
        //  MESSAGE PARSING
        /////////////////////////////////////////////////////////////

        /// <summary>
        /// Splits the message into lines and stores them in the response list
        /// </summary>
        /// <param name="sMsg">the message to split</param>
        private void ParseStringMsg(string sMsg)
        {
            int i = 0;
            String sSearchForChar = null;
            String[] BCLocArray = null;
            char[] sSearchChar = null;

            String BCString = null;

            RspCount = 0;
            // CRLF pairs become single LF characters before splitting, so lines do not keep a
            // trailing CR, though a lone CR stays in the text. Example: OK>\r\nEVT 1 gives two
            // lines, OK> and EVT 1. A reply that ends in a line break adds an empty last line to
            // RspCount.
            BCString = sMsg.Replace("\r\n", "\n");

            sSearchForChar = "\n";
            sSearchChar = sSearchForChar.ToCharArray();
            BCLocArray = null;
            BCLocArray = BCString.Split(sSearchChar);
            RspCount = BCLocArray.Length;

            for (i = 0; i < RspCount; i++)
            {
                // Lines are stored from index 1, so RspMsgList[1..RspCount] holds them and index 0
                // is not written. The list must have room for RspCount + 1 entries, or this
                // throws.
                RspMsgList[i + 1] = BCLocArray[i];
            }
        }


        /// <summary>
        /// Parses a string message, on its commas
        /// </summary>
        /// <param name="sMsg">the message to parse</param>
        /// <returns>the parts of the message</returns>
        private String[] ParseStringMsgDelComma(string sMsg)
        {
            String sSearchForChar = null;
            String[] BCLocArray = null;
            char[] sSearchChar = null;

            // This also zeroes RspCount, so a later loop over RspMsgList by that count sees no
            // lines. Consecutive commas give empty entries.
            RspCount = 0;
            sSearchForChar = ",";
            sSearchChar = sSearchForChar.ToCharArray();
            BCLocArray = null;
            BCLocArray = sMsg.Split(sSearchChar);
            return (BCLocArray);
        }


        /// <summary>
        /// Parses a string message, on its spaces
        /// </summary>
        /// <param name="sMsg">the message to parse</param>
        /// <returns>the parts of the message</returns>
        private String[] ParseStringMsgDelSpace(string sMsg)
        {
            String sSearchForChar = null;
            String[] BCLocArray = null;
            char[] sSearchChar = null;

            // Like the comma version, this zeroes RspCount. Consecutive spaces give empty entries,
            // which shift the position of every later part.
            RspCount = 0;
            sSearchForChar = " ";
            sSearchChar = sSearchForChar.ToCharArray();
            BCLocArray = null;
            BCLocArray = sMsg.Split(sSearchChar);
            return (BCLocArray);
        }



        /// <summary>
        /// Splits the reply into lines and copies event lines to listBox3. On the module-test tab
        /// it also echoes each OK&gt; line to listBox1 together with the command that produced it.
        /// It then hands the stored lines to ProcessResponseList and returns 0 in every case.
        /// </summary>
        private int ParseResponseMessage(string sMsg) //Splits the response into lines.
        {
            string StatusMsg = null;

            ParseStringMsg(sMsg);

            // The loop is 1-based to match how ParseStringMsg stores the lines.
            for (int i = 1; i <= RspCount; i++)
            {
                //Events go into this listbox
                if ((RspMsgList[i].IndexOf("EVT") >= 0))
                {
                    // Any line containing EVT anywhere is shown, not only lines that start with
                    // it.
                    listBox3.Items.Add(RspMsgList[i]);
                }

                // OK> -------- ADD COMMAND TO LISTBOX
                if ((RspMsgList[i].IndexOf("OK>") == 0))
                    if (tabControl1.SelectedIndex == iTabPageMainTab)
                    {
                        // COMBINE ut enable BECAUSE IT IS TOO LONG
                        if (MyReader.CurrentCMD.StartsWith("UTIL ENABLE="))
                        {
                            // Only a line that begins with OK> gets here. A UTIL ENABLE= command
                            // is cut to its name so that the listbox entry stays short.
                            StatusMsg = "UTIL ENABLE";
                        }
                        else
                        {
                            StatusMsg = MyReader.CurrentCMD;
                        }
                        listBox1.Items.Add(StatusMsg + "->" + RspMsgList[i]);
                        // Selecting the last item scrolls the list so the newest entry is visible.
                        listBox1.SelectedIndex = listBox1.Items.Count - 1;
                        listBox1.Refresh();
                    }
            }

            // ProcessResponseList runs after the display loop, while RspMsgList and RspCount still
            // hold this reply's lines.
            ProcessResponseList();
            return (0);
        }


        /// <summary>
        /// Converts a sting to an array
        /// </summary>
        /// <param name="sChar">the separator characters</param>
        /// <param name="sMsg">the string to convert</param>
        /// <returns>the converted message</returns>
        private String[] ConvertSTR_to_Array(string sChar, string sMsg)
        {
            // Each character of sChar is its own separator, so a string of several characters
            // splits on any of them rather than on the whole string. Example: sChar ", " splits
            // a,b c into a, b and c.
            String sSearchForChar = null;
            String[] BCLocArray = null;
            char[] sSearchChar = null;

            sSearchForChar = sChar;
            sSearchChar = sSearchForChar.ToCharArray();
            BCLocArray = null;
            BCLocArray = sMsg.Split(sSearchChar);
            return (BCLocArray);
        }

        /// <summary>
        /// Splits a space-separated tag line into MyReader.FieldData from index 0, leaving
        /// FieldCount equal to the number of parts. FieldData must be at least that long. Slots
        /// past FieldCount keep values from earlier lines.
        /// </summary>
        private void ExtractFieldData(string sMsg)
        {
            string[] BCLocArray = null;

            // BUILD TAGID ARRAY
            MyReader.FieldCount = 0;

            BCLocArray = ConvertSTR_to_Array(" ", sMsg);

            for (int i = 0; i < BCLocArray.Length; i++)
            {
                MyReader.FieldData[MyReader.FieldCount++] = BCLocArray[i];
            }


        }

        /// <summary>
        /// Scans the message for the name of data fields. Then sets flags
        /// accordingly for each Field Name.
        /// </summary>
        /// <param name="sMsg">the message to scan</param>
        private void BuildFieldNameList(string sMsg) //Builds flags to be set later.
        {
            // Every column index and flag except iEPCIDINDEX is reset first, so a field missing
            // from the new name line reads as absent rather than keeping its old position.
            // iEPCIDINDEX keeps its earlier value unless EPCID is listed or the ANT EPCID radio is
            // selected.
            int i = 0;

            MyReader.FieldNameCount = 0;
            mySF.iANTENNAINDEX = 0;
            mySF.iCOUNTINDEX = 0;
            mySF.iTIMEINDEX = 0;
            mySF.iTIDINDEX = 0;
            mySF.iRSSIINDEX = 0;
            mySF.iRNSIINDEX = 0;
            mySF.iLRSSIINDEX = 0;
            mySF.iANGLEINDEX = 0;
            mySF.iLANGLEINDEX = 0;
            mySF.iLDELTAINDEX = 0;
            mySF.iFTIMEINDEX = 0;
            mySF.iLTIMEINDEX = 0;
            mySF.iCHANINDEX = 0;
            mySF.iSNRINDEX = 0;
            mySF.iMOVINGINDEX = 0;
            mySF.iMPSINDEX = 0;
            mySF.iMPSTOLINDEX = 0;
            mySF.DataIndex = 0; 



            //initialize flags
            bAnt = false;
            bTime = false;
            bTID = false;
            bRSSI = false;
            bRNSI = false;
            bLRSSI = false;
            bANGLE = false;
            bLANGLE = false;
            bLDELTA = false;
            bFTIME = false;
            bLTIME = false;
            bCHAN = false;
            bSNR = false;
            bMOVING = false;
            bMPS = false;
            bMPSTOL = false;

            // A name line with no space, or one that starts with a space, returns right after the
            // reset. That leaves FieldNameCount at 0 and every field absent.
            i = sMsg.IndexOf(" ");
            if (i <= 0)
            {
                return;
            }

            MyReader.FieldNames = ConvertSTR_to_Array(" ", sMsg);
            MyReader.FieldNameCount = MyReader.FieldNames.Length;

            // The loop starts at 1, so the first token is never matched as a field name, and that
            // is what lets 0 mean absent in mySF. Matching is exact and case-sensitive, and
            // unknown names are skipped. Example: X EPCID ANT COUNT gives iEPCIDINDEX 1,
            // iANTENNAINDEX 2 and iCOUNTINDEX 3.
            for (i = 1; i < MyReader.FieldNameCount; i++)
            {
                if (MyReader.FieldNames[i].Equals("ANT"))
                {
                    mySF.iANTENNAINDEX = i;
                    bAnt = true;
                }
                else if (MyReader.FieldNames[i].Equals("COUNT"))
                {
                    // COUNT only records its column; no flag is set, so it never adds a header
                    // column.
                    mySF.iCOUNTINDEX = i;
                }
                else if (MyReader.FieldNames[i].Equals("TIME"))
                {
                    mySF.iTIMEINDEX = i;
                    bTime = true;
                }
                else if (MyReader.FieldNames[i].Equals("TAGID"))
                {
                    mySF.iTIDINDEX = i;
                    bTID = true;
                }
                else if (MyReader.FieldNames[i].Equals("RSSI"))
                {
                    mySF.iRSSIINDEX = i;
                    bRSSI = true;
                }
                else if (MyReader.FieldNames[i].Equals("RNSI"))
                {
                    mySF.iRNSIINDEX = i;
                    bRNSI = true;
                }
                else if (MyReader.FieldNames[i].Equals("LRSSI"))
                {
                    mySF.iLRSSIINDEX = i;
                    bLRSSI = true;
                }
                else if (MyReader.FieldNames[i].Equals("LDELTA"))
                {
                    mySF.iLDELTAINDEX = i;
                    bLDELTA = true;
                }
                else if (MyReader.FieldNames[i].Equals("FTIME"))
                {
                    mySF.iFTIMEINDEX = i;
                    bFTIME = true;
                }
                else if (MyReader.FieldNames[i].Equals("LTIME"))
                {
                    mySF.iLTIMEINDEX = i;
                    bLTIME = true;
                }
                else if (MyReader.FieldNames[i].Equals("SNR"))
                {
                    mySF.iSNRINDEX = i;
                    bSNR = true;
                }
                else if (MyReader.FieldNames[i].Equals("MOVING"))
                {
                    mySF.iMOVINGINDEX = i;
                    bMOVING = true;
                }
                else if (MyReader.FieldNames[i].Equals("MPS"))
                {
                    mySF.iMPSINDEX = i;
                    bMPS = true;
                }
                else if (MyReader.FieldNames[i].Equals("MPSTOL"))
                {
                    mySF.iMPSTOLINDEX = i;
                    bMPSTOL = true;
                }
                else if (MyReader.FieldNames[i].Equals("CHAN"))
                {
                    mySF.iCHANINDEX = i;
                    bCHAN = true;
                }
                else if (MyReader.FieldNames[i].Equals("ANGLE"))
                {
                    mySF.iANGLEINDEX = i;
                    bANGLE = true;
                }
                else if (MyReader.FieldNames[i].Equals("LANGLE"))
                {
                    mySF.iLANGLEINDEX = i;
                    bLANGLE = true;

                }
                else if (MyReader.FieldNames[i].Equals("EPCID"))
                {
                    mySF.iEPCIDINDEX = i;
                }
            }
            
           
            
            // With the ANT EPCID read radio selected, the positions are fixed whatever the name
            // line said: EPC ID in column 1 and antenna in column 0, the first token.
            if (radio_ReadANTEPCID.Checked == true)
            {
                mySF.iEPCIDINDEX = 1;

                mySF.iANTENNAINDEX = 0;
            }


            return;
        }


        /// <summary>
        /// gets tag information and increments the number of tags read
        /// </summary>
        /// <param name="tMsg">tag information</param>
        /// <returns>true if it is an already known tag, false if it is a new tag</returns>
        private bool CheckTagList(string tMsg)
        {
            // Looks for the same ID from the same reader in slots 1 to TagCount, so an ID seen on
            // two readers gets two slots. A new tag takes slot TagCount + 1 and raises the
            // overall, per-reader and summary counts, so TagCount is also the highest slot in use.
            // The search is linear in the number of stored tags.
            int i = 0;
            bool bTagKnown = false;
            int tTagFound = 0;

            if (MyReader.TagCount > 0)
            {
                for (i = 1; i <= MyReader.TagCount; i++)
                {
                    if ((MyReader.TagIDList[i].Equals(tMsg)) && (MyReader.TagIDRdrList[i] == RdrIndex))
                    {
                        tTagFound = i;
                        bTagKnown = true;
                        break;
                    }
                }
            }
            if (bTagKnown == false)
            {
                mySF.SumTagCount++;
                MyReader.RdrTagCountList[RdrIndex]++;
                MyReader.TagCount++;
                tTagFound = MyReader.TagCount;
            }
           

            //Increase tag count and update status, based on which tab we are on -----
            if (tabControl1.SelectedIndex == (iTabPageMainScanTags))
            {
                // UPDATE TOTAL TAG COUNT
                listView6.Items[1].SubItems[1].Text = MyReader.TagCount.ToString();

                // UPDATE CURRENT TAG DATA
                if ((radio_ReadISOField.Checked) || (radio_ReadEPCField.Checked))
                {
                    // Read success rate in percent from this reader's counters, shown with two
                    // decimals. Example: 45 good reads out of 50 attempts shows 90.00.
                    float tRate = (float)MyReader.GoodReadCountList[RdrIndex] / (float)MyReader.ReadAttempts[RdrIndex] * 100;
                    listView6.Items[4].SubItems[1].Text = MyReader.GoodReadCountList[RdrIndex].ToString();
                    listView6.Items[5].SubItems[1].Text = tRate.ToString("#0.00");
                    listView6.Items[6].SubItems[1].Text = MyReader.ReadERRCountList[RdrIndex].ToString();
                }

                if ((radio_WriteUCode119ID.Checked) || (radio_WriteEPCID.Checked) || (radio_WriteISOField.Checked) || (radio_WriteEPCField.Checked))
                {
                    // Same three rows as the read figures, but from the write counters. Example: 9
                    // good writes out of 12 attempts shows 75.00.
                    float tRate = (float)MyReader.GoodWriteCountList[RdrIndex] / (float)MyReader.WriteAttempts[RdrIndex] * 100;
                    listView6.Items[4].SubItems[1].Text = MyReader.GoodWriteCountList[RdrIndex].ToString();
                    listView6.Items[5].SubItems[1].Text = tRate.ToString("#0.00");
                    listView6.Items[6].SubItems[1].Text = MyReader.WriteERRCountList[RdrIndex].ToString();
                }
            }
            else if (tabControl1.SelectedIndex == (iTabPageMainScriptFile))
            {
                // On the script tab only the total distinct-tag count is refreshed here.
                listView8.Items[1].SubItems[1].Text = MyReader.TagCount.ToString();
            }

            // MODULE TEST --> Just list each response
            else if (tabControl1.SelectedIndex == (iTabPageMainTab))
            {
                // On the module-test tab the raw tag text is listed instead of counts.
                listBox1.Items.Add(tMsg);
                listBox1.SelectedIndex = listBox1.Items.Count - 1;
                listBox1.Refresh();
            }
            //----------------------------------------------------------------------



            LoadTagDataIntoLists(tTagFound); // Fill data lists for individual tags

            //Log tag data
            if (tabControl1.SelectedIndex == (iTabPageMainScanTags))
            {
                // Posting receives the slot and whether it was already known. Other tabs store the
                // tag data but post nothing.
                PostScanTagData(bTagKnown, tTagFound);
                listView1.Refresh();
            }
            else if (tabControl1.SelectedIndex == (iTabPageMainScriptFile))
            {
                PostSFTagData(bTagKnown, tTagFound);
            }

            // Returns true for a repeat read and false when a new slot was just added.
            return (bTagKnown);
        }

        /// <summary>
        /// Counts every tag reply, repeats included, both per reader and in total. It then updates
        /// the running counts on the active tab and plays TAGSound when sound is on.
        /// </summary>
        private void UpdateCurrentTagCount()
        {
            MyReader.CurrentTagCount[RdrIndex]++;
            MyReader.TotalCurrentTagCount++;
            if (tabControl1.SelectedIndex == (iTabPageMainScanTags))
            {
                listView6.Items[2].SubItems[1].Text = MyReader.TotalCurrentTagCount.ToString();
            }
            else if (tabControl1.SelectedIndex == (iTabPageMainScriptFile))
            {
                listView8.Items[1].SubItems[1].Text = MyReader.TotalCurrentTagCount.ToString();
                listView8.Items[2].SubItems[1].Text = MyReader.CurrentTagCount[RdrIndex].ToString();
            }
            listView8.Refresh();

            if (chk_SM_SoundON.Checked == true)
            {
                TAGSound.Play();
            }
        }


        /// <summary>
        /// Every call counts one attempt. A reply containing RDERR anywhere counts as an error and
        /// clears CRDStatus; any other reply counts as a good read. This method never sets
        /// CRDStatus back to true.
        /// </summary>
        private void CheckForReadError(string tMsg)
        {
            MyReader.ReadAttempts[RdrIndex]++;
            if ((tMsg.IndexOf("RDERR") >= 0))
            {
                MyReader.CRDStatus = false;
                MyReader.ReadERRCountList[RdrIndex]++;
                return;
            }
            else
            {
                MyReader.GoodReadCountList[RdrIndex]++;
                return;
            }
        }


        /// <summary>
        /// Every call counts one attempt. A WRERR reply counts an error, clears CWRStatus and
        /// returns. Any other reply reaches the good-write count, and only a reply containing WROK
        /// also updates NewTagID.
        /// </summary>
        private void CheckForWriteError(string tMsg)
        {
            MyReader.WriteAttempts[RdrIndex]++;
            if ((tMsg.IndexOf("WRERR") >= 0))
            {
                MyReader.CWRStatus = false;
                MyReader.WriteERRCountList[RdrIndex]++;
                return;
            }

            else if ((tMsg.IndexOf("WROK") >= 0))
            {
                // After a successful write, NewTagID is predicted from the written data. It is the
                // full written value when its length matches the current EPC. Otherwise, except
                // when writing the EPC field, the written data replaces the start of the old ID.
                // Example: written AB over old ID 1234 gives AB34; data longer than the old ID
                // replaces all of it.
                if ((MyReader.WriteData.Length) == MyReader.FieldData[mySF.iEPCIDINDEX].Length)
                {
                    NewTagID = MyReader.WriteData;
                }
                else if (radio_WriteEPCField.Checked == true)
                {
                    NewTagID = MyReader.FieldData[mySF.iEPCIDINDEX];
                }
                else
                {
                    // The kept tail of the old ID is trimmed of surrounding whitespace before it
                    // is joined to the written data.
                    NewTagID = MyReader.WriteData + MyReader.FieldData[mySF.iEPCIDINDEX].Substring(Math.Min(MyReader.WriteData.Length, MyReader.FieldData[mySF.iEPCIDINDEX].Length)).Trim();
                }
            }

            MyReader.GoodWriteCountList[RdrIndex]++;
        }


        /// <summary>
        /// Copies the current FieldData into the per-tag arrays at slot tTagFound, using the mySF
        /// column indexes. Most fields are overwritten on a repeat read, and an absent field stores
        /// an empty string, while the read count accumulates. In script mode each call also appends
        /// one entry to CTags, starting at slot 1.
        /// </summary>
        private void LoadTagDataIntoLists(int tTagFound)
        {
            if (tabControl1.SelectedIndex == (iTabPageMainScriptFile))
            {
                // CTags grows on every read, repeats included, so it records reads in order rather
                // than distinct tags.
                CTags.Tags++;
                CTags.TagIDList[CTags.Tags] = MyReader.FieldData[mySF.iEPCIDINDEX];
            }

            //TAG ID -----------
            if (MyReader.FieldCount == 0)
            {
                MyReader.TagIDList[tTagFound] = MyReader.FieldData[mySF.iEPCIDINDEX];
            }
            else
            {
                MyReader.TagIDList[tTagFound] = MyReader.FieldData[mySF.iEPCIDINDEX];
            }


            //TAG COUNT --------
            if (mySF.iCOUNTINDEX == 0)
            {
                // Without a COUNT column, each reply counts as one read.
                MyReader.TagIDCountList[tTagFound] += 1; //we keep track here
                CTags.TagCounts[CTags.Tags] = 1;
            }
            else if (mySF.iCOUNTINDEX > 0)
            {
                // A reported count above zero is added to the tag's running total, and CTags keeps
                // that reported value for this read. Otherwise one read is counted. Example: COUNT
                // 5 adds 5, and COUNT 0 adds 1.
                if (ToInt16FromString(MyReader.FieldData[mySF.iCOUNTINDEX]) > 0)
                {
                    MyReader.TagIDCountList[tTagFound] += ToInt16FromString(MyReader.FieldData[mySF.iCOUNTINDEX]); //we keep track here
                    CTags.TagCounts[CTags.Tags] = ToInt16FromString(MyReader.FieldData[mySF.iCOUNTINDEX]);
                }
                else
                {
                    MyReader.TagIDCountList[tTagFound] += 1; //we keep track here
                    CTags.TagCounts[CTags.Tags] = 1;
                }
            }

            //ISO FIELD DATA
            if (MyReader.iRDDataIndex > 0)
            {
                // A positive iRDDataIndex picks that column as the tag's field data. Otherwise the
                // stored field data is empty.
                MyReader.FieldDataList[tTagFound] = MyReader.FieldData[MyReader.iRDDataIndex];
            }
            else
            {
                MyReader.FieldDataList[tTagFound] = "";
            }


            //ANTENNA
            //Checks if ANT is checked and index is not zero
            if ((mySF.iANTENNAINDEX == 0) && (radio_ReadANTEPCID.Checked == false))
            {
                // The antenna column is used when the name line listed ANT or when the ANT EPCID
                // radio is selected. In the radio case iANTENNAINDEX is 0, so the first token of
                // the line is taken as the antenna.
                MyReader.TagANTList[tTagFound] = "";
                CTags.TagANTList[CTags.Tags] = "";
            }
            else if ((mySF.iANTENNAINDEX > 0) || (radio_ReadANTEPCID.Checked == true))
            {
                MyReader.TagANTList[tTagFound] = MyReader.FieldData[mySF.iANTENNAINDEX];
                CTags.TagANTList[CTags.Tags] = MyReader.FieldData[mySF.iANTENNAINDEX];
            }
            


            //TIME VALUES --------------
            if (mySF.iTIMEINDEX == 0)
            {
                MyReader.TagTIMEList[tTagFound] = "";
            }
            else if (mySF.iTIMEINDEX > 0)
            {
                MyReader.TagTIMEList[tTagFound] = MyReader.FieldData[mySF.iTIMEINDEX];
            }

            //TID --------------------
            if (mySF.iTIDINDEX > 0)
            {
                // The remaining fields follow one pattern: a positive index copies that column,
                // and zero stores an empty string. BuildFieldNameList only assigns 0 or a loop
                // position, so no index is negative.
                MyReader.TagTIDList[tTagFound] = MyReader.FieldData[mySF.iTIDINDEX];
            }
            else if (mySF.iTIDINDEX == 0)
            {
                MyReader.TagTIDList[tTagFound] = "";
            }

            //RSSI -------------------
            if (mySF.iRSSIINDEX > 0)
            {
                MyReader.TagRSSIList[tTagFound] = MyReader.FieldData[mySF.iRSSIINDEX];
            }
            else if (mySF.iRSSIINDEX == 0)
            {
                MyReader.TagRSSIList[tTagFound] = "";
            }


            //RNSI -------------------
            if (mySF.iRNSIINDEX > 0)
            {
                MyReader.TagRNSIList[tTagFound] = MyReader.FieldData[mySF.iRNSIINDEX];
            }
            else if (mySF.iRNSIINDEX == 0)
            {
                MyReader.TagRNSIList[tTagFound] = "";
            }


            //LRSSI ------------------
            if (mySF.iLRSSIINDEX > 0)
            {
                MyReader.TagLRSSIList[tTagFound] = MyReader.FieldData[mySF.iLRSSIINDEX];
            }
            else if (mySF.iLRSSIINDEX == 0)
            {
                MyReader.TagLRSSIList[tTagFound] = "";
            }


            //ANGLE -----------------
            if (mySF.iANGLEINDEX > 0)
            {
                MyReader.TagANGLEList[tTagFound] = MyReader.FieldData[mySF.iANGLEINDEX];
            }
            else if (mySF.iANGLEINDEX == 0)
            {
                MyReader.TagANGLEList[tTagFound] = "";
            }


            //LANGLE ----------------
            if (mySF.iLANGLEINDEX > 0)
            {
                MyReader.TagLANGLEList[tTagFound] = MyReader.FieldData[mySF.iLANGLEINDEX];
            }
            else if (mySF.iLANGLEINDEX == 0)
            {
                MyReader.TagLANGLEList[tTagFound] = "";
            }


            //LDELTA ----------------
            if (mySF.iLDELTAINDEX > 0)
            {
                MyReader.TagLDELTAList[tTagFound] = MyReader.FieldData[mySF.iLDELTAINDEX];
            }
            else if (mySF.iLDELTAINDEX == 0)
            {
                MyReader.TagLDELTAList[tTagFound] = "";
            }


            //FTIME -------------------
            if (mySF.iFTIMEINDEX > 0)
            {
                MyReader.TagFTIMEList[tTagFound] = MyReader.FieldData[mySF.iFTIMEINDEX];
            }
            else if (mySF.iFTIMEINDEX == 0)
            {
                MyReader.TagFTIMEList[tTagFound] = "";
            }


            //LTIME ------------------
            if (mySF.iLTIMEINDEX > 0)
            {
                MyReader.TagLTIMEList[tTagFound] = MyReader.FieldData[mySF.iLTIMEINDEX];
            }
            else if (mySF.iLTIMEINDEX == 0)
            {
                MyReader.TagLTIMEList[tTagFound] = "";
            }


            //CHAN -----------------
            if (mySF.iCHANINDEX > 0)
            {
                MyReader.TagCHANList[tTagFound] = MyReader.FieldData[mySF.iCHANINDEX];
            }
            else if (mySF.iCHANINDEX == 0)
            {
                MyReader.TagCHANList[tTagFound] = "";
            }


            //MOVING ----------------
            if (mySF.iMOVINGINDEX > 0)
            {
                MyReader.TagMOVINGList[tTagFound] = MyReader.FieldData[mySF.iMOVINGINDEX];
            }
            else if (mySF.iMOVINGINDEX == 0)
            {
                MyReader.TagMOVINGList[tTagFound] = "";
            }


            //MPS -----------------
            if (mySF.iMPSINDEX > 0)
            {
                MyReader.TagMPSList[tTagFound] = MyReader.FieldData[mySF.iMPSINDEX];
            }
            else if (mySF.iMPSINDEX == 0)
            {
                MyReader.TagMPSList[tTagFound] = "";
            }


            //MPSTOL -----------------
            if (mySF.iMPSTOLINDEX > 0)
            {
                MyReader.TagMPSTOLList[tTagFound] = MyReader.FieldData[mySF.iMPSTOLINDEX];
            }
            else if (mySF.iMPSTOLINDEX == 0)
            {
                MyReader.TagMPSTOLList[tTagFound] = "";
            }


            /* Reader index, used to check tag IDs to make sure they are on the right port. */
            MyReader.TagIDRdrList[tTagFound] = RdrIndex; //read-no

        }

        //Process response from command, check for errors, fill data lists.
        private void ProcessTagData(string tMsg)
        {
            // The order of steps matters. The reply is counted first, then FieldData is filled,
            // then the error counters are updated, and only then does CheckTagList store the tag,
            // because both the write check and CheckTagList read FieldData.
            int i = 0;


            UpdateCurrentTagCount(); //Add to the current tag count. Makes current tag count checkboxes work correctly.


            // BUILD FIELD ARRAY WITH TAG DATA ---------------
            MyReader.FieldCount = 0;
            i = tMsg.IndexOf(" "); //If this is the case, there is a space in there. Space should only exist if there 
            //is more data.

            if (i > 0)
            {
                ExtractFieldData(tMsg);
            }
            else //Otherwise the response holds a single field.
            {
                // Without a space, the whole reply is one field: its first character is dropped
                // and the rest trimmed, then stored at the EPC ID column. FieldCount stays 0.
                // Example: a reply X1234 stores 1234.
                MyReader.FieldData[mySF.iEPCIDINDEX] = tMsg.Substring(1).Trim();
            }


            //Check for read errors only if on scan tag tab.
            if (tabControl1.SelectedIndex == (iTabPageMainScanTags))
            {
                // FIELD/EPC READ - CHECK FOR READ ERRORS
                if (MyReader.CurrentCMD.IndexOf("R") == 0)
                {

                    // A command whose text starts with R is treated as a read. Errors are counted
                    // only when a field-read option is also selected.
                    if ((radio_ReadISOField.Checked) || (radio_ReadEPCField.Checked))
                    {
                        CheckForReadError(tMsg);
                    }
                }
                //------------------------------------------

                // FIELD/EPC/PASSWORD WRITE - CHECK FOR READ/WRITE ERRORS
                if (MyReader.CurrentCMD.IndexOf("W") == 0)
                {
                    // Likewise, a command starting with W is a write. CheckForWriteError then
                    // reads FieldData at the EPC ID column, which was filled just above.
                    if ((radio_WriteUCode119ID.Checked) || (radio_WriteEPCID.Checked) || (radio_WriteISOField.Checked) || (radio_WriteEPCField.Checked))
                    {
                        CheckForWriteError(tMsg);
                    }
                }

            }


            // The EPC ID column is the key for the tag list, whichever path filled FieldData.
            CheckTagList(MyReader.FieldData[mySF.iEPCIDINDEX]);
        }
    }
}
