/*
 * Implements the button handlers of the main RFID form; reader commands go through the Intermec
 * BRI library. The scan-tag start handler fills attribute controls from a chosen preset, turns
 * checkboxes into field flags and column indexes, and can open a log and send attributes. It then
 * starts event or polled reading on readers RStartInd through RStopInd, or enables timer1 for
 * direct reading, and its stop handler calls StopReadingCycle. The script-mode handlers reset
 * counters, run setup commands and hand further work to timer3. Tag commission and tag index
 * handlers build commands in MyReader.CMD slots and run them with RunReaders, or call Execute on
 * brdr[RdrIndex] directly. Most handlers share state on the form, such as RdrIndex, the reader
 * range and bTagCommissionFirstPass.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Text;
using System.Net.Sockets;

using Intermec.DataCollection.RFID;
using BasicReader = Intermec.DataCollection.RFID.BasicReader;
using BRI = Intermec.DataCollection.RFID.BRIReader;
using System.Security.Permissions;

using System.Net.NetworkInformation;
using Microsoft.Win32;


namespace RenvoZo
{
    public partial class Form1 : System.Windows.Forms.Form
    {

        #region  Button Stuff---------------------------------------
        /// <summary>
        /// Start handler for the scan-tag page. It resets the per-run flags, may overwrite the
        /// attribute controls from a preset, and turns checkboxes into field flags. It may then
        /// open a log, check read/write settings and send attributes to the readers. After that it
        /// starts reading in event, polled or direct mode and returns from that branch. The failure
        /// branch at the end runs when SetAttribStatus is non-zero when it is tested.
        /// </summary>
        private void button5_Click(object sender, System.EventArgs e)
        {
            // Several steps write this value: OpenLogFile, VerifyReadOrWriteSettings and
            // RunReaders. The later test for zero sees whichever wrote last, and if attribute
            // sending is skipped it holds the last of the earlier results.
            int SetAttribStatus = 0;
            int iReaderIndex = 0;
            // Counts columns, starting at 1, and each selected field adds one. With ANT and TIME
            // checked it reaches 3, so a field read puts DataIndex at 4.
            int iMaxColumns = 1;
            string szTagFields = "";
            // Pre-incremented as each field is added, so fields get indexes 1, 2, 3 and so on in
            // the fixed order ANT, TIME, TAGID, RSSI. With only TIME and RSSI checked, TIME gets 1
            // and RSSI gets 2.
            int iColumnIndex = 0;
            // Stays null, meaning no filter is passed to StartReadingTags, unless filters are
            // enabled and textBox39 holds text.
            string szFilter = null;


            // The stop button is enabled up front and disabled again only if the read/write
            // settings check below fails.
            button6.Enabled = true;
            bSetAttribsForVerifyTID = false;
            bSetAttribsForProgramMemoryBank = false;
            // Logging starts off for each run, so the check after OpenLogFile shows whether that
            // call turned it on.
            MyReader.DataLoggingEnabled = false;
            bTagCommissionFirstPass = true;

            // Each preset overwrites the attribute controls before ScanTagSettings reads them. For
            // presets 0, 1 and 3, reader type index 0 or 5 gets event reporting and any other type
            // gets REPORT=NO polling. Presets 2, 4 and 5 choose the report mode whatever the
            // reader type is.
            if (chk_UseSimpleSettings.Checked == true)
            {
                //Import Command
                if (combo_UseCases.SelectedIndex == 0)
                {
                    // Preset 0 matches preset 1 except that InitialQ is 3 and it leaves
                    // chk_UseTimeOutMode as it is.
                    cmb_SCHEDOPT.SelectedIndex = 1;
                    cmb_Session.SelectedIndex = 1;
                    txt_InitTries.Text = "1";
                    txt_InitialQ.Text = "3";
                    txt_IDTries.Text = "1";
                    txt_IDTimeOut.Text = "4000";
                    txt_AntTries.Text = "1";
                    txt_AntTimeOut.Text = "0";
                    radio_Read.Checked = true;
                    txt_PollInterval.Text = "5000";
                    if (combo_SelectReaderType.SelectedIndex == 0)  //BULLSEYE
                    {
                        radio_Report_Event.Checked = true;
                    }
                    else if (combo_SelectReaderType.SelectedIndex == 5)  //NETBRIDGE
                    {
                        radio_Report_Event.Checked = true;
                    }
                    else //OTHERS
                    {
                        radio_Report_NO.Checked = true;
                    }
                }

                //OJT (Lab Setup)
                else if (combo_UseCases.SelectedIndex == 1)
                {
                    cmb_SCHEDOPT.SelectedIndex = 1;
                    cmb_Session.SelectedIndex = 1;
                    txt_InitTries.Text = "1";
                    txt_InitialQ.Text = "1";
                    txt_IDTries.Text = "1";
                    txt_IDTimeOut.Text = "4000";
                    txt_AntTries.Text = "1";
                    txt_AntTimeOut.Text = "0";
                    radio_Read.Checked = true;
                    txt_PollInterval.Text = "5000";
                    chk_UseTimeOutMode.Checked = true;
                    if (combo_SelectReaderType.SelectedIndex == 0)  //BULLSEYE
                    {
                        radio_Report_Event.Checked = true;
                    }
                    else if (combo_SelectReaderType.SelectedIndex == 5)  //NETBRIDGE  
                    {
                        radio_Report_Event.Checked = true;
                    }
                    else //OTHERS
                    {
                        radio_Report_NO.Checked = true;
                    }

                }

                //Site setup - event reporting
                else if (combo_UseCases.SelectedIndex == 2)
                {
                    // Preset 2 sets no poll interval, because it always selects event reporting.
                    cmb_SCHEDOPT.SelectedIndex = 0;
                    cmb_Session.SelectedIndex = 1;
                    txt_InitTries.Text = "1";
                    txt_InitialQ.Text = "1";
                    txt_IDTries.Text = "1";
                    txt_IDTimeOut.Text = "0";
                    txt_AntTries.Text = "1";
                    txt_AntTimeOut.Text = "0";
                    chk_UseTimeOutMode.Checked = false;

                    radio_Read.Checked = true;
                    radio_Report_Event.Checked = true;
                }

                //OJT (Lab Setup) - InitialQ of 4
                else if (combo_UseCases.SelectedIndex == 3)
                {
                    // Preset 3 matches preset 1 except for InitialQ, which is 4.
                    cmb_SCHEDOPT.SelectedIndex = 1;
                    cmb_Session.SelectedIndex = 1;
                    txt_InitTries.Text = "1";
                    txt_InitialQ.Text = "4";
                    txt_IDTries.Text = "1";
                    txt_IDTimeOut.Text = "4000";
                    txt_AntTries.Text = "1";
                    txt_AntTimeOut.Text = "0";
                    radio_Read.Checked = true;
                    txt_PollInterval.Text = "5000";
                    chk_UseTimeOutMode.Checked = true;
                    if (combo_SelectReaderType.SelectedIndex == 0)  //BULLSEYE
                    {
                        radio_Report_Event.Checked = true;
                    }
                    else if (combo_SelectReaderType.SelectedIndex == 5)  //NETBRIDGE
                    {
                        radio_Report_Event.Checked = true;
                    }
                    else //OTHERS
                    {
                        radio_Report_NO.Checked = true;
                    }
                }

                //Polled reporting setup
                else if (combo_UseCases.SelectedIndex == 4)
                {
                    cmb_SCHEDOPT.SelectedIndex = 0;   //0
                    cmb_Session.SelectedIndex = 1;    //S0

                    txt_InitTries.Text = "1";
                    txt_InitialQ.Text = "1";
                    txt_IDTries.Text = "1";
                    txt_IDTimeOut.Text = "0";
                    txt_AntTries.Text = "1";
                    txt_AntTimeOut.Text = "0";
                    txt_PollInterval.Text = "1000";
                    chk_UseTimeOutMode.Checked = false;
                    txt_MAX_CYCLES.Text = "0";

                    radio_Read.Checked = true;
                    radio_Report_NO.Checked = true;
                }

                //Distribution center setup
                else if (combo_UseCases.SelectedIndex == 5)
                {
                    // Preset 5 matches preset 4 but reports directly and leaves the poll interval
                    // box unchanged.
                    cmb_SCHEDOPT.SelectedIndex = 0;   //0
                    cmb_Session.SelectedIndex = 1;    //S0

                    txt_InitTries.Text = "1";
                    txt_InitialQ.Text = "1";
                    txt_IDTries.Text = "1";
                    txt_IDTimeOut.Text = "0";
                    txt_AntTries.Text = "1";
                    txt_AntTimeOut.Text = "0";
                    chk_UseTimeOutMode.Checked = false;
                    txt_MAX_CYCLES.Text = "0";
                    
                    radio_Read.Checked = true;
                    radio_Report_Direct.Checked = true;
                }

            }


            // Both calls run after the presets so that they see the values just written into the
            // controls.
            ScanTagSettings();
            SelectReadersToUse(comboBox4);

            bWriteRndData = false;
            bRDField = false;
            if (radio_ReadISOField.Checked == true || radio_ReadEPCField.Checked == true)
            {
                bRDField = true;
            }

            bWRField = false;
            if (radio_WriteUCode119ID.Checked == true || radio_WriteEPCID.Checked == true || radio_WriteISOField.Checked == true || radio_WriteEPCField.Checked == true)
            {
                bWRField = true;
            }

            // Selecting TAGID forces ANT on. bAnt is set after this, so it includes the forced
            // value.
            if (chk_TAGID.Checked == true)
            {
                chk_ANT.Checked = true;
            }

            bAnt = false;
            if (chk_ANT.Checked == true)
            {
                bAnt = true;
            }

            bTime = false;
            if (chk_TIME.Checked == true)
            {
                bTime = true;
            }


            bRSSI = false;
            if (chk_RSSI.Checked == true)
            {
                bRSSI = true;
            }

            bTID = false;
            if (chk_TAGID.Checked == true)
            {
                bTID = true;
            }

            // build the command scrips before opeing the file.
            if (((chk_SM_LogOn.Checked == true) || (checkBox42.Checked == true)))
            {
                // If OpenLogFile leaves DataLoggingEnabled false, the log boxes are unchecked and
                // a warning is shown, but the scan still goes on.
                LoadCommand();
                BuildFieldNameList(MyReader.CMD[1]);
                SetAttribStatus = OpenLogFile();
                if (MyReader.DataLoggingEnabled == false)
                {
                    chk_SM_LogOn.Checked = false;
                    chk_SM_LogAll.Checked = false;
                    MessageBox.Show("Failed to enable logging!  If you are using Win 7 check your file sharing permissions!");
                }
            }

            // The check runs only when a field read or write mode is chosen. A negative result
            // disables stop and returns before button states change or any reader is started.
            if (radio_ReadISOField.Checked == true || radio_ReadEPCField.Checked == true ||
               radio_WriteUCode119ID.Checked == true || radio_WriteEPCID.Checked == true || radio_WriteISOField.Checked == true || radio_WriteEPCField.Checked == true)
            {
                SetAttribStatus = VerifyReadOrWriteSettings();
                if (SetAttribStatus < 0)
                {
                    button6.Enabled = false;
                    return;
                }
            }


            // The failure call near the end passes the opposite values in positions five, six,
            // eighteen and twenty-one, and -1 in position two.
            SetButtonStates(-1, 0, -1, -1, 0, 1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, 0, -1, -1, 0, -1);

            listBox2.Items.Clear();
            listBox3.Items.Clear();
            UserPressedStop = false;
            // Cleared here; each start branch below sets it to REPORT=EVENT, REPORT=NO or
            // REPORT=DIRECT.
            MyReader.ReadMethod = "";


            if (this.chk_SM_SetAttribs.Checked == true)
            {
                // BuildAttributeList returns how many commands it prepared, and RunReaders sends
                // slots 1 through that count. Its result becomes the status tested below, where 0
                // lets the scan start.
                int iAttribCount = BuildAttributeList();
                listBox2.Items.Add("SCAN TAG SETTINGS");
                SetAttribStatus = RunReaders(1, iAttribCount);
            }


            // Only the EPC index is reset here. The ANT EPCID case below sets it to 2.
            mySF.iEPCIDINDEX = 0;

            listBox3.Items.Clear();
            if (SetAttribStatus == 0)
            {
                MyReader.ScanTagRunningState = true;
                TestCount = TestCount + 1;
                // Direct and raw-command runs take their command from MyReader.CMD, so it is
                // loaded here. Event and polled runs instead pass field names to StartReadingTags.
                if ((radio_Report_Event.Checked == false && radio_Report_NO.Checked == false && radio_Report_EventAll.Checked == false) || (radio_CMD.Checked == true))
                {
                    LoadCommand();
                    BuildFieldNameList(MyReader.CMD[1]);
                }

                // The grid is set up here with the current flags and again inside the event and
                // polled branches after the fields are chosen.
                myGrids.Grid1Setup(listView1, bAnt, bTime, bTID, bRSSI, bRDField, bWRField, bRNSI, bLRSSI, bLDELTA, bSNR, bMOVING, bMPS, bMPSTOL, bCHAN, bANGLE, bLANGLE, bFTIME, bLTIME, EPCGridWidth);

                // The tab's color is saved in BC before the tab is turned green.
                BC = this.tabPage3.BackColor;
                tabPage3.BackColor = System.Drawing.Color.LimeGreen;
                RdrIndex = iReaderIndex;

                // Event mode builds a space-separated field list and column indexes. With ANT and
                // RSSI checked, szTagFields becomes "ANT RSSI ", iANTENNAINDEX is 1, iRSSIINDEX is
                // 2 and iMaxColumns is 3. COUNT is not part of event mode.
                if (radio_Report_Event.Checked == true || radio_Report_EventAll.Checked == true)
                {
                    MyReader.ReadMethod = "REPORT=EVENT";
                    mySF.iCOUNTINDEX = 0;
                    if (this.chk_TAGID.Checked == true)
                    {
                        this.chk_ANT.Checked = true;
                    }
                    if (this.chk_ANT.Checked == true)
                    {
                        szTagFields = szTagFields + "ANT ";
                        mySF.iANTENNAINDEX = ++iColumnIndex;
                        iMaxColumns++;
                    }
                    if (this.chk_TIME.Checked == true)
                    {
                        szTagFields = szTagFields + "TIME ";
                        mySF.iTIMEINDEX = ++iColumnIndex;
                        iMaxColumns++;
                    }

                    if (this.chk_TAGID.Checked == true)
                    {
                        szTagFields = szTagFields + "TAGID ";
                        mySF.iTIDINDEX = ++iColumnIndex;
                        iMaxColumns++;
                    }
                    if (this.chk_RSSI.Checked == true)
                    {
                        szTagFields = szTagFields + "RSSI ";
                        mySF.iRSSIINDEX = ++iColumnIndex;
                        iMaxColumns++;
                    }

                    
                    if ((this.textBox39.Text.Length > 0) && (chk_UseFilters.Checked))
                    {
                        szFilter = this.textBox39.Text.ToUpper().Trim();
                    }
                    if (radio_ReadISOField.Checked == true || radio_ReadEPCField.Checked == true)
                    {
                        // Data from a field read goes in the column after all the selected fields.
                        mySF.DataIndex = iMaxColumns + 1;
                    }


                    //Remember this the default.  Setup for  Case - Outbound and Inbound
                    if (radio_ReadANTEPCID.Checked == true)
                    {
                        // This case throws away the fields built above. It fixes the list to ANT
                        // then EPCID, sets the grid flags to match and sets DataIndex to 0.
                        bTID = false;
                        bTime = false;
                        bAnt = true;
                        bRSSI = false;
                        szTagFields = "ANT EPCID";
                        mySF.iEPCIDINDEX = 2;
                        mySF.iANTENNAINDEX = 1;
                        mySF.iTIMEINDEX = 0;
                        mySF.DataIndex = 0;
                    }

                    myGrids.Grid1Setup(listView1, bAnt, bTime, bTID, bRSSI, bRDField, bWRField, bRNSI, bLRSSI, bLDELTA, bSNR, bMOVING, bMPS, bMPSTOL, bCHAN, bANGLE, bLANGLE, bFTIME, bLTIME, EPCGridWidth);


                    // The range is inclusive. EVENTALL start errors are caught so the loop moves
                    // on to the next reader, while EVENT start errors are not caught. With
                    // radio_CMD checked, the EVENT start is skipped but the EVENTALL start is not.
                    for (iReaderIndex = RStartInd; iReaderIndex <= RStopInd; iReaderIndex++)
                    {
                        RdrIndex = iReaderIndex;
                        if (radio_Report_EventAll.Checked == true)
                        {
                            try
                            {
                                brdr[RdrIndex].StartReadingTags(szFilter, szTagFields, BRI.TagReportOptions.EVENTALL);
                            }
                            catch (System.Exception)
                            {
                            }
                        }
                        else if (radio_CMD.Checked == false)
                        {
                            brdr[RdrIndex].StartReadingTags(szFilter, szTagFields, BRI.TagReportOptions.EVENT);
                        }
                    }
                    // Event mode enables no timer before it returns.
                    return;
                }


                if (radio_Report_NO.Checked == true)
                {
                    // Polled mode uses the same field order and always appends COUNT last. With
                    // only ANT checked, szTagFields is "ANT COUNT ", iANTENNAINDEX is 1,
                    // iCOUNTINDEX is 2, iMaxColumns is 3 and a field read puts DataIndex at 4.
                    MyReader.ReadMethod = "REPORT=NO";
                    if (this.chk_ANT.Checked == true)
                    {
                        szTagFields = szTagFields + "ANT ";
                        mySF.iANTENNAINDEX = ++iColumnIndex;
                        iMaxColumns++;
                    }
                    if (this.chk_TIME.Checked == true)
                    {
                        szTagFields = szTagFields + "TIME ";
                        mySF.iTIMEINDEX = ++iColumnIndex;
                        iMaxColumns++;
                    }
                    if (this.chk_TAGID.Checked == true)
                    {
                        szTagFields = szTagFields + "TAGID ";
                        mySF.iTIDINDEX = ++iColumnIndex;
                        iMaxColumns++;
                    }
                    if (this.chk_RSSI.Checked == true)
                    {
                        szTagFields = szTagFields + "RSSI ";
                        mySF.iRSSIINDEX = ++iColumnIndex;
                        iMaxColumns++;
                    }
                    szTagFields = szTagFields + "COUNT ";
                    mySF.iCOUNTINDEX = ++iColumnIndex;
                    iMaxColumns++;

                    
                    if ((this.textBox39.Text.Length > 0) && (chk_UseFilters.Checked))
                    {
                        szFilter = this.textBox39.Text.ToUpper().Trim();
                    }

                    if (radio_ReadISOField.Checked == true || radio_ReadEPCField.Checked == true)
                    {
                        mySF.DataIndex = iMaxColumns + 1;
                    }

                    //Polling uses Timer2
                    // Timer2 drives polling. A WinForms timer needs a positive interval, so the
                    // poll interval box must hold a value above zero.
                    timer2.Interval = ToInt16FromString(txt_PollInterval.Text);

                    myGrids.Grid1Setup(listView1, bAnt, bTime, bTID, bRSSI, bRDField, bWRField, bRNSI, bLRSSI, bLDELTA, bSNR, bMOVING, bMPS, bMPSTOL, bCHAN, bANGLE, bLANGLE, bFTIME, bLTIME, EPCGridWidth);

                    for (iReaderIndex = RStartInd; iReaderIndex <= RStopInd; iReaderIndex++)
                    {
                        RdrIndex = iReaderIndex;
                        if (radio_CMD.Checked == false)
                        {
                            // Readers are started in POLL mode here; reports are collected when
                            // timer2 fires.
                            brdr[RdrIndex].StartReadingTags(szFilter, szTagFields, BRI.TagReportOptions.POLL);
                        }
                    }
                    // iTimeTillPoll is seeded with the full interval and shown in txt_PollClock
                    // before timer2 and timer11 are both enabled.
                    iTimeTillPoll = timer2.Interval;
                    txt_PollClock.Text = iTimeTillPoll.ToString();
                    txt_PollClock.Refresh();
                    timer2.Enabled = true;
                    timer11.Enabled = true;
                    return;
                }


                if (radio_CMD.Checked == true)
                {
                    // In raw-command mode, textBox39 holds a command rather than a filter. It is
                    // upper-cased, stored as the current command and put into slot 1.
                    MyReader.CurrentCMD = textBox39.Text.ToUpper().Trim();
                    MyReader.CMD[1] = MyReader.CurrentCMD;
                    iMaxColumns = 2;
                }
                // Direct mode starts no reader here; it only enables timer1 with the interval from
                // txt_TimerInterval.
                MyReader.ReadMethod = "REPORT=DIRECT";
                timer1.Interval = ToInt16FromString(txt_TimerInterval.Text);
                timer1.Enabled = true;
                return;
            }
            else
            {
                // Nothing is started, and the buttons are set back through the opposite
                // SetButtonStates call.
                listBox3.Items.Add("Failed to set attributes!");
                SetButtonStates(-1, -1, -1, -1, 1, 0, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, 1, -1, -1, 1, -1);
            }
        }

        //RFID READER PAGE STOP BUTTON
        private void button6_Click(object sender, System.EventArgs e)
        {
            // Stop disables itself and sets UserPressedStop. StopReadingCycle runs only for event,
            // event-all and polled modes; direct mode gets only the flag.
            button6.Enabled = false;
            UserPressedStop = true;
            listBox3.Items.Add("Stop Pressed");
            listBox3.Refresh();
            if ((radio_Report_Event.Checked == true || radio_Report_NO.Checked == true || radio_Report_EventAll.Checked == true))
            {
                StopReadingCycle();
            }
            chk_SM_LogOn.Enabled = true;
            chk_SM_LogAll.Enabled = true;
            MyReader.ScanTagRunningState = false;
        }

        private void button7_Click(object sender, System.EventArgs e)
        {
            // Clears the results list and restarts the test count from zero.
            listBox3.Items.Clear();
            TestCount = 0;
        }

        //ADD READER BUTTON
        private void button8_Click(object sender, System.EventArgs e)
        {
            AddReaderToList();
        }

        private void button12_Click(object sender, System.EventArgs e)
        {
            // Clears all 20 fixed rows of MyReader.ReaderList. Each row's tree node is removed
            // using column 2 before that column is blanked, because the node cannot be found once
            // the key is gone.
            int i;
            listBox5.Items.Clear();

            ReaderListCount = 0;
            for (i = 0; i < 20; i++)
            {
                myDeviceTree.RemoveTreeNode(MyReader.ReaderList[i, 2]);
                MyReader.ReaderList[i, 0] = "";
                MyReader.ReaderList[i, 1] = "";
                MyReader.ReaderList[i, 2] = "";
            }
        }

        /// <summary>
        /// Returns how many comma-separated pieces the log comment holds. Empty text gives 1,
        /// because Split returns one empty piece, and "a,b," gives 3.
        /// </summary>
        private int ParseUserComments()
        {
            string szMyStr = txt_SC_LogComments.Text;
            string szParse = ",";
            char[] cParse = szParse.ToCharArray();
            string[] words = null;

            words = szMyStr.Split(cParse);
            return words.Length;
        }
        
        //SCRIPT MODE: Start Scripting Mode
        private void button13_Click(object sender, System.EventArgs e)
        {
            // Script start. It resets counters, angle history, tag arrays and phase flags, picks
            // the reader range, may open the log and runs the setup commands. On success it marks
            // the mode running and enables timer3 with the main phase flag set. On failure it
            // re-enables start and load and clears bSFModeRunning. timer7 is turned off either
            // way.
            bool IsSetupSuccessful = false;
            int i;
            mySF.iTestCount++;

            bSetAttribsForVerifyTID = false;
            bSetAttribsForProgramMemoryBank = false;
            MyReader.DataLoggingEnabled = false;
            bTagCommissionFirstPass = true;

            // Start and load stay disabled while a script runs; stop is enabled.
            btn_StartScriptMode.Enabled = false;
            btn_StopScriptMode.Enabled = true;

            btn_LoadScript.Enabled = false;

            CTags.Tags = 0;

            sCurrentGPIOEVTMSG = "";


            mySF.SumCycles = 0;
            mySF.SumTagCount = 0;


            myGrids.Grid12Setup(listView12, 3);
            listView12.Columns[0].Text = "Index";
            listView12.Columns[1].Text = "Reader";
            listView12.Columns[2].Text = "Total Tags";

            listView2.Sorting = SortOrder.None;

            BRIErrorState = false;

            MyReader.DataLoggingEnabled = false;
            // The 50 ms interval is set before any path can enable timer3.
            timer3.Interval = 50;
            // The test count restarts only when this tab was not the last one used.
            if (PrevTab != iTabPageMainScriptFile)
            {
                PrevTab = iTabPageMainScriptFile;
                TestCount = 0;
            }

            listBox7.Items.Clear();
            // Grid8Setup must run first so that row 0 exists for the cycle count written next.
            myGrids.Grid8Setup(listView8);

            mySF.CycleCount = 1;
            listView8.Items[0].SubItems[1].Text = mySF.CycleCount.ToString();

            //Init all of the counters
            for (i = 0; i < 100; i++)
            {
                // Resets 100 slots of command and event counts and the angle history for each
                // slot, six stored angles per slot.
                mySF.CMDCountList[i] = 0;
                mySF.EVTCountList[i] = 0;
                PreviousAngleIndex[i] = 0;

                PreviousAngle[i, 0] = 0;
                PreviousAngle[i, 1] = 0;
                PreviousAngle[i, 2] = 0;
                PreviousAngle[i, 3] = 0;
                PreviousAngle[i, 4] = 0;
                PreviousAngle[i, 5] = 0;
                PrevAngleCount[i] = 0;

            }

            ClearTagDataArrays();   //Need to clear my arrays that keep track of all the read tags.
            
            mySF.bPreCMDS = false;
            mySF.bMainCMDS = false;
            mySF.bPostCMDs = false;

            UserPressedStop = false;
            mySF.bPause = false;
            MyReader.ReadMethod = "";

            myGrids.Grid2Setup(listView2, mySF.iANTENNAINDEX, mySF.iRSSIINDEX, mySF.iTIMEINDEX, mySF.iTIDINDEX);

            //Run the setup commands
            if (comboBox6.SelectedIndex == 0)
            {
                // Index 0 in comboBox6 means every open reader, from 1 to OpenReaderCount. Any
                // other index means only the reader at that index.
                RStartInd = 1;
                RStopInd = MyReader.OpenReaderCount;
            }
            else
            {
                RStartInd = comboBox6.SelectedIndex;
                RStopInd = comboBox6.SelectedIndex;
            }

            ClearTagDataArrays();

            
            //Start Looging Pointer to the Temp Postmorten Logging File
            if (chk_SC_LogOn.Checked == true)
            {
                OpenLogFile();
            }

            // The running flag is set before the setup commands run and is cleared again only if
            // they fail.
            mySF.bSFModeRunning = true;
            IsSetupSuccessful = RunSFSetupCommands();
            if (IsSetupSuccessful == true)
            {
                MyReader.ScriptModeRunningState = true;
                this.tabPage5.BackColor = System.Drawing.Color.LimeGreen;
                if (mySF.RNDCMDCount > 0)
                {
                    TCPIPConnected = false;
                    if (TCPIPConnected == true)
                    {
                        timer5.Enabled = true;
                    }

                }

                // The main-phase flag is set before timer3 is enabled, so it is already true when
                // timer3 first ticks.
                mySF.bMainCMDS = true;
                timer3.Enabled = true;

            }
            else
            {
                btn_StartScriptMode.Enabled = true;
                btn_LoadScript.Enabled = true;
                mySF.bSFModeRunning = false;
            }
            timer7.Enabled = false;
        }

        //SCRIPT MODE: Stop Scripting Mode
        private void button14_Click(object sender, System.EventArgs e)
        {
            // Stop sets UserPressedStop and turns timer4 off. timer3 is switched on here rather
            // than off.
            btn_StopScriptMode.Enabled = false;
            UserPressedStop = true;
            timer4.Enabled = false;
            timer3.Enabled = true;
            label85.Visible = false;
            MyReader.ScriptModeRunningState = false;

            btn_LoadScript.Enabled = true;
        }

        //SCRIPT MODE: Load Script File
        private void button17_Click(object sender, System.EventArgs e)
        {
            // FileName is cleared before the dialog opens, so cancelling leaves it empty and
            // nothing is loaded. Start is enabled only when at least one reader is open.
            openFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.FileName = "";
            openFileDialog1.ShowDialog();
            if (openFileDialog1.FileName != null && openFileDialog1.FileName != "")
            {
                mySF.FileName = openFileDialog1.FileName;
                LoadScriptFile();
                if (MyReader.OpenReaderCount > 0)
                {
                    btn_StartScriptMode.Enabled = true;
                }
            }
        }

        //TAG COMMISSION: Write Back
        private void btn_TagComm_Write_Click(object sender, System.EventArgs e)
        {
            // Writes one tag with the next commission index, then reads it back to verify. This
            // uses reader 1 only and disables the five commission buttons while it runs. The index
            // moves on only when both the write and the verify succeed, so a failed tag keeps the
            // same index for the next try.
            string szHeaderString = null;
            Int64 iTagIndex = 0;
            bool bReturn = false;

            // Logging is switched off for this operation.
            MyReader.DataLoggingEnabled = false;

            //Set the attibute only on the first pass
            if (bTagCommissionFirstPass == true)
            {
                // Attribute commands go into slots 1 to 7, matching the range passed to
                // RunReaders. These are sent only while bTagCommissionFirstPass is true.
                MyReader.CMD[1] = "ATTRIB SCHEDOPT=0";
                MyReader.CMD[2] = "ATTRIB TIMEOUTMODE=OFF";
                MyReader.CMD[3] = "ATTRIB IDTRIES=1";
                MyReader.CMD[4] = "ATTRIB ANTTRIES=1";
                MyReader.CMD[5] = "ATTRIB WRTRIES=5";
                MyReader.CMD[6] = "ATTRIB INITIALQ=1";
                MyReader.CMD[7] = "ATTRIB SESSION=1";
                RunReaders(1, 7);
            }



            sCurrentGPIOEVTMSG = null;
            bTagCommission = true;
            // Reader index and range are all set to 1, so only the first reader takes part.
            RdrIndex = 1;
            RStartInd = RdrIndex;
            RStopInd = RdrIndex;

            btn_TagComm_Write.Enabled = false;
            btn_TagComm_Read.Enabled = false;
            btn_TagComm_Reset.Enabled = false;
            btn_TagComm_Reload.Enabled = false;
            btn_TagComm_Clear.Enabled = false;

            // Yellow shows that a write is in progress; a failure below turns the group red.
            groupBox18.BackColor = System.Drawing.Color.Yellow;
            // Text that is not an integer gives -1 here; CheckTagCommissionTagIndexValue below
            // then rejects it with a message and the buttons are enabled again.
            iTagIndex = ToInt64FromString(txt_StartIndex_TagCommission.Text);


            //Check if we are exceeding the maximum tag index values
            //if so, pop up a message box
            bReturn = CheckTagCommissionTagIndexValue();
            // When the index check fails, all buttons are restored and the handler returns before
            // anything is sent to the tag.
            if (bReturn == false)
            {
                btn_TagComm_Write.Enabled = true;
                btn_TagComm_Read.Enabled = true;
                btn_TagComm_Reset.Enabled = true;
                btn_TagComm_Reload.Enabled = true;
                btn_TagComm_Clear.Enabled = true;
                bTagCommission = false;
                return;
            }


            // The header is padded with zeros to 16 characters, so "3034" becomes
            // "3034000000000000". A header that is already 16 or more characters long is not
            // changed.
            szHeaderString = txt_Header_TagCommission.Text.Trim().ToUpper().PadRight(16, '0');

            bReturn = CheckTagCommissionWriteTag(szHeaderString, iTagIndex);
            if (bReturn == false)     // Write Failed !!! Need to pop up a messages
            {
                // After a write failure, the label shows the index taken from the text box, and
                // TagComissionArrayIndex is left unchanged.
                groupBox18.BackColor = System.Drawing.Color.Red;
                if (checkBox25.Checked == true)
                {
                    CriticalErrorSound.Play();
                }
                btn_TagComm_Write.Enabled = true;
                btn_TagComm_Read.Enabled = true;
                btn_TagComm_Reset.Enabled = true;
                btn_TagComm_Reload.Enabled = true;
                btn_TagComm_Clear.Enabled = true;

                if (TagCommissionListView11Index > 0)
                {
                    // Scrolls to the last row added to listView11. The index counts rows, so the
                    // last row is one less.
                    listView11.Items[TagCommissionListView11Index - 1].EnsureVisible();
                }

                label70.Text = "Next Tag Index = " + iTagIndex;
                bTagCommission = false;
                return;
            }


            bReturn = CheckTagCommissionReadVerifyTagData(szHeaderString, iTagIndex);
            if (bReturn == false)    // Read failed... Need to Pop up Message Box
            {

                // After a failed verify, TagComissionArrayIndex does not advance, but the code
                // still reaches the shared tail below.
                groupBox18.BackColor = System.Drawing.Color.Red;
                if (checkBox25.Checked == true)
                {
                    CriticalErrorSound.Play();
                }

                btn_TagComm_Write.Enabled = true;
                btn_TagComm_Read.Enabled = true;
                btn_TagComm_Reset.Enabled = true;
                btn_TagComm_Reload.Enabled = true;
                btn_TagComm_Clear.Enabled = true;
            }
            else
            {
                //everything is good, so lets go
                TagComissionArrayIndex = TagComissionArrayIndex + 1;
                // After a good write and verify, the next index is written back into the start
                // index box, so the next press uses it.
                txt_StartIndex_TagCommission.Text = TagComissionArrayIndex.ToString();
                

            }

            if (TagCommissionListView11Index > 0)
            {
                listView11.Items[TagCommissionListView11Index - 1].EnsureVisible();
            }
            label70.Text = "Next Tag Index = " + TagComissionArrayIndex;
            bTagCommission = false;

            btn_TagComm_Write.Enabled = true;
            btn_TagComm_Read.Enabled = true;
            btn_TagComm_Reset.Enabled = true;
            btn_TagComm_Reload.Enabled = true;
            btn_TagComm_Clear.Enabled = true;
        }

        private void button24_Click(object sender, System.EventArgs e)
        {
            listBox1.Items.Clear();
            listBox1.Items.Add("Pinging reader: " + txt_ReaderIPAddr.Text + "...");
            listBox1.Refresh();

            // Sends one ping with a 32-byte ASCII payload, a 1000 ms timeout and DontFragment set.
            Ping pinger = new Ping();

            PingOptions options = new PingOptions();
            options.DontFragment = true;

            string data = "aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa";
            byte[] buffer = Encoding.ASCII.GetBytes(data);
            int timeout = 1000;
            PingReply reply = null;
            try
            {
                reply = pinger.Send(txt_ReaderIPAddr.Text.Trim(), timeout, buffer, options);
            }
            catch (Exception ex)
            {
                // An empty or unresolvable address throws instead of giving a reply.
                listBox1.Items.Add("Ping Failed");
                listBox1.Items.Add("Error: " + ex.Message);
                return;
            }
            if (reply.Status == IPStatus.Success)
            {
                listBox1.Items.Add("Ping succeeded!");
                listBox1.Items.Add("Address: " + reply.Address.ToString());
                listBox1.Items.Add("RoundTrip time: " + reply.RoundtripTime);
                // Ttl comes from the reply options and is shown only on success; an IPv6 reply
                // has no options.
                if (reply.Options != null)
                {
                    listBox1.Items.Add("Time to live:  " + reply.Options.Ttl);
                }
            }
            else
            {
                listBox1.Items.Add("Ping Failed");
                listBox1.Items.Add("Error: " + reply.Status.ToString());
            }
        }

        //TAG COMMISSION: Read Tag
        private void btn_TagComm_Read_Click(object sender, System.EventArgs e)
        {
            int i = 0;
            // Reads the tag for the commission page. Attributes are sent first on the first pass,
            // and then slot 1 is overwritten with the READ command. This happens after the
            // attribute run, so it does not interfere with it.
            MyReader.DataLoggingEnabled = false;

            sCurrentGPIOEVTMSG = null;
            btn_TagComm_Read.Enabled = false;

            //Set the attibute only on the first pass
            if (bTagCommissionFirstPass == true)
            {
                MyReader.CMD[1] = "ATTRIB SCHEDOPT=0";
                MyReader.CMD[2] = "ATTRIB TIMEOUTMODE=OFF";
                MyReader.CMD[3] = "ATTRIB IDTRIES=1";
                MyReader.CMD[4] = "ATTRIB ANTTRIES=1";
                MyReader.CMD[5] = "ATTRIB WRTRIES=5";
                MyReader.CMD[6] = "ATTRIB INITIALQ=1";
                MyReader.CMD[7] = "ATTRIB SESSION=1";
                RunReaders(1, 7);
            }

            
            // When the decimal-only box is checked, the second field is read with HEX(12,4); when
            // it is unchecked, INT(12,4) is used.
            if(chk_UseDecimalOnlyTagCommission.Checked==true)
                {
                    MyReader.CMD[1] = "READ HEX(1:4,8) HEX(12,4)";
                }
                else
                {
                   MyReader.CMD[1] = "READ HEX(1:4,8) INT(12,4)";
                }
            RunReaders(1, 1);
            
            if (RspCount > 0)
            {
                // Responses are 1-based, up to RspCount. Only lines starting with "H" are listed,
                // with that letter removed, so "H3034" is shown as "RD: 3034".
                for (i = 1; i <= RspCount; i++)
                {
                    if (RspMsgList[i].StartsWith("H") == true)
                    {
                        listView11.Items.Add("RD: " + RspMsgList[i].Substring(1));
                    }
                }
            }

            btn_TagComm_Read.Enabled = true;
         }

        //TAG COMMISSION: Reset
        private void btn_TagComm_Reset_Click(object sender, System.EventArgs e)
        {
            DialogResult Result1;
            // Nothing is reset unless the user answers Yes. Setting the first-pass flag makes the
            // next write or read send the attributes again.
            Result1 = MessageBox.Show("Do you really want to reset tag list?  The log file will NOT be deleted.", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
            if (Result1 == DialogResult.Yes)
            {
                bTagCommissionFirstPass = true;
                TagCommissionListView11Index = 0;
                TagComissionArrayIndex = 0;
                TagCommissionIDList.Initialize();
                listView11.Items.Clear();
            }
        }

        //TAG COMMISSION: Reload
        private void btn_TagComm_Reload_Click(object sender, System.EventArgs e)
        {
            LoadTagCommissionTagIDList();
        }

        //TAG COMMISSION: Clear
        private void btn_TagComm_Clear_Click(object sender, System.EventArgs e)
        {
            // Only the list view and its row index are reset here. TagComissionArrayIndex and the
            // first-pass flag are left as they are, unlike Reset.
            TagCommissionListView11Index = 0;
            myGrids.Grid11Setup(listView11);
        }
        private void UseOptimalAttribSettingsForWrite()
        {
            // Sends commands straight to brdr[RdrIndex] with Execute, without using the CMD slots.
            // The field strength comes from the trackbar with "DB" appended, so a value of 30
            // sends "ATTRIB FS=30DB".
            brdr[RdrIndex].Execute("ATTRIB FS=" + tb_FieldStrength.Value.ToString() + "DB");

            // An antenna command is sent only when manual antenna setting is off, and each checked
            // antenna radio button sends its own command.
            if (chk_ManuallySetAnt.Checked == false)
            {
                if (rb_TID_ANT1.Checked == true)
                {
                    brdr[RdrIndex].Execute("ATTRIB ANTS=1");
                }
                if (rb_TID_ANT2.Checked == true)
                {
                    brdr[RdrIndex].Execute("ATTRIB ANTS=2");
                }
                if (rb_TID_ANT3.Checked == true)
                {
                    brdr[RdrIndex].Execute("ATTRIB ANTS=3");
                }
                if (rb_TID_ANT4.Checked == true)
                {
                    brdr[RdrIndex].Execute("ATTRIB ANTS=4");
                }
            }

            brdr[RdrIndex].Execute("ATTRIB SCHEDOPT=0");
            brdr[RdrIndex].Execute("ATTRIB TIMEOUTMODE=OFF");
            brdr[RdrIndex].Execute("ATTRIB IDTRIES=1");
            brdr[RdrIndex].Execute("ATTRIB ANTTRIES=1");
            brdr[RdrIndex].Execute("ATTRIB INITIALQ=1");
            brdr[RdrIndex].Execute("ATTRIB SESSION=1");
        }

        //TAG INDEX: Program EPC index
        private void btn_TagIndexProgram_Click(object sender, System.EventArgs e)
        {

            // Writes an index value to each EPC listed in listBox13, one WRITE command per tag.
            // The EPCs of tags that answer WROK are appended to GDWRTagList.txt. Every other tag
            // is appended to BDWRTagList.txt together with its cleaned response.
            int i;
            int iAddr;
            int iLen;
            int iIndex;
            string szValue = null;
            string ret = null;
            sCurrentGPIOEVTMSG = null;
            listBox14.Items.Clear();
            listBox14.Refresh();

            // Setting the first-pass flag makes the next commission write or read send its
            // attributes again.
            bTagCommissionFirstPass = true;

            MyReader.DataLoggingEnabled = false;

            FileStream fsWriteTag = null;
            StreamWriter sw = null;
            FileStream fsWriteBad = null;
            StreamWriter swb = null;

            // The file name is appended to AppCurrentDir with no separator added. Both files are
            // opened for append, so earlier runs are kept.
            string szFile = AppCurrentDir + "GDWRTagList.txt";
            fsWriteTag = Open_FileStream(szFile, FileMode.Append);
            // If any open fails, whatever was already opened is closed, a message is shown,
            // btn_TagIndexGetList is re-enabled and the handler returns before any tag is written.
            if (!(fsWriteTag != null))
            {
                MessageBox.Show("File Open Error (1): " + szFile);
                this.btn_TagIndexGetList.Enabled = true;
                return;
            }
            sw = Open_StreamWriter(fsWriteTag);
            if (!(sw != null))
            {
                fsWriteTag.Close();
                MessageBox.Show("File Open Error (2): " + szFile);
                this.btn_TagIndexGetList.Enabled = true;
                return;
            }

            szFile = AppCurrentDir + "BDWRTagList.txt";
            fsWriteBad = Open_FileStream(szFile, FileMode.Append);
            if (!(fsWriteBad != null))
            {
                sw.Close();
                fsWriteTag.Close();
                MessageBox.Show("File Open Error (1): " + szFile);
                this.btn_TagIndexGetList.Enabled = true;
                return;
            }
            swb = Open_StreamWriter(fsWriteBad);
            if (!(swb != null))
            {
                fsWriteBad.Close();
                sw.Close();
                fsWriteTag.Close();
                MessageBox.Show("File Open Error (2): " + szFile);
                this.btn_TagIndexGetList.Enabled = true;
                return;
            }

            // Address, length in words and the starting index come from the text boxes.
            iAddr = ToInt16FromString(txt_TagIndexProgram_StartAddr.Text.Trim());
            iLen = ToInt16FromString(txt_TagIndexProgram_Len.Text.Trim());
            iIndex = ToInt16FromString(txt_TagIndexProgram_StartIndex.Text.Trim());
            int iWriteCount = 0;

            if (listBox13.Items.Count > 0)
            {
                btn_TagIndexProgram.Enabled = false;
                // The loop counts from 1 and reads item i-1, so the response list's selected row
                // is also i-1.
                for (i = 1; i <= listBox13.Items.Count; i++)
                {
                    // Only lengths 1 and 2 set szValue. An index of 10 becomes "0A" or "000A".
                    if (iLen == 1)
                    {
                        szValue = iIndex.ToString("X2");
                    }
                    if (iLen == 2)
                    {
                        szValue = iIndex.ToString("X4");
                    }

                    // With address 2, length 1 and index 10, the command is "WRITE HEX(1:2,1)=H0A
                    // WHERE HEX(1:4,12)=H" followed by the listed EPC. The WHERE clause limits the
                    // write to the tag whose EPC matches that entry.
                    MyReader.CurrentCMD = "WRITE HEX(1:" + iAddr + "," + iLen + ")=H"+szValue+" WHERE HEX(1:4,12)=H"+listBox13.Items[i-1].ToString();

                    ret = "";
                    try
                    {
                        ret = brdr[RdrIndex].Execute(MyReader.CurrentCMD);
                    }
                    catch (BasicReaderException)
                    {
                        // After a reader exception a message is shown and ret stays empty, so the
                        // tag is logged as a failure and the loop goes on.
                        MessageBox.Show("write bri error");
                    }
                    if (ret == null)
                    {
                        ret = "";
                    }

                    listBox14.Items.Add(i + ". " + ret);
                    listBox14.SelectedIndex = i - 1;
                    listBox14.Refresh();
                    // Success is recognised by "WROK" anywhere in the response. Only then do the
                    // count and the index advance, so a failed tag does not use up an index.
                    if (ret.IndexOf("WROK") >= 0)
                    {
                        sw.WriteLine(listBox13.Items[i - 1].ToString());
                        sw.Flush();
                        iWriteCount++;
                        label74.Text = "Number of Tags programmed = " + iWriteCount;
                        label74.Refresh();
                        iIndex++;
                    }
                    else
                    {
                        // A failure line holds the EPC, a comma and the response, with line breaks
                        // turned into spaces and "OK>" removed.
                        swb.WriteLine(listBox13.Items[i - 1].ToString() + "," + ret.Replace("\r\n", " ").Replace("OK>", "").Trim());
                        swb.Flush();
                    }

                }
                btn_TagIndexProgram.Enabled = true;
            }

            // Each writer is closed before its underlying stream.
            sw.Close();
            fsWriteTag.Close();

            swb.Close();
            fsWriteBad.Close();

        }




        #endregion
    }  //END Obj
}  //END NS
