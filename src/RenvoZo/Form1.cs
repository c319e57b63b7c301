/*
 * Drives one or more RFID readers through BRIReader. Each reader has a slot in brdr, and the
 * shared RdrIndex says which slot is current. OpenIDLReaderConnection fills the next slot, and
 * RunReaders walks RStartInd..RStopInd, setting RdrIndex before SendCommandList sends MyReader.CMD
 * entries one at a time through TransmitCommand, which executes a command, parses the reply and
 * adds up timing. ReaderStatusList carries state between these calls: 0 for a usable reader, -1
 * after a failed connect, handler setup or command, and -2 when building the reader threw;
 * TransmitCommand only talks to slots at 0. BuildAttributeList turns the settings controls into
 * CMD entries, and CloseIDLReader and CloseLogFiles release the reader and the log writers.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Web;
using Intermec.DataCollection.RFID;
using Excel = Microsoft.Office.Interop.Excel;

namespace RenvoZo
{
	public partial class Form1 : System.Windows.Forms.Form
	{
        /// <summary>
        /// Looks for five wav files relative to the working directory. Players are built only if
        /// all five exist; if any is missing, chk_SM_SoundON is disabled and no player field is
        /// assigned.
        /// </summary>
        public void VerifySoundFiles()
        {
            // Counts the missing files for the message, so two missing files show "Unable to find
            // sound file(s): 2".
            int FileCount = 0;

            bSoundFilesExist = true;
            if (!File.Exists(@"hibeep.wav"))
            {
                bSoundFilesExist = false;
                FileCount++;
            }

            if (!File.Exists(@"pegconn.wav"))
            {
                bSoundFilesExist = false;
                FileCount++;
            }

            if (!File.Exists(@"pegdisc.wav"))
            {
                bSoundFilesExist = false;
                FileCount++;
            }
            if (!File.Exists(@"alert.wav"))
            {
                bSoundFilesExist = false;
                FileCount++;
            }
            if (!File.Exists(@"disappear.wav"))
            {
                bSoundFilesExist = false;
                FileCount++;
            }

            // bSoundFilesExist was set true at the start of the method, so it ends false if even
            // one check failed.
            if (bSoundFilesExist)
            {
                TAGSound = new System.Media.SoundPlayer(@"hibeep.wav");
                RdrOpenSound = new System.Media.SoundPlayer(@"pegconn.wav");
                RdrClosedSound = new System.Media.SoundPlayer(@"pegdisc.wav");
                CriticalErrorSound = new System.Media.SoundPlayer(@"alert.wav");
                QuickCommandSound = new System.Media.SoundPlayer(@"disappear.wav");
                AlertSound = new System.Media.SoundPlayer(@"badread.wav");
            }
            else
            {
                MessageBox.Show("Unable to find sound file(s): " + FileCount.ToString());
                chk_SM_SoundON.Enabled = false;
            }
        }

        /// <summary>
        /// Advances RdrIndex before building the reader, so each call uses the next slot of brdr
        /// and of the MyReader lists. It then logs the connect time, sets the timeout, sends echo
        /// and TTY settings for serial readers, queries firmware, adds event handlers and loads
        /// settings, stopping at the first step that fails. Returns false on any of those failures.
        /// </summary>
        public bool OpenIDLReaderConnection(string tConnection)
        {
            bool Result = true;
            // The logger options are passed only when checkBox14 is checked, and then debug output
            // goes to IDLClassDebugLog.txt in the working directory.
            BRIReader.LoggerOptionsAdv OverCurrentLOA = new BRIReader.LoggerOptionsAdv();
            OverCurrentLOA.LogFilePath = ".\\IDLClassDebugLog.txt";
            OverCurrentLOA.ShowNonPrintableChars = true;
            CmdStartTime = System.DateTime.Now.Ticks;

            try
            {
                // The index is advanced even when the connect fails, so a failed reader still
                // takes a slot, marked -1 or -2.
                RdrIndex++;
                if (!checkBox14.Checked) {
                     brdr[RdrIndex] = new Intermec.DataCollection.RFID.BRIReader(this, tConnection, 900000, 10000);
                }
                else if (checkBox14.Checked) {
                    brdr[RdrIndex] = new Intermec.DataCollection.RFID.BRIReader(this, tConnection, 900000, 10000, OverCurrentLOA);
                }
                
                // A reader object can be built without throwing and still not be connected; this
                // is reported as -1, the same code used for a response timeout, and the object is
                // disposed here because CloseIDLReader skips readers that are not connected.
                if (!brdr[RdrIndex].IsConnected)
                {
                    brdr[RdrIndex].Dispose();
                    MyReader.ReaderStatusList[RdrIndex] = -1;  // -1 IS USED FOR RESPONSE TIMEOUT
                    return Result = false;
                }
                // The slot must be 0 before RunReaders is called below, because TransmitCommand
                // sends nothing to a slot whose status is not 0.
                MyReader.ReaderStatusList[RdrIndex] = 0;  // 0 IS USED FOR SUCCESSFUL RESPONSE TIMEOUT
            }
            catch (Intermec.DataCollection.RFID.BasicReaderException ReaderStatus)
            {
                // The title and message show tConnection only up to its last colon.
                int Idx = tConnection.LastIndexOf(":");
                string tMsg = string.Format("Unable to open reader {0}!  Verify reader is powered up and connected!\r\n\r\nClosing all reader connections!", tConnection.Substring(0, Idx));
                // -2 marks a slot with no reader object; CloseIDLReader skips such slots rather
                // than touching brdr there.
                MyReader.ReaderStatusList[RdrIndex] = -2;
                MessageBox.Show(tMsg, "Failed to connect to " + tConnection.Substring(0, Idx));
                return Result = false;
            }
            // The stop time is taken only after a successful connect, so the logged time covers
            // building the reader object.
            CmdStopTime = System.DateTime.Now.Ticks;
            // Ticks are 100 ns units, so dividing by 10,000,000 gives seconds, as in
            // TransmitCommand.
            float ProcessTime = ((float)(CmdStopTime - CmdStartTime)) / 10000000;
            listBox1.Items.Add("IDL connection time = " + ProcessTime);
            listBox1.SelectedIndex = listBox1.Items.Count - 1;

            // TransmitCommand sets this again to 180000 before every command it sends.
            brdr[RdrIndex].DefaultResponseTimeout = 20000;  // 05-27-08 Use fixed timeout

            // Set default command set for serial port readers
            if (tConnection.IndexOf("SERIAL") == 0)
            {
                // RunReaders loops from RStartInd to RStopInd, so setting both to the new slot
                // sends the two ATTRIB commands to this reader alone. IndexOf returning 0 means
                // the connection string starts with SERIAL, the type AddReaderToList records for
                // COM ports.
                RStartInd = RdrIndex;
                RStopInd = RdrIndex;
                // CMD entries are used from index 1 upward, as in BuildAttributeList, so
                // RunReaders(1, 2) sends exactly these two.
                MyReader.CMD[1] = "ATTRIB ECHO=OFF";
                MyReader.CMD[2] = "ATTRIB TTY=OFF";
                RunReaders(1, 2);
            }

            // -- GET RFID FW ONLY    
            Result = GetFWVersion();
            if (Result)
            {
                // The hash code is kept in RdrHashCodeList at the same index as the reader slot.
                MyReader.RdrHashCodeList[RdrIndex] = brdr[RdrIndex].GetHashCode();
                Result = AddEventHandlers();
                if (Result)
                {
                    MyReader.ReaderStatusList[RdrIndex] = 0;
                }
                // A handler failure leaves the reader connected but at -1, so TransmitCommand
                // stops sending to it, while CloseIDLReader, which only skips -2, still disposes
                // it.
                if (!Result)
                {
                    MyReader.ReaderStatusList[RdrIndex] = -1;
                }
            }
            
            if (Result) {
                // Saved settings are loaded only once the firmware query and the handlers have
                // both succeeded.
                LoadReaderSettings();
            }

            return Result;
        }

        /// <summary>
        /// Acts only on the slot at the current RdrIndex and always returns true. Settings are
        /// saved before the reader is disposed.
        /// </summary>
        public bool CloseIDLReader()
        {
            // Save reader settings
            SaveReaderSettings();

            // A connected reader is disposed and counted down even when a failed command left
            // it at -1. A reader at -2 never got a reader object, so OpenReaderCount is unchanged.
            if (MyReader.ReaderStatusList[RdrIndex] != -2)
            {
                if (brdr[RdrIndex].IsConnected)
                {
                    brdr[RdrIndex].Dispose();
                    MyReader.ReaderStatusList[RdrIndex] = -1;
                    // OpenReaderCount goes down once for each reader disposed here; RunReaders
                    // compares it with FailedReaderCount.
                    MyReader.OpenReaderCount--;
                }
            }
            return true;
        }

        /// <summary>
        /// Sizes controls from the current size of tabControl1, so it needs to run after the form
        /// has its final size. It also fills in default control values. For example, with a tab
        /// height of 600 and listBox1.Top of 100, listBox1 becomes 600 - 100 - 24 = 476 high.
        /// </summary>
        public void SetupScreen()
        {
            // SCREEN Design Improvements
            BC = tabPage1.BackColor;
            BGC = groupBox1.BackColor;
            groupBox13.Visible = false;

            // BuildAttributeList sends the selected index, so this default produces "ATTRIB
            // SCHEDOPT=1" and means no TIMEOUTMODE command is built.
            cmb_SCHEDOPT.SelectedIndex = 1;  // no schedule

            groupBox10.Left = groupBox1.Left;
            listBox1.Height = (int)(this.tabControl1.Height - listBox1.Top - (this.tabControl1.Height * 0.04));

            listBox2.Width = (groupBox5.Width - (2 * listBox2.Left));

            groupBox6.Width = (int)(this.tabControl1.Width - (2.5 * groupBox6.Left));
            listView1.Width = groupBox6.Width;
            listView1.Height = (int)(this.tabControl1.Height - listView1.Top - (this.tabControl1.Height * 0.05));

            groupBox10.Width = (int)(this.tabControl1.Width - (2.5 * groupBox10.Left));
            // Places listView2 and listView3 side by side, each about half the tab width. With a
            // width of 1000 and listView2.Left of 10, the width is 500 - 20 + 5 = 485, and
            // listView3 starts at 10 + 485 + 10 = 505.
            listView2.Width = (int)(((tabControl1.Width/2) - ( 2 * listView2.Left) + (int)(this.tabControl1.Width * 0.005)));
            listView2.Refresh();
            listView3.Left = listView2.Left + listView2.Width + listView2.Left;
            listView3.Width = listView2.Width;
            listView2.Height = (int)(this.tabControl1.Height - listView2.Top - (this.tabControl1.Height * 0.05));
            listView3.Height = (int)(this.tabControl1.Height - listView3.Top - (this.tabControl1.Height * 0.05));

            listView12.Width = (int)(this.tabControl1.Width - (3 * listView12.Left));
            listView12.Height = (int)(this.tabControl1.Height - listView12.Top - (this.tabControl1.Height * 0.05));
            listView12.Refresh();

            //SCRIPTS TAB
            groupBox18.Height = (int)(this.tabControl1.Height - groupBox18.Top - (this.tabControl1.Height * 0.04));
            groupBox19.Height = (int)(groupBox18.Height - groupBox19.Top - ((int)(this.tabControl1.Height * 0.005)));
            listBox13.Height = (int)(groupBox19.Height - listBox13.Top - (int)(groupBox19.Height * 0.01));
            listBox14.Height = (int)(groupBox19.Height - listBox14.Top - (int)(groupBox19.Height * 0.01));
            listView11.Height = (int)(groupBox18.Height - listView11.Top - (groupBox18.Height * 0.01));
            listView11.Width = (int)(groupBox18.Width - (listView11.Left * 2));
            label71.Width = listView11.Width;

            // SETTINGS TAB
            label18.Text = DateTime.Now.ToString();
            // No reader is open yet at this point, so each status list starts with the closed
            // message.
            listBox1.Items.Add("READER CONNECTION CLOSED!");
            listBox2.Items.Add("READER CONNECTION CLOSED!");
            listBox5.Items.Add("READER CONNECTION CLOSED!");
            txt_SM_LogComments.Text = "Add your log file comments here";
            radio_Report_Direct.Checked = true;
            txt_PollInterval.Text = "6000";
            txt_TimerInterval.Text = "10";
            combo_EPCBank_RDField.Items.Add("Bank 0");
            combo_EPCBank_RDField.Items.Add("Bank 1");
            combo_EPCBank_RDField.Items.Add("Bank 2");
            combo_EPCBank_RDField.Items.Add("Bank 3");
            // The items were added as Bank 0 to Bank 3 in order, so index 1 selects "Bank 1".
            combo_EPCBank_RDField.SelectedIndex = 1;
            radio_Read.Select();

            // BRI ATTRIBUTE DEFAULT SETTINGS..
            txt_IDTries.Text = "1";
            txt_AntTries.Text = "1";
            txt_InitialQ.Text = "4";
            txt_InitTries.Text = "1";
            // The selected index is sent as the value, so this becomes "ATTRIB SESSION=1".
            cmb_Session.SelectedIndex = 1;
            // BuildAttributeList repeats this value four times: "ATTRIB
            // FIELDSTRENGTH=30DB,30DB,30DB,30DB".
            txt_FieldStrength.Text = "30DB";
            txt_MAX_CYCLES.Text = "0";
            textBox27.Text = "0";
            txt_IDTimeOut.Text = "1000";
            txt_AntTimeOut.Text = "0";
            chk_UseTimeOutMode.Checked = false;
            // With only antenna 1 checked, BuildAttributeList builds "ATTRIB ANTS=1".
            chk_Ant1.Checked = true;
            chk_Ant2.Checked = false;
            chk_Ant3.Checked = false;
            chk_Ant4.Checked = false;
            // With only EPCC1G2 checked, the tag type command becomes "ATTRIB TAGTYPE=EPCC1G2"
            // once the trailing comma is trimmed.
            chk_EPCC1G2.Checked = true;
            chk_UCODE119.Checked = false;
            chk_ANT.Checked = true;
            chk_SM_SetAttribs.Checked = true;

            // Fills comboBox1 with ready-made command strings; SelectedIndex 0 shows "VERSION".
            comboBox1.Items.Add("VERSION");
            comboBox1.Items.Add("ATTRIB");
            comboBox1.Items.Add("BRIVER");
            comboBox1.Items.Add("CAPABILITIES");
            comboBox1.Items.Add("HWVER");
            comboBox1.Items.Add("HWCC");
            comboBox1.Items.Add("HWID");
            comboBox1.Items.Add("HWPROD");
            comboBox1.Items.Add("HWREGION");
            comboBox1.Items.Add("HELP");
            comboBox1.Items.Add("ATTRIB DRM=ON");
            comboBox1.Items.Add("ATTRIB DRM=OFF");
            comboBox1.Items.Add("ATTRIB LBTSCANENABLE=OFF");
            comboBox1.Items.Add("ATTRIB LBTSCANENABLE=ON");
            comboBox1.Items.Add("ATTRIB IDTRIES");
            comboBox1.Items.Add("ATTRIB ANTTRIES");
            comboBox1.Items.Add("ATTRIB IDTIMEOUT");
            comboBox1.Items.Add("ATTRIB ANTTIMEOUT");
            comboBox1.Items.Add("ATTRIB INITIALQ");
            comboBox1.Items.Add("ATTRIB ANTS=1");
            comboBox1.Items.Add("ATTRIB FIELDSTRENGTH");
            comboBox1.Items.Add("ATTRIB INITTRIES");
            comboBox1.Items.Add("READ");
            comboBox1.Items.Add("WRITE");
            comboBox1.Items.Add("ATTRIB TAGTYPE");
            comboBox1.Items.Add("ATTRIB TAGTYPE=EPCC1G2");
            comboBox1.Items.Add("ATTRIB TAGTYPE=UCODE119");
            comboBox1.Items.Add("ATTRIB TAGTYPE=EPCC1G2,UCODE119");
            comboBox1.Items.Add("ATTRIB TAGTYPE=ISO6BG2");
            comboBox1.Items.Add("ATTRIB TAGTYPE=ISO6BG1");
            comboBox1.Items.Add("READGPIO");
            comboBox1.Items.Add("WRITEGPIO");
            comboBox1.SelectedIndex = 0;
            panel1.Left = label1.Left;
            panel1.Top = chk_UseTimeOutMode.Top;

            // Several methods write to the UI only when a given tab is selected, so the starting
            // tab decides which of those displays are updated.
            tabControl1.SelectedIndex = iTabPageMainTab;
            tabControl1.Refresh();

            // Centres label85 across the tab control.
            label85.Left = (tabControl1.Width / 2) - (label85.Width / 2);

        }

		/// <summary>
		/// Starts a new cycle for the current reader. The tag count goes back to 0, which
		/// SendCommandList uses for its skip rules, and CycleCount goes up by one; it is the
		/// divisor for the averages in UpdateTagData and TransmitCommand. The listView6 cell is
		/// updated only on the scan tab.
		/// </summary>
		public void UpdateCycleCount()
        {
            MyReader.CurrentTagCount[RdrIndex] = 0;
            MyReader.CycleCount[RdrIndex]++;
            if (tabControl1.SelectedIndex == iTabPageMainScanTags)
            {
                listView6.Items[0].SubItems[1].Text = MyReader.CycleCount[RdrIndex].ToString();
            }
		}	

		/// <summary>
		/// Always returns 0. It updates listView6 rows 1 to 3 only after at least one cycle has
		/// been counted, which keeps CycleCount from being a zero divisor. For example,
		/// SumProcessTime 1.5 over 3 cycles shows "0.5000".
		/// </summary>
		public int UpdateTagData()
		{
			int Result = 0;
            float tTime = 0.0F;

            if (MyReader.CycleCount[RdrIndex] > 0)
            {
                // A cycle counts as having tags from the total across readers, not from this
                // reader's CurrentTagCount.
                if (MyReader.TotalCurrentTagCount > 0)
                {
                    MyReader.CyclesWithTags[RdrIndex]++;
                    if (chk_SM_SoundON.Checked)
                    {
                        // VerifySoundFiles creates TAGSound only when all the sound files it
                        // checks exist; otherwise it disables chk_SM_SoundON.
                        TAGSound.Play();
                    }			
                }

                listView6.Items[1].SubItems[1].Text = MyReader.TagCount.ToString();
                listView6.Items[2].SubItems[1].Text = MyReader.TotalCurrentTagCount.ToString();
                // The same average TransmitCommand writes: total time divided by cycles.
                tTime = MyReader.SumProcessTime[RdrIndex] / MyReader.CycleCount[RdrIndex];
                listView6.Items[3].SubItems[1].Text = tTime.ToString("#0.0000");
            }
			return Result;
		}

		/// <summary>
		/// Runs CMD[tmpStart..tmpStop] inclusive on the reader at RdrIndex and returns 0, or -1 at
		/// the first transmit failure, leaving later entries unsent. DUMPLOG, CLEAR_STATE and
		/// CHECKTAGLIST are handled here and never sent to the reader. Skipped commands still count
		/// as success.
		/// </summary>
		public int SendCommandList(int tmpStart, int tmpStop)
		{
			int Result = 0;
			int Index = 0;
			bool tmpResult = false;
            bool SkipCommand = false;
            string DisplayCMD = null;

			// RUN COMMANDS
			Index = tmpStart;
            SkipCommand = false;
			for (; Index <= tmpStop; Index++)
			{

                SkipCommand = false;
                // The skip decision uses the tag count left by earlier commands on this reader in
                // the current cycle; UpdateCycleCount resets it to 0. A command is dropped when
                // there are no tags and bSFTagsExists is set, or when there are tags and
                // bSFNOTagsExists is set.
                if (MyReader.CurrentTagCount[RdrIndex] == 0 && mySF.bSFTagsExists)
                {
                    SkipCommand = true;
                }
                if (MyReader.CurrentTagCount[RdrIndex] > 0 && mySF.bSFNOTagsExists)
                {
                    SkipCommand = true;
                }

				// CurrentCMD is set here so the pseudo-command checks below can test it, whether
				// or not the command is sent.
				MyReader.CurrentCMD = MyReader.CMD[Index];
				// Deal with Custom settings

                if (MyReader.CurrentCMD.StartsWith("DUMPLOG"))
                {
                    SkipCommand = true;  // SET THIS TRUE SO WON'T EXECUTE LATER
                    DumpLog();
                }
				if (MyReader.CurrentCMD.StartsWith("CLEAR_STATE"))
				{
                    MyReader.TotalCurrentTagCount = 0;   // 04-07-09
					SkipCommand = true;
					myGrids.Grid2Setup(listView2, mySF.iANTENNAINDEX, mySF.iRSSIINDEX, mySF.iTIMEINDEX, mySF.iTIDINDEX);

					// The loop is inclusive, so TagCount 3 clears entries 0 through 3 before the
					// count is reset.
					for (int i1 = 0; i1 <= MyReader.TagCount; i1++)
					{
						MyReader.TagIDList[i1] = "";
					}

					MyReader.TagCount = 0;
				}

                // Used by Securing Writing the Writes Script
                if (MyReader.CurrentCMD.StartsWith("CHECKTAGLIST")) {
                    SkipCommand = true;
                    CheckMasterTagList();
                }
                // Hide the utility module enable code from the display
                if (MyReader.CMD[Index].Equals("UTIL ENABLE=\"UTIL_ENABLE_CODE\""))
                {
                    DisplayCMD = "UTIL ENABLE";
                }
                else
                {
                    DisplayCMD = MyReader.CMD[Index];
                }

                if (!SkipCommand)
                {
                    if (tabControl1.SelectedIndex == iTabPageMainTab)
                    {
                        listBox1.Items.Add(MyReader.ReaderList[RdrIndex, 2] + " -> Sending CMD: " + DisplayCMD);
                        listBox1.SelectedIndex = listBox1.Items.Count - 1;
                        listBox1.Refresh();
                    }
                    // VerIndex for this reader is reset before any command starting with VER is
                    // sent.
                    if (MyReader.CMD[Index].StartsWith("VER")) {
                        MyReader.VerIndex[RdrIndex] = 0;
                    }

                    // On the scan tab, any command starting with W gets write data added by
                    // BuildWriteCommand; on other tabs it is sent exactly as written.
                    if (MyReader.CMD[Index].StartsWith("W") && tabControl1.SelectedIndex == iTabPageMainScanTags)
                    {
                        BuildWriteCommand(MyReader.CMD[Index]);
                    }
                    else
                    {
                        MyReader.CurrentCMD = MyReader.CMD[Index];
                    }

                    // TransmitCommand sends whatever is in CurrentCMD, so CurrentCMD has to be set
                    // just before this call.
                    tmpResult = TransmitCommand();

                    if (!tmpResult)
                    {
                        Result = -1;
                        return Result;
                    }
                }
			}

			return Result;

		}

        /// <summary>
        /// Sets CurrentCMD. Without random data, the command is used unchanged. With random data,
        /// the first checked write radio decides the data length, and the data is appended straight
        /// after the command with no separator. If none of the four radios is checked, CurrentCMD
        /// keeps the value SendCommandList already gave it.
        /// </summary>
        private void BuildWriteCommand(string tCMD)
        {

            long WriteLen = 0;

            if (bWriteRndData)
            {
                // The field length box is multiplied by 2, so each unit is two characters of write
                // data; a length of 12 gives 24. It is read only for random data, which
                // VerifyReadOrWriteSettings turns on after writing an empty box back as "0".
                WriteLen = 2 * Convert.ToInt64(txt_FieldLength.Text);
                // For UCODE119 IDs, a length of 0 or less falls back to 24 characters. The EPC ID
                // choice below always uses 24.
                if (radio_WriteUCode119ID.Checked)
                {
                    if (WriteLen > 0)
                    {
                        MyReader.WriteData = CreateWriteString(WriteLen);
                    }
                    else
                    {
                        MyReader.WriteData = CreateWriteString(24);
                    }
                    MyReader.CurrentCMD = tCMD + MyReader.WriteData;
                    return;
                }
                if (radio_WriteEPCID.Checked)
                {
                    MyReader.WriteData = CreateWriteString(24);
                    MyReader.CurrentCMD = tCMD + MyReader.WriteData;
                    return;
                }
                if (radio_WriteISOField.Checked)
                {
                    MyReader.WriteData = CreateWriteString(WriteLen);
                    MyReader.CurrentCMD = tCMD + MyReader.WriteData;
                    return;
                }
                if (radio_WriteEPCField.Checked)
                {
                    MyReader.WriteData = CreateWriteString(WriteLen);
                    MyReader.CurrentCMD = tCMD + MyReader.WriteData;
                    return;
                }
            }
            else
            {
                MyReader.CurrentCMD = tCMD;
            }

        }

        /// <summary>
        /// Builds an hour:minute:second:millisecond string with fixed-width fields; 9 h 5 min 7 s
        /// 42 ms gives "09:05:07:042".
        /// </summary>
        private string GetMyTimeNow()
        {
            string MyTimeNow = null;
            int m1, m2, m3, m4;
            m1 = DateTime.Now.Hour;
            m2 = DateTime.Now.Minute;
            m3 = DateTime.Now.Second;
            m4 = DateTime.Now.Millisecond;
            // Milliseconds are padded to 3 digits, so 5 ms becomes "005" and the field width is fixed.
            MyTimeNow = m1.ToString().PadLeft(2, '0') + ":" + m2.ToString().PadLeft(2, '0') + ":" + m3.ToString().PadLeft(2, '0') + ":" + m4.ToString().PadLeft(3, '0');
            return MyTimeNow;
        }

        /// <summary>
        /// Builds month/day/year with the month and day padded to two digits and the year unpadded,
        /// so month 3, day 7 gives "03/07/" followed by the year.
        /// </summary>
        private string GetMyDateNow()
        {
            string MyDateNow = null;
            int m1, m2, m3;
            m1 = DateTime.Now.Month;
            m2 = DateTime.Now.Day;
            m3 = DateTime.Now.Year;
            MyDateNow = m1.ToString().PadLeft(2, '0') + "/" + m2.ToString().PadLeft(2, '0') + "/" + m3.ToString();
            return MyDateNow;
        }

        /// <summary>
        /// Sends CurrentCMD to the reader at RdrIndex. Returns false only when Execute throws. A
        /// slot not at status 0 is skipped and still returns true, so callers treat it as success.
        /// </summary>
        public bool TransmitCommand()
        {
            bool Result = true;
            string RdrResponse = null;
            float ProcessTime = 0.0F;
            // The timing fields and RspCount are shared and are cleared at the start of every
            // call.
            CmdStopTime = 0;
            CmdStartTime = 0;
            RspCount = 0;

            // A slot whose reader failed to open has no usable reader object, so it is touched
            // only when its status is 0.
            if (MyReader.ReaderStatusList[RdrIndex] == 0)
            {
                // SET FIXED TIMEOUT FOR DEBUGGING
                // ISSUE BECAUSE SOMETIMES TIMEOUT SET BY READER NOT WORKING...
                brdr[RdrIndex].DefaultResponseTimeout = 180000;  // 05-27-08 Use fixed timeout

                // The start time is taken just before Execute, so the measured time covers only
                // the reader round trip.
                CmdStartTime = DateTime.Now.Ticks;
                try
                {
                    RdrResponse = brdr[RdrIndex].Execute(MyReader.CurrentCMD);
                }
                catch(Exception TimeOut)
                {
                    string tmpSubject = "TransmittCommand(): BasicReaderException Alert";
                    string tmpMessageBody = "TransmittCommand(): BasicReaderException Alert.  CMD: " + MyReader.CurrentCMD  + ". " + TimeOut.ToString();
                    // EmailAlert catches its own failures, so the message box and the status
                    // update below still run.
                    EmailAlert(tmpSubject, tmpMessageBody);
                    MessageBox.Show(tmpMessageBody);
                    // Each failure counts up, so RunReaders stops once FailedReaderCount >=
                    // OpenReaderCount, that is when every open reader has failed.
                    MyReader.FailedReaderCount++;
                    MyReader.ReaderStatusList[RdrIndex] = -1;
                    UserPressedStop = true;  // Stop any repeated commands. 05-30-08
                    return Result = false;  // 05-27-08: CHANGED TO STOP TRANSMITTING COMMAND AFTER READER RESPONSE TIMEOUT
                }

                CmdStopTime = DateTime.Now.Ticks;

                // ADD TIMING TO MAIN PAGE
                if (tabControl1.SelectedIndex == iTabPageMainTab)
                {
                    // Ticks are 100 ns units, so 12,345,678 ticks shows as 1.2346 seconds.
                    ProcessTime = (CmdStopTime - CmdStartTime) / 10000000.0F;
                    listBox1.Items.Add(ProcessTime.ToString("Process Time = 0.0000"));
                    listBox1.SelectedIndex = listBox1.Items.Count - 1;
                }

                if (tabControl1.SelectedIndex == iTabPageMainScriptFile && RdrResponse.StartsWith("NOTAG"))
                {
                    listBox7.Items.Add("NOTAG");
                    listBox7.SelectedIndex = listBox7.Items.Count - 1;
                    listBox7.Refresh();
                    listBox1.Items.Add("NOTAG");
                    listBox1.SelectedIndex = listBox1.Items.Count - 1;
                    listBox1.Refresh();
                }

                GetMyTimeNow();
                ParseResponseMessage(RdrResponse);

                // Keep track of processing time
                if (MyReader.CurrentCMD.StartsWith("R") || MyReader.CurrentCMD.StartsWith("W")) {
                    if ((MyReader.CurrentCMD.IndexOf("STOP")) < 0 && MyReader.CurrentCMD.IndexOf("GPIO") < 0 && MyReader.CurrentCMD.IndexOf("RXTUNE") < 0 && MyReader.CurrentCMD.IndexOf("RSSI") < 0)
                    {
                        float AvgProcessTime = 0.0F;
                        
                        ProcessTime = (CmdStopTime - CmdStartTime) / 10000000.0F;

                        MyReader.SumProcessTime[RdrIndex] += ProcessTime;
                        // Before the first cycle is counted, CycleCount is 0, so the display shows
                        // this command's own time instead of an average.
                        if (MyReader.CycleCount[RdrIndex] > 0)
                        {
                            AvgProcessTime = MyReader.SumProcessTime[RdrIndex] / MyReader.CycleCount[RdrIndex];
                        }
                        else
                        {
                            AvgProcessTime = ProcessTime;
                        }

                        // This writes the same cell as UpdateTagData, but with three decimals
                        // instead of four.
                        listView6.Items[3].SubItems[1].Text = AvgProcessTime.ToString("#0.000");

                        if (MyReader.DataLoggingEnabled)
                        {
                            // One CSV line per timed command: test count, reader address, cycle,
                            // command, tag count and seconds. The line is flushed at once, so it
                            // is on disk even if the program stops.
                            myFiles.wTime[FileIndex].Write(TestCount + "," + MyReader.ReaderList[RdrIndex, 2] + "," + MyReader.CycleCount[RdrIndex] + "," + MyReader.CurrentCMD + "," + MyReader.CurrentTagCount[RdrIndex].ToString() + "," + ProcessTime.ToString() + "\r\n");
                            myFiles.wTime[FileIndex].Flush();
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Mails an alert: the SMTP host, port and sender come from system.net/mailSettings in the
        /// program's config file, the recipient from its AlertEmailTo setting. The file is opened
        /// directly, because under Mono ConfigurationManager stops reading it once the device web
        /// service client has run. A failed send is listed in listBox1 and does not stop the
        /// caller's own error handling.
        /// </summary>
        private void EmailAlert(string tSubject, string tBody)
        {
            // If the mailSettings section or the AlertEmailTo setting is missing, one of these
            // lines throws, and the catch below turns that into a listBox1 entry.
            try
            {
                System.Configuration.Configuration tConfig = System.Configuration.ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
                System.Net.Configuration.SmtpSection tSmtp = (System.Net.Configuration.SmtpSection)tConfig.GetSection("system.net/mailSettings/smtp");
                System.Net.Mail.MailMessage tMessage = new System.Net.Mail.MailMessage(tSmtp.From, tConfig.AppSettings.Settings["AlertEmailTo"].Value, tSubject, tBody);
                new System.Net.Mail.SmtpClient(tSmtp.Network.Host, tSmtp.Network.Port).Send(tMessage);
            }
            catch (Exception ex)
            {
                listBox1.Items.Add("E-mail alert not sent: " + ex.Message);
            }
        }

		/// <summary>
		/// Sends CMD[tmpStart..tmpStop] to every reader from RStartInd to RStopInd; callers set
		/// that range first, as OpenIDLReaderConnection does. Returns -1 without sending anything
		/// when FailedReaderCount has reached OpenReaderCount, a check skipped while
		/// bOpeningReaders is set. When the range is not empty, RdrIndex ends equal to RStopInd.
		/// </summary>
		public int RunReaders(int tmpStart, int tmpStop)
		{
			int Result = 0;
			int Index = 0;

            if (!bOpeningReaders) {
                if (MyReader.FailedReaderCount >= MyReader.OpenReaderCount) {
                    return -1;
                }
            }
            Index = RStartInd;
			for (; Index <= RStopInd; Index++)
			{
				// 20nov08 - swapped order to set RdrIndex = Index
                RdrIndex = Index;
                // The name is the reader address plus its slot number, for example an address
                // followed by " 2" for slot 2.
                MyReader.CurrentReaderName = MyReader.ReaderList[RdrIndex,2] + " " + RdrIndex.ToString();

                // RUN COMMANDS
                if (SendCommandList(tmpStart, tmpStop) != 0)
                {
                    Result = -1;
                }

			}
			// A failure on any reader in the range is returned, even if later readers succeed.
			return Result;
		}
		
        /// <summary>
        /// Adds a row to MyReader.ReaderList, using rows 1..ReaderListCount. Column 1 holds TCPIP
        /// or SERIAL and column 2 the IP address or COM port, while row 0 is not used. A duplicate
        /// shows a message and adds nothing, but the method returns true either way.
        /// </summary>
        public bool AddReaderToList()
        {
            int Index;
            bool DuplicateFound = false;
            // On the first add, listBox5 is cleared, which removes the closed message SetupScreen
            // put there, and a header line is written.
            if (ReaderListCount == 0)
            {
                listBox5.Items.Clear();
                listBox5.Items.Add("Reader List");
            }
            if (ReaderListCount > 0)
            {
                Index = 1;
                // Column 2 of each row is compared with the text box for the selected connection
                // type, using an exact, case-sensitive string match.
                for (; Index <= ReaderListCount; Index++)
                {
                    if (radioButton1.Checked)
                    {
                      if (MyReader.ReaderList[Index, 2] == txt_ReaderIPAddr.Text)
                        {
                            MessageBox.Show("Duplicate Reader Error!  Verify IP");
                            DuplicateFound = true;
                            break;
                        }
                    }
                    if (radioButton2.Checked)
                    {
                        if (MyReader.ReaderList[Index, 2] == textBox2.Text)
                        {
                            MessageBox.Show("Duplicate Reader Error!  Verify COM port number");
                            DuplicateFound = true;
                            break;
                        }
                    }
                }
            }

            if (!DuplicateFound)
            {
                ReaderListCount++;
                if (radioButton1.Checked == true)
                {
                    MyReader.ReaderList[ReaderListCount, 0] = "";
                    MyReader.ReaderList[ReaderListCount, 1] = "TCPIP";
                    MyReader.ReaderList[ReaderListCount, 2] = txt_ReaderIPAddr.Text;
                    listBox5.Items.Add(MyReader.ReaderList[ReaderListCount, 1] + ": " + MyReader.ReaderList[ReaderListCount, 2]);
                    // Only TCPIP readers get a device tree node; serial readers are listed in
                    // listBox5 alone.
                    myDeviceTree.AddTreeNode(MyReader.ReaderList[ReaderListCount, 2]);
                    listBox5.Refresh();
                }
                else if (radioButton2.Checked == true)
                {
                    MyReader.ReaderList[ReaderListCount, 0] = "";
                    MyReader.ReaderList[ReaderListCount, 1] = "SERIAL";
                    MyReader.ReaderList[ReaderListCount, 2] = textBox2.Text;
                    listBox5.Items.Add(MyReader.ReaderList[ReaderListCount, 1] + ": " + MyReader.ReaderList[ReaderListCount, 2]);
                    listBox5.Refresh();
                }
            }
            return true;
        }
       
        /// <summary>
        /// Fills CMD from index 1 upward with attribute commands built from the settings controls
        /// and returns the last index filled, so a caller can pass 1 and the result to RunReaders.
        /// With SCHEDOPT at index 1, DRM not ignored, a field strength set and both utility boxes
        /// unchecked, it returns 13.
        /// </summary>
        public int BuildAttributeList()
        {
            int Cnt = 0;
            string tmpCMD = "";

            // Cnt = Cnt + 1 increments before the store, so the first command lands in CMD[1].
            MyReader.CMD[Cnt = Cnt + 1] = "ATTRIB IDTRIES=" + txt_IDTries.Text;
            MyReader.CMD[Cnt = Cnt + 1] = "ATTRIB ANTTRIES=" + txt_AntTries.Text;
            MyReader.CMD[Cnt = Cnt + 1] = "ATTRIB INITIALQ=" + txt_InitialQ.Text;
            MyReader.CMD[Cnt = Cnt + 1] = "ATTRIB INITTRIES=" + txt_InitTries.Text;
            // The selected index, not the item text, becomes the value.
            MyReader.CMD[Cnt = Cnt + 1] = "ATTRIB SESSION=" + cmb_Session.SelectedIndex.ToString();
            MyReader.CMD[Cnt = Cnt + 1] = "ATTRIB SCHEDOPT=" + cmb_SCHEDOPT.SelectedIndex.ToString();
            MyReader.CMD[Cnt = Cnt + 1] = "ATTRIB IDTIMEOUT=" + txt_IDTimeOut.Text;
            MyReader.CMD[Cnt = Cnt + 1] = "ATTRIB ANTTIMEOUT=" + txt_AntTimeOut.Text;
            if (!chk_IgnoreDRMMode.Checked) { 
                if (chk_DRM.Checked)
                {
                    MyReader.CMD[Cnt = Cnt + 1] = "ATTRIB DRM=ON";
                }
                else
                {
                    MyReader.CMD[Cnt = Cnt + 1] = "ATTRIB DRM=OFF";
                }
            }

            // A TIMEOUTMODE command is built only when SCHEDOPT is at index 0; for any other
            // index, neither ON nor OFF is sent.
            if (chk_UseTimeOutMode.Checked == true && cmb_SCHEDOPT.SelectedIndex == 0)  // 05-01-08
            {
                MyReader.CMD[Cnt = Cnt + 1] = "ATTRIB TIMEOUTMODE=ON";
            }
            else
                if (chk_UseTimeOutMode.Checked == false && cmb_SCHEDOPT.SelectedIndex == 0)
                {
                    MyReader.CMD[Cnt = Cnt + 1] = "ATTRIB TIMEOUTMODE=OFF";
                }
            
            // An empty box sends no FIELDSTRENGTH command.
            if (txt_FieldStrength.Text.Length > 0) {
                MyReader.CMD[Cnt = Cnt + 1] = "ATTRIB FIELDSTRENGTH=" + txt_FieldStrength.Text + "," + txt_FieldStrength.Text + "," + txt_FieldStrength.Text + "," + txt_FieldStrength.Text;
            }
            // Use this command to exclude Tag TID from RD & WR responses if ReadANTEPCID is selected  

            if (!radio_ReadANTEPCID.Checked)
            {
                MyReader.CMD[Cnt = Cnt + 1] = "ATTRIB IDREPORT=ON";
            }

            // 09-19-08
            if (radio_ReadANTEPCID.Checked)
            {
                MyReader.CMD[Cnt = Cnt + 1] = "ATTRIB IDREPORT=OFF";
            }

            // -- ANTENNAS SETUP
            int numants = 0;
            tmpCMD = "ATTRIB ANTS=";
            // Antenna 4 adds no comma, and any trailing comma is trimmed. With antennas 1 and 3
            // checked, "ATTRIB ANTS=1,3," becomes "ATTRIB ANTS=1,3".
            if (!chk_EnableBiStaticAnts.Checked) {
                if (chk_Ant1.Checked) {
                    tmpCMD += "1,";
                    numants++;
                }
                if (chk_Ant2.Checked) {
                    tmpCMD += "2,";
                    numants++;
                }
                if (chk_Ant3.Checked) {
                    tmpCMD += "3,";
                    numants++;
                }
                if (chk_Ant4.Checked) {
                    tmpCMD += "4";
                    numants++;
                }

                if (numants >= 1)
                {
                    if (tmpCMD.EndsWith(","))
                    {
                        MyReader.CMD[Cnt = Cnt + 1] = tmpCMD.Substring(0, (tmpCMD.Length - 1));
                    }
                    else
                    {
                        MyReader.CMD[Cnt = Cnt + 1] = tmpCMD;
                    }
                }
            }
            else {  // ADD ANTENNAS IN BI-STATIC LIST                
                // In bi-static mode, the list items are joined in listbox order, each followed by
                // a comma, and the last comma is then removed.
                numants = LB_BiStaticAntList.Items.Count;
                if (numants >= 1)
                {
                    for (int i1 = 0; i1 < LB_BiStaticAntList.Items.Count; i1++)
                    {
                        tmpCMD = tmpCMD + LB_BiStaticAntList.Items[i1];
                        tmpCMD += ",";
                    }
                    if (tmpCMD.EndsWith(","))
                    {
                        MyReader.CMD[Cnt = Cnt + 1] = tmpCMD.Substring(0, (tmpCMD.Length - 1));
                    }
                    else
                    {
                        MyReader.CMD[Cnt = Cnt + 1] = tmpCMD;
                    }
                }
            }
            // With no antennas, no ANTS command is built at all; the user sees only a warning.
            if (numants == 0)
            {
                if (chk_EnableBiStaticAnts.Checked)
                {
                    MessageBox.Show("Warning...Bi-Static Antenna Mode is enabled AND you have not selected any antennas to be used.  Reader will use the default antenna settings!", "Antenna Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                        MessageBox.Show("Warning...Standard Antenna Mode is enabled AND you have not selected any antennas to be used.  Reader will use the default antenna settings!", "Antenna Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            // TAG TYPE SETUP
            tmpCMD = "";
            tmpCMD = "ATTRIB TAGTYPE=";

            // If no tag type is checked, "ATTRIB TAGTYPE=" is stored with an empty value.
            if (chk_EPCC1G2.Checked)
            {
                tmpCMD = tmpCMD + "EPCC1G2,";
            }
            if (chk_UCODE119.Checked)
            {
                tmpCMD = tmpCMD + "UCODE119,";
            }
            if (chk_ISO6BG2.Checked)
            {
                tmpCMD = tmpCMD + "ISO6BG2,";
            }
            if (chk_ISO6BG1.Checked)
            {
                tmpCMD = tmpCMD + "ISO6BG1";
            }
                        
            if (tmpCMD.EndsWith(","))
            {
                MyReader.CMD[Cnt = Cnt + 1] = tmpCMD.Substring(0, (tmpCMD.Length - 1));
            }
            else
            {
                MyReader.CMD[Cnt = Cnt + 1] = tmpCMD;
            }
            
            // WORK ON UTIL SETTINGS FIRST
            if (checkBox19.Checked)                
            {
                // This exact string is the one SendCommandList matches to show only "UTIL ENABLE"
                // in its log.
                MyReader.CMD[Cnt = Cnt + 1] = "UTIL ENABLE=\"UTIL_ENABLE_CODE\"";
                MyReader.CMD[Cnt = Cnt + 1] = "UTIL LOG CLEAR";
                // START LOG MUST BE WITH EACH COMMAND CYCLE DUE TO WAY UTIL LOG FEATUE WORKS
                MyReader.CMD[Cnt = Cnt + 1] = "UTIL LOG START EPCID=" + textBox27.Text;   // START COLLECTING EBV RESPONSES
            }
            // SIMULATE CODE FLOW WITH QUICK2
            if (checkBox42.Checked)
            {
                // These commands come after the earlier ATTRIB entries, so they are sent later and
                // override them. The matching values are also written back into the controls, so
                // the next build and the screen match what was sent.
                MyReader.CMD[Cnt = Cnt + 1] = "UTIL ENABLE=\"UTIL_ENABLE_CODE\"";
                MyReader.CMD[Cnt = Cnt + 1] = "ATTRIB SCHEDOPT=1";
                MyReader.CMD[Cnt = Cnt + 1] = "ATTRIB ANTTRIES=2";
                MyReader.CMD[Cnt = Cnt + 1] = "ATTRIB IDTRIES=1";
                MyReader.CMD[Cnt = Cnt + 1] = "ATTRIB IDTIMEOUT=0";
                MyReader.CMD[Cnt = Cnt + 1] = "ATTRIB ANTTIMEOUT=0";
                cmb_SCHEDOPT.SelectedIndex = 1;
                txt_IDTries.Text = "1";
                txt_AntTries.Text = "2";
                txt_IDTimeOut.Text = "0";
                txt_AntTimeOut.Text = "0";
            }
            // Cnt is the index of the last command filled, not a count that starts from 0.
            return Cnt;

        }

        /// <summary>
        /// Returns 0 without sending anything to any reader.
        /// </summary>
        public int DeleteMacrosAndTriggers()
        {
            return 0;
        }

        /// <summary>
        /// Does nothing unless data logging is enabled. Each writer for the current FileIndex is
        /// flushed and closed before its underlying stream is closed, so buffered text reaches the
        /// file. The summary, tag and time log references are kept after closing.
        /// </summary>
        public void CloseLogFiles()
        {
            if (MyReader.DataLoggingEnabled)
            {
                // Only the writer is checked for null; its stream is closed whenever the writer
                // exists.
                if (myFiles.wSummaryLog[FileIndex] != null)
                {
                    myFiles.wSummaryLog[FileIndex].Flush();
                    myFiles.wSummaryLog[FileIndex].Close();
                    myFiles.fsSummaryLog[FileIndex].Close();
                }
                if (myFiles.wTagLog[FileIndex] != null)
                {

                    myFiles.wTagLog[FileIndex].Flush();
                    myFiles.wTagLog[FileIndex].Close();
                    myFiles.fsTagLog[FileIndex].Close();
                }
                if (myFiles.wTime[FileIndex] != null)
                {
                    myFiles.wTime[FileIndex].Flush();
                    myFiles.wTime[FileIndex].Close();
                    myFiles.fsTime[FileIndex].Close();
                }

                // The event log is closed whether or not its checkbox is still checked, and both
                // references are cleared, as CreateEventLogFile does, so a closed log is never
                // flushed again.
                if (myFiles.wEventLog[FileIndex] != null)
                {
                    myFiles.wEventLog[FileIndex].Flush();
                    myFiles.wEventLog[FileIndex].Close();
                    myFiles.wEventLog[FileIndex] = null;
                    myFiles.fsEventLog[FileIndex].Close();
                    myFiles.fsEventLog[FileIndex] = null;
                }
            }
        }
        
	}
}
