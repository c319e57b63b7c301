/*
 * Handles reader traffic for the main form. It builds the READ/WRITE command string from the UI
 * options and checks the field address and length. It opens the configured readers, attaches their
 * event handlers, and turns responses and events into list-box, grid and log output. Much state is
 * shared through form fields: RdrIndex picks the reader that per-reader arrays index, RspMsgList
 * and RspCount hold the 1-based responses, and MyReader.CurrentCMD decides how each response is
 * treated. The tag and GPIO handlers first map the sending reader to RdrIndex by hash code,
 * searching RdrHashCodeList between RStartInd and RStopInd.
 */
namespace RenvoZo
{
    /// <summary>
    /// Summary description for Form1. 
    /// </summary>
    public partial class Form1 : System.Windows.Forms.Form
	{
        /// <summary>
        /// Walks RspMsgList from 1 to RspCount and routes each response by the active tab and
        /// MyReader.CurrentCMD. On the main tab every response is echoed to listBox1, and an exact
        /// "ERR" only sets ErrorState. On other tabs an exact "ERR" raises a message box and an
        /// email alert and makes the method return false. The exception is a command beginning with
        /// ATTRIB SCHEDOPT or ATTRIB FIELDSTRENGTH, whose error is dropped silently. Other
        /// responses go to tag processing or to the log lists.
        /// </summary>
        private bool ProcessResponseList() 
		{
			int iSTG;
			bool RetValue = true;
			// ErrorState is reset on every call, so it reflects only the current batch of
			// responses.
			ErrorState = false;
			for (iSTG = 1; iSTG <= RspCount; iSTG++) 
			{
				if (tabControl1.SelectedIndex == iTabPageMainTab) 
				{
					// For VER commands each response is both stored as version info and echoed in
					// listBox2.
					if (MyReader.CurrentCMD.StartsWith("VER")) 
					{
						ExtractVersionInfo(RspMsgList[iSTG]);
						listBox2.Items.Add("->" + RspMsgList[iSTG]);
						listBox2.Refresh();
				
					}
					listBox1.Items.Add("->" + RspMsgList[iSTG]);
					listBox1.SelectedIndex = listBox1.Items.Count - 1;
					listBox1.Refresh();
					if (RspMsgList[iSTG].Equals("ERR"))
						ErrorState = true;
					}
					else 
					{
						// Only an exact match of "ERR" takes this branch; responses such as
						// "RDERR" or "WRERR" fall through to the else branch below.
						if ((!RspMsgList[iSTG].Equals("RDERR") & !RspMsgList[iSTG].Equals("WRERR")) & RspMsgList[iSTG].Equals("ERR"))
						{
							if ((!MyReader.CurrentCMD.StartsWith("ATTRIB SCHEDOPT")) & (!MyReader.CurrentCMD.StartsWith("ATTRIB FIELDSTRENGTH"))) 
							{
								System.Windows.Forms.MessageBox.Show("BRI Command ERR Response: " + MyReader.CurrentCMD);
								string SubjectLineSTR = "ProcessResponseList() BRI ERR Msg Alert";
								string MsgBodySTR = "ProcessResponseList() BRI ERR Msg Alert\r\n";
								MsgBodySTR = MsgBodySTR +"MyReader.CurrentCMD: " +MyReader.CurrentCMD +"\r\n";
								MsgBodySTR = MsgBodySTR +"RspMsgList[x]: " +RspMsgList[iSTG] +"\r\n";
								EmailAlert(SubjectLineSTR,MsgBodySTR);
							
								BRIErrorState = true;
								RetValue = false;
							}
						}
						else 
						{
							// A response starting with NOTAG to a command starting with W or R
							// (the WRITE and READ forms built by LoadCommand) only turns tabPage3
							// yellow and is not passed on.
							if (RspMsgList[iSTG].IndexOf("NOTAG") == 0 & (MyReader.CurrentCMD.IndexOf("W") == 0 | MyReader.CurrentCMD.IndexOf("R") == 0)) 
							{
								tabPage3.BackColor = System.Drawing.Color.Yellow;
								tabPage3.Refresh();
							}
							else 
							{
								// Tag data is any response to a W or R command that contains no
								// "OK>" and whose command does not mention GPIO; it is dropped
								// while bTagCommission is set.
								if ((MyReader.CurrentCMD.IndexOf("W") == 0 | MyReader.CurrentCMD.IndexOf("R") == 0) & RspMsgList[iSTG].IndexOf("OK>") < 0 & MyReader.CurrentCMD.IndexOf("GPIO") < 0) 
								{
									if (!bTagCommission)
									{
										ProcessTagData(RspMsgList[iSTG]);
									}
								}
								else 
								{
									if (MyReader.CurrentCMD.IndexOf("ATTRIB") == 0) 
									{
										if (tabControl1.SelectedIndex == iTabPageMainTab)  
										{
											listBox1.Items.Add(RspMsgList[iSTG]);
											listBox1.SelectedIndex = listBox1.Items.Count - 1;
											listBox1.Refresh();
										}
										if (tabControl1.SelectedIndex == iTabPageMainScanTags) 
										{
											// The prefix is the reader's second ReaderList column,
											// the address OpenReaders connects to, so lines from
											// several readers can be told apart.
											listBox3.Items.Add(MyReader.ReaderList[RdrIndex,2] + "->" + MyReader.CurrentCMD + ": " + RspMsgList[iSTG]);
											listBox3.Refresh();
										}
										listBox2.Items.Add(MyReader.ReaderList[RdrIndex,2] + "->" + MyReader.CurrentCMD + ": " + RspMsgList[iSTG]);
										listBox2.Refresh();
									}
									else if (MyReader.CurrentCMD.IndexOf("UTIL") == 0) 
									{
										// For UTIL commands other than UTIL ENABLE the response is
										// logged twice: once with the reader and command prefix
										// and once bare.
										if (MyReader.CurrentCMD.IndexOf("UTIL ENABLE") < 0) 
										{
											listBox2.Items.Add(MyReader.ReaderList[RdrIndex,2] + "->" + MyReader.CurrentCMD + ": " + RspMsgList[iSTG]);
											listBox2.Refresh();
										}
										listBox2.Items.Add(RspMsgList[iSTG]);
										listBox2.Refresh();
									}
								}
							}
						}
					}
				}
			// The minimum-angle report runs once per batch, after all responses. It runs only on
			// the script tab, for commands starting with R, when an angle index is configured.
			if (tabControl1.SelectedIndex == iTabPageMainScriptFile) 
			{
				if ((MyReader.CurrentCMD.StartsWith("R"))) 
				{
					if (mySF.iANGLEINDEX > 0 | mySF.iLANGLEINDEX > 0) 
					{
						int MultTagCount = 0;
						if ((MyReader.TagCount > 0)) 
						{
							int MinAngleValue = 0;
							int iMinATG = 1;
							// The minimum starts above any delta (0 to 359), so the first tag
							// read more than once sets it. For example, with deltas {1:5, 2:9,
							// 3:7}, and tags 2 and 3 each read twice, the report is "MinAng=7
							// Tag=<tag 3>".
							MinAngleValue = int.MaxValue;
							for (int x = 1; x <= MyReader.TagCount; x++) 
							{
								// Only tags counted more than once take part; if none were,
								// MultTagCount stays 0 and nothing is reported.
								if (MyReader.TagIDCountList[x] > 1) 
								{
									MultTagCount++;
									if (CurrentAngleDelta[x] < MinAngleValue) 
									{
										iMinATG = x;
										MinAngleValue = CurrentAngleDelta[x];
									}
								}
							}

							if (MultTagCount > 0) 
							{
								listBox7.Items.Add("MinAng=" + MinAngleValue +" Tag=" + MyReader.TagIDList[iMinATG] );
								listBox7.SelectedIndex = listBox7.Items.Count - 1;
								listBox7.Refresh();
								listBox1.Items.Add("MinAng=" + MinAngleValue + " Tag=" + MyReader.TagIDList[iMinATG]);
								listBox1.SelectedIndex = listBox1.Items.Count - 1;
								listBox1.Refresh();
							}
						}
					}
				}
			}
			return RetValue;
		}

		/// <summary>
		/// Appends tMsg to the reader's version history and, when "Ver " appears after position 0,
		/// stores the text after it as the firmware version string. VerIndex is incremented before
		/// the store, so a reader's first message lands in slot 1. For "FW Ver abc", IndexOf gives
		/// 3, x becomes 7 and "abc" is stored. A message that begins with "Ver " or lacks it leaves
		/// ReaderFWVersionSTR unchanged. The return value is 0 on every path.
		/// </summary>
		private int ExtractVersionInfo(string tMsg) 
			{
			int RetValue = 0;
			int x = 0;
			string VerSTR = "";

			MyReader.VerIndex[RdrIndex]++;
			MyReader.VersionInfo[RdrIndex,MyReader.VerIndex[RdrIndex]] = tMsg;
			x = tMsg.IndexOf("Ver ");
			if (x > 0) 
			{
				x = x + 4;
				try 
				{
					VerSTR = tMsg.Substring(x);
					MyReader.ReaderFWVersionSTR = VerSTR;
				}
				catch (System.Exception) 
				{	
					System.Windows.Forms.MessageBox.Show("Exception while extracting ver: " + tMsg);
				}	
				return RetValue;
			}
			return RetValue;
		}

		/// <summary>
		/// Subscribes the six reader events of brdr[RdrIndex] to this form's handlers, so RdrIndex
		/// must point at the reader to wire. If any subscription throws, it shows a message and
		/// returns false, and handlers attached before the failure stay attached.
		/// </summary>
		private bool AddEventHandlers()
		{
			try
			{
				brdr[RdrIndex].EventHandlerTag += new Intermec.DataCollection.RFID.Tag_EventHandlerAdv(this.brdr_EventHandlerTag);
				brdr[RdrIndex].EventHandlerGPIO += new Intermec.DataCollection.RFID.GPIO_EventHandlerAdv(this.Form1_EventHandlerGPIO);
				brdr[RdrIndex].EventHandlerRadio += new Intermec.DataCollection.RFID.Radio_EventHandlerAdv(this.Form1_EventHandlerRadio);
				brdr[RdrIndex].EventHandlerAntennaFault += new Intermec.DataCollection.RFID.AntennaFault_EventHandler(this.Form1_EventHandlerAntennaFault);
				brdr[RdrIndex].EventHandlerDCE += new Intermec.DataCollection.RFID.DCE_EventHandlerAdv(this.Form1_EventHandlerDCE);
				brdr[RdrIndex].EventHandlerDeviceConnectState += new Intermec.DataCollection.RFID.DCE_DeviceConnectStateEventHandlerAdv(this.Form1_EventHandlerDeviceConnectState);
			}
			catch
			{
				System.Windows.Forms.MessageBox.Show("AddEventHandlers(): Error trying to create event handlers");
				return false;
			}
			return true;
		}

		private void Form1_EventHandlerDeviceConnectState(object sender, Intermec.DataCollection.RFID.EVTADV_DeviceConnectStateEventArgs EvtArgs)
		{
		}

		private void Form1_EventHandlerDCE(object sender, Intermec.DataCollection.RFID.EVTADV_DCE_EventArgs EvtArgs)
		{
		}

		/// <summary>
		/// Logs the faulting antenna ID to the scan-tags and event lists. It does not select a
		/// reader by hash code, so RdrIndex is left untouched.
		/// </summary>
		private void Form1_EventHandlerAntennaFault(object sender, Intermec.DataCollection.RFID.AntennaFault_EventArgs EvtArgs)
		{
			listBox3.Items.Add("ANT FAULT: " + EvtArgs.AntennaID);
			listBox9.Items.Add("ANT FAULT: " + EvtArgs.AntennaID);
		}

		/// <summary>
		/// Shows each radio event in a blocking message box before logging it; only listBox1 is
		/// scrolled to the new line.
		/// </summary>
		private void Form1_EventHandlerRadio(object sender, Intermec.DataCollection.RFID.EVTADV_Radio_EventArgs EvtArgs)
		{
			System.Windows.Forms.MessageBox.Show("Radio Event Msg: " +EvtArgs.ToString());
			listBox3.Items.Add(EvtArgs.ToString());
			listBox1.Items.Add(EvtArgs.ToString());

			listBox1.SelectedIndex = listBox1.Items.Count - 1;
		}
		
		/// <summary>
		/// Sets RdrIndex to the first index from RStartInd through RStopInd, inclusive, whose
		/// stored hash code equals tHash. With no match RdrIndex keeps its previous value, so the
		/// caller works on whichever reader was selected last.
		/// </summary>
		private void SelectReaderByHashCode(int tHash)
		{
			for (int x = RStartInd; x <= RStopInd; x++)
			{
				if (tHash == MyReader.RdrHashCodeList[x])
				{
					RdrIndex = x;
					return;
				}
			}
		}

		/// <summary>
		/// Handles a GPIO trigger. It selects the sending reader and logs the event. While a script
		/// with events is running, it runs the script command of every event entry whose trigger
		/// name matches. RdrIndex, RStartInd and RStopInd are saved first and restored at the end,
		/// so reader selection is the same after the handler as before.
		/// </summary>
		private void Form1_EventHandlerGPIO(object sender, Intermec.DataCollection.RFID.EVTADV_GPIO_EventArgs EvtArgs)
		{
			int I = 0;
			int SaveMyIndex = 0;
			int SaveRStartInd = RStartInd;
			int SaveRStopInd = RStopInd;
			int SaveRdrIndex = RdrIndex;
			// Date and time are taken once, so the log line, list entries and grid row of one
			// event share one timestamp.
			string TempDate = GetMyDateNow();
			string TempTime = GetMyTimeNow();
			// The reader is looked up before the range is narrowed below, so the search covers the
			// full range saved above.
			SelectReaderByHashCode(sender.GetHashCode());
			sCurrentGPIOEVTMSG = EvtArgs.TriggerNameString.ToString();
			// Logging needs both MyReader.DataLoggingEnabled and the checkbox; the line reads
			// "EVT:GPIO,<trigger>,<state>,<date>,<time>".
			if (MyReader.DataLoggingEnabled == true && chk_SC_LogEvents.Checked)
			{
				// The event log is the one CreateEventLogFile opened, at FileIndex.
				myFiles.wEventLog[FileIndex].WriteLine("EVT:GPIO," + EvtArgs.TriggerNameString.ToString() + ","+ EvtArgs.GPIOstate.ToString() +","+TempDate + "," + TempTime);
				myFiles.wEventLog[FileIndex].Flush();
			}
			// For the rest of the handler the reader range holds only the reader that raised the
			// event.
			RStartInd = RdrIndex;
			RStopInd = RdrIndex;
			if (mySF.EVTCount > 0 & mySF.bSFModeRunning == true)
			{
				if (tabControl1.SelectedIndex == iTabPageMainTab)
				{
					listBox1.Items.Add("EVT: " + EvtArgs.TriggerNameString.ToString() + " " + TempTime);
					listBox1.SelectedIndex = listBox1.Items.Count - 1;
					listBox1.Refresh();
				}
				listBox7.Items.Add("EVT: " + EvtArgs.TriggerNameString.ToString() + " " + TempTime);
				listBox7.SelectedIndex = listBox7.Items.Count - 1;
				listBox7.Refresh();
				I = 1;
                // Every matching entry runs in list order, so a trigger name listed twice runs
                // both commands.
                for (; I <= mySF.EVTCount; I++)
                {
                    if (EvtArgs.TriggerNameString.ToString().Equals(mySF.EVTCMDList[I, 0]) == true)
                    {
                        mySF.bGPIOEvent = true;
                        mySF.EVTCountList[I]++;
                        SaveMyIndex = mySF.GridIndex;
                        // Column 2 holds a 1-based grid row, and decrementing gives the listView3
                        // index. So "5" selects index 4, and "1" gives 0, which PostListView3Msg
                        // ignores.
                        mySF.GridIndex = ToInt16FromString(mySF.EVTCMDList[I, 2]);
                        mySF.GridIndex--;
                        PostListView3Msg(mySF.GridIndex, System.Drawing.Color.LimeGreen, mySF.EVTCountList[I].ToString(), "Running");

                        MyReader.CurrentCMD = mySF.EVTCMDList[I, 1];
                        // A BREAK command only sets UserPressedStop; nothing is run and the script
                        // command slot is left as it is.
                        if (MyReader.CurrentCMD.StartsWith("BREAK"))
                            UserPressedStop = true;
                        else
                        {
                            // The event command is swapped into the current script slot for the
                            // call to ProcessScriptFileCommand. Afterwards the slot holds the
                            // script's own command again.
                            string SaveOrigSFCMD = MyReader.CMD[mySF.CMDIndex];
                            MyReader.CMD[mySF.CMDIndex] = MyReader.CurrentCMD;
                            ProcessScriptFileCommand();
                            MyReader.CMD[mySF.CMDIndex] = SaveOrigSFCMD;
                            mySF.bGPIOEvent = false;
                            mySF.bSFNOTagsExists = false;
                            mySF.bSFTagsExists = false;
                        }
                        // "I" keeps the hit count already shown in column 2, while the row turns
                        // white again and column 3 shows the time and OK; GridIndex then returns
                        // to the script's row.
                        PostListView3Msg(mySF.GridIndex, System.Drawing.Color.White, "I", TempTime + " OK");
                        mySF.GridIndex = SaveMyIndex;
                    }
                } // End of FOR loop
			} // End of IF statemnt
			RdrIndex = SaveRdrIndex;
			RStartInd = SaveRStartInd;
			RStopInd = SaveRStopInd;
		}

		/// <summary>
		/// Colours row tIndex of listView3 and its first subitem and sets column 3 to tMSGB. Column
		/// 2 is set to tMSGA unless tMSGA is "I". The row is then scrolled into view. Index 0 and
		/// negatives are ignored, so the first row is never updated here, and rows need at least
		/// four subitems.
		/// </summary>
		private void PostListView3Msg(int tIndex, System.Drawing.Color tColor, string tMSGA, string tMSGB)
		{
			if (tIndex > 0)
			{
				listView3.Items[tIndex].BackColor = tColor;
				listView3.Items[tIndex].SubItems[1].BackColor = tColor;
				if (!tMSGA.Equals("I"))
				{
					listView3.Items[tIndex].SubItems[2].Text = tMSGA;
				}
				listView3.Items[tIndex].SubItems[3].Text = tMSGB;
				listView3.EnsureVisible(tIndex);
				listView3.Refresh();
			}
		}

		/// <summary>
		/// Handles an asynchronous tag report. It selects the sending reader, stores the report in
		/// RspMsgList as a single response, and passes it, minus its first character, to
		/// ProcessTagData. It then optionally appends the report to the EVENTALL log, updates the
		/// big tag counter and posts a summary row.
		/// </summary>
		private void brdr_EventHandlerTag(object sender, Intermec.DataCollection.RFID.EVTADV_Tag_EventArgs EvtArgs)
		{
			SelectReaderByHashCode(sender.GetHashCode());
			if (EvtArgs.DataString.ToString().IndexOf("ANTFAULT") >= 0)
				return;  // This event is handled in a different event
			// This overwrites the shared response buffer, so anything a command left there is
			// replaced by this one report.
			RspCount = 1;
			RspMsgList[1] = EvtArgs.DataString.ToString();
			ProcessTagData(RspMsgList[1].Substring(1));
			// IndexOf > 0 requires EVENTALL to appear after the start of the command; a command
			// that begins with it is not logged.
			if (MyReader.CMD[1].IndexOf("EVENTALL") > 0 & chk_SC_LogOn.Checked)
			{
				try
				{
					System.IO.FileStream fs = null;
					System.IO.StreamWriter sw = null;
					string Message = null;
					string myPath = "";
					myPath = AppCurrentDir + @"Script Mode Log Files\ScriptMode_EventAll_TagData.txt";
					// For test count 3 and report "xE1 E2" the line is "3,E1,E2," followed by the
					// time: the first character is dropped and spaces become commas.
					Message = mySF.iTestCount + "," + RspMsgList[1].Substring(1).Replace(" ",",") +"," + GetMyTimeNow();
					// The file is opened in append mode and closed after each line, so every tag
					// event reopens it; a failure skips only the logging.
					fs = Open_FileStream(myPath, System.IO.FileMode.Append);
					if (fs != null)
					{
						sw = Open_StreamWriter(fs);
						if (sw != null)
						{
							sw.WriteLine(Message);
							sw.Flush();
							sw.Close();
						}
						fs.Close();
					}
				}
				catch (System.Exception)
				{
					; // Just eat the exception for now until further notice!
				}
			}
			if (chk_SC_ShowBigNumbers.Checked == true && tabControl1.SelectedIndex == iTabPageMainScriptFile)
			{
				label85.Visible = true;
				label85.Text = "Tags = " + MyReader.TagCount;
				label85.Refresh();
			}			
			MyReader.CurrentReaderName = MyReader.ReaderList[RdrIndex,2];
			// The third field is a fixed 0 and the time a fixed 100.00, so CurrentTagCount 4 and
			// TagCount 12 give "4,12,0,100.00,<reader name>".
			float CurrCalcTime = (float)100.0;
			string TagResults = "";
			TagResults = MyReader.CurrentTagCount[RdrIndex].ToString();
			TagResults = TagResults + "," + MyReader.TagCount;
			TagResults = TagResults + "," + 0;
			TagResults = TagResults + "," + CurrCalcTime.ToString("0.00");
			TagResults = TagResults + "," + MyReader.CurrentReaderName;
			PostResultsToLV12(TagResults);
		}

		/// <summary>
		/// Opens each reader from 1 to ReaderListCount, where column 1 is the connection type and
		/// column 2 the address. It logs progress to listBox1 and adds each opened reader to
		/// comboBox3, 4 and 6. The first failure closes readers and returns, leaving later readers
		/// unopened.
		/// </summary>
		private void OpenReaders()
		{
			bool rBOOL = false;
			for (int x = 1; x <= ReaderListCount; x++)
			{
				string MyCon = "";
				listBox1.Items.Add("Opening reader: " + MyReader.ReaderList[x,1] + " " + MyReader.ReaderList[x,2]);
				listBox1.SelectedIndex = listBox1.Items.Count - 1;
				listBox1.Refresh();
				
				if (MyReader.ReaderList[x,1].Equals("SERIAL"))
					MyCon = "SERIAL://" + MyReader.ReaderList[x,2];
				else if (MyReader.ReaderList[x,1].Equals("TCPIP"))
					MyCon = "TCP://" + MyReader.ReaderList[x,2] + ":2189";
				MyConnection = MyCon;
				rBOOL = OpenIDLReaderConnection(MyCon);
				if (rBOOL == false)
				{
					// Closes readers at indices 1 up to one below the current RdrIndex, leaving
					// RdrIndex at the last index closed.
					int LastRdrIndex = RdrIndex;
					for (int y = 1; y < LastRdrIndex; y++)
					{
						RdrIndex = y;
						rBOOL = CloseIDLReader();
					}
					return;
				}	
				if (rBOOL == true)
				{
					MyReader.OpenReaderCount++;
					// Only comboBox3 is checked, so "ALL READERS" goes into all three combos
					// before the first reader opened into an empty list. Index 0 is reselected
					// after each add.
					if (comboBox3.Items.Count == 0)
					{	
						comboBox3.Items.Add("ALL READERS");
						comboBox3.Items.Add(MyReader.ReaderList[x,2]);
						comboBox4.Items.Add("ALL READERS");
						comboBox4.Items.Add(MyReader.ReaderList[x,2]);
						comboBox6.Items.Add("ALL READERS");
						comboBox6.Items.Add(MyReader.ReaderList[x,2]);
					}
					else 
					{
						comboBox3.Items.Add(MyReader.ReaderList[x,2]);
						comboBox4.Items.Add(MyReader.ReaderList[x,2]);
						comboBox6.Items.Add(MyReader.ReaderList[x,2]);
					}
					comboBox3.SelectedIndex = 0;
					comboBox3.Refresh();
					comboBox4.SelectedIndex = 0;
					comboBox4.Refresh();
					comboBox6.SelectedIndex = 0;
					comboBox6.Refresh();
					MyReader.ReaderStatusList[RdrIndex] = 0;
					// ReaderFWVersionSTR is one field for all readers, so this shows the version
					// most recently stored by ExtractVersionInfo.
					listBox1.Items.Add("Reader FW Version: " + MyReader.ReaderFWVersionSTR);
					listBox1.Items.Add("Reader Open: " + MyReader.ReaderList[x,1] + " " + MyReader.ReaderList[x,2]);	
					listBox1.SelectedIndex = listBox1.Items.Count - 1;	
					listBox1.Refresh();
			
					SetButtonStates(0,1,0,1,0,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,-1,0,-1,-1,0,-1);
				}
				listBox1.Items.Add("");
				listBox1.Items.Add("************************************************");
				listBox1.Items.Add("");
				listBox1.SelectedIndex = listBox1.Items.Count - 1;
			}
		}

		/// <summary>
		/// Resets the tag counters and write settings and clears the per-tag and per-reader arrays.
		/// Per-tag slots 0 to 999 and per-reader slots 0 to 19 are written, so those arrays must
		/// hold at least 1000 and 20 entries.
		/// </summary>
		private void ClearTagDataArrays() 
		{
			int x = 0;
			MyReader.TotalCurrentTagCount = 0;
			MyReader.TagCount = 0;

			MyReader.FieldNameCount = 0;
			MyReader.FieldCount = 0;
			MyReader.WRLength = 0;
			MyReader.WRStartAddress = 0;
			MyReader.WriteData = "";

			for (x = 0; x < 1000; x++) 
			{
				MyReader.TagDateStampList[x,0] = "";
				MyReader.TagTimeStampList[x,0] = "";
				MyReader.TagDateStampList[x,1] = "";
				MyReader.TagTimeStampList[x,1] = "";

				MyReader.TagIDCountList[x] = 0;
				MyReader.TagIDList[x] = "";
				MyReader.TagIDRdrList[x] = 0;
				MyReader.TagTIMEList[x] = "";
				if (x < 20) 
				{
					MyReader.CyclesWithOutTags[x] = 0;
					MyReader.GoodWriteCountList[x] = 0;
					MyReader.GoodReadCountList[x] = 0;
					MyReader.CurrentTagCount[x] = 0;
					MyReader.RdrTagCountList[x] = 0;
					MyReader.CycleCount[x] = 0;
					MyReader.SumProcessTime[x] = 0;
					MyReader.WriteERRCountList[x] = 0;
					MyReader.ReadERRCountList[x] = 0;
					MyReader.ReadAttempts[x] = 0;
					MyReader.WriteAttempts[x] = 0;
				}
			}
		}

        /// <summary>
        /// Builds the reader command in MyReader.CMD[1] from the form's options and sets
        /// iRDDataIndex to one more than the number of fields placed before the data. The read form
        /// is used when any read radio or checkBox42 is checked. Otherwise the command is READ ANT
        /// EPCID, the raw text in textBox39, or a WRITE. The bAnt, bTime and other flags are only
        /// set to true here, never cleared.
        /// </summary>
        public void LoadCommand()
        {
            int iPreEPC = 0;

            // Modifiers are appended in a fixed order, and each one adds to iPreEPC.
            if (radio_Read.Checked == true || radio_ReadISOField.Checked == true || radio_ReadEPCField.Checked == true || checkBox42.Checked)
            {
                MyReader.CMD[1] = "READ";
                if (chk_ANT.Checked == true)
                {
                    MyReader.CMD[1] = MyReader.CMD[1] + " ANT";
                    bAnt = true;
                    iPreEPC++;
                }
                if (chk_TIME.Checked == true)
                {
                    MyReader.CMD[1] = MyReader.CMD[1] + " TIME";
                    bTime = true;
                    iPreEPC++;
                }
                if (chk_RSSI.Checked == true)
                {
                    MyReader.CMD[1] = MyReader.CMD[1] + " RSSI";
                    bRSSI = true;
                    iPreEPC++;
                }
				if (chk_TAGID.Checked == true)
                {
                    MyReader.CMD[1] = MyReader.CMD[1] + " TAGID";
                    bTID = true;
                    iPreEPC++;
                }
				// checkBox42 adds MOVING, MPS and MPSTOL together, raising iPreEPC by 3.
				if (checkBox42.Checked == true)
                {
                    MyReader.CMD[1] = MyReader.CMD[1] + " MOVING";
                    bMOVING = true;
                    iPreEPC++;
                }
				if (checkBox42.Checked == true)
                {
                    MyReader.CMD[1] = MyReader.CMD[1] + " MPS";
                    bMPS = true;
                    iPreEPC++;
                }
				if (checkBox42.Checked == true)
                {
                    MyReader.CMD[1] = MyReader.CMD[1] + " MPSTOL";
                    bMPSTOL = true;
                    iPreEPC++;
                }
                // COUNT counts as a leading field but is added only in the read form.
                if (radio_Report_NO.Checked == true)
                {
                    MyReader.CMD[1] = MyReader.CMD[1] + " COUNT";
                    iPreEPC++;
                }
                if (radio_ReadISOField.Checked == true)
                {
                    if (iPreEPC == 0)
                    {
                        MyReader.iRDDataIndex = 1;
                    }
                    else
                    {
                        // Both branches give iPreEPC + 1: ANT and RSSI with an ISO field at start
                        // 4, length 8, give "READ ANT RSSI HEX(4,8)" and iRDDataIndex 3.
                        MyReader.iRDDataIndex = iPreEPC = iPreEPC + 1;
                    }
                    MyReader.CMD[1] = MyReader.CMD[1] + " HEX(" + txt_FieldStartAddr.Text + "," + txt_FieldLength.Text + ")";
                }
                else if (radio_ReadEPCField.Checked == true)
                {
                    bRDField = true;
                    if (iPreEPC == 0)
                    {
                        MyReader.iRDDataIndex = 1;
                    }
                    else
                    {
                        MyReader.iRDDataIndex = iPreEPC = iPreEPC + 1;
                    }
                    // The EPC bank is the combo's selected index, so bank 1, start 2, length 6
                    // gives "HEX(1:2,6)".
                    MyReader.CMD[1] = MyReader.CMD[1] + " HEX(" + combo_EPCBank_RDField.SelectedIndex.ToString() + ":" + txt_FieldStartAddr.Text + "," + txt_FieldLength.Text + ")";
                }
            } // end if 
            else
            {
                if (radio_ReadANTEPCID.Checked == true)
                {
                    bAnt = true;
                    MyReader.CMD[1] = "READ ANT EPCID";
                } // end if
                else
                {
                    if (radio_CMD.Checked == true)
                    {
                        // The typed command is trimmed, upper-cased and sent as is; no flags or
                        // data index are set.
                        MyReader.CMD[1] = textBox39.Text.Trim().ToUpper();
                    } // end if
                    else
                    {
                        MyReader.CMD[1] = "WRITE";
                        if (chk_ANT.Checked == true)
                        {
                            MyReader.CMD[1] = MyReader.CMD[1] + " ANT";
                            bAnt = true;
                            iPreEPC++;
                        } // end if
                        if (chk_TIME.Checked == true)
                        {
                            MyReader.CMD[1] = MyReader.CMD[1] + " TIME";
                            bTime = true;
                            iPreEPC++;
                        } // end if
                        if (chk_RSSI.Checked == true)
                        {
                            MyReader.CMD[1] = MyReader.CMD[1] + " RSSI";
                            bRSSI = true;
                            iPreEPC++;
                        } // end if
				        if (chk_TAGID.Checked == true)
                        {
                            MyReader.CMD[1] = MyReader.CMD[1] + " TAGID";
                            bTID = true;
                            iPreEPC++;
                        }
				        if (checkBox42.Checked == true)
                        {
                            MyReader.CMD[1] = MyReader.CMD[1] + " MOVING";
                            bMOVING = true;
                            iPreEPC++;
                        }
				        if (checkBox42.Checked == true)
                        {
                            MyReader.CMD[1] = MyReader.CMD[1] + " MPS";
                            bMPS = true;
                            iPreEPC++;
                        }
				        if (checkBox42.Checked == true)
                        {
                            MyReader.CMD[1] = MyReader.CMD[1] + " MPSTOL";
                            bMPSTOL = true;
                            iPreEPC++;
                        }

                        // The UCode119 and EPCID modes both write EPCID; with no write mode
                        // selected nothing follows the modifiers.
                        if (radio_WriteUCode119ID.Checked == true)
                        {
                            MyReader.CMD[1] = MyReader.CMD[1] + " EPCID=H";
                        } // end if
                        else if (radio_WriteEPCID.Checked == true)
                        {
                            MyReader.CMD[1] = MyReader.CMD[1] + " EPCID=H";
                        } // end if
                        else if (radio_WriteISOField.Checked == true)
                        {
                            MyReader.CMD[1] = MyReader.CMD[1] + " HEX(" + txt_FieldStartAddr.Text + "," + txt_FieldLength.Text + ")=H";
                        } // end if
                        else if (radio_WriteEPCField.Checked == true)
                        {
                            MyReader.CMD[1] = MyReader.CMD[1] + " HEX(" + combo_EPCBank_RDField.SelectedIndex.ToString() + ":" + txt_FieldStartAddr.Text + "," + txt_FieldLength.Text + ")=H";
                        } // end if

                        if (iPreEPC == 0)
                        {
                            MyReader.iRDDataIndex = 1;
                        }
                        else
                        {
                            MyReader.iRDDataIndex = iPreEPC = iPreEPC + 1;
                        }
                        if (txt_WriteData.Text.Length > 0)
                        {
                            // The data follows "=H" with no space: "WRITE ANT EPCID=H" plus "1234"
                            // gives "WRITE ANT EPCID=H1234" with iRDDataIndex 2. With no data the
                            // command ends in "=H".
                            MyReader.CMD[1] = MyReader.CMD[1] + txt_WriteData.Text;
                        } // end if
                    } // end if
                } // end if
            } // end if
        }

        /// <summary>
        /// Returns -1 after showing a message, marking the field red and switching to tab 1.
        /// Otherwise it returns 0. Empty fields are written back as "0". Non-numeric text is
        /// marked invalid in the same way.
        /// </summary>
        public int VerifyReadOrWriteSettings()
        {
            // Both values are reset first, so a blank field leaves 0 in MyReader. TryParse writes
            // straight into the MyReader fields and leaves 0 there when parsing fails.
            MyReader.WRStartAddress = 0;
            MyReader.WRLength = 0;

            if (txt_FieldStartAddr.Text.Trim().Length == 0)
            {
                txt_FieldStartAddr.Text = "0";
                MyReader.WRStartAddress = 0;
                txt_FieldStartAddr.BackColor = System.Drawing.Color.White;
            } // end if
            else
            {
                if (!long.TryParse(txt_FieldStartAddr.Text.Trim(), out MyReader.WRStartAddress))
                {
                    System.Windows.Forms.MessageBox.Show("Start address is invalid!");
                    txt_FieldStartAddr.BackColor = System.Drawing.Color.Red;
                    tabControl1.SelectedIndex = 1;
                    return -1;
                } // end if
                // Odd start addresses are refused only for EPC field and EPCID writes, so "3"
                // passes for an ISO write but not for an EPC field write.
                if ((MyReader.WRStartAddress % 2) != 0)
                {
                    if (radio_WriteEPCField.Checked == true || radio_WriteEPCID.Checked == true)
                    {
                        System.Windows.Forms.MessageBox.Show("Write start address must be even number!");
                        txt_FieldStartAddr.BackColor = System.Drawing.Color.Red;
                        tabControl1.SelectedIndex = 1;
                        return -1;
                    } // end if
                } // end if
                txt_FieldStartAddr.BackColor = System.Drawing.Color.White;
            } // end if

            // A zero start address, including a blank field, is refused for EPCID writes.
            if (MyReader.WRStartAddress == 0 && radio_WriteEPCID.Checked == true)
            {
                System.Windows.Forms.MessageBox.Show("Write start address must be even number!");
                txt_FieldStartAddr.BackColor = System.Drawing.Color.Red;
                tabControl1.SelectedIndex = 1;
                return -1;
            } // end if


            if (txt_FieldLength.Text.Trim().Length == 0)
            {
                txt_FieldLength.Text = "0";
                MyReader.WRLength = 0;
                txt_FieldLength.BackColor = System.Drawing.Color.White;
            } // end if
            else
            {
                if (!long.TryParse(txt_FieldLength.Text.Trim(), out MyReader.WRLength))
                {
                    System.Windows.Forms.MessageBox.Show("Length is invalid!");
                    txt_FieldLength.BackColor = System.Drawing.Color.Red;
                    tabControl1.SelectedIndex = 1;
                    return -1;
                } // end if
                if ((MyReader.WRLength % 2) != 0)
                {
                    if (radio_WriteEPCField.Checked == true || radio_WriteEPCID.Checked == true)
                    {
                        System.Windows.Forms.MessageBox.Show("Write length must be even number!");
                        txt_FieldLength.BackColor = System.Drawing.Color.Red;
                        tabControl1.SelectedIndex = 1;
                        return -1;
                    } // end if
                } // end if
                txt_FieldLength.BackColor = System.Drawing.Color.White;
            } // end if

            // Field reads need a non-zero length, while writes accept zero.
            if (MyReader.WRLength == 0 && (radio_ReadEPCField.Checked == true || radio_ReadISOField.Checked == true))
            {
                System.Windows.Forms.MessageBox.Show("Read length is invalid!");
                txt_FieldLength.BackColor = System.Drawing.Color.Red;
                tabControl1.SelectedIndex = 1;
                return -1;
            } // end if

            // A zero length on any write mode turns on random write data; bWriteRndData is only
            // set to true in this method, never cleared.
            if (MyReader.WRLength == 0 && (radio_WriteEPCID.Checked == true
                    || radio_WriteEPCField.Checked == true
                    || radio_WriteISOField.Checked == true
                    || radio_WriteUCode119ID.Checked == true))
            {
                bWriteRndData = true;
            } // end if

            if (MyReader.WRStartAddress == 0 && radio_WriteEPCID.Checked == true)
            {
                bWriteRndData = true;
            } // end if

			// Empty write data also turns it on for every mode except the two field reads, plain
			// READ included.
			if (radio_ReadISOField.Checked == false && radio_ReadEPCField.Checked == false && txt_WriteData.Text.Length == 0) 
			{
				bWriteRndData = true;
			}

            return 0;
        }

    }
}
