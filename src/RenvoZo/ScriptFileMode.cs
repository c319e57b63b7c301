using System;

namespace RenvoZo
{
    /// <summary>
    /// Holds reader state, a sound player and a set of WinForms controls as public fields. Each
    /// control field starts as its own new instance, not one taken from a form.
    /// </summary>
    class ObjectList
    {
        public int RdrIndex;
        public int RStartInd;
        public int RStopInd;
        public bool UserPressedStop;
        public RFIDReader MyReader = new RFIDReader();        
        public System.Media.SoundPlayer CriticalErrorSound = new System.Media.SoundPlayer();
        public System.Windows.Forms.ListBox listBox1 = new System.Windows.Forms.ListBox();
        public System.Windows.Forms.ListBox listBox2 = new System.Windows.Forms.ListBox();
        public System.Windows.Forms.Label label49 = new System.Windows.Forms.Label(); 
        public System.Windows.Forms.Label label50 = new System.Windows.Forms.Label(); 
        public System.Windows.Forms.Label label51 = new System.Windows.Forms.Label();
        public System.Windows.Forms.Label label52 = new System.Windows.Forms.Label(); 
        public System.Windows.Forms.Label label53 = new System.Windows.Forms.Label(); 
        public System.Windows.Forms.Label label54 = new System.Windows.Forms.Label();
        public System.Windows.Forms.Label label55 = new System.Windows.Forms.Label();  
        public System.Windows.Forms.Label label83 = new System.Windows.Forms.Label();
        public System.Windows.Forms.Label label84 = new System.Windows.Forms.Label();
        public System.Windows.Forms.ListView listView12 = new System.Windows.Forms.ListView(); 
        public System.Windows.Forms.Label label81 = new System.Windows.Forms.Label();
        public System.Windows.Forms.ListBox listBox15 = new System.Windows.Forms.ListBox();        
        public System.Windows.Forms.Label label82 = new System.Windows.Forms.Label();
        public System.Windows.Forms.Label label62 = new System.Windows.Forms.Label();
        public System.Windows.Forms.TextBox textBox48 = new System.Windows.Forms.TextBox();
        public System.Windows.Forms.TabControl tabControl1 = new System.Windows.Forms.TabControl();
        public System.Windows.Forms.ListBox listBox9 = new System.Windows.Forms.ListBox();  
    }

    class ScriptFileMode
    {
         /// <summary>
         /// Pre-cycle commands, filled from row 1 before any STARTCYCLE line. Column 0 holds the
         /// command text, or DELAY or DELAYRND. Column 2 holds the line's position among
         /// non-comment lines, and column 4 holds a DELAY value. The parser never writes row 0.
         /// </summary>
         public String[,] PreCMDList = new String[1000, 5];
         /// <summary>
         /// Same layout as PreCMDList, for lines between STARTCYCLE and STOPCYCLE. Here column 1
         /// also gets the number after IF TAGS= when a line has one.
         /// </summary>
         public String[,] MainCMDList = new String[1000, 5];
         /// <summary>
         /// Same layout as PreCMDList, for lines read once STOPCYCLE has been seen.
         /// </summary>
         public String[,] PostCMDList = new String[1000, 5];
        public int[] RNDCMDCountList = new int[1000];
        public int[] EVTCountList = new int[1000];
        public int[] CMDCountList = new int[1000];
        /// <summary>
        /// Event rows from row 1. Column 0 is the text between EVT and THEN, column 1 the text
        /// after THEN, column 2 the line position, and column 3 the IF TAGS= number when present.
        /// </summary>
        public String[,] EVTCMDList = new String[1000, 4];
        /// <summary>
        /// Random-command rows from row 1. Column 1 is the command after the RNDCMD prefix and
        /// column 2 its line position; the parser never sets columns 0 and 3.
        /// </summary>
        public String[,] RNDCMDList = new String[1000, 4];
        public  int iEPCIDINDEX = 0;
        public  int iANTENNAINDEX = 0;
        public  int iCOUNTINDEX = 0;
        public  int iTIMEINDEX = 0;
        public  int iTIDINDEX = 0;
        public int DataIndex = 0;
        public  int iANGLEINDEX = 0;
        public  int iLANGLEINDEX = 0;
        public  int iRSSIINDEX = 0;
        public  int iCHANINDEX = 0;
        public  int iRNSIINDEX = 0;
        public  int iLRSSIINDEX = 0;
        public  int iLDELTAINDEX = 0;
        public  int iSNRINDEX = 0;
        public  int iMOVINGINDEX = 0;
        public  int iMPSINDEX = 0;
        public  int iMPSTOLINDEX = 0;
        public  int iFTIMEINDEX = 0;
        public  int iLTIMEINDEX = 0;
        public  int iTestCount = 0;
        public double SumTagCount = 0.0;
        public  int SumCycles = 0;
        public  int MaxCycles = 0;
        public  int FileIndex = 0;
        public  bool bSFModeRunning = false;
        public  String AttribList;
        public  String FileName;
        public  double CycleCount;
        public  bool bSFNOTagsExists = false;
        public  bool bSFTagsExists = false;
        public  int iIFTagsCount = 0;
        public int GridIndex = 0;
        public  bool bPreCMDS = false;
        public  bool bMainCMDS = false;
        public  bool bPostCMDs = false;
        public  bool bGPIOEvent = false;
        public int PauseIndex = 0;
        public int CMDIndex = 0;
        public bool bPause = false;
        /// <summary>
        /// Number of script lines ParseScriptFile reads, starting at index 1, so the array passed
        /// in needs at least CMDCount + 1 entries.
        /// </summary>
        public int CMDCount = 0;
        /// <summary>
        /// Zero until a STARTCYCLE line is read, then the position the next non-comment line will
        /// get. While it is zero, lines go to PreCMDList.
        /// </summary>
        public int StartIndex = 0;
        /// <summary>
        /// Zero until a STOPCYCLE line is read, then the position the next non-comment line will
        /// get. Once it is set, lines go to PostCMDList.
        /// </summary>
        public int StopIndex = 0;
        /// <summary>
        /// PreStartCycleCount, MainCMDCount, PostStopCycleCount, EVTCount and RNDCMDCount each hold
        /// the number of rows filled in their table. New rows are written at count + 1, so filled
        /// rows run from 1 to the count.
        /// </summary>
        public int PreStartCycleCount = 0;
        public int PostStopCycleCount = 0;
        public int MainCMDCount = 0;
        public int EVTCount = 0;
        public int RNDCMDCount = 0;
        
        /// <summary>
        /// Resets rows 1 to 50 of every list and zeroes the section counters and the STARTCYCLE and
        /// STOPCYCLE marks. Row 0 and rows above 50 keep whatever they held. RNDCMDList column 3 is
        /// not reset.
        /// </summary>
        public  void ClearSFVariables()
        {
            int i;            
            // Starts at 1 because ParseScriptFile, once the counters are zeroed, writes each table
            // at count + 1 and leaves row 0 unused.
            for (i = 1; i <= 50; i++)
            {
                PreCMDList[i,0] = "";
                PreCMDList[i, 1] = "";
                PreCMDList[i, 2] = "";
                PreCMDList[i, 3] = "";
                PreCMDList[i, 4] = "";                
                MainCMDList[i, 0] = "";
                MainCMDList[i, 1] = "";
                MainCMDList[i, 2] = "";
                MainCMDList[i, 3] = "";
                MainCMDList[i, 4] = "";
                PostCMDList[i, 0] = "";
                PostCMDList[i, 1] = "";
                PostCMDList[i, 2] = "";
                PostCMDList[i, 3] = "";
                PostCMDList[i, 4] = "";
                RNDCMDList[i,0] = "";
                RNDCMDList[i, 1] = "";
                RNDCMDList[i, 2] = "";
                EVTCMDList[i, 0] = "";
                EVTCMDList[i, 1] = "";
                EVTCMDList[i, 2] = "";
                EVTCMDList[i, 3] = "";
            }
            // Zeroing the counters makes the next ParseScriptFile call write from row 1 again.
            // Zeroing StartIndex and StopIndex puts it back in the pre-cycle section. Old text can
            // remain in higher rows, so the counters are what mark the rows that belong to the
            // current script.
            PreStartCycleCount = 0;
            MainCMDCount = 0;
            PostStopCycleCount = 0;
            EVTCount = 0;
            RNDCMDCount = 0;
            StartIndex = 0;
            StopIndex = 0;
        }

        /// <summary>
        /// Fills the command tables from tSFCMDList[1] through tSFCMDList[CMDCount]; index 0 is not
        /// read. A line's section depends on the markers seen so far: none gives pre-cycle,
        /// STARTCYCLE alone gives main, and STOPCYCLE gives post. Each line is tested in this
        /// order: EVT prefix, DELAY anywhere, RNDCMD prefix, then anything else.
        /// </summary>
        public  void ParseScriptFile(String[] tSFCMDList, int iEPCIDINDEX, int iANTENNAINDEX,
            int iCOUNTINDEX, int iTIMEINDEX)
        {   
            
            int i;
	        int tempFirst;
            int tempLen;            
	        // Counts only non-comment lines, so the positions stored in column 2 skip ";" lines.
	        // For ";note", "INV", "STARTCYCLE", "READ", the positions of INV, STARTCYCLE and READ
	        // are 1, 2 and 3, and STARTCYCLE sets StartIndex to 3.
	        int tempCMDCount;	        	        
	        tempCMDCount = 0;	        
	        ClearSFVariables();	        
	        for (i=1;i<=CMDCount;i++)
	        {		        
		        // Lines that start with ";" are skipped entirely and do not advance tempCMDCount.
		        if(!tSFCMDList[i].StartsWith(";"))
		        {			        
			        tempCMDCount = tempCMDCount+1;
			        // Marker lines are not stored in any table. They only set StartIndex or
			        // StopIndex to the position the following line will get.
			        if (tSFCMDList[i].StartsWith("STARTCYCLE"))
			        {				        
				        StartIndex = tempCMDCount+1;				        
			        }
			        else if (tSFCMDList[i].StartsWith("STOPCYCLE"))
			        {				        
				        StopIndex = tempCMDCount+1;
			        }
			        else
			        {
                        // Tested before DELAY, so an EVT line that mentions DELAY is still filed
                        // as an event.
                        if (tSFCMDList[i].StartsWith("EVT"))
				        {					        
					        tempFirst = tSFCMDList[i].IndexOf("THEN");
					        // This reduces to tempFirst - 3, the length from just after EVT up to
					        // THEN. For "EVT IF TAGS=5 THEN STOP", THEN is at 14, so Substring(3,
					        // 11) gives " IF TAGS=5 ", trimmed to "IF TAGS=5". Column 1 then gets
					        // "STOP", from index 18 onward, trimmed. A line without THEN makes
					        // IndexOf return -1, and Substring throws ArgumentOutOfRangeException.
					        tempLen = (tSFCMDList[i].Length) - (tSFCMDList[i].Length - tempFirst) - 3;					        
					        EVTCMDList[EVTCount + 1,0] = tSFCMDList[i].Substring(3, tempLen).Trim();					        
					        EVTCMDList[EVTCount + 1, 1] = tSFCMDList[i].Substring(tempFirst + 4).Trim();					        
					        EVTCMDList[EVTCount + 1,2] = tempCMDCount.ToString();					        
					        EVTCount = EVTCount+1;					        
					        if(tSFCMDList[i].IndexOf("IF TAGS=")>=0)
					        {                                
                                int temp7, temp8;

						        // Reads from the first "=" in the line up to the next space, which
						        // gives "5" in "EVT IF TAGS=5 THEN STOP". EVTCount was already
						        // incremented, so EVTCMDList[EVTCount, 3] is the row just filled.
						        // With no space after the number, IndexOf returns -1 and Substring
						        // throws.
						        temp7 = (tSFCMDList[i].IndexOf("=")+1);
						        temp8 = (tSFCMDList[i].IndexOf(" ",temp7));						                    
						        EVTCMDList[EVTCount, 3] = tSFCMDList[i].Substring(temp7, temp8 - temp7).Trim();						               
                            }
				        }				        
				        else if(tSFCMDList[i].IndexOf("DELAY")>=0)
				        {					        
					        // Reached for any line containing DELAY anywhere. Because this runs
					        // before the RNDCMD prefix test, an RNDCMD line containing DELAY is
					        // handled here. RND counts only past position 0, as in "DELAY RND".
					        // DELAYRND rows get no value in column 4.
					        if(tSFCMDList[i].IndexOf("RND")>0)
					        {						        
						        if(StartIndex == 0) 
						        {							        
							        PreCMDList[PreStartCycleCount+1,0] = "DELAYRND";
							        PreStartCycleCount = PreStartCycleCount+1;
						        }

						        if (StartIndex > 0 && StopIndex == 0)
						        {							        
							        MainCMDList[MainCMDCount+1, 0] = "DELAYRND";
							        MainCMDCount = MainCMDCount+1;
						        }
						        if (StopIndex > 0)
						        {
							        PostCMDList[PostStopCycleCount+1,0] = "DELAYRND";
							        PostStopCycleCount = PostStopCycleCount+1;
						        }

                            }
					        else
					        {
						        // The value is everything after the first "=", untrimmed, so
						        // "DELAY=500" stores "500". With no "=", IndexOf is -1 and
						        // Substring(0) keeps the whole line.
						        tempFirst = tSFCMDList[i].IndexOf("=");

						        if(StartIndex == 0) 
						        {
							        PreCMDList[PreStartCycleCount+1,0] = "DELAY";
							        PreStartCycleCount = PreStartCycleCount+1;
						        }
						        if(StartIndex == 0)
						        {
							        // The counter was just incremented, so this writes column 4 of
							        // the row added above.
							        PreCMDList[PreStartCycleCount, 4] = tSFCMDList[i].Substring(tempFirst+1);
						        }						        
						        if(StartIndex >0 && StopIndex == 0)
						        {
							        MainCMDList[MainCMDCount+1, 0] = "DELAY";
							        MainCMDCount = MainCMDCount+1;
						        }
						        if(StartIndex >0 && StopIndex == 0)
						        {
							        MainCMDList[MainCMDCount, 4] = tSFCMDList[i].Substring(tempFirst+1);
						        }						        
						        if (StopIndex>0)
						        {
							        PostCMDList[PostStopCycleCount+1,0] = "DELAY";
							        PostStopCycleCount = PostStopCycleCount+1;
						        }
						        if (StopIndex>0)
						        {
							        PostCMDList[PostStopCycleCount, 4] = tSFCMDList[i].Substring(tempFirst+1);
						        }
						        
					        }
					        // Shared by DELAY and DELAYRND: stores the position in column 2 of the
					        // row just added for the current section.
					        if(StartIndex == 0)
					        {
						        PreCMDList[PreStartCycleCount, 2] = tempCMDCount.ToString();
					        }                            
					        if(StartIndex >0 && StopIndex == 0)
					        {
						        MainCMDList[MainCMDCount, 2] = tempCMDCount.ToString();
					        }
					        if (StopIndex >0)
					        {
						        PostCMDList[PostStopCycleCount, 2] = tempCMDCount.ToString();
					        }
                        }
				        else if(tSFCMDList[i].StartsWith("RNDCMD"))
				        {		
                            // Substring(7) drops the six letters RNDCMD and the character after
                            // them, so "RNDCMD INV" stores "INV". A line that is exactly "RNDCMD"
                            // is shorter than 7 and makes Substring throw. These rows are not
                            // split by section.
                            RNDCMDList[RNDCMDCount+1, 1] = tSFCMDList[i].Substring(7).Trim();
					        RNDCMDList[RNDCMDCount+1, 2] = tempCMDCount.ToString();
					        RNDCMDCount = RNDCMDCount+1;
					        
				        }
				        else
				        {
                            
					        // Any other line is stored whole in column 0 of the current section,
					        // with its position in column 2.
					        if(StartIndex == 0) 
					        {
						        PreCMDList[PreStartCycleCount+1,0] = tSFCMDList[i];
						        PreCMDList[PreStartCycleCount+1, 2] = tempCMDCount.ToString();
						        PreStartCycleCount = PreStartCycleCount+1;
					        }						
					        if(StartIndex >0 && StopIndex == 0)
					        {
						        MainCMDList[MainCMDCount+1, 0] = tSFCMDList[i];
						        MainCMDList[MainCMDCount+1, 2] = tempCMDCount.ToString();
						        MainCMDCount = MainCMDCount+1;
						        // Only main-cycle lines get the IF TAGS= number, parsed the same
						        // way as for events and stored in column 1. Pre-cycle and
						        // post-cycle rows are not given one.
						        if(tSFCMDList[i].IndexOf("IF TAGS=")>=0)
						        {
							        int temp1, temp2;
							        temp1 = (tSFCMDList[i].IndexOf("=")+1);
							        temp2 = (tSFCMDList[i].IndexOf(" ",temp1));							        
							        MainCMDList[MainCMDCount, 1] = tSFCMDList[i].Substring(temp1, temp2-temp1).Trim();							        
                                }
						        						        
                            }
					        if(StopIndex >0)
					        {						        
						        PostCMDList[PostStopCycleCount+1,0] = tSFCMDList[i];
						        PostCMDList[PostStopCycleCount+1, 2] = tempCMDCount.ToString();
						        PostStopCycleCount = PostStopCycleCount+1;
					        }
					        					        
				        }

			        }
		        }
	        }
            if (iEPCIDINDEX == 1)
            {
                if (iANTENNAINDEX == iEPCIDINDEX) iANTENNAINDEX++;
                if (iCOUNTINDEX == iEPCIDINDEX) iCOUNTINDEX++;
                if (iTIMEINDEX == iEPCIDINDEX) iTIMEINDEX++;
            }
        }
    }

    class GridClass
    {
        /// <summary>
        /// Grid12Setup resets it to zero; nothing else in this class reads or writes it.
        /// </summary>
        public int ListView12Index = 0;

        /// <summary>
        /// ListView.Clear removes both items and columns, so every call rebuilds from scratch. The
        /// two columns split the current width 70/30: a width of 400 gives 280 and 120.
        /// </summary>
        public void Grid9Setup(System.Windows.Forms.ListView listView9)
        {
            listView9.Clear();
            listView9.View = System.Windows.Forms.View.Details;
            listView9.LabelEdit = false;
            listView9.AllowColumnReorder = true;
            listView9.FullRowSelect = true;
            listView9.GridLines = true;
            listView9.Columns.Add("MISSED TAG ID", (int)(listView9.Width * 0.7), System.Windows.Forms.HorizontalAlignment.Left);
            listView9.Columns.Add("COUNT", (int)(listView9.Width * 0.3), System.Windows.Forms.HorizontalAlignment.Left);
            listView9.Refresh();
        }

        /// <summary>
        /// Builds a two-column table of six named statistics, each starting at "0" in its Value
        /// subitem. Scrollable is off, so rows past the visible height get no scrollbar.
        /// </summary>
        public void Grid10Setup(System.Windows.Forms.ListView listView10)
        {
            listView10.Clear();
            listView10.View = System.Windows.Forms.View.Details;
            listView10.LabelEdit = false;
            listView10.AllowColumnReorder = true;
            listView10.FullRowSelect = true;
            listView10.GridLines = true;
            listView10.Scrollable = false;
            listView10.Columns.Add("Statistics", (int)(listView10.Width * 0.7), System.Windows.Forms.HorizontalAlignment.Left);
            listView10.Columns.Add("Value", (int)(listView10.Width * 0.3), System.Windows.Forms.HorizontalAlignment.Center);
            listView10.Items.Add("Cycle Count");
            listView10.Items.Add("Current Unique Tag Count");
            listView10.Items.Add("Current Tags/Second");
            listView10.Items.Add("AVG Tags/Second");
            listView10.Items.Add("Max Tags/Second");
            listView10.Items.Add("Min Tags/Second");            
            listView10.Items[0].SubItems.Add("0");
            listView10.Items[1].SubItems.Add("0");
            listView10.Items[2].SubItems.Add("0");
            listView10.Items[3].SubItems.Add("0");
            listView10.Items[4].SubItems.Add("0");
            listView10.Items[5].SubItems.Add("0");
            listView10.Refresh();
        }

        /// <summary>
        /// Rebuilds the main tag grid: five fixed columns (Index, TAG ID, COUNT, Rdr, Time Stamp),
        /// then one more column for each true flag.
        /// </summary>
        public void Grid1Setup(System.Windows.Forms.ListView listView1, bool bAnt, bool bTime, bool bTID, bool bRSSI,
            bool bRDField, bool bWRField, bool bRNSI, bool bLRSSI, bool bLDELTA, bool bSNR, bool bMOVING, bool bMPS,
            bool bMPSTOL, bool bCHAN, bool bANGLE, bool bLANGLE, bool bFTIME, bool bLTIME, int EPCGridWidth)
        {
            int tempColumnCount;
            int tempIndex;
            
            // Starts at 3 and gains one for each true flag. The total divides half the list width
            // among the narrow columns.
            tempColumnCount = 3;
            tempIndex = 0;
            listView1.Clear();
            listView1.View = System.Windows.Forms.View.Details;
            listView1.LabelEdit = false;
            listView1.AllowColumnReorder = true;
            listView1.FullRowSelect = true;
            listView1.GridLines = true;
            listView1.Scrollable = true;

            if (bAnt) tempColumnCount++;
            if (bTime) tempColumnCount++;
            if (bTID) tempColumnCount++;
            if (bRSSI) tempColumnCount++;
            if (bRDField) tempColumnCount++;
            if (bWRField) tempColumnCount++;
            if (bRNSI) tempColumnCount++;
            if (bLRSSI) tempColumnCount++;
            if (bLDELTA) tempColumnCount++;
            if (bANGLE) tempColumnCount++;
            if (bLANGLE) tempColumnCount++;
            if (bFTIME) tempColumnCount++;
            if (bLTIME) tempColumnCount++;
            if (bCHAN) tempColumnCount++;
            if (bSNR) tempColumnCount++;
            if (bMOVING) tempColumnCount++;
            if (bMPS) tempColumnCount++;
            if (bMPSTOL) tempColumnCount++;

            if (EPCGridWidth != 0)
            {
                if (listView1.Columns.Count > 0)
                {
                    EPCGridWidth = listView1.Columns[1].Width;
                }
            }

            // With a width of 1000 and two flags on, the count is 5 and tempIndex is (1000 - 500)
            // / 5 = 100 pixels. That width goes to Index, COUNT, Rdr and each flag column.
            tempIndex = (int)((listView1.Width - listView1.Width * 0.5) / tempColumnCount);

            listView1.Columns.Add("Index", tempIndex, System.Windows.Forms.HorizontalAlignment.Left);

            // A nonzero EPCGridWidth is used as the TAG ID width as given, while zero gives 30% of
            // the list width. Time Stamp always takes 20%.
            if (EPCGridWidth == 0)
            {
                listView1.Columns.Add("TAG ID", (int)(listView1.Width * 0.3), System.Windows.Forms.HorizontalAlignment.Left);
            }
            else
            {
                listView1.Columns.Add("TAG ID", EPCGridWidth, System.Windows.Forms.HorizontalAlignment.Left);
            }

            listView1.Columns.Add("COUNT", tempIndex, System.Windows.Forms.HorizontalAlignment.Left);
            listView1.Columns.Add("Rdr", tempIndex, System.Windows.Forms.HorizontalAlignment.Left);
            listView1.Columns.Add("Time Stamp", (int)(listView1.Width * 0.2), System.Windows.Forms.HorizontalAlignment.Left);            

            // The order of these blocks, not the parameter order, fixes column positions: ANT,
            // TIME, TAGID, RSSI, RNSI, LRSSI, ANGLE, LANGLE, LDELTA, FTIME, LTIME, CHAN, SNR,
            // MOVING, MPS, MPSTOL, then RD Field and WR Field last.
            if (bAnt)
            {
                listView1.Columns.Add("ANT", tempIndex, System.Windows.Forms.HorizontalAlignment.Left);
            }
            if (bTime)
            {
                listView1.Columns.Add("TIME", tempIndex, System.Windows.Forms.HorizontalAlignment.Left);
            }
            if (bTID)
            {
                listView1.Columns.Add("TAGID", tempIndex, System.Windows.Forms.HorizontalAlignment.Left);
            }
            if (bRSSI)
            {
                listView1.Columns.Add("RSSI", tempIndex, System.Windows.Forms.HorizontalAlignment.Left);
            }
            if (bRNSI)
            {
                listView1.Columns.Add("RNSI", tempIndex, System.Windows.Forms.HorizontalAlignment.Left);
            }
            if (bLRSSI)
            {
                listView1.Columns.Add("LRSSI", tempIndex, System.Windows.Forms.HorizontalAlignment.Left);
            }
            if (bANGLE)
            {
                listView1.Columns.Add("ANGLE", tempIndex, System.Windows.Forms.HorizontalAlignment.Left);
            }
            if (bLANGLE)
            {
                listView1.Columns.Add("LANGLE", tempIndex, System.Windows.Forms.HorizontalAlignment.Left);
            }
            if (bLDELTA)
            {
                listView1.Columns.Add("LDELTA", tempIndex, System.Windows.Forms.HorizontalAlignment.Left);
            }
            if (bFTIME)
            {
                listView1.Columns.Add("FTIME", tempIndex, System.Windows.Forms.HorizontalAlignment.Left);
            }
            if (bLTIME)
            {
                listView1.Columns.Add("LTIME", tempIndex, System.Windows.Forms.HorizontalAlignment.Left);
            }
            if (bCHAN)
            {
                listView1.Columns.Add("CHAN", tempIndex, System.Windows.Forms.HorizontalAlignment.Left);
            }
            if (bSNR)
            {
                listView1.Columns.Add("SNR", tempIndex, System.Windows.Forms.HorizontalAlignment.Left);
            }
            if (bMOVING)
            {
                listView1.Columns.Add("MOVING", tempIndex, System.Windows.Forms.HorizontalAlignment.Left);
            }
            if (bMPS)
            {
                listView1.Columns.Add("MPS", tempIndex, System.Windows.Forms.HorizontalAlignment.Left);
            }
            if (bMPSTOL)
            {
                listView1.Columns.Add("MPSTOL", tempIndex, System.Windows.Forms.HorizontalAlignment.Left);
            }
            if (bRDField)
            {
                listView1.Columns.Add("RD Field", tempIndex, System.Windows.Forms.HorizontalAlignment.Left);
            }
            if (bWRField)
            {
                listView1.Columns.Add("WR Field", tempIndex, System.Windows.Forms.HorizontalAlignment.Left);
            }
            listView1.Refresh();
        }

        /// <summary>
        /// One column spanning the full list width.
        /// </summary>
        public void Grid11Setup(System.Windows.Forms.ListView listView11)
        {
            listView11.Clear();
            listView11.View = System.Windows.Forms.View.Details;
            listView11.LabelEdit = false;
            listView11.AllowColumnReorder = true;
            listView11.FullRowSelect = true;
            listView11.GridLines = true;
            listView11.Columns.Add("TAG DATA", listView11.Width, System.Windows.Forms.HorizontalAlignment.Left);
            listView11.Refresh();
        }

        /// <summary>
        /// Same single full-width column layout as Grid11Setup.
        /// </summary>
        public void Grid4Setup(System.Windows.Forms.ListView listView4)
        {
            listView4.Clear();
            listView4.View = System.Windows.Forms.View.Details;
            listView4.LabelEdit = false;
            listView4.AllowColumnReorder = true;
            listView4.FullRowSelect = true;
            listView4.GridLines = true;
            listView4.Columns.Add("TAG DATA", listView4.Width, System.Windows.Forms.HorizontalAlignment.Left);
            listView4.Refresh();
        }

        /// <summary>
        /// Three statistic rows, each with a "0" value subitem at index 1.
        /// </summary>
        public void Grid5Setup(System.Windows.Forms.ListView listView5)
        {
            listView5.Clear();
            listView5.View = System.Windows.Forms.View.Details;
            listView5.LabelEdit = false;
            listView5.AllowColumnReorder = true;
            listView5.FullRowSelect = true;
            listView5.GridLines = true;
            listView5.Columns.Add("Test Statistics", (int)(listView5.Width * 0.7), System.Windows.Forms.HorizontalAlignment.Left);
            listView5.Columns.Add("Value", (int)(listView5.Width * 0.3), System.Windows.Forms.HorizontalAlignment.Center);
            listView5.Items.Add("Cycle Count");
            listView5.Items.Add("Unique Tag Count");
            listView5.Items.Add("Current Tag Count");
            listView5.Items[0].SubItems.Add("0");
            listView5.Items[1].SubItems.Add("0");
            listView5.Items[2].SubItems.Add("0");
            listView5.Refresh();
        }

        /// <summary>
        /// Adds four base rows, then read counters if radioButton4 or radioButton5 is checked, and
        /// write counters if any of radioButton6 to radioButton9 is.
        /// </summary>
        public void Grid6Setup(System.Windows.Forms.ListView listView6, 
            System.Windows.Forms.RadioButton radioButton4, 
            System.Windows.Forms.RadioButton radioButton5,
            System.Windows.Forms.RadioButton radioButton6,
            System.Windows.Forms.RadioButton radioButton7,
            System.Windows.Forms.RadioButton radioButton8,
            System.Windows.Forms.RadioButton radioButton9)
        {
            listView6.Clear();
            listView6.View = System.Windows.Forms.View.Details;
            listView6.LabelEdit = false;
            listView6.AllowColumnReorder = true;
            listView6.FullRowSelect = true;
            listView6.GridLines = true;
            listView6.Columns.Add("Test Data", (int)(listView6.Width * 0.7), System.Windows.Forms.HorizontalAlignment.Left);
            listView6.Columns.Add("Value", (int)(listView6.Width * 0.3), System.Windows.Forms.HorizontalAlignment.Center);
            listView6.Items.Add("Cycle Count");
            listView6.Items.Add("Unique Tag Count");
            listView6.Items.Add("Current Tag Count");
            listView6.Items.Add("AVG Time");
            listView6.Items[0].SubItems.Add("0");
            listView6.Items[1].SubItems.Add("0");
            listView6.Items[2].SubItems.Add("0");
            listView6.Items[3].SubItems.Add("0");

            // The added rows follow the four base rows at indices 4 to 6, so their value subitems
            // are set by index.
            if (radioButton4.Checked || radioButton5.Checked)
            {
                listView6.Items.Add("Good Read Count");
                listView6.Items.Add("% Good Reads");
                listView6.Items.Add("FAILED Read Count");
                listView6.Items[4].SubItems.Add("0");
                listView6.Items[5].SubItems.Add("0");
                listView6.Items[6].SubItems.Add("0");
            }
            if (radioButton6.Checked || radioButton7.Checked || radioButton8.Checked ||
                radioButton9.Checked)
            {
                listView6.Items.Add("Good Write Count");
                listView6.Items.Add("% Good Writes");
                listView6.Items.Add("FAILED Write Count");
                listView6.Items[4].SubItems.Add("0");
                listView6.Items[5].SubItems.Add("0");
                listView6.Items[6].SubItems.Add("0");
            }
            listView6.Refresh();
        }

        /// <summary>
        /// Same four base rows as Grid6Setup, with scrolling off and no read or write rows.
        /// </summary>
        public void Grid8Setup(System.Windows.Forms.ListView listView8)
        {
            listView8.Clear();
            listView8.View = System.Windows.Forms.View.Details;
            listView8.LabelEdit = false;
            listView8.AllowColumnReorder = true;
            listView8.FullRowSelect = true;
            listView8.GridLines = true;
            listView8.Scrollable = false;
            listView8.Columns.Add("Test Data", (int)(listView8.Width * 0.7), System.Windows.Forms.HorizontalAlignment.Left);
            listView8.Columns.Add("Value", (int)(listView8.Width * 0.3), System.Windows.Forms.HorizontalAlignment.Center);
            listView8.Items.Add("Cycle Count");
            listView8.Items.Add("Unique Tag Count");
            listView8.Items.Add("Current Tag Count");
            listView8.Items.Add("AVG Time");
            listView8.Items[0].SubItems.Add("0");
            listView8.Items[1].SubItems.Add("0");
            listView8.Items[2].SubItems.Add("0");
            listView8.Items[3].SubItems.Add("0");
            listView8.Refresh();
        }

        /// <summary>
        /// Rebuilds the grid while keeping the current column widths, including any the user has
        /// dragged.
        /// </summary>
        public void Grid2Setup(System.Windows.Forms.ListView listView2,
            int iANTENNAINDEX, int iRSSIINDEX,
            int iTIMEINDEX, int iTIDINDEX)
        {
            // Widths are saved before Clear removes the columns. A count of zero means a first
            // build, which uses width percentages instead.
            int i = listView2.Columns.Count;
            int[] colwidth = new int[i];            
            
            if (listView2.Columns.Count > 0)
            {
                for (int j = 0; j < listView2.Columns.Count; j++)
                {
                    colwidth[j] = listView2.Columns[j].Width;
                }
            }            

            listView2.Items.Clear();

            listView2.Clear();
            listView2.View = System.Windows.Forms.View.Details;
            listView2.LabelEdit = false;
            listView2.AllowColumnReorder = true;
            listView2.FullRowSelect = true;
            listView2.GridLines = true;
            // A first build always adds INDEX, EPCID and COUNT, then the optional columns whose
            // index is above zero. The two TIME tests together add TIME for any iTIMEINDEX of zero
            // or more.
            if(i == 0)
            {                
                listView2.Columns.Add("INDEX", (int)(listView2.Width * 0.1), System.Windows.Forms.HorizontalAlignment.Left);
                listView2.Columns.Add("EPCID", (int)(listView2.Width * 0.4), System.Windows.Forms.HorizontalAlignment.Left);
                listView2.Columns.Add("COUNT", (int)(listView2.Width * 0.1), System.Windows.Forms.HorizontalAlignment.Left);
                if (iANTENNAINDEX > 0)
                {                    
                    listView2.Columns.Add("ANT", (int)(listView2.Width * 0.1), System.Windows.Forms.HorizontalAlignment.Left);
                }                
                if (iRSSIINDEX > 0)
                {                    
                    listView2.Columns.Add("RSSI", (int)(listView2.Width * 0.2), System.Windows.Forms.HorizontalAlignment.Left);
                }                
                if (iTIMEINDEX > 0)
                {                    
                    listView2.Columns.Add("TIME", (int)(listView2.Width * 0.1), System.Windows.Forms.HorizontalAlignment.Left);
                }
                if (iTIMEINDEX == 0)
                {                    
                    listView2.Columns.Add("TIME", (int)(listView2.Width * 0.1), System.Windows.Forms.HorizontalAlignment.Left);
                }
                if (iTIDINDEX > 0)
                {                    
                    listView2.Columns.Add("TID", (int)(listView2.Width * 0.1), System.Windows.Forms.HorizontalAlignment.Left);
                }
            }
            else
            {
                // Saved widths are reused by position, not by header name: old columns 0 to 2 go
                // to INDEX, EPCID and COUNT. A saved count of 1 or 2 makes colwidth[1] or
                // colwidth[2] throw IndexOutOfRangeException.
                int tempindex = 3;                

                listView2.Columns.Add("INDEX", colwidth[0], System.Windows.Forms.HorizontalAlignment.Left);
                listView2.Columns.Add("EPCID", colwidth[1], System.Windows.Forms.HorizontalAlignment.Left);
                listView2.Columns.Add("COUNT", colwidth[2], System.Windows.Forms.HorizontalAlignment.Left);
                // With exactly three saved columns, no optional column is added. Otherwise each
                // enabled column takes the next saved width while tempindex < i, then falls back
                // to a percentage. With 5 saved columns and ANT, RSSI and TIME on, ANT gets
                // colwidth[3], RSSI gets colwidth[4], and TIME gets 10%.
                if (i > 3)
                {
                    if (iANTENNAINDEX > 0)
                    {
                        if (tempindex < i)
                        {
                            listView2.Columns.Add("ANT", colwidth[tempindex++], System.Windows.Forms.HorizontalAlignment.Left);
                        }
                        else
                        {
                            listView2.Columns.Add("ANT", (int)(listView2.Width * 0.1), System.Windows.Forms.HorizontalAlignment.Left);
                        }
                    }
                    if (iRSSIINDEX > 0)
                    {
                        if (tempindex < i)
                        {
                            listView2.Columns.Add("RSSI", colwidth[tempindex++], System.Windows.Forms.HorizontalAlignment.Left);
                        }
                        else
                        {
                            listView2.Columns.Add("RSSI", (int)(listView2.Width * 0.2), System.Windows.Forms.HorizontalAlignment.Left);
                        }
                    }
                    if (iTIMEINDEX > 0)
                    {
                        if (tempindex < i)
                        {
                            listView2.Columns.Add("TIME", colwidth[tempindex++], System.Windows.Forms.HorizontalAlignment.Left);
                        }
                        else
                        {
                            listView2.Columns.Add("TIME", (int)(listView2.Width * 0.1), System.Windows.Forms.HorizontalAlignment.Left);
                        }
                    }
                    if (iTIMEINDEX == 0)
                    {
                        if (tempindex < i)
                        {
                            listView2.Columns.Add("TIME", colwidth[tempindex++], System.Windows.Forms.HorizontalAlignment.Left);
                        }
                        else
                        {
                            listView2.Columns.Add("TIME", (int)(listView2.Width * 0.1), System.Windows.Forms.HorizontalAlignment.Left);
                        }
                    }
                    if (iTIDINDEX > 0)
                    {
                        if (tempindex < i)
                        {
                            listView2.Columns.Add("TID", colwidth[tempindex++], System.Windows.Forms.HorizontalAlignment.Left);
                        }
                        else
                        {
                            listView2.Columns.Add("TID", (int)(listView2.Width * 0.1), System.Windows.Forms.HorizontalAlignment.Left);
                        }
                    }
                }
            }
            listView2.Refresh();
        }

        /// <summary>
        /// Resets ListView12Index, then builds an Index column plus tColCount unlabelled columns of
        /// equal width.
        /// </summary>
        public void Grid12Setup(System.Windows.Forms.ListView listView12, int tColCount)
        {
            
            ListView12Index = 0;
            int i;
            // Integer division over tColCount + 1 columns: a width of 500 with tColCount 4 gives
            // 100 pixels each, and any remainder is left unused. A tColCount of -1 divides by
            // zero.
            int tempWidth = (listView12.Width) / (tColCount + 1);
            listView12.Items.Clear();
            listView12.Clear();
            listView12.View = System.Windows.Forms.View.Details;
            listView12.LabelEdit = false;
            listView12.AllowColumnReorder = true;
            listView12.FullRowSelect = true;
            listView12.GridLines = true;
            
            listView12.Columns.Add("Index", tempWidth, System.Windows.Forms.HorizontalAlignment.Left);
            for (i = 1; i <= tColCount; i++)
            {
                listView12.Columns.Add("", tempWidth, System.Windows.Forms.HorizontalAlignment.Left);
            }
            listView12.Refresh();
        }

        /// <summary>
        /// The four columns split the width 10/60/10/20, which together fill the full width.
        /// </summary>
        public void Grid3Setup(System.Windows.Forms.ListView listView3)
        {
            listView3.Clear();
            listView3.View = System.Windows.Forms.View.Details;
            listView3.LabelEdit = false;
            listView3.AllowColumnReorder = true;
            listView3.FullRowSelect = true;
            listView3.GridLines = true;
            listView3.Columns.Add("Index", (int)(listView3.Width * 0.1), System.Windows.Forms.HorizontalAlignment.Left);
            listView3.Columns.Add("Command", (int)(listView3.Width * 0.6), System.Windows.Forms.HorizontalAlignment.Left);
            listView3.Columns.Add("Count", (int)(listView3.Width * 0.1), System.Windows.Forms.HorizontalAlignment.Center);
            listView3.Columns.Add("Status", (int)(listView3.Width * 0.2), System.Windows.Forms.HorizontalAlignment.Left);            
            listView3.Refresh();
        }
    }
}
