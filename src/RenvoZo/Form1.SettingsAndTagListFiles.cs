/*
 * Saves this form's reader settings and tag-commissioning list as plain text files under
 * AppCurrentDir, and loads them back. SaveReaderSettings sends a bare ATTRIB command to the reader
 * and writes each reply as an ATTRIB line, then adds key=value lines for the form's controls.
 * LoadReaderSettings reads that file back, fills the controls, and queues the ATTRIB lines into
 * MyReader.CMD for a single RunReaders call. SaveIPAddress writes one connection line.
 * SaveTagCommissionTagID appends tag lines one at a time, and LoadTagCommissionTagIDList rebuilds
 * TagCommissionIDList and listView11 from them, using the slot number in each line's third field.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;

using Intermec.DataCollection.RFID;


namespace RenvoZo
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Joined directly onto file names such as Settings.ini with no separator added, so it has
        /// to end in one.
        /// </summary>
        private string AppCurrentDir;

        /// <summary>
        /// Header text from the last tag shown by LoadTagCommissionTagIDList: the second field of
        /// that line with its first character removed.
        /// </summary>
        private string TagHeadString;
        /// <summary>
        /// Number of stored tag lines LoadTagCommissionTagIDList has shown in listView11. Once it
        /// is above zero, empty slots in the index sequence are shown as missing rows.
        /// </summary>
        private int TagCommissionedCount;
        /// <summary>
        /// Number of rows LoadTagCommissionTagIDList has added to listView11, counting both tag
        /// rows and missing-tag rows. It is therefore also the index of the next row to add.
        /// </summary>
        private int TagCommissionListView11Index;
        /// <summary>
        /// Slot in TagCommissionIDList taken from a line's third field during a load. After a load
        /// it holds the highest slot found in the file, not one past it.
        /// </summary>
        private Int64 TagComissionArrayIndex;

        /// <summary>
        /// Number of reply entries in RspMsgList. SaveReaderSettings reads entries 1 through
        /// RspCount - 1 and skips entry 0.
        /// </summary>
        private int RspCount;
        /// <summary>
        /// Both RStartInd and RStopInd are set to RdrIndex just before each RunReaders call in this
        /// file.
        /// </summary>
        private int RStartInd;
        private int RStopInd;
        private int RdrIndex;

        //Controls on 2 tabs
        private System.Windows.Forms.TextBox textBox2;
        /// <summary>
        /// SaveIPAddress uses this box when radioButton1 is checked, and textBox2 when radioButton2
        /// is checked.
        /// </summary>
        private System.Windows.Forms.TextBox txt_ReaderIPAddr;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.ListBox listBox1;

        private System.Windows.Forms.TextBox txt_FieldStrength;
        private System.Windows.Forms.TextBox txt_InitTries;
        private System.Windows.Forms.TextBox txt_InitialQ;
        private System.Windows.Forms.TextBox txt_AntTries;
        private System.Windows.Forms.TextBox txt_IDTries;
        
        private System.Windows.Forms.CheckBox chk_Ant2;
        private System.Windows.Forms.CheckBox chk_Ant1;
        private System.Windows.Forms.CheckBox chk_Ant4;
        private System.Windows.Forms.CheckBox chk_Ant3;
        private System.Windows.Forms.CheckBox chk_ISO6BG1;
        private System.Windows.Forms.CheckBox chk_ISO6BG2;
        private System.Windows.Forms.CheckBox chk_UCODE119;
        private System.Windows.Forms.CheckBox chk_EPCC1G2;
        
        private System.Windows.Forms.RadioButton radio_WriteEPCField;
        private System.Windows.Forms.RadioButton radio_WriteISOField;
        private System.Windows.Forms.RadioButton radio_WriteEPCID;
        private System.Windows.Forms.RadioButton radio_WriteUCode119ID;
        private System.Windows.Forms.RadioButton radio_ReadEPCField;
        private System.Windows.Forms.RadioButton radio_ReadISOField;
        private System.Windows.Forms.RadioButton radio_Read;
        private System.Windows.Forms.TextBox txt_FieldLength;
        private System.Windows.Forms.TextBox txt_FieldStartAddr;
        private System.Windows.Forms.ComboBox combo_EPCBank_RDField;
        private System.Windows.Forms.TextBox txt_MAX_CYCLES;

        private System.Windows.Forms.CheckBox chk_TIME;
        private System.Windows.Forms.CheckBox chk_ANT;
        private System.Windows.Forms.TextBox txt_WriteData;

        private System.Windows.Forms.RadioButton radio_Report_Event;
        private System.Windows.Forms.RadioButton radio_Report_Direct;
        private System.Windows.Forms.RadioButton radio_Report_NO;
        private System.Windows.Forms.TextBox txt_PollInterval;

        private System.Windows.Forms.CheckBox chk_SM_LogOn;

        private System.Windows.Forms.RadioButton radio_ReadANTEPCID;
        private System.Windows.Forms.RadioButton radio_CMD;
        private System.Windows.Forms.CheckBox chk_UseTimeOutMode;
        private System.Windows.Forms.TextBox txt_AntTimeOut;
        private System.Windows.Forms.TextBox txt_IDTimeOut;
        
        private System.Windows.Forms.TextBox textBox39;
        private System.Windows.Forms.RadioButton radio_Report_EventAll;
        private System.Windows.Forms.TextBox txt_SC_LogComments;
        private System.Windows.Forms.TextBox textBox43;
        private System.Windows.Forms.CheckBox chk_RSSI;
        private System.Windows.Forms.CheckBox chk_SM_LogAll;
       
        private System.Windows.Forms.CheckBox chk_TAGID;
        /// <summary>
        /// This box must already be checked when the COMBO_USECASES and COMBO_SELECTREADERTYPE
        /// lines are read, or LoadReaderSettings ignores those lines.
        /// </summary>
        private System.Windows.Forms.CheckBox chk_UseSimpleSettings;
        private System.Windows.Forms.ComboBox combo_UseCases;
        private System.Windows.Forms.ComboBox combo_SelectReaderType;
        private System.Windows.Forms.CheckBox chk_EnableBiStaticAnts;
        /// <summary>
        /// LoadReaderSettings appends one item per BISTATICANT line, and SaveReaderSettings writes
        /// one BISTATICANT line per item.
        /// </summary>
        private System.Windows.Forms.ListBox LB_BiStaticAntList;
        /// <summary>
        /// LoadTagCommissionTagIDList rebuilds this view with one row per stored tag, prefixed "DB:
        /// ", and a red row for each empty slot after the first tag.
        /// </summary>
        private System.Windows.Forms.ListView listView11;
        private System.Windows.Forms.TextBox txt_Header_TagCommission;
        private System.Windows.Forms.TextBox txt_StartIndex_TagCommission;
        private System.Windows.Forms.ComboBox cmb_SCHEDOPT;
        private System.Windows.Forms.ComboBox cmb_Session;
        private System.Windows.Forms.CheckBox chk_UseDecimalOnlyTagCommission;
        
        /// <summary>
        /// Its CMD array is filled from slot 1 upward before RunReaders is called; slot 0 is never
        /// written here.
        /// </summary>
        private RFIDReader MyReader;
        private GridClass myGrids;
        /// <summary>
        /// Set to true at the end of LoadTagCommissionTagIDList, and only when the tag list file
        /// existed and could be opened.
        /// </summary>
        private bool bTagCommissionFirstPass;

        /// <summary>
        /// Tag lines indexed by the number in their third field. LoadTagCommissionTagIDList
        /// replaces this with a new ten-million-slot array on every call.
        /// </summary>
        private string[] TagCommissionIDList;
        /// <summary>
        /// SaveReaderSettings reads the reader's reply from this array right after RunReaders
        /// returns.
        /// </summary>
        private string[] RspMsgList;

        /// <summary>
        /// Reads Settings.ini line by line, sets the matching control for each known key, and
        /// collects ATTRIB lines as reader commands, then sends them all in one RunReaders call. If
        /// the file is missing or cannot be opened, the method returns silently and nothing
        /// changes.
        /// </summary>
        private void LoadReaderSettings()
        {
            //Get reader attribute settings from setting file
            //Load them into reader
            string Param;
            // Counts queued commands. The first goes into CMD[1], so after the loop this equals
            // the highest filled slot.
            int CMDIndex = 0;
            FileStream aFilestream = null;
            StreamReader aStreamReader = null;
            String sLine;
            String fn;


            fn = AppCurrentDir + "Settings.ini";
            if (!File.Exists(fn))
            {
                return; 
            }

            aFilestream = Open_FileStream(fn, System.IO.FileMode.Open);
            if (aFilestream == null)
            {
                return;
            }
            
            aStreamReader = Open_StreamReader(aFilestream);
            if (aStreamReader == null)
            {
                aFilestream.Close();
                return;
            }
            // Selecting the last item keeps the newest message in view, and Refresh repaints the
            // list before the file is read.
            listBox1.Items.Add("Loading user attribute settings...");
            listBox1.SelectedIndex = listBox1.Items.Count - 1;
            listBox1.Refresh();

            int Ind;
            while (!aStreamReader.EndOfStream)
            {
                // Keys and values are both upper-cased, so keys compare in upper case and text
                // values such as TEXTBOX12 or TEXTBOX40 come back upper-cased. Mixed-case keys
                // written by SaveReaderSettings, such as combo_UseCases=, still match because of
                // this.
                sLine = aStreamReader.ReadLine().Trim().ToUpper();
                // Every ATTRIB line is queued as a reader command except the DENSEREADERMODE and
                // EPCC1G2PARAMETERS ones. A queued line still goes on to control matching below,
                // so ATTRIB IDTRIES=3 is both sent and shown in txt_IDTries.
                if (sLine.StartsWith("ATTRIB") &&
                    !sLine.StartsWith("ATTRIB DENSEREADERMODE") &&
                    !sLine.StartsWith("ATTRIB EPCC1G2PARAMETERS"))
                {
                    CMDIndex++;
                    MyReader.CMD[CMDIndex] = sLine;

                    // Each queued command is listed with its slot number, for example "1. ATTRIB
                    // IDTRIES=3".
                    listBox1.Items.Add(CMDIndex + ". " + sLine);
                    listBox1.SelectedIndex = listBox1.Items.Count - 1;
                }

                try
                {
                    // Param is everything after the first '='. For ATTRIB IDTRIES=3 the '=' is at
                    // character 14, so Ind becomes 15 and Param is "3". With no '=', IndexOf gives
                    // -1, Ind becomes 0 and Param is the whole line. Ind keeps pointing just past
                    // the '=' for the FIELDSTRENGTH branch below.
                    Ind = sLine.IndexOf("=");
                    Param = sLine.Substring(++Ind);
                    // Keys are matched by prefix, in this order. A new key must not begin with the
                    // text of a key tested before it, or the earlier branch takes it.
                    if (sLine.StartsWith("ATTRIB IDTRIES"))
                    {
                        txt_IDTries.Text = Param;
                    }
                    else if (sLine.StartsWith("ATTRIB ANTTRIES"))
                    {
                        txt_AntTries.Text = Param;
                    }
                    else if (sLine.StartsWith("ATTRIB IDTIMEOUT"))
                    {
                        txt_IDTimeOut.Text = Param;
                    }
                    else if (sLine.StartsWith("ATTRIB ANTTIMEOUT"))
                    {
                        txt_AntTimeOut.Text = Param;
                    }
                    else if (sLine.StartsWith("ATTRIB INITIALQ"))
                    {
                        txt_InitialQ.Text = Param;
                    }
                    else if (sLine.StartsWith("ATTRIB INITTRIES"))
                    {
                        txt_InitTries.Text = Param;
                    }
                    else if (sLine.StartsWith("ATTRIB SESSION"))
                    {
                        // Session values 0 to 3 select the combo index of the same number; any
                        // other value falls back to index 1.
                        if (Param.Equals("0"))
                        {
                            cmb_Session.SelectedIndex = 0;
                        }
                        else if (Param.Equals("1"))
                        {
                            cmb_Session.SelectedIndex = 1;
                        }
                        else if (Param.Equals("2"))
                        {
                            cmb_Session.SelectedIndex = 2;
                        }
                        else if (Param.Equals("3"))
                        {
                            cmb_Session.SelectedIndex = 3;
                        }
                        else
                        {
                            cmb_Session.SelectedIndex = 1;
                        }
                    }
                    else if (sLine.StartsWith("ATTRIB FIELDSTRENGTH"))
                    {
                        // Keeps only the first value of a comma list, from just after '=' up to
                        // the first comma. For example, "ATTRIB FIELDSTRENGTH=30,30" gives "30",
                        // and a single value "ATTRIB FIELDSTRENGTH=30" gives "30" too.
                        Int32 E;
                        E = sLine.IndexOf(",");
                        if (E > 0)
                        {
                            Param = sLine.Substring(Ind, E - Ind);
                        }
                        else
                        {
                            Param = sLine.Substring(Ind);
                        }
                        txt_FieldStrength.Text = Param;

                    }
                    else if (sLine.StartsWith("ATTRIB SCHEDOPT"))
                    {
                        // Values 0 to 2 select the combo index of the same number; any other value
                        // falls back to index 1.
                        if (Param.Equals("0"))
                        {
                            cmb_SCHEDOPT.SelectedIndex = 0;
                        }
                        else if (Param.Equals("1"))
                        {
                            cmb_SCHEDOPT.SelectedIndex = 1;
                        }
                        else if (Param.Equals("2"))
                        {
                            cmb_SCHEDOPT.SelectedIndex = 2;
                        }
                        else
                        {
                            cmb_SCHEDOPT.SelectedIndex = 1;
                        }
                    }
                    else if (sLine.StartsWith("MAXCYCLECOUNT"))
                    {
                        txt_MAX_CYCLES.Text = Param;
                    }
                    else if (sLine.StartsWith("TEXTBOX9"))
                    {
                        txt_FieldStartAddr.Text = Param;
                    }
                    else if (sLine.StartsWith("TEXTBOX10"))
                    {
                        txt_FieldLength.Text = Param;
                    }
                    else if (sLine.StartsWith("TEXTBOX12"))
                    {
                        txt_WriteData.Text = Param;
                    }
                    else if (sLine.StartsWith("TEXTBOX13"))
                    {
                        txt_PollInterval.Text = Param;
                    }
                    else if (sLine.StartsWith("TEXTBOX39"))
                    {
                        textBox39.Text = Param;
                    }
                    else if (sLine.StartsWith("TEXTBOX40"))
                    {
                        txt_SC_LogComments.Text = Param;
                    }
                    else if (sLine.StartsWith("TEXTBOX43"))
                    {
                        textBox43.Text = Param;
                    }
                    else if (sLine.StartsWith("COMBOBOX2"))
                    {
                        combo_EPCBank_RDField.SelectedIndex = ToInt16FromString(Param);
                    }
                    else if (sLine.StartsWith("CHK_USETIMEOUTMODE=TRUE"))
                    {
                        chk_UseTimeOutMode.Checked = true;
                    }
                    else if (sLine.StartsWith("CHK_USETIMEOUTMODE=FALSE"))
                    {
                        chk_UseTimeOutMode.Checked = false;
                    }
                    else if (sLine.StartsWith("CHK_ANT1=FALSE"))
                    {
                        chk_Ant1.Checked = false;
                    }
                    else if (sLine.StartsWith("CHK_ANT1=TRUE"))
                    {
                        chk_Ant1.Checked = true;
                    }
                    else if (sLine.StartsWith("CHK_ANT2=FALSE"))
                    {
                        chk_Ant2.Checked = false;
                    }
                    else if (sLine.StartsWith("CHK_ANT2=TRUE"))
                    {
                        chk_Ant2.Checked = true;
                    }
                    else if (sLine.StartsWith("CHK_ANT3=FALSE"))
                    {
                        chk_Ant3.Checked = false;
                    }
                    else if (sLine.StartsWith("CHK_ANT3=TRUE"))
                    {
                        chk_Ant3.Checked = true;
                    }
                    else if (sLine.StartsWith("CHK_ANT4=FALSE"))
                    {
                        chk_Ant4.Checked = false;
                    }
                    else if (sLine.StartsWith("CHK_ANT4=TRUE"))
                    {
                        chk_Ant4.Checked = true;
                    }
                    else if (sLine.StartsWith("CHK_EPCC1G2=FALSE"))
                    {
                        chk_EPCC1G2.Checked = false;
                    }
                    else if (sLine.StartsWith("CHK_EPCC1G2=TRUE"))
                    {
                        chk_EPCC1G2.Checked = true;
                    }
                    else if (sLine.StartsWith("CHK_UCODE119=FALSE"))
                    {
                        chk_UCODE119.Checked = false;
                    }
                    else if (sLine.StartsWith("CHK_UCODE119=TRUE"))
                    {
                        chk_UCODE119.Checked = true;
                    }
                    else if (sLine.StartsWith("CHK_ISO6BG2=FALSE"))
                    {
                        chk_ISO6BG2.Checked = false;
                    }
                    else if (sLine.StartsWith("CHK_ISO6BG2=TRUE"))
                    {
                        chk_ISO6BG2.Checked = true;
                    }
                    else if (sLine.StartsWith("CHK_ISO6BG1=FALSE"))
                    {
                        chk_ISO6BG1.Checked = false;
                    }
                    else if (sLine.StartsWith("CHK_ISO6BG1=TRUE"))
                    {
                        chk_ISO6BG1.Checked = true;
                    }
                    else if (sLine.StartsWith("CHK_ANT=FALSE"))
                    {
                        chk_ANT.Checked = false;
                    }
                    else if (sLine.StartsWith("CHK_ANT=TRUE"))
                    {
                        chk_ANT.Checked = true;
                    }
                    else if (sLine.StartsWith("CHK_TIME=FALSE"))
                    {
                        chk_TIME.Checked = false;
                    }
                    else if (sLine.StartsWith("CHK_TIME=TRUE"))
                    {
                        chk_TIME.Checked = true;
                    }
                    else if (sLine.StartsWith("CHK_SM_LOGON=FALSE"))
                    {
                        chk_SM_LogOn.Checked = false;
                    }
                    else if (sLine.StartsWith("CHK_SM_LOGON=TRUE"))
                    {
                        chk_SM_LogOn.Checked = true;
                    }
                    else if (sLine.StartsWith("CHK_SM_LOGALL=FALSE"))
                    {
                        chk_SM_LogAll.Checked = false;
                    }
                    else if (sLine.StartsWith("CHK_SM_LOGALL=TRUE"))
                    {
                        // LOGALL=TRUE also turns LogOn on. SaveReaderSettings writes the LOGON
                        // line before LOGALL, so this overrides an earlier CHK_SM_LOGON=FALSE.
                        chk_SM_LogAll.Checked = true;
                        chk_SM_LogOn.Checked = true;
                    }
                    else if (sLine.StartsWith("CHK_USESIMPLESETTINGS=FALSE"))
                    {
                        chk_UseSimpleSettings.Checked = false;
                    }
                    else if (sLine.StartsWith("CHK_USESIMPLESETTINGS=TRUE"))
                    {
                        chk_UseSimpleSettings.Checked = true;
                    }
                    else if (sLine.StartsWith("CHK_TAGID=FALSE"))
                    {
                        chk_TAGID.Checked = false;
                    }
                    else if (sLine.StartsWith("CHK_TAGID=TRUE"))
                    {
                        chk_TAGID.Checked = true;
                    }
                    else if (sLine.StartsWith("CHK_RSSI=FALSE"))
                    {
                        chk_RSSI.Checked = false;
                    }
                    else if (sLine.StartsWith("CHK_RSSI=TRUE"))
                    {
                        chk_RSSI.Checked = true;
                    }
                    else if (sLine.StartsWith("CHK_ENABLEBISTATICANTS=TRUE"))
                    {
                        chk_EnableBiStaticAnts.Checked = true;
                    }
                    else if (sLine.StartsWith("BISTATICANT"))
                    {
                        // Each line adds one entry to whatever the list already holds. The list is
                        // not cleared here, so loading twice adds the entries again.
                        LB_BiStaticAntList.Items.Add(Param); 
                    }
                    else if (sLine.StartsWith("CHK_USEDECIMALONLYTAGCOMMISSION=TRUE"))
                    {
                        chk_UseDecimalOnlyTagCommission.Checked = true;
                    }
                    // This block and the chain after it run for every line, separately from the
                    // chain above. A line already handled there is tested again and simply matches
                    // nothing.
                    if (chk_UseSimpleSettings.Checked)
                    {
                        if (sLine.StartsWith("COMBO_USECASES"))
                        {
                            // Convert.ToInt16 throws on a non-numeric value. The catch below then
                            // reports the line, and loading continues with the next one.
                            combo_UseCases.SelectedIndex = Convert.ToInt16(Param);
                        }
                    }
                    // COMBO_SELECTREADERTYPE heads the radio-button chain. When simple settings
                    // are off, that line falls through to the radio tests and matches none of
                    // them.
                    if (chk_UseSimpleSettings.Checked && sLine.StartsWith("COMBO_SELECTREADERTYPE"))
                    {
                        combo_SelectReaderType.SelectedIndex = Convert.ToInt16(Param);
                    }
                    else if (sLine.StartsWith("RADIOBUTTON3=FALSE"))
                    {
                        radio_Read.Checked = false;
                    }
                    else if (sLine.StartsWith("RADIOBUTTON3=TRUE"))
                    {
                        radio_Read.Checked = true;
                    }
                    else if (sLine.StartsWith("RADIOBUTTON4=FALSE"))
                    {
                        radio_ReadISOField.Checked = false;
                    }
                    else if (sLine.StartsWith("RADIOBUTTON4=TRUE"))
                    {
                        radio_ReadISOField.Checked = true;
                    }
                    else if (sLine.StartsWith("RADIOBUTTON5=FALSE"))
                    {
                        radio_ReadEPCField.Checked = false;
                    }
                    else if (sLine.StartsWith("RADIOBUTTON5=TRUE"))
                    {
                        radio_ReadEPCField.Checked = true;
                    }
                    else if (sLine.StartsWith("RADIOBUTTON6=FALSE"))
                    {
                        radio_WriteUCode119ID.Checked = false;
                    }
                    else if (sLine.StartsWith("RADIOBUTTON6=TRUE"))
                    {
                        radio_WriteUCode119ID.Checked = true;
                    }
                    else if (sLine.StartsWith("RADIOBUTTON7=FALSE"))
                    {
                        radio_WriteEPCID.Checked = false;
                    }
                    else if (sLine.StartsWith("RADIOBUTTON7=TRUE"))
                    {
                        radio_WriteEPCID.Checked = true;
                    }
                    else if (sLine.StartsWith("RADIOBUTTON8=FALSE"))
                    {
                        radio_WriteISOField.Checked = false;
                    }
                    else if (sLine.StartsWith("RADIOBUTTON8=TRUE"))
                    {
                        radio_WriteISOField.Checked = true;
                    }
                    else if (sLine.StartsWith("RADIOBUTTON9=FALSE"))
                    {
                        radio_WriteEPCField.Checked = false;
                    }
                    else if (sLine.StartsWith("RADIOBUTTON9=TRUE"))
                    {
                        radio_WriteEPCField.Checked = true;
                    }
                    else if (sLine.StartsWith("RADIOBUTTON10=FALSE"))
                    {
                        radio_Report_Direct.Checked = false;
                    }
                    else if (sLine.StartsWith("RADIOBUTTON10=TRUE"))
                    {
                        radio_Report_Direct.Checked = true;
                    }
                    else if (sLine.StartsWith("RADIOBUTTON11=FALSE"))
                    {
                        radio_Report_Event.Checked = false;
                    }
                    else if (sLine.StartsWith("RADIOBUTTON11=TRUE"))
                    {
                        radio_Report_Event.Checked = true;
                    }
                    else if (sLine.StartsWith("RADIOBUTTON12=FALSE"))
                    {
                        radio_Report_NO.Checked = false;
                    }
                    else if (sLine.StartsWith("RADIOBUTTON12=TRUE"))
                    {
                        radio_Report_NO.Checked = true;
                    }
                    else if (sLine.StartsWith("RADIOBUTTON13=FALSE"))
                    {
                        radio_ReadANTEPCID.Checked = false;
                    }
                    else if (sLine.StartsWith("RADIOBUTTON13=TRUE"))
                    {
                        radio_ReadANTEPCID.Checked = true;
                    }
                    else if (sLine.StartsWith("RADIOBUTTON14=FALSE"))
                    {
                        radio_CMD.Checked = false;
                    }
                    else if (sLine.StartsWith("RADIOBUTTON14=TRUE"))
                    {
                        radio_CMD.Checked = true;
                    }
                    else if (sLine.StartsWith("RADIOBUTTON17=FALSE"))
                    {
                        radio_Report_EventAll.Checked = false;
                    }
                    else if (sLine.StartsWith("RADIOBUTTON17=TRUE"))
                    {
                        radio_Report_EventAll.Checked = true;
                    }
                }
                catch(Exception)
                {
                    // A failure on one line, such as a bad number, shows that line and moves on.
                    // One bad entry does not stop the rest of the file from loading.
                    MessageBox.Show("Exception LoadReaderSettings: " + sLine);
                }
            }
            //Configure reader
            listBox1.Items.Add("Configuring reader with user attribute settings...");
            listBox1.SelectedIndex = listBox1.Items.Count - 1;
            listBox1.Refresh();
            // Commands are sent only after every line is read, so the controls are filled before
            // the reader is configured. RunReaders gets 1 and CMDIndex, the slot range filled
            // above; CMDIndex is 0 when the file has no ATTRIB lines.
            RStartInd = RdrIndex;
            RStopInd = RdrIndex;
            RunReaders(1, CMDIndex);
            //upload file process ends

            aStreamReader.Close();
            aFilestream.Close();

        }


        /// <summary>
        /// Builds Settings.ini from the reader's current attributes plus the state of the form's
        /// controls, in the format LoadReaderSettings reads. FileMode.Create empties any existing
        /// file as soon as it opens, before the reader is queried.
        /// </summary>
        private void SaveReaderSettings()
        {
            //Save user attribute settings from GUI to a local file.
            //In LoadReaderSettings(), 
            //Load this file into the reader and refresh GUI.
            int i = 0;
            FileStream myFilestream = null;
            StreamWriter myStreamWriter = null;
            String fn = AppCurrentDir + "Settings.ini";

            myFilestream = Open_FileStream(fn, System.IO.FileMode.Create);
            if (myFilestream == null)
            {
                return;
            }

            myStreamWriter = Open_StreamWriter(myFilestream);
            if (myStreamWriter == null)
            {
                myFilestream.Close();
                return;
            }
            // The list box is cleared first, so it shows only this save's progress.
            listBox1.Items.Clear();
            listBox1.Items.Add("Saving user attribute settings...");
            listBox1.SelectedIndex = listBox1.Items.Count - 1;
            listBox1.Refresh();

            RStartInd = RdrIndex;
            RStopInd = RdrIndex;
            // A bare ATTRIB is sent as the only command, in slot 1.
            MyReader.CMD[1] = "ATTRIB";
            RunReaders(1, 1);

            // Reply entries 1 to RspCount - 1 are kept, except those starting BAUD, XONXOFF, TTY,
            // ECHO or CHKSUM. Each gets an ATTRIB prefix so LoadReaderSettings queues it as a
            // command again; a reply of IDTRIES=3 is saved as ATTRIB IDTRIES=3.
            for(i=1;i<RspCount;i++)
            {
                if (!RspMsgList[i].StartsWith("BAUD") && 
                    !RspMsgList[i].StartsWith("XONXOFF") && 
                    !RspMsgList[i].StartsWith("TTY") && 
                    !RspMsgList[i].StartsWith("ECHO") && 
                    !RspMsgList[i].StartsWith("CHKSUM"))
                {
                    myStreamWriter.WriteLine("ATTRIB " + RspMsgList[i]);
                }
            }
            // SCHEDOPT is saved from the combo index, not from the reader reply. Because it starts
            // with ATTRIB, loading both queues it as a command and sets cmb_SCHEDOPT from it.
            myStreamWriter.WriteLine("ATTRIB SCHEDOPT=" + cmb_SCHEDOPT.SelectedIndex);
            // The MAXCYCLECOUNT, TEXTBOXn and COMBOBOX2 keys are the exact prefixes
            // LoadReaderSettings matches. Renaming a key here means changing it there too.
            myStreamWriter.WriteLine("MAXCYCLECOUNT=" + txt_MAX_CYCLES.Text);
            myStreamWriter.WriteLine("TEXTBOX9=" + txt_FieldStartAddr.Text);
            myStreamWriter.WriteLine("TEXTBOX10=" + txt_FieldLength.Text);
            myStreamWriter.WriteLine("TEXTBOX12=" + txt_WriteData.Text);
            myStreamWriter.WriteLine("TEXTBOX39=" + textBox39.Text);
            myStreamWriter.WriteLine("TEXTBOX13=" + txt_PollInterval.Text);
            myStreamWriter.WriteLine("TEXTBOX40=" + txt_SC_LogComments.Text);
            myStreamWriter.WriteLine("TEXTBOX43=" + textBox43.Text);
            myStreamWriter.WriteLine("COMBOBOX2=" + combo_EPCBank_RDField.SelectedIndex);
            // Each checkbox gets exactly one line, TRUE or FALSE, so loading sets it either way.
            if (chk_UseTimeOutMode.Checked) myStreamWriter.WriteLine("CHK_USETIMEOUTMODE=TRUE");
            if (!chk_UseTimeOutMode.Checked) myStreamWriter.WriteLine("CHK_USETIMEOUTMODE=FALSE");
            if (chk_Ant1.Checked) myStreamWriter.WriteLine("CHK_ANT1=TRUE");
            if (!chk_Ant1.Checked) myStreamWriter.WriteLine("CHK_ANT1=FALSE");
            if (chk_Ant2.Checked) myStreamWriter.WriteLine("CHK_ANT2=TRUE");
            if (!chk_Ant2.Checked) myStreamWriter.WriteLine("CHK_ANT2=FALSE");
            if (chk_Ant3.Checked) myStreamWriter.WriteLine("CHK_ANT3=TRUE");
            if (!chk_Ant3.Checked) myStreamWriter.WriteLine("CHK_ANT3=FALSE");
            if (chk_Ant4.Checked) myStreamWriter.WriteLine("CHK_ANT4=TRUE");
            if (!chk_Ant4.Checked) myStreamWriter.WriteLine("CHK_ANT4=FALSE");
            if (chk_EPCC1G2.Checked) myStreamWriter.WriteLine("CHK_EPCC1G2=TRUE");
            if (!chk_EPCC1G2.Checked) myStreamWriter.WriteLine("CHK_EPCC1G2=FALSE");
            if (chk_UCODE119.Checked) myStreamWriter.WriteLine("CHK_UCODE119=TRUE");
            if (!chk_UCODE119.Checked) myStreamWriter.WriteLine("CHK_UCODE119=FALSE");
            if (chk_ISO6BG2.Checked) myStreamWriter.WriteLine("CHK_ISO6BG2=TRUE");
            if (!chk_ISO6BG2.Checked) myStreamWriter.WriteLine("CHK_ISO6BG2=FALSE");
            if (chk_ISO6BG1.Checked) myStreamWriter.WriteLine("CHK_ISO6BG1=TRUE");
            if (!chk_ISO6BG1.Checked) myStreamWriter.WriteLine("CHK_ISO6BG1=FALSE");
            if (chk_ANT.Checked) myStreamWriter.WriteLine("CHK_ANT=TRUE");
            if (!chk_ANT.Checked) myStreamWriter.WriteLine("CHK_ANT=FALSE");
            if (chk_TIME.Checked) myStreamWriter.WriteLine("CHK_TIME=TRUE");
            if (!chk_TIME.Checked) myStreamWriter.WriteLine("CHK_TIME=FALSE");
            if (chk_TAGID.Checked) myStreamWriter.WriteLine("CHK_TAGID=TRUE");
            if (!chk_TAGID.Checked) myStreamWriter.WriteLine("CHK_TAGID=FALSE");
            if (chk_RSSI.Checked) myStreamWriter.WriteLine("CHK_RSSI=TRUE");
            if (!chk_RSSI.Checked) myStreamWriter.WriteLine("CHK_RSSI=FALSE");
            // LOGON is written before LOGALL. With this order, loading LOGALL=TRUE leaves LogOn on
            // even after a LOGON=FALSE line.
            if (chk_SM_LogOn.Checked) myStreamWriter.WriteLine("CHK_SM_LOGON=TRUE");
            if (!chk_SM_LogOn.Checked) myStreamWriter.WriteLine("CHK_SM_LOGON=FALSE");
            if (chk_SM_LogAll.Checked) myStreamWriter.WriteLine("CHK_SM_LOGALL=TRUE");
            if (!chk_SM_LogAll.Checked) myStreamWriter.WriteLine("CHK_SM_LOGALL=FALSE");
            // CHK_USESIMPLESETTINGS is written before the combo lines below. By the time
            // LoadReaderSettings reaches those lines, the checkbox is already set and they are
            // applied.
            if (chk_UseSimpleSettings.Checked) myStreamWriter.WriteLine("CHK_USESIMPLESETTINGS=TRUE");
            if (!chk_UseSimpleSettings.Checked) myStreamWriter.WriteLine("CHK_USESIMPLESETTINGS=FALSE");
            // These two keys are written only when checked, and loading never clears their
            // checkboxes.
            if (chk_EnableBiStaticAnts.Checked) myStreamWriter.WriteLine("CHK_ENABLEBISTATICANTS=TRUE");
            if (chk_UseDecimalOnlyTagCommission.Checked) myStreamWriter.WriteLine("CHK_USEDECIMALONLYTAGCOMMISSION=TRUE");
            if (LB_BiStaticAntList.Items.Count > 0)
            {
                for (i = 0; i < LB_BiStaticAntList.Items.Count; i++)
                {
                    // Each item is written through its string form, one BISTATICANT line per item,
                    // in list order.
                    myStreamWriter.WriteLine("BISTATICANT=" + LB_BiStaticAntList.Items[i]);
                }
            }
            // simple settings --
            if (chk_UseSimpleSettings.Checked)  //if simple settings, save last settings typed in the radio groups
            {
                // Written in mixed case; loading upper-cases each line, so these still match
                // COMBO_USECASES and COMBO_SELECTREADERTYPE. An unselected combo saves -1, and
                // loading -1 back sets SelectedIndex to -1.
                myStreamWriter.WriteLine("combo_UseCases=" + combo_UseCases.SelectedIndex);
                myStreamWriter.WriteLine("combo_SelectReaderType=" + combo_SelectReaderType.SelectedIndex);
            }
            // radio buttons
            if (radio_Read.Checked) myStreamWriter.WriteLine("RADIOBUTTON3=TRUE");
            if (!radio_Read.Checked) myStreamWriter.WriteLine("RADIOBUTTON3=FALSE");
            if (radio_ReadISOField.Checked) myStreamWriter.WriteLine("RADIOBUTTON4=TRUE");
            if (!radio_ReadISOField.Checked) myStreamWriter.WriteLine("RADIOBUTTON4=FALSE");
            if (radio_ReadEPCField.Checked) myStreamWriter.WriteLine("RADIOBUTTON5=TRUE");
            if (!radio_ReadEPCField.Checked) myStreamWriter.WriteLine("RADIOBUTTON5=FALSE");
            if (radio_WriteUCode119ID.Checked) myStreamWriter.WriteLine("RADIOBUTTON6=TRUE");
            if (!radio_WriteUCode119ID.Checked) myStreamWriter.WriteLine("RADIOBUTTON6=FALSE");
            if (radio_WriteEPCID.Checked) myStreamWriter.WriteLine("RADIOBUTTON7=TRUE");
            if (!radio_WriteEPCID.Checked) myStreamWriter.WriteLine("RADIOBUTTON7=FALSE");
            if (radio_WriteISOField.Checked) myStreamWriter.WriteLine("RADIOBUTTON8=TRUE");
            if (!radio_WriteISOField.Checked) myStreamWriter.WriteLine("RADIOBUTTON8=FALSE");
            if (radio_WriteEPCField.Checked) myStreamWriter.WriteLine("RADIOBUTTON9=TRUE");
            if (!radio_WriteEPCField.Checked) myStreamWriter.WriteLine("RADIOBUTTON9=FALSE");
            if (radio_Report_Direct.Checked) myStreamWriter.WriteLine("RADIOBUTTON10=TRUE");
            if (!radio_Report_Direct.Checked) myStreamWriter.WriteLine("RADIOBUTTON10=FALSE");
            if (radio_Report_Event.Checked) myStreamWriter.WriteLine("RADIOBUTTON11=TRUE");
            if (!radio_Report_Event.Checked) myStreamWriter.WriteLine("RADIOBUTTON11=FALSE");
            if (radio_Report_NO.Checked) myStreamWriter.WriteLine("RADIOBUTTON12=TRUE");
            if (!radio_Report_NO.Checked) myStreamWriter.WriteLine("RADIOBUTTON12=FALSE");
            if (radio_ReadANTEPCID.Checked) myStreamWriter.WriteLine("RADIOBUTTON13=TRUE");
            if (!radio_ReadANTEPCID.Checked) myStreamWriter.WriteLine("RADIOBUTTON13=FALSE");
            if (radio_CMD.Checked) myStreamWriter.WriteLine("RADIOBUTTON14=TRUE");
            if (!radio_CMD.Checked) myStreamWriter.WriteLine("RADIOBUTTON14=FALSE");
            if (radio_Report_EventAll.Checked) myStreamWriter.WriteLine("RADIOBUTTON17=TRUE");
            if (!radio_Report_EventAll.Checked) myStreamWriter.WriteLine("RADIOBUTTON17=FALSE");

            // The writer is closed before its stream, so buffered lines reach the file first.
            myStreamWriter.Close();
            myFilestream.Close();
        }


        /// <summary>
        /// Writes one connection line to IPAddress.txt, replacing any earlier content. radioButton1
        /// gives a TCPIP= line from txt_ReaderIPAddr and radioButton2 a SERIAL= line from textBox2,
        /// each with a fixed default when the box is empty. With neither checked, the file is left
        /// empty.
        /// </summary>
        private void SaveIPAddress()
        {
            FileStream myFilestream = null;
            StreamWriter myStreamWriter = null;
            String fn = AppCurrentDir + "IPAddress.txt";
            myFilestream = Open_FileStream(fn, System.IO.FileMode.Create);
            if (myFilestream == null)
            {
                return;
            }

            myStreamWriter = Open_StreamWriter(myFilestream);
            if (myStreamWriter == null)
            {
                myFilestream.Close();
                return;
            }
            if (radioButton1.Checked)
            {
                // The emptiness test uses the untrimmed text, so a box holding only spaces writes
                // TCPIP= with nothing after it.
                if (txt_ReaderIPAddr.Text.Equals(""))
                {
                    myStreamWriter.WriteLine("TCPIP=10.10.10.1");
                }
                else
                {
                    myStreamWriter.WriteLine("TCPIP=" + txt_ReaderIPAddr.Text.Trim());
                }
            }
            else if(radioButton2.Checked)
            {
                // As above, a box holding only spaces writes SERIAL= with nothing after it.
                if (textBox2.Text.Equals(""))
                {
                    myStreamWriter.WriteLine("SERIAL=COM1");
                }
                else
                {
                    myStreamWriter.WriteLine("SERIAL=" + textBox2.Text.Trim());
                }
            }
            myStreamWriter.Flush();
            myStreamWriter.Close();
            myFilestream.Close();
        }

        /// <summary>
        /// Rebuilds TagCommissionIDList, listView11 and the commissioning header and start-index
        /// boxes from TagCommissionIDList.txt. The counters and the grid are reset before the file
        /// check, so with no file the view is left empty and bTagCommissionFirstPass is not
        /// touched.
        /// </summary>
        private void LoadTagCommissionTagIDList()
        {
            FileStream TagCommissionTagIDFilestream = null;
            StreamReader TagCommissionTagIDStreamReader = null;
            FileStream TagIDOldFilestream = null;
            StreamWriter TagIDOldStreamWriter = null;
            String TagCommissionIDLine;
            int HighestIndex;
            int MissingTagCount;
            int FileTagCount;
            int i;

            TagCommissionIDList = null;
            // A new array on every call drops entries from any earlier load. Slot numbers read
            // from the file index it directly, so each must lie between 0 and one less than its
            // length.
            TagCommissionIDList = new String[10000000];
            TagCommissionIDList.Initialize();
                
            TagCommissionedCount = 0;
            
            bool OldFormatFlag = false;
            TagCommissionListView11Index = 0;
            TagComissionArrayIndex = 0;
            // The grid is set up before any rows are added below.
            myGrids.Grid11Setup(listView11);

            if (File.Exists(AppCurrentDir + "TagCommissionIDList.txt"))
            {
                TagCommissionTagIDFilestream = Open_FileStream(AppCurrentDir+"TagCommissionIDList.txt",FileMode.Open);
                    if(TagCommissionTagIDFilestream == null)
                    {
                        return; 
                    }
                TagCommissionTagIDStreamReader = Open_StreamReader(TagCommissionTagIDFilestream);
                    if (TagCommissionTagIDStreamReader == null)
                    {
                        TagCommissionTagIDFilestream.Close();
                        return;
                    }

                HighestIndex = 0;
                MissingTagCount = 0;
                FileTagCount = 0; //determine how many tags are stored in the file

                String[] Items = null;
                while (!TagCommissionTagIDStreamReader.EndOfStream)
                {
                    Items = null;
                    // Lines are trimmed and upper-cased before splitting, so stored entries and
                    // the "DB: " rows show upper-case text.
                    TagCommissionIDLine = TagCommissionTagIDStreamReader.ReadLine().Trim().ToUpper();
                    Items = ParseStringMsgDelSpace(TagCommissionIDLine);
                    // A line with fewer than three fields switches the loader to old-format
                    // handling for the rest of the file. The entries read before it, that line and
                    // every later line are copied to TagCommissionIDListOLD.txt.
                    if (Items.Length < 3)
                    {
                        if (OldFormatFlag == false)
                        {
                            MessageBox.Show("Your taglist.txt file is invalid.  It will be renamed to: TagCommissionIDListOLD.txt so that data will not be lost.");
                            TagIDOldFilestream = Open_FileStream(AppCurrentDir + "TagCommissionIDListOLD.txt", FileMode.Create);
                            if (TagIDOldFilestream == null)
                            {
                                TagCommissionTagIDStreamReader.Close();
                                return; 
                            }
                            TagIDOldStreamWriter = Open_StreamWriter(TagIDOldFilestream);
                            if (TagIDOldStreamWriter == null)
                            {
                                TagIDOldFilestream.Close(); 
                                TagCommissionTagIDStreamReader.Close();
                                return;
                            }
                            // The entries read so far are kept in index order, one line each.
                            for (i = 0; i <= HighestIndex; i++)
                            {
                                if (TagCommissionIDList[i] != null)
                                    TagIDOldStreamWriter.WriteLine(TagCommissionIDList[i]);
                            }
                        }
                        FileTagCount = 0;
                        OldFormatFlag = true;
                    }//end old format file conversion
                    if (OldFormatFlag == false) //handle new file format, skip conversion, read append replace
                    {

                        // The third field is the slot. A later line with the same slot replaces
                        // the earlier one, and only the first fill counts toward FileTagCount:
                        // slots 5, 7, 5 give FileTagCount 2, HighestIndex 7, and the last line for
                        // slot 5.
                        TagComissionArrayIndex = ToInt64FromString(Items[2]); //get index in tag file of tag
                        if (TagComissionArrayIndex > HighestIndex)
                        {
                            HighestIndex = (Int32)TagComissionArrayIndex;
                        }

                        if (TagCommissionIDList[TagComissionArrayIndex] == null) //this counter used to show scanned tag count for commissioning
                            FileTagCount++;
                        TagCommissionIDList[TagComissionArrayIndex] = TagCommissionIDLine;
                    }
                    else //on case we caught convert old file to new format
                    {
                        // Old-format lines are copied unchanged and flushed one at a time.
                        TagIDOldStreamWriter.WriteLine(TagCommissionIDLine);
                        TagIDOldStreamWriter.Flush();
                    }
                }
                TagCommissionTagIDStreamReader.Close();
                TagCommissionTagIDFilestream.Close();
                // After a conversion the original file is deleted and FileTagCount is set to zero,
                // so no rows are shown. Entries read before the switch stay in
                // TagCommissionIDList, and HighestIndex keeps its value.
                if (OldFormatFlag == true)
                {
                    TagIDOldStreamWriter.Flush();
                    TagIDOldStreamWriter.Close();
                    TagIDOldFilestream.Close();
                    FileTagCount = 0;
                    File.Delete(AppCurrentDir + "TagCommissionIDList.txt");
                }

                if (FileTagCount > 0)
                {
                    
                    // Slots are walked from 1 to HighestIndex, so an entry stored at slot 0 is
                    // kept in the array but never shown. Empty slots become red MISSING TAG rows
                    // only after the first real tag: slots 3 and 5 give nothing for 1 and 2, a row
                    // for 3, a red row for 4 and a row for 5.
                    for (i = 1; i <= HighestIndex; i++)
                    {
                        if (TagCommissionIDList[i] != null)
                        {
                            String[] ItemsL = null;
                            ItemsL = ParseStringMsgDelSpace(TagCommissionIDList[i]);
                            // Each shown entry overwrites the header and start-index boxes, so
                            // after the loop they come from the highest filled slot; a last slot
                            // of 5 leaves 6 in the start-index box. Convert.ToInt64 here throws if
                            // the third field is not numeric.
                            TagHeadString = ItemsL[1].Substring(1);
                            TagComissionArrayIndex = Convert.ToInt64(ItemsL[2]);
                            TagComissionArrayIndex++;
                            txt_Header_TagCommission.Text = TagHeadString;
                            txt_StartIndex_TagCommission.Text = TagComissionArrayIndex.ToString();
                            TagCommissionedCount++;
                            listView11.Items.Add("DB: " + TagCommissionIDList[i]);
                            TagCommissionListView11Index++;
                        }
                        else
                        {
                            if (TagCommissionedCount > 0)
                            {
                                MissingTagCount++;
                                listView11.Items.Add("DB: MISSING TAG");
                                // TagCommissionListView11Index still equals the new row's index
                                // here, because it is raised only after the color is set.
                                listView11.Items[TagCommissionListView11Index].BackColor = System.Drawing.Color.Red;
                                TagCommissionListView11Index++;
                            }
                        }

                    }//for
                }//if

                bTagCommissionFirstPass = true;
                TagComissionArrayIndex = HighestIndex;
                if (TagCommissionListView11Index > 0)
                {
                    // Scrolls listView11 so the last row, tag or missing, is visible.
                    listView11.Items[TagCommissionListView11Index - 1].EnsureVisible();
                }
            }//if file exists
        }

        /// <summary>
        /// Appends one tag line to TagCommissionIDList.txt and returns true once it is written and
        /// closed, or false if either open step fails. LoadTagCommissionTagIDList expects the slot
        /// number in each line's third field and treats a line with fewer than three fields as old
        /// format.
        /// </summary>
        private bool SaveTagCommissionTagID(String tID)
        {

            FileStream aFilestream = null;
            StreamWriter aStreamWriter = null;

            //open append
            aFilestream = Open_FileStream(AppCurrentDir + "TagCommissionIDList.txt", FileMode.Append);
            if (aFilestream == null)
            {
                return false; 
            }
            aStreamWriter = Open_StreamWriter(aFilestream);
            if (aStreamWriter == null)
            {
                aFilestream.Close();
                return false;
            }
            // The line is written as given, with no trimming or case change;
            // LoadTagCommissionTagIDList upper-cases it when reading it back.
            aStreamWriter.WriteLine(tID);

            aStreamWriter.Flush();
            aStreamWriter.Close();
            aFilestream.Close();

            return true;
        }
    }
}
