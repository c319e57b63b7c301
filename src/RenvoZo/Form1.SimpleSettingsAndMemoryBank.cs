/*
 * Handles the reader settings page and the tag memory page of the form. The settings handlers show
 * or hide simple and advanced controls and fill the attribute boxes with presets for each use case
 * and reader type. The memory handlers check the length and data typed by the user, build a "W
 * HEX", "R HEX" or "R STR" command string, run it with brdr[RdrIndex].Execute, and post the parsed
 * replies to listView4. Free data mode and index counter mode are chosen by whether
 * txt_StartIndexValue is empty. The program, read and verify handlers share the flags
 * bSetAttribsForProgramMemoryBank and bSetAttribsForVerifyTID, so UseOptimalAttribSettingsForWrite
 * is applied only once. Tag ID verification reads one TID and looks it up row by row in
 * TIDInfo.txt.
 */
#region NAMESPACE

using System;
using System.Drawing;
using System.Windows.Forms;
using Intermec.DataCollection.RFID;
using System.IO;
using System.Diagnostics;



#endregion


namespace RenvoZo
{
    /// <summary>
    /// Summary description for Form1.
    /// </summary>
    #region CLASS Form1

    /// <summary>
    /// ///////////////////////////////////////////////////////
    /// Form1 Class
    /// ///////////////////////////////////////////////////////
    /// </summary>
    public partial class Form1 : System.Windows.Forms.Form
    {        
        private void btn_SettingsHelp_Click(object sender, EventArgs e)
        {                       
            // AppCurrentDir is joined to the relative path by plain string concatenation, so it
            // must already end with a path separator for the file to be found.
            string strPDFFilespec = AppCurrentDir + "Help Files\\Optimizing Reader Performance or RFID 101 v103.pdf";

            if (File.Exists(strPDFFilespec))
            {
                // The PDF path is passed to IExplore.exe as its argument, so the browser opens the
                // help file.
                Process.Start("IExplore.exe", strPDFFilespec);
            }
            else
            {
                MessageBox.Show("Cannot find help file: " + strPDFFilespec, "File Not Found Warning");
            }
        }

        private void chk_UseSimpleSettings_CheckedChanged(object sender, EventArgs e)
        {
            // The checked and unchecked branches set the same controls to opposite states. Any
            // control hidden or disabled in one branch has to be restored in the other, or
            // switching modes back and forth would leave it stuck. panel1 holds the simple
            // settings and is the only control shown in simple mode.
            if (chk_UseSimpleSettings.Checked == true)
            {
                //---Disable advanced settings
                btn_HelpSchedOpt.Visible = false;
                chk_UseTimeOutMode.Enabled = false;
                groupBox4.Enabled = false;
                cmb_SCHEDOPT.Enabled = false;
                cmb_SCHEDOPT.Visible = false;
                chk_UseFilters.Enabled = false;

                label48.Enabled = false;
                label48.Visible = false;

                // cmb_Session is only hidden here, not disabled, while cmb_SCHEDOPT is both hidden
                // and disabled.
                cmb_Session.Visible = false;   

                txt_InitTries.Enabled = false;
                label4.Enabled = false;

                //---Enable simple settings
                panel1.Visible = true;

            }
            if (chk_UseSimpleSettings.Checked == false)
            {
                //---Enable advanced settings

                btn_HelpSchedOpt.Visible = true;
                chk_UseTimeOutMode.Enabled = true;
                groupBox4.Enabled = true;
                cmb_SCHEDOPT.Enabled = true;
                cmb_SCHEDOPT.Visible = true;
                chk_UseFilters.Enabled = true;

                label48.Enabled = true;
                label48.Visible = true;

                cmb_Session.Visible = true;  

                txt_InitTries.Enabled = true;
                label4.Enabled = true;


                //---Disable simple settings
                panel1.Visible = false;
            }
        }

        private void listView12_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Clicking a header resizes only that one column to fit its widest cell. It does not
            // sort the rows.
            listView12.Columns[e.Column].AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
        }

        #region COMBOBOX COMBO_USECASES EVENT HANDLER
        /// <summary>
        /// ///////////////////////////////////////////////////////////////////
        /// combo_UseCases_SelectedIndexChanged 
        /// </summary>

        private void combo_UseCases_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Each use case index from 0 to 5 writes a whole preset into the attribute boxes and
            // radio buttons. An index outside that range, such as -1 when nothing is selected,
            // matches no branch and leaves every field as it was. The values are only written into
            // the controls here and are not sent to the reader by this method.
            if (combo_UseCases.SelectedIndex == 0)  //--- Item Tracking Entry
            {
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
                chk_UseTimeOutMode.Checked = true;

                // Reader type 0 or 5 selects event reporting, and any other reader type selects no
                // reporting. Because the choice depends on combo_SelectReaderType, the reader-type
                // handler reruns these presets whenever that selection changes.
                if (combo_SelectReaderType.SelectedIndex == 0)
                {
                    radio_Report_Event.Checked = true;
                }
                else if (combo_SelectReaderType.SelectedIndex == 5) //--Direct Connect
                {
                    radio_Report_Event.Checked = true;
                }
                else
                {
                    radio_Report_NO.Checked = true;
                }
            }
            else if (combo_UseCases.SelectedIndex == 1) //--- Item Tracking Exit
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

                if (combo_SelectReaderType.SelectedIndex == 0)
                {
                    radio_Report_Event.Checked = true;
                }
                else if (combo_SelectReaderType.SelectedIndex == 5) //--Direct Connect
                {
                    radio_Report_Event.Checked = true;
                }
                else
                {
                    radio_Report_NO.Checked = true;
                }
            }
            else if (combo_UseCases.SelectedIndex == 2) //--- Item Tracking Conveyor
            {
                // Conveyor uses SCHEDOPT index 0, an ID timeout of "0" and timeout mode off. It
                // always picks event reporting, whatever the reader type. txt_PollInterval is not
                // written, so it keeps its previous value.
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
            else if (combo_UseCases.SelectedIndex == 3) //--- Item Tracking Door Ways
            {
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

                if (combo_SelectReaderType.SelectedIndex == 0)
                {
                    radio_Report_Event.Checked = true;
                }
                else if (combo_SelectReaderType.SelectedIndex == 5) //--Direct Connect
                {
                    radio_Report_Event.Checked = true;
                }
                else
                {
                    radio_Report_NO.Checked = true;
                }
            }
            else if (combo_UseCases.SelectedIndex == 4) //--- Item Scan
            {

                // Item Scan sets a 1000 poll interval, MAX_CYCLES "0" and no reporting, whatever
                // the reader type.
                cmb_SCHEDOPT.SelectedIndex = 0;
                cmb_Session.SelectedIndex = 1;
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
            else if (combo_UseCases.SelectedIndex == 5)  //--- SCAN MODE
            {
                // Scan mode also turns the sound on and picks direct reporting. Unlike Item Scan
                // it does not write txt_PollInterval.
                chk_SM_SoundON.Checked = true;

                cmb_SCHEDOPT.SelectedIndex = 0;
                cmb_Session.SelectedIndex = 1;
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
        #endregion
        #region COMBOBOX COMBO_SELECTREADER EVENT HANDLER
        /// <summary>
        /// //////////////////////////////////////////////////////////////////////
        /// combo_SelectReaderType_SelectedIndexChanged 
        /// </summary>

        private void combo_SelectReaderType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Reapplies the preset of the current use case each time the reader type changes, so
            // the reporting radio follows the new reader type. The values match the use case
            // handler except for the SCHEDOPT index in the two scan cases.
            if (combo_UseCases.SelectedIndex == 0)  //--- Item Tracking Entry
            {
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

                cmb_SCHEDOPT.SelectedIndex = 1;
                chk_UseTimeOutMode.Checked = true;

                if (combo_SelectReaderType.SelectedIndex == 0)
                {
                    radio_Report_Event.Checked = true;
                }
                else if (combo_SelectReaderType.SelectedIndex == 5) //--Direct Connect
                {
                    radio_Report_Event.Checked = true;
                }
                else
                {
                    radio_Report_NO.Checked = true;
                }
            }
            else if (combo_UseCases.SelectedIndex == 1) //--- Item Tracking Exit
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

                cmb_SCHEDOPT.SelectedIndex = 1;
                chk_UseTimeOutMode.Checked = true;

                if (combo_SelectReaderType.SelectedIndex == 0)
                {
                    radio_Report_Event.Checked = true;
                }
                else if (combo_SelectReaderType.SelectedIndex == 5) //--Direct Connect
                {
                    radio_Report_Event.Checked = true;
                }
                else
                {
                    radio_Report_NO.Checked = true;
                }
            }
            else if (combo_UseCases.SelectedIndex == 2) //--- Item Tracking Conveyor
            {
                cmb_SCHEDOPT.SelectedIndex = 0;
                cmb_Session.SelectedIndex = 1;
                txt_InitTries.Text = "1";
                txt_InitialQ.Text = "1";
                txt_IDTries.Text = "1";
                txt_IDTimeOut.Text = "0";
                txt_AntTries.Text = "1";
                txt_AntTimeOut.Text = "0";

                cmb_SCHEDOPT.SelectedIndex = 0;
                chk_UseTimeOutMode.Checked = false;

                radio_Read.Checked = true;
                radio_Report_Event.Checked = true;
            }
            else if (combo_UseCases.SelectedIndex == 3) //--- Item Tracking Door Ways
            {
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

                cmb_SCHEDOPT.SelectedIndex = 1;
                chk_UseTimeOutMode.Checked = true;

                if (combo_SelectReaderType.SelectedIndex == 0)
                {
                    radio_Report_Event.Checked = true;
                }
                else if (combo_SelectReaderType.SelectedIndex == 5) //--Direct Connect
                {
                    radio_Report_Event.Checked = true;
                }
                else
                {
                    radio_Report_NO.Checked = true;
                }
            }
            else if (combo_UseCases.SelectedIndex == 4) //--- Item Scan
            {

                cmb_SCHEDOPT.SelectedIndex = 0;
                cmb_Session.SelectedIndex = 1;
                txt_InitTries.Text = "1";
                txt_InitialQ.Text = "1";
                txt_IDTries.Text = "1";
                txt_IDTimeOut.Text = "0";
                txt_AntTries.Text = "1";
                txt_AntTimeOut.Text = "0";

                txt_PollInterval.Text = "1000";

                // This later write replaces the index 0 set above. So when Item Scan is reached
                // through a reader-type change it ends at SCHEDOPT index 2, while the use case
                // handler leaves it at 0.
                cmb_SCHEDOPT.SelectedIndex = 2;
                chk_UseTimeOutMode.Checked = false;
                txt_MAX_CYCLES.Text = "0";

                radio_Read.Checked = true;
                radio_Report_NO.Checked = true;
            }
            else if (combo_UseCases.SelectedIndex == 5)  //--- SCAN MODE
            {
                chk_SM_SoundON.Checked = true;

                cmb_SCHEDOPT.SelectedIndex = 0;
                cmb_Session.SelectedIndex = 1;
                txt_InitTries.Text = "1";
                txt_InitialQ.Text = "1";
                txt_IDTries.Text = "1";
                txt_IDTimeOut.Text = "0";
                txt_AntTries.Text = "1";
                txt_AntTimeOut.Text = "0";

                // As with Item Scan, the later write wins, so scan mode ends at SCHEDOPT index 2
                // here.
                cmb_SCHEDOPT.SelectedIndex = 2;
                chk_UseTimeOutMode.Checked = false;
                txt_MAX_CYCLES.Text = "0";

                radio_Read.Checked = true;
                radio_Report_Direct.Checked = true;
            }
        }
        #endregion

        #region For Bi-Static Antenna Config Settings

        private void chk_EnableBiStaticAnts_CheckedChanged(object sender, EventArgs e)
        {
            // Bi-static mode enables the pair list and its buttons and disables the four single
            // antenna checkboxes. Unchecking reverses every one of these settings, so the two sets
            // of controls are never enabled together.
            if (chk_EnableBiStaticAnts.Checked)
            {
                //---Enable it
                groupBox17.Enabled = true;
                groupBox21.Enabled = true;
                LB_BiStaticAntList.Enabled = true;
                btn_AddBiStaticAnt.Enabled = true;
                btn_RemoveBiStaticAnt.Enabled = true;

                //---Disable Tri-Static Ants
                chk_Ant1.Enabled = false;
                chk_Ant2.Enabled = false;
                chk_Ant3.Enabled = false;
                chk_Ant4.Enabled = false;
            }
            else
            {
                //---Disable it
                groupBox17.Enabled = false;
                groupBox21.Enabled = false;
                LB_BiStaticAntList.Enabled = false;
                btn_AddBiStaticAnt.Enabled = false;
                btn_RemoveBiStaticAnt.Enabled = false;

                //---Enable Tri-Static Ants
                chk_Ant1.Enabled = true;
                chk_Ant2.Enabled = true;
                chk_Ant3.Enabled = true;
                chk_Ant4.Enabled = true;
            }
        }

        private void btn_AddBiStaticAnt_Click(object sender, EventArgs e)
        {
            string sPort = null;

            // The transmit port is taken from the first checked transmit radio, tested in order 1
            // to 4.
            if (rd_TXTAnt1.Checked)
            {
                sPort = "1";
            }
            else if (rd_TXTAnt2.Checked)
            {
                sPort = "2";
            }
            else if (rd_TXTAnt3.Checked)
            {
                sPort = "3";
            }
            else if (rd_TXTAnt4.Checked)
            {
                sPort = "4";
            }

            // A receive port is appended only when its own transmit radio is not checked. For
            // example, transmit 2 with receive 3 gives "2:3". Transmit 2 with receive 2 fails that
            // test; no other receive radio is checked, so the entry is just "2".
            if ((!rd_TXTAnt1.Checked) && (rd_RCAnt1.Checked))
            {
                sPort = sPort + ":1";
            }
            else if ((!rd_TXTAnt2.Checked) && (rd_RCAnt2.Checked))
            {
                sPort = sPort + ":2";
            }
            else if ((!rd_TXTAnt3.Checked) && (rd_RCAnt3.Checked))
            {
                sPort = sPort + ":3";
            }
            else if ((!rd_TXTAnt4.Checked) && (rd_RCAnt4.Checked))
            {
                sPort = sPort + ":4";
            }
 
            //---Use sPort to Config Display and Later use
            LB_BiStaticAntList.Items.Add(sPort);
        }

        private void btn_RemoveBiStaticAnt_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, so the click then removes nothing.
            if (LB_BiStaticAntList.SelectedIndex >= 0)
            {
                LB_BiStaticAntList.Items.RemoveAt(LB_BiStaticAntList.SelectedIndex);
                LB_BiStaticAntList.Refresh();
            }
        }
        #endregion
       
        #region For Tag Index Tables Here
       
        private void btn_TagIndexCancel_Click(object sender, System.EventArgs e)
        {           
           
        }
        #endregion

        void radio_Read_CheckedChanged(object sender, EventArgs e)
        {
            // Only disables the write field controls when Read becomes checked. When Read is
            // unchecked this handler changes nothing.
            if (radio_Read.Checked)
            {
                combo_EPCBank_RDField.Enabled = false;
                txt_FieldStartAddr.Enabled = false;
                txt_FieldLength.Enabled = false;
                txt_WriteData.Enabled = false;
            }
        }

        private void btn_HelpSchedOpt_Click(object sender, EventArgs e)
        {
            string sMsg = null;
             
            // The text depends on the cmb_SCHEDOPT index. Any index other than 0, 1 or 2 shows
            // only this opening sentence.
            sMsg = "The SCHEDOPT attribute determines, among other things, how the antennas are switched during the inventory process.\r\n\r\n";

            if (cmb_SCHEDOPT.SelectedIndex == 0)
            {
                sMsg = sMsg + "SCHEDULEOPT=0 is the legacy mode";
            }
            else if (cmb_SCHEDOPT.SelectedIndex == 1)
            {
                sMsg = sMsg + "When SCHEDULEOPT=1, the antenna scheduling loops are controlled by setting the values of the IDTIMEOUT, ANTTIMEOUT, IDTRIES, and ANTTRIES attributes. The TIMEOUTMODE attribute is not used when SCHEDULEOPT=1.";
                sMsg = sMsg + "  By default IDTIMEOUT and ANTTIMEOUT are used.  To disable either or both timeouts you must set them to zero.";
                sMsg = sMsg + "  When using SCHEDULEOPT=1 it is best to use IDTIMEOUT and ANTTRIES in together by setting ANTTIMEOUT=0;";
            }
            else if (cmb_SCHEDOPT.SelectedIndex == 2)
            {
                sMsg = sMsg + "SCHEDULEOPT=2 is identical to SCHEDULEOPT=1 except that the reader will toggle between targeting tags in the A state and tags in the B state whenever two or more consecutive inventory rounds are performed on the same antenna.  This mode is only useful for EPCC1G2 tags.  For other tag types, SCHEDULEOPT=2 is exactly identical to SCHEDULEOPT=1.";
                sMsg = sMsg + "  This mode can be useful when reading EPCC1G2 tags with long or infinite persistence (battery powered tags).   Note that toggling between A and B will cause all the tags to keep responding so this setting is not appropriate for large tag populations that pass through the read field in a short time (portal applications).";
            }            
            MessageBox.Show(sMsg);
        }

        #region TAG PROGRAM FUNCTIONS

        private void btn_ClearListView4_Click(object sender, EventArgs e)
        {
            // Resets listView4 through myGrids.Grid4Setup and starts TagCommissionListView4Index
            // again at 0, so new rows are counted from the top.
            myGrids.Grid4Setup(listView4);
            TagCommissionListView4Index = 0;

            //---Clear the Last TID sent in Program Mode and reset it
            //---so it will do another tag.
            sLastTIDProgrammedInAutoMode = "";            
        }


        #region FUNCTIONS TO PROGRAM LCCIT65 TAGS HERE

        private void ProgramLCCIT65Tags()
        {
            // Works as a start and stop toggle. If a run is active, this call stops timer10,
            // restores the button text and color, and sets groupBox8 back to BC. Otherwise it
            // checks the index and starts the run. Enabling timer10 is the whole start; no tag is
            // written in this method.
            if (bProgrammLCCIT65TagsRunning == true)
            {
                timer10.Enabled = false;
                bProgrammLCCIT65TagsRunning = false;
                btn_ProgramMemoryBank.BackColor = cLCCIT65ButtonColor;
                btn_ProgramMemoryBank.Text = "Program Tag";
                btn_ProgramMemoryBank.Refresh();
                
                //--- Restore the group box color
                groupBox8.BackColor = BC;
                return;
            }

            //Check for valid tag index value
            if (txt_StartIndexValue.Text == null)
            {
                MessageBox.Show("Invalid tag index value!");
                return;
            }
            if (txt_StartIndexValue.Text.Length == 0)
            {
                MessageBox.Show("Invalid tag index value!");
                return;
            }
            if (txt_StartIndexValue.Text == "-1")
            {
                MessageBox.Show("Invalid tag index value!");
                return;
            }

            // Set the read write data field attributes to get optimial read write performance
            if (!bSetAttribsForProgramMemoryBank)
            {
                UseOptimalAttribSettingsForWrite();
            }
            // Both flags are set and are not cleared in this code. Whichever of the program, read
            // or verify handlers runs first applies the write attributes, and the later ones skip
            // it.
            bSetAttribsForProgramMemoryBank = true;
            bSetAttribsForVerifyTID = true;

            
            try
            {
            	// Convert.ToInt32 throws FormatException for text that is not a number and
            	// OverflowException for values outside Int32. Both are caught here, and the run is
            	// not started.
            	iLCCIT65TagIndex = Convert.ToInt32(txt_StartIndexValue.Text.Trim());
            }
            catch (Exception Excep)
            {
                MessageBox.Show("Invalid tag index value!");
                return;
            }

            // A parsed -1 shows the message and leaves the running flag and timer10 unchanged.
            if (iLCCIT65TagIndex == -1)
            {
                MessageBox.Show("Invalid tag index value!");
            }
            else
            {
                // The yellow "Running" button marks the active state. The next call takes the stop
                // branch at the top.
                btn_ProgramMemoryBank.BackColor = Color.Yellow;
                btn_ProgramMemoryBank.Text = "Running";
                btn_ProgramMemoryBank.Refresh();

                bProgrammLCCIT65TagsRunning = true;
                timer10.Enabled = true;
            }
        }

        #endregion

        private void btn_ProgramMemoryBank_Click(object sender, System.EventArgs e)
        {
            // Builds and runs a single write command. With chk_ProgramLCCIT65 checked it only
            // checks the password and hands off to ProgramLCCIT65Tags. Otherwise an empty start
            // index writes richTextBox1 as free data, and a start index writes a padded counter
            // value that is raised after exactly one WROK reply.
            string sProgramEPC = null;
            string sResponse = null;
            int iProgramLength = 0;
            int iProgramLengthAscii = 0;
            int iStartIndexValue = 0;
            
        	string sIndexValue = "";
            //--- Process the Index Tables First
            if (chk_ProgramLCCIT65.Checked == true)
            {
                //---Check the password
                if (chk_LockTID.Checked == true)
                {
                    // Only the length of the password is checked: 8 characters, two hex digits for
                    // each of the 4 bytes. The characters themselves are not checked to be hex
                    // here.
                    if (txt_TIDTagPassword.Text == null)
                    {
                        MessageBox.Show("You must enter a 4 byte hex password!");
                        txt_TIDTagPassword.Focus();
                        return;
                    }
                    if (txt_TIDTagPassword.Text.Length == 0)
                    {
                        MessageBox.Show("You must enter a 4 byte hex password!");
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

                  //--- Invoke the LCCIT65 Tag Program Processing Functions Here
                ProgramLCCIT65Tags();
                //--- Nothing to do here, exit and go home!
                return;
            }

            
            // Set the read write data field attributes to get optimial read write performance
            if (!bSetAttribsForProgramMemoryBank)
            {
                UseOptimalAttribSettingsForWrite();
            }
            bSetAttribsForProgramMemoryBank = true;
            bSetAttribsForVerifyTID = true;

            try
            {
                // Convert.ToInt16 throws on text that is not a number or is above 32767, and that
                // is caught. The length is in bytes and must be even and at least 2: "3" is
                // rejected and "4" is accepted.
                iProgramLength = Convert.ToInt16(txt_StringLen.Text);
            }
            catch (Exception Excep)
            {
                MessageBox.Show("Invalid length, must be even interger value");
                txt_StringLen.Focus();
                return;
            }
            if (iProgramLength < 2)
            {
                MessageBox.Show("Invalid length, must be even interger value");
                txt_StringLen.Focus();
                return;
            }

            if(iProgramLength % 2 != 0)
            {
                MessageBox.Show("Invalid write string length (bytes), must be an even number of bytes long");
                txt_StringLen.Focus();
                return;
            }

            // An empty start index selects free data mode, which writes richTextBox1. Any other
            // text selects index mode, which writes a counter value.
            if (txt_StartIndexValue.Text == "")
            {
                //--Calculate iProgramLengthAscii
                if (rb_HexDataString.Checked == true)
                {
                    // Hex text needs two characters for each byte, so a length of 4 needs 8
                    // characters. ASCII text needs one character per byte, so the same length
                    // needs 4.
                    iProgramLengthAscii = iProgramLength * 2;
                }
                else
                {
                    iProgramLengthAscii = iProgramLength;
                }

                // Make sure the write string is the correct length!
                if (richTextBox1.Text == "")
                {
                    MessageBox.Show("Invalid write string!");

                    richTextBox1.Focus();
                    return;
                }

                if (richTextBox1.Text.Length != iProgramLengthAscii)
                {
                    MessageBox.Show("Invalid write string length!  It must be " + iProgramLengthAscii.ToString() + " chars long!");
                    richTextBox1.Focus();
                    return;
                }

                string sBankOffSet; 

                // Build the program command              
                if (cb_MemoryBank.SelectedIndex == 0)
                {
                    // Bank selection 0 writes bank 1 starting at 4, and any other selection writes
                    // bank 3 from 0. txt_StringLen goes into the command exactly as typed. For
                    // example, bank 0, length 4 and hex "0A0B0C0D" give "W HEX(1:4,4)=H0A0B0C0D".
                    sBankOffSet = "(1:4," + txt_StringLen.Text + ")=";
                }
                else
                {
                    sBankOffSet = "(3:0," + txt_StringLen.Text + ")=";
                }

                if (rb_HexDataString.Checked == true)
                {
                    // Hex Data
                    sProgramEPC = "W HEX" + sBankOffSet + "H";                   
                    sProgramEPC = sProgramEPC + richTextBox1.Text;
                }
                else
                {
                    // AsciiText
                    // The text is sent as the hex of its ASCII bytes, so a double quote typed in
                    // the box cannot end the command's string early.
                    sProgramEPC = "W HEX" + sBankOffSet + "H";                     
                    // For example, "AB" becomes the bytes 0x41 and 0x42, BitConverter gives
                    // "41-42", and removing the dashes leaves "4142". ASCIIEncoding turns
                    // characters outside ASCII into '?', which is 0x3F.
                    sProgramEPC = sProgramEPC + BitConverter.ToString(System.Text.Encoding.ASCII.GetBytes(richTextBox1.Text)).Replace("-", "");
                }
            }
            else
            {
                // Program a tag index value
                if (txt_StringLen.Text.Trim() != "2" && txt_StringLen.Text.Trim() != "4")
                {
                    MessageBox.Show("Invalid length, when programming an INDEX the length must be either 2 or 4 bytes!");
                    txt_StringLen.Focus();
                    return;
                }

                //---We have a 2 or 4 byte ASCII index value so size the HEX ASCII Equiv
                iProgramLengthAscii = iProgramLength;

                // Make sure the value we converted 
                try
                {
                    // The start index is parsed again here as a whole number. It is later raised
                    // by one and written back when the write is confirmed.
                    iStartIndexValue = Convert.ToInt32(txt_StartIndexValue.Text); 
                }
                catch (Exception Excep)
                {
                    MessageBox.Show("Invalid start index, must be integer value!");
                    txt_StartIndexValue.Focus();
                    return;
                }

                if (chk_UseDecimalHexValues.Checked == true)
                {
                    // Decimal mode writes the decimal digits, padded with zeros to 4 digits for
                    // length 2 and 8 digits for length 4. For example, 42 with length 2 gives
                    // "0042". PadLeft never cuts digits, so 12345 with length 2 stays five digits
                    // long.
                    if (iProgramLengthAscii == 2)
                    {
                        //---Pad the Hex up to 4 chars
                        sIndexValue = iStartIndexValue.ToString().PadLeft(4, '0');
                    }
                    if (iProgramLengthAscii == 4)
                    {
                        //---Pad the Hex up to 8 chars
                        sIndexValue = iStartIndexValue.ToString().PadLeft(8, '0');
                    }
                }
                else
                {
                    // Hex mode uses the X4 and X8 formats instead. For example, 42 gives "002A"
                    // for length 2 and "0000002A" for length 4.
                    if (iProgramLengthAscii == 2)
                    {
                        //---Pad the Hex up to 4 chars
                        sIndexValue = iStartIndexValue.ToString("X4");
                    }
                    if (iProgramLengthAscii == 4)
                    {
                        //---Pad the Hex up to 8 chars
                        sIndexValue = iStartIndexValue.ToString("X8");
                    }
                }

                string sBankOffSet;

                // Build the program command                
                if (cb_MemoryBank.SelectedIndex == 0)
                {  // EPC Bank   
                    // The EPC bank offset is 16 minus the length, so the offset plus the length is
                    // always 16. For example, length 2 gives offset 14, and decimal 42 gives "W
                    // HEX(1:14,2)=H0042". Length 4 gives offset 12.
                    sBankOffSet = "W HEX(1:" + (16 - iProgramLengthAscii) + "," + txt_StringLen.Text + ")=H";
                }
                else
                { // User Bank
                    sBankOffSet = "W HEX(3:0," + txt_StringLen.Text + ")=H";
                }
               

                // Build the program command
                sProgramEPC = sBankOffSet + sIndexValue;

            }


            // Program the EPC Bank, to verify 
            btn_ProgramMemoryBank.Enabled = false;
            // The button is disabled and the box turned yellow before Execute is called. Refresh
            // draws the change right away, because the handler keeps the UI thread busy until it
            // returns.
            groupBox8.BackColor = Color.Yellow;
            groupBox8.Refresh();

            // Execute reader command and parse response msg
            sResponse = brdr[RdrIndex].Execute(sProgramEPC);
            // The loop below reads the parsed lines from RspMsgList, from index 1 up to but not
            // including RspCount.
            ParseStringMsg(sResponse);

            int iVerified = 0;

            //---Display the messages
            for (int i = 1; i < RspCount; i++)
            {
                if (txt_StartIndexValue.Text == "")
                {
                    // Lines that contain WROK are counted as confirmed writes. Lines that start
                    // with "H" are posted with the written data added after "->", so the log shows
                    // what went to that tag.
                    if (RspMsgList[i].IndexOf("WROK") >= 0)
                    {
                        iVerified++;
                    }

                    if (RspMsgList[i].StartsWith("H"))
                    {
                        PostMsgLV4(RspMsgList[i] + " -> " + richTextBox1.Text);
                    }
                    else
                    {
                        PostMsgLV4(RspMsgList[i]);
                    }
                }
                else
                {
                    //==-----Post After we have this code
                    if (RspMsgList[i].IndexOf("WROK") >= 0)
                    {
                        iVerified++;
                    }               
                    
                    if(RspMsgList[i].StartsWith("H"))
                    {
                        PostMsgLV4(RspMsgList[i] + " -> " + txt_StartIndexValue.Text);
                    }
                    else
                    {
                        PostMsgLV4(RspMsgList[i]);
                    }
                }
            }

            if (txt_StartIndexValue.Text != "")    
            {
                // The index is raised only when exactly one WROK was seen. Zero confirmations, or
                // two or more, leave it unchanged, so the next click writes the same value again.
                if (iVerified == 1)
                {
                    //--Increment the index value by one
                    iStartIndexValue++;
                    txt_StartIndexValue.Text = iStartIndexValue.ToString();
                    txt_StartIndexValue.Refresh();                                       
                }
            }

            //---Success - it all worked
            if (iVerified == 1)
            {
                groupBox8.BackColor = Color.LimeGreen;
                TAGSound.Play();
            }
            groupBox8.Refresh();
            btn_ProgramMemoryBank.Enabled = true;

        }  //--- END OF METHOD btn_ProgramMemoryBank_Click
        private void btn_ReadMemoryBank_Click(object sender, EventArgs e)
        {
            // Builds and runs a read command using the same length checks as the write, then posts
            // every reply line to listView4.
            string sEPCMemReadCmd = null;
            string sResponse = null;
            string sBankOffSet;
            int iReadLength = 0;

            // The box turns yellow before the input is checked. The checks below can return before
            // the button is disabled.
            groupBox8.BackColor = Color.Yellow;
            groupBox8.Refresh();

            // Only the program flag is set here. bSetAttribsForVerifyTID is left unchanged.
            if (!bSetAttribsForProgramMemoryBank)
            {
                UseOptimalAttribSettingsForWrite();
            }
            bSetAttribsForProgramMemoryBank = true;
            
            try
            {
                iReadLength = Convert.ToInt16(txt_StringLen.Text);
            }
            catch (Exception Excep)
            {
                MessageBox.Show("Invalid length, must be even interger value");
                txt_StringLen.Focus();
                return;
            }
            if (iReadLength < 2)
            {
                MessageBox.Show("Invalid length, must be even interger value");
                txt_StringLen.Focus();
                return;
            }

            if (iReadLength % 2 != 0)
            {
                MessageBox.Show("Invalid write string length (bytes), must be an even number of bytes long");
                txt_StringLen.Focus();
                return;
            }

            // The program button, not this read button, is the one disabled while the read runs.
            btn_ProgramMemoryBank.Enabled = false;

            //Build the program command
            if(rb_HexDataString.Checked)
            {
                // Hex Data
                if (txt_StartIndexValue.Text == "")
                {
                    // In free data mode the read uses the same bank and offset as the write. In
                    // index mode the EPC bank read is always "(1:4,12)", whatever the length,
                    // while the user bank read still uses the typed length.
                    if (cb_MemoryBank.SelectedIndex == 0)
                    {
                        sBankOffSet = "(1:4," + txt_StringLen.Text + ")";
                    }
                    else
                    {
                        sBankOffSet = "(3:0," + txt_StringLen.Text + ")";
                    }
                }
                else
                {
                    if (cb_MemoryBank.SelectedIndex == 0)
                    {
                        sBankOffSet = "(1:4,12)";
                    }
                    else
                    {
                        sBankOffSet = "(3:0," + txt_StringLen.Text + ")";
                    }

                }
                sEPCMemReadCmd = "R HEX" + sBankOffSet;
            }
            else
            {
                // Ascii Text
                if (txt_StartIndexValue.Text == "")
                {
                    if (cb_MemoryBank.SelectedIndex == 0)
                    {
                        sBankOffSet = "(1:4," + txt_StringLen.Text + ")";
                    }
                    else
                    {
                        sBankOffSet = "(3:0," + txt_StringLen.Text + ")";
                    }
                }
                else
                {
                    if (cb_MemoryBank.SelectedIndex == 0)
                    {
                        sBankOffSet = "(1:4,12)";
                    }
                    else
                    {
                        sBankOffSet = "(3:0," + txt_StringLen.Text + ")";
                    }
                }
                // ASCII mode sends "R STR" in place of "R HEX" and keeps the same bank and offset
                // text.
                sEPCMemReadCmd = "R STR" + sBankOffSet;
            }


            // Execute reader command and parse response msg
            sResponse = brdr[RdrIndex].Execute(sEPCMemReadCmd);
            ParseStringMsg(sResponse);

            //---Display the messages
            for (int i = 1; i < RspCount; i++)
            {
                // Both branches post the line unchanged.
                if (RspMsgList[i].StartsWith("H"))
                {
                    PostMsgLV4(RspMsgList[i]);
                }
                else
                {
                    PostMsgLV4(RspMsgList[i]);
                }
            }

            // The box is set back to BGC whatever the reply was.
            groupBox8.BackColor = BGC;
            groupBox8.Refresh();
            btn_ProgramMemoryBank.Enabled = true;

        }
        #endregion
  
        #region VERIFY TID FUNCTIONS
        /// <summary>
        /// ///////////////////////////
        /// btn_VerifyTagModel_Click
        /// </summary>
        private void btn_VerifyTagModel_Click(object sender, EventArgs e)
        {         
            // Sends "R TAGID" to brdr[1], a fixed entry not chosen by RdrIndex. RspCount is
            // cleared before parsing, and the loop runs up to and including RspCount.
            string sResponse = null;
           
            // Set the read write data field attributes to get optimial read write performance
            if (!bSetAttribsForVerifyTID)
            {
                UseOptimalAttribSettingsForWrite();
            }
            bSetAttribsForVerifyTID = true;

            RspCount = 0;
            sResponse = brdr[1].Execute("R TAGID");
            ParseStringMsg(sResponse);

            for (int i = 1; i <= RspCount; i++)
            {
                if (RspMsgList[i].StartsWith("H"))
                {
                    // The TID is taken from two characters past the first space. If the line has
                    // no space, IndexOf gives -1, n becomes 1, and only the first character is
                    // dropped.
                    int n = RspMsgList[i].IndexOf(" ") + 2; 
                  
                    LoadTagModelData(RspMsgList[i].Substring(n));
                }
                else if (RspMsgList[i].StartsWith("NOTAG"))
                {
                    // A NOTAG reply is both logged in listBox4 and shown in a message box.
                    listBox4.Items.Add("No Tag Found!");
                    listBox4.Items.Add("Try again.");
                    MessageBox.Show("No Tag Found! Try again.");
                }
            }
        }

        private bool LoadTagModelData(string sTID)
        {
           // Looks up sTID in TIDInfo.txt, which is read from AppCurrentDir. Model rows are tried
           // first, then PREFIX rows. The result goes to listBox4, and the method returns true
           // only when some row matched.
           bool res =false;
           bool bFound = false;
           string sInfo = null;

           string sFileName = this.AppCurrentDir + "TIDInfo.txt";

            if (File.Exists(sFileName))
            {
                string str = null;
                string[] sFields = null;
                string[] sNames = new string[100];
                string[] sTIDs = new string[100];
                string[] sDescriptions = new string[100];
                               
                int iCount = 0;                
                int iFirstPrefix = 0;
                int j;

                // The finally block closes the reader and the stream even if parsing a line
                // throws.
                FileStream file = Open_FileStream(sFileName, FileMode.Open);
                StreamReader reader = new StreamReader(file);
                try
                {
                    while (!reader.EndOfStream)
                    {
                        str = reader.ReadLine();
                        // iCount is raised before storing, so the arrays are filled from index 1 and
                        // index 0 stays unused. The arrays double when they are full, so a file of
                        // any length fits.
                        iCount++;
                        if (iCount == sNames.Length)
                        {
                            Array.Resize(ref sNames, iCount * 2);
                            Array.Resize(ref sTIDs, iCount * 2);
                            Array.Resize(ref sDescriptions, iCount * 2);
                        }
                    
                        //---Parse string line
                        sFields = ParseStringMsgDelComma(str);

                        // Each line must split into at least three fields, because fields 0, 1 and
                        // 2 are all stored for every row.
                        if (sFields[0].Equals("PREFIX"))
                        {   //---First "PREFIX" Starts at index 1
                            // iFirstPrefix keeps the file line number of the first PREFIX row. Rows
                            // before it are whole model entries and rows from it onward are prefix
                            // entries, so the file must list every model row before any PREFIX row.
                            if (iFirstPrefix == 0)
                            {
                                iFirstPrefix = iCount;
                            }
                        }                   

                        sNames[iCount] = sFields[0];
                        sTIDs[iCount] = sFields[1];
                        sDescriptions[iCount] = sFields[2]; 
                    }
                }
                finally
                {
                    reader.Close();
                    file.Close();
                }
                // With no PREFIX row every row is a model row.
                if (iFirstPrefix == 0)
                {
                    // Example: 3 model rows followed by 2 PREFIX rows give iFirstPrefix 4 and
                    // iCount 5, so models are rows 1 to 3 and prefixes are rows 4 to 5. Five rows
                    // with no PREFIX give iFirstPrefix 6, so all five are models.
                    iFirstPrefix = iCount + 1;
                }

                // An empty file leaves iCount at 0, so both searches are skipped and the TID is
                // reported as not found.
                if (iCount > 0)
                {
                    //---Process Model Strings
                    for (int i = 1; i < iFirstPrefix; i++)
                    {
                        // A model row matches when the TID equals its stored value or begins with
                        // it. The first match in file order wins.
                        if (sTIDs[i].Equals(sTID) || sTID.StartsWith(sTIDs[i]))
                        {
                            sInfo = "Tag TID found: " + sTID + "\r\n" + sNames[i] + " " + sDescriptions[i];
                            //---Display data read if necessary - i.e. listbox or text display box.
                            listBox4.Items.Add("Tag TID found: ");
                            listBox4.Items.Add("->" + sTID);
                            listBox4.Items.Add("->" + sNames[i] + " " + sDescriptions[i]);
                                
                            bFound = true;
                            break;
                        }                                            
                    }

                    if (bFound == false)
                    {
                        //---Process Prefix Strings return TRUE if there is a match                            
                        for (j = iFirstPrefix; j <= iCount; j++)
                        {
                            // A prefix row matches when the TID begins with its stored value. Only
                            // the description is shown, because field 0 of these rows is just
                            // "PREFIX".
                            if (sTID.StartsWith(sTIDs[j]))
                            {
                                sInfo = "Tag TID found: " + sTID + "\r\n " + sDescriptions[j];
                                //---Display data read if necessary - i.e. listbox or text display box.
                                listBox4.Items.Add("Tag TID found: ");
                                listBox4.Items.Add("->" + sTID);
                                listBox4.Items.Add("->" + sDescriptions[j]);
                                bFound = true;
                                break;
                            }
                        }                        
                    }
                }
                else
                {
                    res = false;
                }
            }
            else
            {
                res = false;
            }

            // A missing file, an empty file and no matching row all lead here, and each gives both
            // the listBox4 lines and a message box.
            if (bFound == false)
            {
                //tag is not in the local TID and Model Data Base
                listBox4.Items.Add("TID not found in DB:");
                listBox4.Items.Add("->"+sTID);
                sInfo = "TID not found in DB:" + "\r\n" + sTID;
                MessageBox.Show(sInfo);                
            }
            // res is true when a model or prefix row matched, and false otherwise.
            res = bFound;
          
            // A found TID and a missing one both add lines above, so the list is never empty here,
            // and selecting the last item scrolls to the newest entry.
            listBox4.SelectedIndex = listBox4.Items.Count - 1;
            listBox4.Refresh();

            return res;

        } //ENDOF LoadTagModelData
        #endregion

        

        private void btn_ClearListVerifyTID_Click(object sender, EventArgs e)
        {
            // Clears only the verify log in listBox4. listView4 is left as it is.
            listBox4.Items.Clear();
            listBox4.Refresh();
        }
    }

    #endregion

}
