namespace RenvoZo
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.txt_ReaderIPAddr = new System.Windows.Forms.TextBox();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.button8 = new System.Windows.Forms.Button();
            this.button24 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.listBox5 = new System.Windows.Forms.ListBox();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.listBox2 = new System.Windows.Forms.ListBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.comboBox8 = new System.Windows.Forms.ComboBox();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.button4 = new System.Windows.Forms.Button();
            this.chk_SaveQuickCMDs = new System.Windows.Forms.CheckBox();
            this.checkBox38 = new System.Windows.Forms.CheckBox();
            this.checkBox25 = new System.Windows.Forms.CheckBox();
            this.checkBox14 = new System.Windows.Forms.CheckBox();
            this.checkBox41 = new System.Windows.Forms.CheckBox();
            this.button9 = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_IDTries = new System.Windows.Forms.TextBox();
            this.txt_AntTries = new System.Windows.Forms.TextBox();
            this.txt_InitialQ = new System.Windows.Forms.TextBox();
            this.txt_IDTimeOut = new System.Windows.Forms.TextBox();
            this.txt_AntTimeOut = new System.Windows.Forms.TextBox();
            this.txt_FieldStrength = new System.Windows.Forms.TextBox();
            this.cmb_Session = new System.Windows.Forms.ComboBox();
            this.txt_MAX_CYCLES = new System.Windows.Forms.TextBox();
            this.btn_SettingsHelp = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_InitTries = new System.Windows.Forms.TextBox();
            this.chk_DRM = new System.Windows.Forms.CheckBox();
            this.chk_IgnoreDRMMode = new System.Windows.Forms.CheckBox();
            this.chk_UseSimpleSettings = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.combo_UseCases = new System.Windows.Forms.ComboBox();
            this.combo_SelectReaderType = new System.Windows.Forms.ComboBox();
            this.label48 = new System.Windows.Forms.Label();
            this.cmb_SCHEDOPT = new System.Windows.Forms.ComboBox();
            this.btn_HelpSchedOpt = new System.Windows.Forms.Button();
            this.chk_UseTimeOutMode = new System.Windows.Forms.CheckBox();
            this.radio_Read = new System.Windows.Forms.RadioButton();
            this.radio_ReadISOField = new System.Windows.Forms.RadioButton();
            this.radio_ReadEPCField = new System.Windows.Forms.RadioButton();
            this.radio_ReadANTEPCID = new System.Windows.Forms.RadioButton();
            this.radio_WriteUCode119ID = new System.Windows.Forms.RadioButton();
            this.radio_WriteEPCID = new System.Windows.Forms.RadioButton();
            this.radio_WriteISOField = new System.Windows.Forms.RadioButton();
            this.radio_WriteEPCField = new System.Windows.Forms.RadioButton();
            this.radio_CMD = new System.Windows.Forms.RadioButton();
            this.combo_EPCBank_RDField = new System.Windows.Forms.ComboBox();
            this.txt_FieldStartAddr = new System.Windows.Forms.TextBox();
            this.txt_FieldLength = new System.Windows.Forms.TextBox();
            this.txt_WriteData = new System.Windows.Forms.TextBox();
            this.textBox39 = new System.Windows.Forms.TextBox();
            this.chk_UseFilters = new System.Windows.Forms.CheckBox();
            this.chk_ANT = new System.Windows.Forms.CheckBox();
            this.chk_TIME = new System.Windows.Forms.CheckBox();
            this.chk_RSSI = new System.Windows.Forms.CheckBox();
            this.chk_TAGID = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.radio_Report_Direct = new System.Windows.Forms.RadioButton();
            this.radio_Report_Event = new System.Windows.Forms.RadioButton();
            this.radio_Report_EventAll = new System.Windows.Forms.RadioButton();
            this.radio_Report_NO = new System.Windows.Forms.RadioButton();
            this.txt_PollInterval = new System.Windows.Forms.TextBox();
            this.checkBox19 = new System.Windows.Forms.CheckBox();
            this.textBox27 = new System.Windows.Forms.TextBox();
            this.checkBox42 = new System.Windows.Forms.CheckBox();
            this.chk_Ant1 = new System.Windows.Forms.CheckBox();
            this.chk_Ant2 = new System.Windows.Forms.CheckBox();
            this.chk_Ant3 = new System.Windows.Forms.CheckBox();
            this.chk_Ant4 = new System.Windows.Forms.CheckBox();
            this.chk_EPCC1G2 = new System.Windows.Forms.CheckBox();
            this.chk_UCODE119 = new System.Windows.Forms.CheckBox();
            this.chk_ISO6BG2 = new System.Windows.Forms.CheckBox();
            this.chk_ISO6BG1 = new System.Windows.Forms.CheckBox();
            this.chk_EnableBiStaticAnts = new System.Windows.Forms.CheckBox();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.rd_TXTAnt1 = new System.Windows.Forms.RadioButton();
            this.rd_TXTAnt2 = new System.Windows.Forms.RadioButton();
            this.rd_TXTAnt3 = new System.Windows.Forms.RadioButton();
            this.rd_TXTAnt4 = new System.Windows.Forms.RadioButton();
            this.rd_RCAnt1 = new System.Windows.Forms.RadioButton();
            this.rd_RCAnt2 = new System.Windows.Forms.RadioButton();
            this.rd_RCAnt3 = new System.Windows.Forms.RadioButton();
            this.rd_RCAnt4 = new System.Windows.Forms.RadioButton();
            this.btn_AddBiStaticAnt = new System.Windows.Forms.Button();
            this.btn_RemoveBiStaticAnt = new System.Windows.Forms.Button();
            this.LB_BiStaticAntList = new System.Windows.Forms.ListBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button25 = new System.Windows.Forms.Button();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.chk_SM_SetAttribs = new System.Windows.Forms.CheckBox();
            this.chk_SM_SoundON = new System.Windows.Forms.CheckBox();
            this.chk_SM_LogOn = new System.Windows.Forms.CheckBox();
            this.chk_SM_LogAll = new System.Windows.Forms.CheckBox();
            this.checkBox17 = new System.Windows.Forms.CheckBox();
            this.comboBox7 = new System.Windows.Forms.ComboBox();
            this.txt_SM_LogComments = new System.Windows.Forms.TextBox();
            this.txt_SM_LogIndex = new System.Windows.Forms.TextBox();
            this.txt_TimerInterval = new System.Windows.Forms.TextBox();
            this.txt_PollClock = new System.Windows.Forms.TextBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.chk_Hidden_VerifyList = new System.Windows.Forms.CheckBox();
            this.txt_Hidden_TotalTags = new System.Windows.Forms.TextBox();
            this.chk_Hidden_Singles = new System.Windows.Forms.CheckBox();
            this.chk_Hidden_CaseLevelOnly = new System.Windows.Forms.CheckBox();
            this.chk_Hidden_ShowPalletList = new System.Windows.Forms.CheckBox();
            this.chk_Hidden_ShowMissedList = new System.Windows.Forms.CheckBox();
            this.listView9 = new System.Windows.Forms.ListView();
            this.listView6 = new System.Windows.Forms.ListView();
            this.listBox3 = new System.Windows.Forms.ListBox();
            this.listView1 = new System.Windows.Forms.ListView();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.btn_TagIndexGetList = new System.Windows.Forms.Button();
            this.txt_TagIndexProgram_StartAddr = new System.Windows.Forms.TextBox();
            this.txt_TagIndexProgram_Len = new System.Windows.Forms.TextBox();
            this.txt_TagIndexProgram_StartIndex = new System.Windows.Forms.TextBox();
            this.btn_TagIndexProgram = new System.Windows.Forms.Button();
            this.btn_TagIndexCancel = new System.Windows.Forms.Button();
            this.label74 = new System.Windows.Forms.Label();
            this.listBox13 = new System.Windows.Forms.ListBox();
            this.listBox14 = new System.Windows.Forms.ListBox();
            this.label71 = new System.Windows.Forms.Label();
            this.listView11 = new System.Windows.Forms.ListView();
            this.label69 = new System.Windows.Forms.Label();
            this.txt_Header_TagCommission = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txt_StartIndex_TagCommission = new System.Windows.Forms.TextBox();
            this.chk_UseDecimalOnlyTagCommission = new System.Windows.Forms.CheckBox();
            this.checkBox22 = new System.Windows.Forms.CheckBox();
            this.btn_TagComm_Write = new System.Windows.Forms.Button();
            this.btn_TagComm_Read = new System.Windows.Forms.Button();
            this.btn_TagComm_Reset = new System.Windows.Forms.Button();
            this.btn_TagComm_Reload = new System.Windows.Forms.Button();
            this.btn_TagComm_Clear = new System.Windows.Forms.Button();
            this.label70 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.btn_LoadScript = new System.Windows.Forms.Button();
            this.btn_StartScriptMode = new System.Windows.Forms.Button();
            this.btn_StopScriptMode = new System.Windows.Forms.Button();
            this.button33 = new System.Windows.Forms.Button();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.chk_SC_LogOn = new System.Windows.Forms.CheckBox();
            this.chk_SC_LogEvents = new System.Windows.Forms.CheckBox();
            this.chk_SC_ShowBigNumbers = new System.Windows.Forms.CheckBox();
            this.txt_SC_LogComments = new System.Windows.Forms.TextBox();
            this.textBox43 = new System.Windows.Forms.TextBox();
            this.textBox20 = new System.Windows.Forms.TextBox();
            this.label67 = new System.Windows.Forms.Label();
            this.listView8 = new System.Windows.Forms.ListView();
            this.listBox9 = new System.Windows.Forms.ListBox();
            this.listBox7 = new System.Windows.Forms.ListBox();
            this.label85 = new System.Windows.Forms.Label();
            this.listView2 = new System.Windows.Forms.ListView();
            this.listView3 = new System.Windows.Forms.ListView();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.rb_TID_ANT1 = new System.Windows.Forms.RadioButton();
            this.rb_TID_ANT2 = new System.Windows.Forms.RadioButton();
            this.rb_TID_ANT3 = new System.Windows.Forms.RadioButton();
            this.rb_TID_ANT4 = new System.Windows.Forms.RadioButton();
            this.chk_ManuallySetAnt = new System.Windows.Forms.CheckBox();
            this.tb_FieldStrength = new System.Windows.Forms.TrackBar();
            this.label30 = new System.Windows.Forms.Label();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.chk_AutoQT4Enable = new System.Windows.Forms.CheckBox();
            this.chk_ProgramTIDVerboseOFF = new System.Windows.Forms.CheckBox();
            this.chk_LockTID = new System.Windows.Forms.CheckBox();
            this.txt_TIDTagPassword = new System.Windows.Forms.TextBox();
            this.btn_ProgramTIDToEPCBank = new System.Windows.Forms.Button();
            this.btn_DecommissionTag = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.cb_MemoryBank = new System.Windows.Forms.ComboBox();
            this.txt_StringLen = new System.Windows.Forms.TextBox();
            this.txt_StartIndexValue = new System.Windows.Forms.TextBox();
            this.rb_HexDataString = new System.Windows.Forms.RadioButton();
            this.rb_ASCIIDataString = new System.Windows.Forms.RadioButton();
            this.chk_UseDecimalHexValues = new System.Windows.Forms.CheckBox();
            this.chk_ProgramLCCIT65 = new System.Windows.Forms.CheckBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.btn_ProgramMemoryBank = new System.Windows.Forms.Button();
            this.btn_ReadMemoryBank = new System.Windows.Forms.Button();
            this.listView4 = new System.Windows.Forms.ListView();
            this.btn_ClearListView4 = new System.Windows.Forms.Button();
            this.listBox4 = new System.Windows.Forms.ListBox();
            this.btn_VerifyTagModel = new System.Windows.Forms.Button();
            this.btn_ClearListVerifyTID = new System.Windows.Forms.Button();
            this.listView12 = new System.Windows.Forms.ListView();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.timer4 = new System.Windows.Forms.Timer(this.components);
            this.timer5 = new System.Windows.Forms.Timer(this.components);
            this.timer6 = new System.Windows.Forms.Timer(this.components);
            this.timer7 = new System.Windows.Forms.Timer(this.components);
            this.timer8 = new System.Windows.Forms.Timer(this.components);
            this.timer9 = new System.Windows.Forms.Timer(this.components);
            this.timer10 = new System.Windows.Forms.Timer(this.components);
            this.timer11 = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tb_FieldStrength)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Location = new System.Drawing.Point(6, 6);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1080, 740);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.groupBox5);
            this.tabPage1.Controls.Add(this.comboBox1);
            this.tabPage1.Controls.Add(this.comboBox8);
            this.tabPage1.Controls.Add(this.comboBox3);
            this.tabPage1.Controls.Add(this.button4);
            this.tabPage1.Controls.Add(this.chk_SaveQuickCMDs);
            this.tabPage1.Controls.Add(this.checkBox38);
            this.tabPage1.Controls.Add(this.checkBox25);
            this.tabPage1.Controls.Add(this.checkBox14);
            this.tabPage1.Controls.Add(this.checkBox41);
            this.tabPage1.Controls.Add(this.button9);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.listBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1072, 714);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Readers";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.txt_IDTries);
            this.tabPage2.Controls.Add(this.txt_AntTries);
            this.tabPage2.Controls.Add(this.txt_InitialQ);
            this.tabPage2.Controls.Add(this.txt_IDTimeOut);
            this.tabPage2.Controls.Add(this.txt_AntTimeOut);
            this.tabPage2.Controls.Add(this.txt_FieldStrength);
            this.tabPage2.Controls.Add(this.cmb_Session);
            this.tabPage2.Controls.Add(this.txt_MAX_CYCLES);
            this.tabPage2.Controls.Add(this.btn_SettingsHelp);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.txt_InitTries);
            this.tabPage2.Controls.Add(this.chk_DRM);
            this.tabPage2.Controls.Add(this.chk_IgnoreDRMMode);
            this.tabPage2.Controls.Add(this.chk_UseSimpleSettings);
            this.tabPage2.Controls.Add(this.panel1);
            this.tabPage2.Controls.Add(this.label48);
            this.tabPage2.Controls.Add(this.cmb_SCHEDOPT);
            this.tabPage2.Controls.Add(this.btn_HelpSchedOpt);
            this.tabPage2.Controls.Add(this.chk_UseTimeOutMode);
            this.tabPage2.Controls.Add(this.radio_Read);
            this.tabPage2.Controls.Add(this.radio_ReadISOField);
            this.tabPage2.Controls.Add(this.radio_ReadEPCField);
            this.tabPage2.Controls.Add(this.radio_ReadANTEPCID);
            this.tabPage2.Controls.Add(this.radio_WriteUCode119ID);
            this.tabPage2.Controls.Add(this.radio_WriteEPCID);
            this.tabPage2.Controls.Add(this.radio_WriteISOField);
            this.tabPage2.Controls.Add(this.radio_WriteEPCField);
            this.tabPage2.Controls.Add(this.radio_CMD);
            this.tabPage2.Controls.Add(this.combo_EPCBank_RDField);
            this.tabPage2.Controls.Add(this.txt_FieldStartAddr);
            this.tabPage2.Controls.Add(this.txt_FieldLength);
            this.tabPage2.Controls.Add(this.txt_WriteData);
            this.tabPage2.Controls.Add(this.textBox39);
            this.tabPage2.Controls.Add(this.chk_UseFilters);
            this.tabPage2.Controls.Add(this.chk_ANT);
            this.tabPage2.Controls.Add(this.chk_TIME);
            this.tabPage2.Controls.Add(this.chk_RSSI);
            this.tabPage2.Controls.Add(this.chk_TAGID);
            this.tabPage2.Controls.Add(this.groupBox4);
            this.tabPage2.Controls.Add(this.checkBox19);
            this.tabPage2.Controls.Add(this.textBox27);
            this.tabPage2.Controls.Add(this.checkBox42);
            this.tabPage2.Controls.Add(this.chk_Ant1);
            this.tabPage2.Controls.Add(this.chk_Ant2);
            this.tabPage2.Controls.Add(this.chk_Ant3);
            this.tabPage2.Controls.Add(this.chk_Ant4);
            this.tabPage2.Controls.Add(this.chk_EPCC1G2);
            this.tabPage2.Controls.Add(this.chk_UCODE119);
            this.tabPage2.Controls.Add(this.chk_ISO6BG2);
            this.tabPage2.Controls.Add(this.chk_ISO6BG1);
            this.tabPage2.Controls.Add(this.chk_EnableBiStaticAnts);
            this.tabPage2.Controls.Add(this.groupBox17);
            this.tabPage2.Controls.Add(this.groupBox21);
            this.tabPage2.Controls.Add(this.btn_AddBiStaticAnt);
            this.tabPage2.Controls.Add(this.btn_RemoveBiStaticAnt);
            this.tabPage2.Controls.Add(this.LB_BiStaticAntList);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1072, 714);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Settings";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox6);
            this.tabPage3.Controls.Add(this.listView1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1072, 714);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Scan Tags";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox18);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(1072, 714);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Tag Commission";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.groupBox10);
            this.tabPage5.Controls.Add(this.label85);
            this.tabPage5.Controls.Add(this.listView2);
            this.tabPage5.Controls.Add(this.listView3);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(1072, 714);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Script Mode";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.groupBox15);
            this.tabPage6.Controls.Add(this.chk_ManuallySetAnt);
            this.tabPage6.Controls.Add(this.tb_FieldStrength);
            this.tabPage6.Controls.Add(this.label30);
            this.tabPage6.Controls.Add(this.groupBox12);
            this.tabPage6.Controls.Add(this.groupBox8);
            this.tabPage6.Controls.Add(this.listView4);
            this.tabPage6.Controls.Add(this.btn_ClearListView4);
            this.tabPage6.Controls.Add(this.listBox4);
            this.tabPage6.Controls.Add(this.btn_VerifyTagModel);
            this.tabPage6.Controls.Add(this.btn_ClearListVerifyTID);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(1072, 714);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "Tag Programming";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.listView12);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(1072, 714);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "Results";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.Controls.Add(this.txt_ReaderIPAddr);
            this.groupBox1.Controls.Add(this.radioButton2);
            this.groupBox1.Controls.Add(this.textBox2);
            this.groupBox1.Controls.Add(this.button8);
            this.groupBox1.Controls.Add(this.button24);
            this.groupBox1.Controls.Add(this.button12);
            this.groupBox1.Controls.Add(this.listBox5);
            this.groupBox1.Controls.Add(this.treeView1);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.button3);
            this.groupBox1.Location = new System.Drawing.Point(8, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(520, 240);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Text = "Reader Connection";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(12, 24);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(58, 17);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "TCP/IP";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // txt_ReaderIPAddr
            // 
            this.txt_ReaderIPAddr.Location = new System.Drawing.Point(96, 22);
            this.txt_ReaderIPAddr.Name = "txt_ReaderIPAddr";
            this.txt_ReaderIPAddr.Size = new System.Drawing.Size(146, 20);
            this.txt_ReaderIPAddr.TabIndex = 1;
            this.txt_ReaderIPAddr.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(12, 52);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(58, 17);
            this.radioButton2.TabIndex = 2;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Serial";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(96, 50);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(146, 20);
            this.textBox2.TabIndex = 3;
            this.textBox2.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(250, 20);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(90, 24);
            this.button8.TabIndex = 4;
            this.button8.Text = "Add Reader";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button24
            // 
            this.button24.Location = new System.Drawing.Point(348, 20);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(80, 24);
            this.button24.TabIndex = 5;
            this.button24.Text = "Ping";
            this.button24.UseVisualStyleBackColor = true;
            this.button24.Click += new System.EventHandler(this.button24_Click);
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(250, 48);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(90, 24);
            this.button12.TabIndex = 6;
            this.button12.Text = "Clear List";
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // listBox5
            // 
            this.listBox5.FormattingEnabled = true;
            this.listBox5.Location = new System.Drawing.Point(12, 80);
            this.listBox5.Name = "listBox5";
            this.listBox5.Size = new System.Drawing.Size(328, 108);
            this.listBox5.TabIndex = 7;
            this.listBox5.SelectedIndexChanged += new System.EventHandler(this.listBox5_SelectedIndexChanged);
            // 
            // treeView1
            // 
            this.treeView1.Location = new System.Drawing.Point(348, 50);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(160, 138);
            this.treeView1.TabIndex = 8;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(12, 198);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 32);
            this.button1.TabIndex = 9;
            this.button1.Text = "Open";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Enabled = false;
            this.button2.Location = new System.Drawing.Point(120, 198);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(100, 32);
            this.button2.TabIndex = 10;
            this.button2.Text = "Close";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(228, 198);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(100, 32);
            this.button3.TabIndex = 11;
            this.button3.Text = "Exit";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.listBox2);
            this.groupBox5.Location = new System.Drawing.Point(536, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(528, 240);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.Text = "Reader Info";
            // 
            // listBox2
            // 
            this.listBox2.FormattingEnabled = true;
            this.listBox2.Location = new System.Drawing.Point(10, 20);
            this.listBox2.Name = "listBox2";
            this.listBox2.Size = new System.Drawing.Size(508, 212);
            this.listBox2.TabIndex = 0;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(8, 254);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(200, 21);
            this.comboBox1.TabIndex = 2;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // comboBox8
            // 
            this.comboBox8.FormattingEnabled = true;
            this.comboBox8.Location = new System.Drawing.Point(216, 254);
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.Size = new System.Drawing.Size(440, 21);
            this.comboBox8.TabIndex = 3;
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Location = new System.Drawing.Point(664, 254);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(160, 21);
            this.comboBox3.TabIndex = 4;
            // 
            // button4
            // 
            this.button4.Enabled = false;
            this.button4.Location = new System.Drawing.Point(832, 252);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(90, 24);
            this.button4.TabIndex = 5;
            this.button4.Text = "Send";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // chk_SaveQuickCMDs
            // 
            this.chk_SaveQuickCMDs.AutoSize = true;
            this.chk_SaveQuickCMDs.Location = new System.Drawing.Point(8, 284);
            this.chk_SaveQuickCMDs.Name = "chk_SaveQuickCMDs";
            this.chk_SaveQuickCMDs.Size = new System.Drawing.Size(136, 17);
            this.chk_SaveQuickCMDs.TabIndex = 6;
            this.chk_SaveQuickCMDs.Text = "Save quick commands";
            this.chk_SaveQuickCMDs.UseVisualStyleBackColor = true;
            // 
            // checkBox38
            // 
            this.checkBox38.AutoSize = true;
            this.checkBox38.Location = new System.Drawing.Point(176, 284);
            this.checkBox38.Name = "checkBox38";
            this.checkBox38.Size = new System.Drawing.Size(166, 17);
            this.checkBox38.TabIndex = 7;
            this.checkBox38.Text = "ATA string encode/decode";
            this.checkBox38.UseVisualStyleBackColor = true;
            // 
            // checkBox25
            // 
            this.checkBox25.AutoSize = true;
            this.checkBox25.Location = new System.Drawing.Point(372, 284);
            this.checkBox25.Name = "checkBox25";
            this.checkBox25.Size = new System.Drawing.Size(58, 17);
            this.checkBox25.TabIndex = 8;
            this.checkBox25.Text = "Sounds";
            this.checkBox25.UseVisualStyleBackColor = true;
            // 
            // checkBox14
            // 
            this.checkBox14.AutoSize = true;
            this.checkBox14.Location = new System.Drawing.Point(452, 284);
            this.checkBox14.Name = "checkBox14";
            this.checkBox14.Size = new System.Drawing.Size(100, 17);
            this.checkBox14.TabIndex = 9;
            this.checkBox14.Text = "IDL debug log";
            this.checkBox14.UseVisualStyleBackColor = true;
            // 
            // checkBox41
            // 
            this.checkBox41.AutoSize = true;
            this.checkBox41.Location = new System.Drawing.Point(572, 284);
            this.checkBox41.Name = "checkBox41";
            this.checkBox41.Size = new System.Drawing.Size(100, 17);
            this.checkBox41.TabIndex = 10;
            this.checkBox41.Text = "Tool tip help";
            this.checkBox41.UseVisualStyleBackColor = true;
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(690, 280);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(120, 24);
            this.button9.TabIndex = 11;
            this.button9.Text = "Windows 7 Note";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(826, 286);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(10, 13);
            this.label18.TabIndex = 12;
            this.label18.Text = "";
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.HorizontalScrollbar = true;
            this.listBox1.Location = new System.Drawing.Point(8, 312);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(1056, 394);
            this.listBox1.TabIndex = 13;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(640, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Left to right: IDTRIES, ANTTRIES, INITIALQ, IDTIMEOUT, ANTTIMEOUT, FIELDSTRENGTH, SESSION, MAX CYCLES";
            // 
            // txt_IDTries
            // 
            this.txt_IDTries.Location = new System.Drawing.Point(8, 28);
            this.txt_IDTries.Name = "txt_IDTries";
            this.txt_IDTries.Size = new System.Drawing.Size(70, 20);
            this.txt_IDTries.TabIndex = 1;
            // 
            // txt_AntTries
            // 
            this.txt_AntTries.Location = new System.Drawing.Point(86, 28);
            this.txt_AntTries.Name = "txt_AntTries";
            this.txt_AntTries.Size = new System.Drawing.Size(70, 20);
            this.txt_AntTries.TabIndex = 2;
            // 
            // txt_InitialQ
            // 
            this.txt_InitialQ.Location = new System.Drawing.Point(164, 28);
            this.txt_InitialQ.Name = "txt_InitialQ";
            this.txt_InitialQ.Size = new System.Drawing.Size(70, 20);
            this.txt_InitialQ.TabIndex = 3;
            // 
            // txt_IDTimeOut
            // 
            this.txt_IDTimeOut.Location = new System.Drawing.Point(242, 28);
            this.txt_IDTimeOut.Name = "txt_IDTimeOut";
            this.txt_IDTimeOut.Size = new System.Drawing.Size(70, 20);
            this.txt_IDTimeOut.TabIndex = 4;
            // 
            // txt_AntTimeOut
            // 
            this.txt_AntTimeOut.Location = new System.Drawing.Point(320, 28);
            this.txt_AntTimeOut.Name = "txt_AntTimeOut";
            this.txt_AntTimeOut.Size = new System.Drawing.Size(70, 20);
            this.txt_AntTimeOut.TabIndex = 5;
            // 
            // txt_FieldStrength
            // 
            this.txt_FieldStrength.Location = new System.Drawing.Point(398, 28);
            this.txt_FieldStrength.Name = "txt_FieldStrength";
            this.txt_FieldStrength.Size = new System.Drawing.Size(70, 20);
            this.txt_FieldStrength.TabIndex = 6;
            // 
            // cmb_Session
            // 
            this.cmb_Session.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Session.FormattingEnabled = true;
            this.cmb_Session.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.cmb_Session.Location = new System.Drawing.Point(476, 27);
            this.cmb_Session.Name = "cmb_Session";
            this.cmb_Session.Size = new System.Drawing.Size(70, 21);
            this.cmb_Session.TabIndex = 7;
            // 
            // txt_MAX_CYCLES
            // 
            this.txt_MAX_CYCLES.Location = new System.Drawing.Point(554, 28);
            this.txt_MAX_CYCLES.Name = "txt_MAX_CYCLES";
            this.txt_MAX_CYCLES.Size = new System.Drawing.Size(70, 20);
            this.txt_MAX_CYCLES.TabIndex = 8;
            // 
            // btn_SettingsHelp
            // 
            this.btn_SettingsHelp.Location = new System.Drawing.Point(660, 26);
            this.btn_SettingsHelp.Name = "btn_SettingsHelp";
            this.btn_SettingsHelp.Size = new System.Drawing.Size(110, 24);
            this.btn_SettingsHelp.TabIndex = 9;
            this.btn_SettingsHelp.Text = "Settings Help";
            this.btn_SettingsHelp.UseVisualStyleBackColor = true;
            this.btn_SettingsHelp.Click += new System.EventHandler(this.btn_SettingsHelp_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 64);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "INITTRIES";
            // 
            // txt_InitTries
            // 
            this.txt_InitTries.Location = new System.Drawing.Point(86, 60);
            this.txt_InitTries.Name = "txt_InitTries";
            this.txt_InitTries.Size = new System.Drawing.Size(70, 20);
            this.txt_InitTries.TabIndex = 11;
            // 
            // chk_DRM
            // 
            this.chk_DRM.AutoSize = true;
            this.chk_DRM.Location = new System.Drawing.Point(176, 60);
            this.chk_DRM.Name = "chk_DRM";
            this.chk_DRM.Size = new System.Drawing.Size(40, 17);
            this.chk_DRM.TabIndex = 12;
            this.chk_DRM.Text = "DRM";
            this.chk_DRM.UseVisualStyleBackColor = true;
            // 
            // chk_IgnoreDRMMode
            // 
            this.chk_IgnoreDRMMode.AutoSize = true;
            this.chk_IgnoreDRMMode.Location = new System.Drawing.Point(250, 60);
            this.chk_IgnoreDRMMode.Name = "chk_IgnoreDRMMode";
            this.chk_IgnoreDRMMode.Size = new System.Drawing.Size(112, 17);
            this.chk_IgnoreDRMMode.TabIndex = 13;
            this.chk_IgnoreDRMMode.Text = "Ignore DRM mode";
            this.chk_IgnoreDRMMode.UseVisualStyleBackColor = true;
            // 
            // chk_UseSimpleSettings
            // 
            this.chk_UseSimpleSettings.AutoSize = true;
            this.chk_UseSimpleSettings.Location = new System.Drawing.Point(420, 60);
            this.chk_UseSimpleSettings.Name = "chk_UseSimpleSettings";
            this.chk_UseSimpleSettings.Size = new System.Drawing.Size(136, 17);
            this.chk_UseSimpleSettings.TabIndex = 14;
            this.chk_UseSimpleSettings.Text = "Use simple settings";
            this.chk_UseSimpleSettings.UseVisualStyleBackColor = true;
            this.chk_UseSimpleSettings.CheckedChanged += new System.EventHandler(this.chk_UseSimpleSettings_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.combo_UseCases);
            this.panel1.Controls.Add(this.combo_SelectReaderType);
            this.panel1.Location = new System.Drawing.Point(8, 92);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(400, 28);
            this.panel1.TabIndex = 15;
            this.panel1.Visible = false;
            // 
            // combo_UseCases
            // 
            this.combo_UseCases.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_UseCases.FormattingEnabled = true;
            this.combo_UseCases.Items.AddRange(new object[] {
            "Item Tracking Entry",
            "Item Tracking Exit",
            "Item Tracking Conveyor",
            "Item Tracking Door Ways",
            "Item Scan",
            "Scan Mode"});
            this.combo_UseCases.Location = new System.Drawing.Point(0, 3);
            this.combo_UseCases.Name = "combo_UseCases";
            this.combo_UseCases.Size = new System.Drawing.Size(195, 21);
            this.combo_UseCases.TabIndex = 0;
            this.combo_UseCases.SelectedIndexChanged += new System.EventHandler(this.combo_UseCases_SelectedIndexChanged);
            // 
            // combo_SelectReaderType
            // 
            this.combo_SelectReaderType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_SelectReaderType.FormattingEnabled = true;
            this.combo_SelectReaderType.Items.AddRange(new object[] {
            "Reader type 1",
            "Reader type 2",
            "Reader type 3",
            "Reader type 4",
            "Reader type 5",
            "Reader type 6"});
            this.combo_SelectReaderType.Location = new System.Drawing.Point(203, 3);
            this.combo_SelectReaderType.Name = "combo_SelectReaderType";
            this.combo_SelectReaderType.Size = new System.Drawing.Size(195, 21);
            this.combo_SelectReaderType.TabIndex = 1;
            this.combo_SelectReaderType.SelectedIndexChanged += new System.EventHandler(this.combo_SelectReaderType_SelectedIndexChanged);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(8, 96);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(48, 13);
            this.label48.TabIndex = 16;
            this.label48.Text = "SCHEDOPT";
            // 
            // cmb_SCHEDOPT
            // 
            this.cmb_SCHEDOPT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_SCHEDOPT.FormattingEnabled = true;
            this.cmb_SCHEDOPT.Items.AddRange(new object[] {
            "0",
            "1",
            "2"});
            this.cmb_SCHEDOPT.Location = new System.Drawing.Point(86, 92);
            this.cmb_SCHEDOPT.Name = "cmb_SCHEDOPT";
            this.cmb_SCHEDOPT.Size = new System.Drawing.Size(70, 21);
            this.cmb_SCHEDOPT.TabIndex = 17;
            // 
            // btn_HelpSchedOpt
            // 
            this.btn_HelpSchedOpt.Location = new System.Drawing.Point(162, 91);
            this.btn_HelpSchedOpt.Name = "btn_HelpSchedOpt";
            this.btn_HelpSchedOpt.Size = new System.Drawing.Size(26, 23);
            this.btn_HelpSchedOpt.TabIndex = 18;
            this.btn_HelpSchedOpt.Text = "?";
            this.btn_HelpSchedOpt.UseVisualStyleBackColor = true;
            this.btn_HelpSchedOpt.Click += new System.EventHandler(this.btn_HelpSchedOpt_Click);
            // 
            // chk_UseTimeOutMode
            // 
            this.chk_UseTimeOutMode.AutoSize = true;
            this.chk_UseTimeOutMode.Location = new System.Drawing.Point(420, 92);
            this.chk_UseTimeOutMode.Name = "chk_UseTimeOutMode";
            this.chk_UseTimeOutMode.Size = new System.Drawing.Size(88, 17);
            this.chk_UseTimeOutMode.TabIndex = 19;
            this.chk_UseTimeOutMode.Text = "TIMEOUTMODE";
            this.chk_UseTimeOutMode.UseVisualStyleBackColor = true;
            this.chk_UseTimeOutMode.CheckedChanged += new System.EventHandler(this.checkBox18_CheckedChanged);
            // 
            // radio_Read
            // 
            this.radio_Read.AutoSize = true;
            this.radio_Read.Location = new System.Drawing.Point(8, 132);
            this.radio_Read.Name = "radio_Read";
            this.radio_Read.Size = new System.Drawing.Size(46, 17);
            this.radio_Read.TabIndex = 20;
            this.radio_Read.TabStop = true;
            this.radio_Read.Text = "READ";
            this.radio_Read.UseVisualStyleBackColor = true;
            this.radio_Read.CheckedChanged += new System.EventHandler(this.radio_Read_CheckedChanged);
            // 
            // radio_ReadISOField
            // 
            this.radio_ReadISOField.AutoSize = true;
            this.radio_ReadISOField.Location = new System.Drawing.Point(8, 156);
            this.radio_ReadISOField.Name = "radio_ReadISOField";
            this.radio_ReadISOField.Size = new System.Drawing.Size(106, 17);
            this.radio_ReadISOField.TabIndex = 21;
            this.radio_ReadISOField.TabStop = true;
            this.radio_ReadISOField.Text = "READ ISO field";
            this.radio_ReadISOField.UseVisualStyleBackColor = true;
            this.radio_ReadISOField.CheckedChanged += new System.EventHandler(this.radio_ReadISOField_CheckedChanged);
            // 
            // radio_ReadEPCField
            // 
            this.radio_ReadEPCField.AutoSize = true;
            this.radio_ReadEPCField.Location = new System.Drawing.Point(8, 180);
            this.radio_ReadEPCField.Name = "radio_ReadEPCField";
            this.radio_ReadEPCField.Size = new System.Drawing.Size(232, 17);
            this.radio_ReadEPCField.TabIndex = 22;
            this.radio_ReadEPCField.TabStop = true;
            this.radio_ReadEPCField.Text = "READ EPC field: bank, start, length";
            this.radio_ReadEPCField.UseVisualStyleBackColor = true;
            this.radio_ReadEPCField.CheckedChanged += new System.EventHandler(this.radio_ReadEPCField_CheckedChanged);
            // 
            // radio_ReadANTEPCID
            // 
            this.radio_ReadANTEPCID.AutoSize = true;
            this.radio_ReadANTEPCID.Location = new System.Drawing.Point(8, 204);
            this.radio_ReadANTEPCID.Name = "radio_ReadANTEPCID";
            this.radio_ReadANTEPCID.Size = new System.Drawing.Size(106, 17);
            this.radio_ReadANTEPCID.TabIndex = 23;
            this.radio_ReadANTEPCID.TabStop = true;
            this.radio_ReadANTEPCID.Text = "READ ANT EPCID";
            this.radio_ReadANTEPCID.UseVisualStyleBackColor = true;
            this.radio_ReadANTEPCID.CheckedChanged += new System.EventHandler(this.radio_ReadANTEPCID_CheckedChanged);
            // 
            // radio_WriteUCode119ID
            // 
            this.radio_WriteUCode119ID.AutoSize = true;
            this.radio_WriteUCode119ID.Location = new System.Drawing.Point(8, 228);
            this.radio_WriteUCode119ID.Name = "radio_WriteUCode119ID";
            this.radio_WriteUCode119ID.Size = new System.Drawing.Size(124, 17);
            this.radio_WriteUCode119ID.TabIndex = 24;
            this.radio_WriteUCode119ID.TabStop = true;
            this.radio_WriteUCode119ID.Text = "WRITE UCODE119 ID";
            this.radio_WriteUCode119ID.UseVisualStyleBackColor = true;
            this.radio_WriteUCode119ID.CheckedChanged += new System.EventHandler(this.radio_WriteUCode119ID_CheckedChanged);
            // 
            // radio_WriteEPCID
            // 
            this.radio_WriteEPCID.AutoSize = true;
            this.radio_WriteEPCID.Location = new System.Drawing.Point(8, 252);
            this.radio_WriteEPCID.Name = "radio_WriteEPCID";
            this.radio_WriteEPCID.Size = new System.Drawing.Size(94, 17);
            this.radio_WriteEPCID.TabIndex = 25;
            this.radio_WriteEPCID.TabStop = true;
            this.radio_WriteEPCID.Text = "WRITE EPC ID";
            this.radio_WriteEPCID.UseVisualStyleBackColor = true;
            this.radio_WriteEPCID.CheckedChanged += new System.EventHandler(this.radio_WriteEPCID_CheckedChanged);
            // 
            // radio_WriteISOField
            // 
            this.radio_WriteISOField.AutoSize = true;
            this.radio_WriteISOField.Location = new System.Drawing.Point(8, 276);
            this.radio_WriteISOField.Name = "radio_WriteISOField";
            this.radio_WriteISOField.Size = new System.Drawing.Size(112, 17);
            this.radio_WriteISOField.TabIndex = 26;
            this.radio_WriteISOField.TabStop = true;
            this.radio_WriteISOField.Text = "WRITE ISO field";
            this.radio_WriteISOField.UseVisualStyleBackColor = true;
            this.radio_WriteISOField.CheckedChanged += new System.EventHandler(this.radioButton8_CheckedChanged);
            // 
            // radio_WriteEPCField
            // 
            this.radio_WriteEPCField.AutoSize = true;
            this.radio_WriteEPCField.Location = new System.Drawing.Point(8, 300);
            this.radio_WriteEPCField.Name = "radio_WriteEPCField";
            this.radio_WriteEPCField.Size = new System.Drawing.Size(148, 17);
            this.radio_WriteEPCField.TabIndex = 27;
            this.radio_WriteEPCField.TabStop = true;
            this.radio_WriteEPCField.Text = "WRITE EPC field: data";
            this.radio_WriteEPCField.UseVisualStyleBackColor = true;
            this.radio_WriteEPCField.CheckedChanged += new System.EventHandler(this.radioButton9_CheckedChanged);
            // 
            // radio_CMD
            // 
            this.radio_CMD.AutoSize = true;
            this.radio_CMD.Location = new System.Drawing.Point(8, 324);
            this.radio_CMD.Name = "radio_CMD";
            this.radio_CMD.Size = new System.Drawing.Size(124, 17);
            this.radio_CMD.TabIndex = 28;
            this.radio_CMD.TabStop = true;
            this.radio_CMD.Text = "Command / filter:";
            this.radio_CMD.UseVisualStyleBackColor = true;
            this.radio_CMD.CheckedChanged += new System.EventHandler(this.radio_CMD_CheckedChanged);
            // 
            // combo_EPCBank_RDField
            // 
            this.combo_EPCBank_RDField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_EPCBank_RDField.FormattingEnabled = true;
            this.combo_EPCBank_RDField.Location = new System.Drawing.Point(250, 179);
            this.combo_EPCBank_RDField.Name = "combo_EPCBank_RDField";
            this.combo_EPCBank_RDField.Size = new System.Drawing.Size(80, 21);
            this.combo_EPCBank_RDField.TabIndex = 29;
            // 
            // txt_FieldStartAddr
            // 
            this.txt_FieldStartAddr.Location = new System.Drawing.Point(338, 180);
            this.txt_FieldStartAddr.Name = "txt_FieldStartAddr";
            this.txt_FieldStartAddr.Size = new System.Drawing.Size(60, 20);
            this.txt_FieldStartAddr.TabIndex = 30;
            // 
            // txt_FieldLength
            // 
            this.txt_FieldLength.Location = new System.Drawing.Point(406, 180);
            this.txt_FieldLength.Name = "txt_FieldLength";
            this.txt_FieldLength.Size = new System.Drawing.Size(60, 20);
            this.txt_FieldLength.TabIndex = 31;
            // 
            // txt_WriteData
            // 
            this.txt_WriteData.Location = new System.Drawing.Point(250, 299);
            this.txt_WriteData.Name = "txt_WriteData";
            this.txt_WriteData.Size = new System.Drawing.Size(300, 20);
            this.txt_WriteData.TabIndex = 32;
            // 
            // textBox39
            // 
            this.textBox39.Location = new System.Drawing.Point(250, 323);
            this.textBox39.Name = "textBox39";
            this.textBox39.Size = new System.Drawing.Size(300, 20);
            this.textBox39.TabIndex = 33;
            // 
            // chk_UseFilters
            // 
            this.chk_UseFilters.AutoSize = true;
            this.chk_UseFilters.Location = new System.Drawing.Point(560, 324);
            this.chk_UseFilters.Name = "chk_UseFilters";
            this.chk_UseFilters.Size = new System.Drawing.Size(82, 17);
            this.chk_UseFilters.TabIndex = 34;
            this.chk_UseFilters.Text = "Use filter";
            this.chk_UseFilters.UseVisualStyleBackColor = true;
            // 
            // chk_ANT
            // 
            this.chk_ANT.AutoSize = true;
            this.chk_ANT.Location = new System.Drawing.Point(490, 132);
            this.chk_ANT.Name = "chk_ANT";
            this.chk_ANT.Size = new System.Drawing.Size(40, 17);
            this.chk_ANT.TabIndex = 35;
            this.chk_ANT.Text = "ANT";
            this.chk_ANT.UseVisualStyleBackColor = true;
            // 
            // chk_TIME
            // 
            this.chk_TIME.AutoSize = true;
            this.chk_TIME.Location = new System.Drawing.Point(490, 156);
            this.chk_TIME.Name = "chk_TIME";
            this.chk_TIME.Size = new System.Drawing.Size(46, 17);
            this.chk_TIME.TabIndex = 36;
            this.chk_TIME.Text = "TIME";
            this.chk_TIME.UseVisualStyleBackColor = true;
            // 
            // chk_RSSI
            // 
            this.chk_RSSI.AutoSize = true;
            this.chk_RSSI.Location = new System.Drawing.Point(570, 132);
            this.chk_RSSI.Name = "chk_RSSI";
            this.chk_RSSI.Size = new System.Drawing.Size(46, 17);
            this.chk_RSSI.TabIndex = 37;
            this.chk_RSSI.Text = "RSSI";
            this.chk_RSSI.UseVisualStyleBackColor = true;
            // 
            // chk_TAGID
            // 
            this.chk_TAGID.AutoSize = true;
            this.chk_TAGID.Location = new System.Drawing.Point(570, 156);
            this.chk_TAGID.Name = "chk_TAGID";
            this.chk_TAGID.Size = new System.Drawing.Size(52, 17);
            this.chk_TAGID.TabIndex = 38;
            this.chk_TAGID.Text = "TAGID";
            this.chk_TAGID.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.radio_Report_Direct);
            this.groupBox4.Controls.Add(this.radio_Report_Event);
            this.groupBox4.Controls.Add(this.radio_Report_EventAll);
            this.groupBox4.Controls.Add(this.radio_Report_NO);
            this.groupBox4.Controls.Add(this.txt_PollInterval);
            this.groupBox4.Location = new System.Drawing.Point(660, 126);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(400, 130);
            this.groupBox4.TabIndex = 39;
            this.groupBox4.Text = "Report mode (poll interval ms)";
            // 
            // radio_Report_Direct
            // 
            this.radio_Report_Direct.AutoSize = true;
            this.radio_Report_Direct.Location = new System.Drawing.Point(12, 22);
            this.radio_Report_Direct.Name = "radio_Report_Direct";
            this.radio_Report_Direct.Size = new System.Drawing.Size(58, 17);
            this.radio_Report_Direct.TabIndex = 0;
            this.radio_Report_Direct.TabStop = true;
            this.radio_Report_Direct.Text = "DIRECT";
            this.radio_Report_Direct.UseVisualStyleBackColor = true;
            this.radio_Report_Direct.CheckedChanged += new System.EventHandler(this.radio_Report_Direct_CheckedChanged);
            // 
            // radio_Report_Event
            // 
            this.radio_Report_Event.AutoSize = true;
            this.radio_Report_Event.Location = new System.Drawing.Point(12, 46);
            this.radio_Report_Event.Name = "radio_Report_Event";
            this.radio_Report_Event.Size = new System.Drawing.Size(52, 17);
            this.radio_Report_Event.TabIndex = 1;
            this.radio_Report_Event.TabStop = true;
            this.radio_Report_Event.Text = "EVENT";
            this.radio_Report_Event.UseVisualStyleBackColor = true;
            this.radio_Report_Event.CheckedChanged += new System.EventHandler(this.radio_Report_Event_CheckedChanged);
            // 
            // radio_Report_EventAll
            // 
            this.radio_Report_EventAll.AutoSize = true;
            this.radio_Report_EventAll.Location = new System.Drawing.Point(12, 70);
            this.radio_Report_EventAll.Name = "radio_Report_EventAll";
            this.radio_Report_EventAll.Size = new System.Drawing.Size(70, 17);
            this.radio_Report_EventAll.TabIndex = 2;
            this.radio_Report_EventAll.TabStop = true;
            this.radio_Report_EventAll.Text = "EVENTALL";
            this.radio_Report_EventAll.UseVisualStyleBackColor = true;
            this.radio_Report_EventAll.CheckedChanged += new System.EventHandler(this.radio_Report_EventAll_CheckedChanged);
            // 
            // radio_Report_NO
            // 
            this.radio_Report_NO.AutoSize = true;
            this.radio_Report_NO.Location = new System.Drawing.Point(12, 94);
            this.radio_Report_NO.Name = "radio_Report_NO";
            this.radio_Report_NO.Size = new System.Drawing.Size(118, 17);
            this.radio_Report_NO.TabIndex = 3;
            this.radio_Report_NO.TabStop = true;
            this.radio_Report_NO.Text = "POLL (REPORT=NO)";
            this.radio_Report_NO.UseVisualStyleBackColor = true;
            this.radio_Report_NO.CheckedChanged += new System.EventHandler(this.radio_Report_NO_CheckedChanged);
            // 
            // txt_PollInterval
            // 
            this.txt_PollInterval.Location = new System.Drawing.Point(180, 93);
            this.txt_PollInterval.Name = "txt_PollInterval";
            this.txt_PollInterval.Size = new System.Drawing.Size(80, 20);
            this.txt_PollInterval.TabIndex = 4;
            // 
            // checkBox19
            // 
            this.checkBox19.AutoSize = true;
            this.checkBox19.Location = new System.Drawing.Point(660, 270);
            this.checkBox19.Name = "checkBox19";
            this.checkBox19.Size = new System.Drawing.Size(112, 17);
            this.checkBox19.TabIndex = 40;
            this.checkBox19.Text = "UTIL log EPCID=";
            this.checkBox19.UseVisualStyleBackColor = true;
            // 
            // textBox27
            // 
            this.textBox27.Location = new System.Drawing.Point(820, 268);
            this.textBox27.Name = "textBox27";
            this.textBox27.Size = new System.Drawing.Size(60, 20);
            this.textBox27.TabIndex = 41;
            // 
            // checkBox42
            // 
            this.checkBox42.AutoSize = true;
            this.checkBox42.Location = new System.Drawing.Point(660, 296);
            this.checkBox42.Name = "checkBox42";
            this.checkBox42.Size = new System.Drawing.Size(262, 17);
            this.checkBox42.TabIndex = 42;
            this.checkBox42.Text = "Simulate QUICK2 flow (MOVING MPS MPSTOL)";
            this.checkBox42.UseVisualStyleBackColor = true;
            // 
            // chk_Ant1
            // 
            this.chk_Ant1.AutoSize = true;
            this.chk_Ant1.Location = new System.Drawing.Point(8, 364);
            this.chk_Ant1.Name = "chk_Ant1";
            this.chk_Ant1.Size = new System.Drawing.Size(52, 17);
            this.chk_Ant1.TabIndex = 43;
            this.chk_Ant1.Text = "ANT 1";
            this.chk_Ant1.UseVisualStyleBackColor = true;
            // 
            // chk_Ant2
            // 
            this.chk_Ant2.AutoSize = true;
            this.chk_Ant2.Location = new System.Drawing.Point(88, 364);
            this.chk_Ant2.Name = "chk_Ant2";
            this.chk_Ant2.Size = new System.Drawing.Size(52, 17);
            this.chk_Ant2.TabIndex = 44;
            this.chk_Ant2.Text = "ANT 2";
            this.chk_Ant2.UseVisualStyleBackColor = true;
            // 
            // chk_Ant3
            // 
            this.chk_Ant3.AutoSize = true;
            this.chk_Ant3.Location = new System.Drawing.Point(168, 364);
            this.chk_Ant3.Name = "chk_Ant3";
            this.chk_Ant3.Size = new System.Drawing.Size(52, 17);
            this.chk_Ant3.TabIndex = 45;
            this.chk_Ant3.Text = "ANT 3";
            this.chk_Ant3.UseVisualStyleBackColor = true;
            // 
            // chk_Ant4
            // 
            this.chk_Ant4.AutoSize = true;
            this.chk_Ant4.Location = new System.Drawing.Point(248, 364);
            this.chk_Ant4.Name = "chk_Ant4";
            this.chk_Ant4.Size = new System.Drawing.Size(52, 17);
            this.chk_Ant4.TabIndex = 46;
            this.chk_Ant4.Text = "ANT 4";
            this.chk_Ant4.UseVisualStyleBackColor = true;
            // 
            // chk_EPCC1G2
            // 
            this.chk_EPCC1G2.AutoSize = true;
            this.chk_EPCC1G2.Location = new System.Drawing.Point(8, 392);
            this.chk_EPCC1G2.Name = "chk_EPCC1G2";
            this.chk_EPCC1G2.Size = new System.Drawing.Size(64, 17);
            this.chk_EPCC1G2.TabIndex = 47;
            this.chk_EPCC1G2.Text = "EPCC1G2";
            this.chk_EPCC1G2.UseVisualStyleBackColor = true;
            // 
            // chk_UCODE119
            // 
            this.chk_UCODE119.AutoSize = true;
            this.chk_UCODE119.Location = new System.Drawing.Point(108, 392);
            this.chk_UCODE119.Name = "chk_UCODE119";
            this.chk_UCODE119.Size = new System.Drawing.Size(70, 17);
            this.chk_UCODE119.TabIndex = 48;
            this.chk_UCODE119.Text = "UCODE119";
            this.chk_UCODE119.UseVisualStyleBackColor = true;
            // 
            // chk_ISO6BG2
            // 
            this.chk_ISO6BG2.AutoSize = true;
            this.chk_ISO6BG2.Location = new System.Drawing.Point(208, 392);
            this.chk_ISO6BG2.Name = "chk_ISO6BG2";
            this.chk_ISO6BG2.Size = new System.Drawing.Size(64, 17);
            this.chk_ISO6BG2.TabIndex = 49;
            this.chk_ISO6BG2.Text = "ISO6BG2";
            this.chk_ISO6BG2.UseVisualStyleBackColor = true;
            // 
            // chk_ISO6BG1
            // 
            this.chk_ISO6BG1.AutoSize = true;
            this.chk_ISO6BG1.Location = new System.Drawing.Point(308, 392);
            this.chk_ISO6BG1.Name = "chk_ISO6BG1";
            this.chk_ISO6BG1.Size = new System.Drawing.Size(64, 17);
            this.chk_ISO6BG1.TabIndex = 50;
            this.chk_ISO6BG1.Text = "ISO6BG1";
            this.chk_ISO6BG1.UseVisualStyleBackColor = true;
            // 
            // chk_EnableBiStaticAnts
            // 
            this.chk_EnableBiStaticAnts.AutoSize = true;
            this.chk_EnableBiStaticAnts.Location = new System.Drawing.Point(8, 424);
            this.chk_EnableBiStaticAnts.Name = "chk_EnableBiStaticAnts";
            this.chk_EnableBiStaticAnts.Size = new System.Drawing.Size(178, 17);
            this.chk_EnableBiStaticAnts.TabIndex = 51;
            this.chk_EnableBiStaticAnts.Text = "Bi-static antennas (TX:RX)";
            this.chk_EnableBiStaticAnts.UseVisualStyleBackColor = true;
            this.chk_EnableBiStaticAnts.CheckedChanged += new System.EventHandler(this.chk_EnableBiStaticAnts_CheckedChanged);
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.rd_TXTAnt1);
            this.groupBox17.Controls.Add(this.rd_TXTAnt2);
            this.groupBox17.Controls.Add(this.rd_TXTAnt3);
            this.groupBox17.Controls.Add(this.rd_TXTAnt4);
            this.groupBox17.Enabled = false;
            this.groupBox17.Location = new System.Drawing.Point(8, 448);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(180, 50);
            this.groupBox17.TabIndex = 52;
            this.groupBox17.Text = "TX antenna";
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.rd_RCAnt1);
            this.groupBox21.Controls.Add(this.rd_RCAnt2);
            this.groupBox21.Controls.Add(this.rd_RCAnt3);
            this.groupBox21.Controls.Add(this.rd_RCAnt4);
            this.groupBox21.Enabled = false;
            this.groupBox21.Location = new System.Drawing.Point(196, 448);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(180, 50);
            this.groupBox21.TabIndex = 53;
            this.groupBox21.Text = "RX antenna";
            // 
            // rd_TXTAnt1
            // 
            this.rd_TXTAnt1.AutoSize = true;
            this.rd_TXTAnt1.Location = new System.Drawing.Point(12, 20);
            this.rd_TXTAnt1.Name = "rd_TXTAnt1";
            this.rd_TXTAnt1.Size = new System.Drawing.Size(28, 17);
            this.rd_TXTAnt1.TabIndex = 0;
            this.rd_TXTAnt1.TabStop = true;
            this.rd_TXTAnt1.Text = "1";
            this.rd_TXTAnt1.UseVisualStyleBackColor = true;
            // 
            // rd_TXTAnt2
            // 
            this.rd_TXTAnt2.AutoSize = true;
            this.rd_TXTAnt2.Location = new System.Drawing.Point(52, 20);
            this.rd_TXTAnt2.Name = "rd_TXTAnt2";
            this.rd_TXTAnt2.Size = new System.Drawing.Size(28, 17);
            this.rd_TXTAnt2.TabIndex = 1;
            this.rd_TXTAnt2.TabStop = true;
            this.rd_TXTAnt2.Text = "2";
            this.rd_TXTAnt2.UseVisualStyleBackColor = true;
            // 
            // rd_TXTAnt3
            // 
            this.rd_TXTAnt3.AutoSize = true;
            this.rd_TXTAnt3.Location = new System.Drawing.Point(92, 20);
            this.rd_TXTAnt3.Name = "rd_TXTAnt3";
            this.rd_TXTAnt3.Size = new System.Drawing.Size(28, 17);
            this.rd_TXTAnt3.TabIndex = 2;
            this.rd_TXTAnt3.TabStop = true;
            this.rd_TXTAnt3.Text = "3";
            this.rd_TXTAnt3.UseVisualStyleBackColor = true;
            // 
            // rd_TXTAnt4
            // 
            this.rd_TXTAnt4.AutoSize = true;
            this.rd_TXTAnt4.Location = new System.Drawing.Point(132, 20);
            this.rd_TXTAnt4.Name = "rd_TXTAnt4";
            this.rd_TXTAnt4.Size = new System.Drawing.Size(28, 17);
            this.rd_TXTAnt4.TabIndex = 3;
            this.rd_TXTAnt4.TabStop = true;
            this.rd_TXTAnt4.Text = "4";
            this.rd_TXTAnt4.UseVisualStyleBackColor = true;
            // 
            // rd_RCAnt1
            // 
            this.rd_RCAnt1.AutoSize = true;
            this.rd_RCAnt1.Location = new System.Drawing.Point(12, 20);
            this.rd_RCAnt1.Name = "rd_RCAnt1";
            this.rd_RCAnt1.Size = new System.Drawing.Size(28, 17);
            this.rd_RCAnt1.TabIndex = 0;
            this.rd_RCAnt1.TabStop = true;
            this.rd_RCAnt1.Text = "1";
            this.rd_RCAnt1.UseVisualStyleBackColor = true;
            // 
            // rd_RCAnt2
            // 
            this.rd_RCAnt2.AutoSize = true;
            this.rd_RCAnt2.Location = new System.Drawing.Point(52, 20);
            this.rd_RCAnt2.Name = "rd_RCAnt2";
            this.rd_RCAnt2.Size = new System.Drawing.Size(28, 17);
            this.rd_RCAnt2.TabIndex = 1;
            this.rd_RCAnt2.TabStop = true;
            this.rd_RCAnt2.Text = "2";
            this.rd_RCAnt2.UseVisualStyleBackColor = true;
            // 
            // rd_RCAnt3
            // 
            this.rd_RCAnt3.AutoSize = true;
            this.rd_RCAnt3.Location = new System.Drawing.Point(92, 20);
            this.rd_RCAnt3.Name = "rd_RCAnt3";
            this.rd_RCAnt3.Size = new System.Drawing.Size(28, 17);
            this.rd_RCAnt3.TabIndex = 2;
            this.rd_RCAnt3.TabStop = true;
            this.rd_RCAnt3.Text = "3";
            this.rd_RCAnt3.UseVisualStyleBackColor = true;
            // 
            // rd_RCAnt4
            // 
            this.rd_RCAnt4.AutoSize = true;
            this.rd_RCAnt4.Location = new System.Drawing.Point(132, 20);
            this.rd_RCAnt4.Name = "rd_RCAnt4";
            this.rd_RCAnt4.Size = new System.Drawing.Size(28, 17);
            this.rd_RCAnt4.TabIndex = 3;
            this.rd_RCAnt4.TabStop = true;
            this.rd_RCAnt4.Text = "4";
            this.rd_RCAnt4.UseVisualStyleBackColor = true;
            // 
            // btn_AddBiStaticAnt
            // 
            this.btn_AddBiStaticAnt.Enabled = false;
            this.btn_AddBiStaticAnt.Location = new System.Drawing.Point(384, 452);
            this.btn_AddBiStaticAnt.Name = "btn_AddBiStaticAnt";
            this.btn_AddBiStaticAnt.Size = new System.Drawing.Size(80, 24);
            this.btn_AddBiStaticAnt.TabIndex = 54;
            this.btn_AddBiStaticAnt.Text = "Add";
            this.btn_AddBiStaticAnt.UseVisualStyleBackColor = true;
            this.btn_AddBiStaticAnt.Click += new System.EventHandler(this.btn_AddBiStaticAnt_Click);
            // 
            // btn_RemoveBiStaticAnt
            // 
            this.btn_RemoveBiStaticAnt.Enabled = false;
            this.btn_RemoveBiStaticAnt.Location = new System.Drawing.Point(384, 480);
            this.btn_RemoveBiStaticAnt.Name = "btn_RemoveBiStaticAnt";
            this.btn_RemoveBiStaticAnt.Size = new System.Drawing.Size(80, 24);
            this.btn_RemoveBiStaticAnt.TabIndex = 55;
            this.btn_RemoveBiStaticAnt.Text = "Remove";
            this.btn_RemoveBiStaticAnt.UseVisualStyleBackColor = true;
            this.btn_RemoveBiStaticAnt.Click += new System.EventHandler(this.btn_RemoveBiStaticAnt_Click);
            // 
            // LB_BiStaticAntList
            // 
            this.LB_BiStaticAntList.Enabled = false;
            this.LB_BiStaticAntList.FormattingEnabled = true;
            this.LB_BiStaticAntList.Location = new System.Drawing.Point(472, 424);
            this.LB_BiStaticAntList.Name = "LB_BiStaticAntList";
            this.LB_BiStaticAntList.Size = new System.Drawing.Size(120, 82);
            this.LB_BiStaticAntList.TabIndex = 56;
            this.LB_BiStaticAntList.DoubleClick += new System.EventHandler(this.listBox11_DoubleClick);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.button5);
            this.groupBox6.Controls.Add(this.button6);
            this.groupBox6.Controls.Add(this.button7);
            this.groupBox6.Controls.Add(this.button25);
            this.groupBox6.Controls.Add(this.comboBox4);
            this.groupBox6.Controls.Add(this.chk_SM_SetAttribs);
            this.groupBox6.Controls.Add(this.chk_SM_SoundON);
            this.groupBox6.Controls.Add(this.chk_SM_LogOn);
            this.groupBox6.Controls.Add(this.chk_SM_LogAll);
            this.groupBox6.Controls.Add(this.checkBox17);
            this.groupBox6.Controls.Add(this.comboBox7);
            this.groupBox6.Controls.Add(this.txt_SM_LogComments);
            this.groupBox6.Controls.Add(this.txt_SM_LogIndex);
            this.groupBox6.Controls.Add(this.txt_TimerInterval);
            this.groupBox6.Controls.Add(this.txt_PollClock);
            this.groupBox6.Controls.Add(this.groupBox13);
            this.groupBox6.Controls.Add(this.listView6);
            this.groupBox6.Controls.Add(this.listBox3);
            this.groupBox6.Location = new System.Drawing.Point(8, 6);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(1056, 250);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.Text = "Scan Tags (log comments; log index, timer ms; poll clock)";
            // 
            // button5
            // 
            this.button5.Enabled = false;
            this.button5.Location = new System.Drawing.Point(10, 20);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(90, 30);
            this.button5.TabIndex = 0;
            this.button5.Text = "Start";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button6
            // 
            this.button6.Enabled = false;
            this.button6.Location = new System.Drawing.Point(10, 56);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(90, 30);
            this.button6.TabIndex = 1;
            this.button6.Text = "Stop";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button7
            // 
            this.button7.Enabled = false;
            this.button7.Location = new System.Drawing.Point(10, 92);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(90, 30);
            this.button7.TabIndex = 2;
            this.button7.Text = "Clear";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button25
            // 
            this.button25.Location = new System.Drawing.Point(10, 128);
            this.button25.Name = "button25";
            this.button25.Size = new System.Drawing.Size(90, 30);
            this.button25.TabIndex = 3;
            this.button25.Text = "Open in Excel";
            this.button25.UseVisualStyleBackColor = true;
            this.button25.Click += new System.EventHandler(this.button25_Click);
            // 
            // comboBox4
            // 
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Location = new System.Drawing.Point(110, 22);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(160, 21);
            this.comboBox4.TabIndex = 4;
            // 
            // chk_SM_SetAttribs
            // 
            this.chk_SM_SetAttribs.AutoSize = true;
            this.chk_SM_SetAttribs.Location = new System.Drawing.Point(110, 50);
            this.chk_SM_SetAttribs.Name = "chk_SM_SetAttribs";
            this.chk_SM_SetAttribs.Size = new System.Drawing.Size(106, 17);
            this.chk_SM_SetAttribs.TabIndex = 5;
            this.chk_SM_SetAttribs.Text = "Set attributes";
            this.chk_SM_SetAttribs.UseVisualStyleBackColor = true;
            // 
            // chk_SM_SoundON
            // 
            this.chk_SM_SoundON.AutoSize = true;
            this.chk_SM_SoundON.Location = new System.Drawing.Point(110, 72);
            this.chk_SM_SoundON.Name = "chk_SM_SoundON";
            this.chk_SM_SoundON.Size = new System.Drawing.Size(52, 17);
            this.chk_SM_SoundON.TabIndex = 6;
            this.chk_SM_SoundON.Text = "Sound";
            this.chk_SM_SoundON.UseVisualStyleBackColor = true;
            // 
            // chk_SM_LogOn
            // 
            this.chk_SM_LogOn.AutoSize = true;
            this.chk_SM_LogOn.Location = new System.Drawing.Point(110, 94);
            this.chk_SM_LogOn.Name = "chk_SM_LogOn";
            this.chk_SM_LogOn.Size = new System.Drawing.Size(40, 17);
            this.chk_SM_LogOn.TabIndex = 7;
            this.chk_SM_LogOn.Text = "Log";
            this.chk_SM_LogOn.UseVisualStyleBackColor = true;
            this.chk_SM_LogOn.CheckedChanged += new System.EventHandler(this.checkBox12_CheckedChanged);
            // 
            // chk_SM_LogAll
            // 
            this.chk_SM_LogAll.AutoSize = true;
            this.chk_SM_LogAll.Location = new System.Drawing.Point(110, 116);
            this.chk_SM_LogAll.Name = "chk_SM_LogAll";
            this.chk_SM_LogAll.Size = new System.Drawing.Size(94, 17);
            this.chk_SM_LogAll.TabIndex = 8;
            this.chk_SM_LogAll.Text = "Log all tags";
            this.chk_SM_LogAll.UseVisualStyleBackColor = true;
            this.chk_SM_LogAll.CheckedChanged += new System.EventHandler(this.checkBox39_CheckedChanged);
            // 
            // checkBox17
            // 
            this.checkBox17.AutoSize = true;
            this.checkBox17.Location = new System.Drawing.Point(110, 138);
            this.checkBox17.Name = "checkBox17";
            this.checkBox17.Size = new System.Drawing.Size(106, 17);
            this.checkBox17.TabIndex = 9;
            this.checkBox17.Text = "Singulate tag:";
            this.checkBox17.UseVisualStyleBackColor = true;
            this.checkBox17.CheckedChanged += new System.EventHandler(this.checkBox17_CheckedChanged);
            // 
            // comboBox7
            // 
            this.comboBox7.FormattingEnabled = true;
            this.comboBox7.Location = new System.Drawing.Point(110, 160);
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.Size = new System.Drawing.Size(160, 21);
            this.comboBox7.TabIndex = 10;
            // 
            // txt_SM_LogComments
            // 
            this.txt_SM_LogComments.Location = new System.Drawing.Point(280, 22);
            this.txt_SM_LogComments.Name = "txt_SM_LogComments";
            this.txt_SM_LogComments.Size = new System.Drawing.Size(240, 20);
            this.txt_SM_LogComments.TabIndex = 11;
            this.txt_SM_LogComments.Click += new System.EventHandler(this.textBox18_Click);
            // 
            // txt_SM_LogIndex
            // 
            this.txt_SM_LogIndex.Location = new System.Drawing.Point(280, 48);
            this.txt_SM_LogIndex.Name = "txt_SM_LogIndex";
            this.txt_SM_LogIndex.Size = new System.Drawing.Size(70, 20);
            this.txt_SM_LogIndex.TabIndex = 12;
            // 
            // txt_TimerInterval
            // 
            this.txt_TimerInterval.Location = new System.Drawing.Point(358, 48);
            this.txt_TimerInterval.Name = "txt_TimerInterval";
            this.txt_TimerInterval.Size = new System.Drawing.Size(70, 20);
            this.txt_TimerInterval.TabIndex = 13;
            // 
            // txt_PollClock
            // 
            this.txt_PollClock.Location = new System.Drawing.Point(280, 74);
            this.txt_PollClock.Name = "txt_PollClock";
            this.txt_PollClock.ReadOnly = true;
            this.txt_PollClock.Size = new System.Drawing.Size(240, 20);
            this.txt_PollClock.TabIndex = 14;
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.chk_Hidden_VerifyList);
            this.groupBox13.Controls.Add(this.txt_Hidden_TotalTags);
            this.groupBox13.Controls.Add(this.chk_Hidden_Singles);
            this.groupBox13.Controls.Add(this.chk_Hidden_CaseLevelOnly);
            this.groupBox13.Controls.Add(this.chk_Hidden_ShowPalletList);
            this.groupBox13.Controls.Add(this.chk_Hidden_ShowMissedList);
            this.groupBox13.Controls.Add(this.listView9);
            this.groupBox13.Location = new System.Drawing.Point(280, 100);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(240, 142);
            this.groupBox13.TabIndex = 15;
            this.groupBox13.Text = "Inventory check";
            // 
            // chk_Hidden_VerifyList
            // 
            this.chk_Hidden_VerifyList.AutoSize = true;
            this.chk_Hidden_VerifyList.Location = new System.Drawing.Point(8, 18);
            this.chk_Hidden_VerifyList.Name = "chk_Hidden_VerifyList";
            this.chk_Hidden_VerifyList.Size = new System.Drawing.Size(130, 17);
            this.chk_Hidden_VerifyList.TabIndex = 0;
            this.chk_Hidden_VerifyList.Text = "Verify list, tags:";
            this.chk_Hidden_VerifyList.UseVisualStyleBackColor = true;
            // 
            // txt_Hidden_TotalTags
            // 
            this.txt_Hidden_TotalTags.Location = new System.Drawing.Point(150, 16);
            this.txt_Hidden_TotalTags.Name = "txt_Hidden_TotalTags";
            this.txt_Hidden_TotalTags.Size = new System.Drawing.Size(60, 20);
            this.txt_Hidden_TotalTags.TabIndex = 1;
            // 
            // chk_Hidden_Singles
            // 
            this.chk_Hidden_Singles.AutoSize = true;
            this.chk_Hidden_Singles.Location = new System.Drawing.Point(8, 40);
            this.chk_Hidden_Singles.Name = "chk_Hidden_Singles";
            this.chk_Hidden_Singles.Size = new System.Drawing.Size(94, 17);
            this.chk_Hidden_Singles.TabIndex = 2;
            this.chk_Hidden_Singles.Text = "Single reads";
            this.chk_Hidden_Singles.UseVisualStyleBackColor = true;
            // 
            // chk_Hidden_CaseLevelOnly
            // 
            this.chk_Hidden_CaseLevelOnly.AutoSize = true;
            this.chk_Hidden_CaseLevelOnly.Location = new System.Drawing.Point(8, 62);
            this.chk_Hidden_CaseLevelOnly.Name = "chk_Hidden_CaseLevelOnly";
            this.chk_Hidden_CaseLevelOnly.Size = new System.Drawing.Size(112, 17);
            this.chk_Hidden_CaseLevelOnly.TabIndex = 3;
            this.chk_Hidden_CaseLevelOnly.Text = "Case level only";
            this.chk_Hidden_CaseLevelOnly.UseVisualStyleBackColor = true;
            this.chk_Hidden_CaseLevelOnly.CheckedChanged += new System.EventHandler(this.checkBox48_CheckedChanged);
            // 
            // chk_Hidden_ShowPalletList
            // 
            this.chk_Hidden_ShowPalletList.AutoSize = true;
            this.chk_Hidden_ShowPalletList.Location = new System.Drawing.Point(8, 84);
            this.chk_Hidden_ShowPalletList.Name = "chk_Hidden_ShowPalletList";
            this.chk_Hidden_ShowPalletList.Size = new System.Drawing.Size(88, 17);
            this.chk_Hidden_ShowPalletList.TabIndex = 4;
            this.chk_Hidden_ShowPalletList.Text = "Pallet list";
            this.chk_Hidden_ShowPalletList.UseVisualStyleBackColor = true;
            // 
            // chk_Hidden_ShowMissedList
            // 
            this.chk_Hidden_ShowMissedList.AutoSize = true;
            this.chk_Hidden_ShowMissedList.Location = new System.Drawing.Point(8, 106);
            this.chk_Hidden_ShowMissedList.Name = "chk_Hidden_ShowMissedList";
            this.chk_Hidden_ShowMissedList.Size = new System.Drawing.Size(88, 17);
            this.chk_Hidden_ShowMissedList.TabIndex = 5;
            this.chk_Hidden_ShowMissedList.Text = "Missed list";
            this.chk_Hidden_ShowMissedList.UseVisualStyleBackColor = true;
            // 
            // listView9
            // 
            this.listView9.FullRowSelect = true;
            this.listView9.GridLines = true;
            this.listView9.Location = new System.Drawing.Point(136, 40);
            this.listView9.Name = "listView9";
            this.listView9.Size = new System.Drawing.Size(98, 96);
            this.listView9.TabIndex = 6;
            this.listView9.UseCompatibleStateImageBehavior = false;
            this.listView9.View = System.Windows.Forms.View.Details;
            // 
            // listView6
            // 
            this.listView6.FullRowSelect = true;
            this.listView6.GridLines = true;
            this.listView6.Location = new System.Drawing.Point(530, 16);
            this.listView6.Name = "listView6";
            this.listView6.Size = new System.Drawing.Size(220, 226);
            this.listView6.TabIndex = 16;
            this.listView6.UseCompatibleStateImageBehavior = false;
            this.listView6.View = System.Windows.Forms.View.Details;
            // 
            // listBox3
            // 
            this.listBox3.FormattingEnabled = true;
            this.listBox3.Location = new System.Drawing.Point(760, 16);
            this.listBox3.Name = "listBox3";
            this.listBox3.Size = new System.Drawing.Size(286, 225);
            this.listBox3.TabIndex = 17;
            // 
            // listView1
            // 
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(8, 262);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(1060, 440);
            this.listView1.TabIndex = 1;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView1_ColumnClick);
            this.listView1.ColumnWidthChanged += new System.Windows.Forms.ColumnWidthChangedEventHandler(this.listView1_ColumnWidthChanged);
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.groupBox19);
            this.groupBox18.Controls.Add(this.label71);
            this.groupBox18.Controls.Add(this.listView11);
            this.groupBox18.Controls.Add(this.label69);
            this.groupBox18.Controls.Add(this.txt_Header_TagCommission);
            this.groupBox18.Controls.Add(this.label23);
            this.groupBox18.Controls.Add(this.txt_StartIndex_TagCommission);
            this.groupBox18.Controls.Add(this.chk_UseDecimalOnlyTagCommission);
            this.groupBox18.Controls.Add(this.checkBox22);
            this.groupBox18.Controls.Add(this.btn_TagComm_Write);
            this.groupBox18.Controls.Add(this.btn_TagComm_Read);
            this.groupBox18.Controls.Add(this.btn_TagComm_Reset);
            this.groupBox18.Controls.Add(this.btn_TagComm_Reload);
            this.groupBox18.Controls.Add(this.btn_TagComm_Clear);
            this.groupBox18.Controls.Add(this.label70);
            this.groupBox18.Location = new System.Drawing.Point(8, 6);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(1056, 700);
            this.groupBox18.TabIndex = 0;
            this.groupBox18.Text = "Tag Commission";
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.btn_TagIndexGetList);
            this.groupBox19.Controls.Add(this.txt_TagIndexProgram_StartAddr);
            this.groupBox19.Controls.Add(this.txt_TagIndexProgram_Len);
            this.groupBox19.Controls.Add(this.txt_TagIndexProgram_StartIndex);
            this.groupBox19.Controls.Add(this.btn_TagIndexProgram);
            this.groupBox19.Controls.Add(this.btn_TagIndexCancel);
            this.groupBox19.Controls.Add(this.label74);
            this.groupBox19.Controls.Add(this.listBox13);
            this.groupBox19.Controls.Add(this.listBox14);
            this.groupBox19.Location = new System.Drawing.Point(8, 20);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(330, 670);
            this.groupBox19.TabIndex = 0;
            this.groupBox19.Text = "Tag Index (start address, length, start index)";
            // 
            // btn_TagIndexGetList
            // 
            this.btn_TagIndexGetList.Location = new System.Drawing.Point(10, 22);
            this.btn_TagIndexGetList.Name = "btn_TagIndexGetList";
            this.btn_TagIndexGetList.Size = new System.Drawing.Size(140, 26);
            this.btn_TagIndexGetList.TabIndex = 0;
            this.btn_TagIndexGetList.Text = "Get Tag List";
            this.btn_TagIndexGetList.UseVisualStyleBackColor = true;
            this.btn_TagIndexGetList.Click += new System.EventHandler(this.btn_TagIndexGetList_Click);
            // 
            // txt_TagIndexProgram_StartAddr
            // 
            this.txt_TagIndexProgram_StartAddr.Location = new System.Drawing.Point(10, 56);
            this.txt_TagIndexProgram_StartAddr.Name = "txt_TagIndexProgram_StartAddr";
            this.txt_TagIndexProgram_StartAddr.Size = new System.Drawing.Size(60, 20);
            this.txt_TagIndexProgram_StartAddr.TabIndex = 1;
            // 
            // txt_TagIndexProgram_Len
            // 
            this.txt_TagIndexProgram_Len.Location = new System.Drawing.Point(78, 56);
            this.txt_TagIndexProgram_Len.Name = "txt_TagIndexProgram_Len";
            this.txt_TagIndexProgram_Len.Size = new System.Drawing.Size(60, 20);
            this.txt_TagIndexProgram_Len.TabIndex = 2;
            // 
            // txt_TagIndexProgram_StartIndex
            // 
            this.txt_TagIndexProgram_StartIndex.Location = new System.Drawing.Point(146, 56);
            this.txt_TagIndexProgram_StartIndex.Name = "txt_TagIndexProgram_StartIndex";
            this.txt_TagIndexProgram_StartIndex.Size = new System.Drawing.Size(80, 20);
            this.txt_TagIndexProgram_StartIndex.TabIndex = 3;
            // 
            // btn_TagIndexProgram
            // 
            this.btn_TagIndexProgram.Enabled = false;
            this.btn_TagIndexProgram.Location = new System.Drawing.Point(10, 84);
            this.btn_TagIndexProgram.Name = "btn_TagIndexProgram";
            this.btn_TagIndexProgram.Size = new System.Drawing.Size(100, 26);
            this.btn_TagIndexProgram.TabIndex = 4;
            this.btn_TagIndexProgram.Text = "Program";
            this.btn_TagIndexProgram.UseVisualStyleBackColor = true;
            this.btn_TagIndexProgram.Click += new System.EventHandler(this.btn_TagIndexProgram_Click);
            // 
            // btn_TagIndexCancel
            // 
            this.btn_TagIndexCancel.Location = new System.Drawing.Point(118, 84);
            this.btn_TagIndexCancel.Name = "btn_TagIndexCancel";
            this.btn_TagIndexCancel.Size = new System.Drawing.Size(100, 26);
            this.btn_TagIndexCancel.TabIndex = 5;
            this.btn_TagIndexCancel.Text = "Cancel";
            this.btn_TagIndexCancel.UseVisualStyleBackColor = true;
            this.btn_TagIndexCancel.Click += new System.EventHandler(this.btn_TagIndexCancel_Click);
            // 
            // label74
            // 
            this.label74.Location = new System.Drawing.Point(10, 118);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(310, 18);
            this.label74.TabIndex = 6;
            this.label74.Text = "";
            // 
            // listBox13
            // 
            this.listBox13.FormattingEnabled = true;
            this.listBox13.Location = new System.Drawing.Point(10, 140);
            this.listBox13.Name = "listBox13";
            this.listBox13.Size = new System.Drawing.Size(150, 520);
            this.listBox13.TabIndex = 7;
            // 
            // listBox14
            // 
            this.listBox14.FormattingEnabled = true;
            this.listBox14.Location = new System.Drawing.Point(168, 140);
            this.listBox14.Name = "listBox14";
            this.listBox14.Size = new System.Drawing.Size(152, 520);
            this.listBox14.TabIndex = 8;
            // 
            // label71
            // 
            this.label71.Location = new System.Drawing.Point(350, 24);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(356, 18);
            this.label71.TabIndex = 1;
            this.label71.Text = "";
            // 
            // listView11
            // 
            this.listView11.FullRowSelect = true;
            this.listView11.GridLines = true;
            this.listView11.Location = new System.Drawing.Point(350, 48);
            this.listView11.Name = "listView11";
            this.listView11.Size = new System.Drawing.Size(356, 640);
            this.listView11.TabIndex = 2;
            this.listView11.UseCompatibleStateImageBehavior = false;
            this.listView11.View = System.Windows.Forms.View.Details;
            this.listView11.SelectedIndexChanged += new System.EventHandler(this.listView11_SelectedIndexChanged);
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(716, 24);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(198, 13);
            this.label69.TabIndex = 3;
            this.label69.Text = "Tag header (hex) - click for help";
            this.label69.Click += new System.EventHandler(this.label69_Click);
            // 
            // txt_Header_TagCommission
            // 
            this.txt_Header_TagCommission.Location = new System.Drawing.Point(716, 44);
            this.txt_Header_TagCommission.Name = "txt_Header_TagCommission";
            this.txt_Header_TagCommission.Size = new System.Drawing.Size(320, 20);
            this.txt_Header_TagCommission.TabIndex = 4;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(716, 74);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(168, 13);
            this.label23.TabIndex = 5;
            this.label23.Text = "Start index - click for help";
            this.label23.Click += new System.EventHandler(this.label23_Click);
            // 
            // txt_StartIndex_TagCommission
            // 
            this.txt_StartIndex_TagCommission.Location = new System.Drawing.Point(716, 94);
            this.txt_StartIndex_TagCommission.Name = "txt_StartIndex_TagCommission";
            this.txt_StartIndex_TagCommission.Size = new System.Drawing.Size(150, 20);
            this.txt_StartIndex_TagCommission.TabIndex = 6;
            // 
            // chk_UseDecimalOnlyTagCommission
            // 
            this.chk_UseDecimalOnlyTagCommission.AutoSize = true;
            this.chk_UseDecimalOnlyTagCommission.Location = new System.Drawing.Point(716, 124);
            this.chk_UseDecimalOnlyTagCommission.Name = "chk_UseDecimalOnlyTagCommission";
            this.chk_UseDecimalOnlyTagCommission.Size = new System.Drawing.Size(130, 17);
            this.chk_UseDecimalOnlyTagCommission.TabIndex = 7;
            this.chk_UseDecimalOnlyTagCommission.Text = "Decimal only index";
            this.chk_UseDecimalOnlyTagCommission.UseVisualStyleBackColor = true;
            // 
            // checkBox22
            // 
            this.checkBox22.AutoSize = true;
            this.checkBox22.Location = new System.Drawing.Point(716, 148);
            this.checkBox22.Name = "checkBox22";
            this.checkBox22.Size = new System.Drawing.Size(136, 17);
            this.checkBox22.TabIndex = 8;
            this.checkBox22.Text = "Allow multiple tags";
            this.checkBox22.UseVisualStyleBackColor = true;
            // 
            // btn_TagComm_Write
            // 
            this.btn_TagComm_Write.Enabled = false;
            this.btn_TagComm_Write.Location = new System.Drawing.Point(716, 180);
            this.btn_TagComm_Write.Name = "btn_TagComm_Write";
            this.btn_TagComm_Write.Size = new System.Drawing.Size(150, 30);
            this.btn_TagComm_Write.TabIndex = 9;
            this.btn_TagComm_Write.Text = "Write Tag";
            this.btn_TagComm_Write.UseVisualStyleBackColor = true;
            this.btn_TagComm_Write.Click += new System.EventHandler(this.btn_TagComm_Write_Click);
            // 
            // btn_TagComm_Read
            // 
            this.btn_TagComm_Read.Enabled = false;
            this.btn_TagComm_Read.Location = new System.Drawing.Point(876, 180);
            this.btn_TagComm_Read.Name = "btn_TagComm_Read";
            this.btn_TagComm_Read.Size = new System.Drawing.Size(150, 30);
            this.btn_TagComm_Read.TabIndex = 10;
            this.btn_TagComm_Read.Text = "Read Tag";
            this.btn_TagComm_Read.UseVisualStyleBackColor = true;
            this.btn_TagComm_Read.Click += new System.EventHandler(this.btn_TagComm_Read_Click);
            // 
            // btn_TagComm_Reset
            // 
            this.btn_TagComm_Reset.Location = new System.Drawing.Point(716, 216);
            this.btn_TagComm_Reset.Name = "btn_TagComm_Reset";
            this.btn_TagComm_Reset.Size = new System.Drawing.Size(150, 30);
            this.btn_TagComm_Reset.TabIndex = 11;
            this.btn_TagComm_Reset.Text = "Reset List";
            this.btn_TagComm_Reset.UseVisualStyleBackColor = true;
            this.btn_TagComm_Reset.Click += new System.EventHandler(this.btn_TagComm_Reset_Click);
            // 
            // btn_TagComm_Reload
            // 
            this.btn_TagComm_Reload.Location = new System.Drawing.Point(876, 216);
            this.btn_TagComm_Reload.Name = "btn_TagComm_Reload";
            this.btn_TagComm_Reload.Size = new System.Drawing.Size(150, 30);
            this.btn_TagComm_Reload.TabIndex = 12;
            this.btn_TagComm_Reload.Text = "Reload List";
            this.btn_TagComm_Reload.UseVisualStyleBackColor = true;
            this.btn_TagComm_Reload.Click += new System.EventHandler(this.btn_TagComm_Reload_Click);
            // 
            // btn_TagComm_Clear
            // 
            this.btn_TagComm_Clear.Location = new System.Drawing.Point(716, 252);
            this.btn_TagComm_Clear.Name = "btn_TagComm_Clear";
            this.btn_TagComm_Clear.Size = new System.Drawing.Size(150, 30);
            this.btn_TagComm_Clear.TabIndex = 13;
            this.btn_TagComm_Clear.Text = "Clear List";
            this.btn_TagComm_Clear.UseVisualStyleBackColor = true;
            this.btn_TagComm_Clear.Click += new System.EventHandler(this.btn_TagComm_Clear_Click);
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(716, 294);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(102, 13);
            this.label70.TabIndex = 14;
            this.label70.Text = "Next Tag Index = ";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.btn_LoadScript);
            this.groupBox10.Controls.Add(this.btn_StartScriptMode);
            this.groupBox10.Controls.Add(this.btn_StopScriptMode);
            this.groupBox10.Controls.Add(this.button33);
            this.groupBox10.Controls.Add(this.comboBox6);
            this.groupBox10.Controls.Add(this.chk_SC_LogOn);
            this.groupBox10.Controls.Add(this.chk_SC_LogEvents);
            this.groupBox10.Controls.Add(this.chk_SC_ShowBigNumbers);
            this.groupBox10.Controls.Add(this.txt_SC_LogComments);
            this.groupBox10.Controls.Add(this.textBox43);
            this.groupBox10.Controls.Add(this.textBox20);
            this.groupBox10.Controls.Add(this.label67);
            this.groupBox10.Controls.Add(this.listView8);
            this.groupBox10.Controls.Add(this.listBox9);
            this.groupBox10.Controls.Add(this.listBox7);
            this.groupBox10.Location = new System.Drawing.Point(8, 6);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(1056, 250);
            this.groupBox10.TabIndex = 0;
            this.groupBox10.Text = "Script Mode (log comments; dump file prefix, index)";
            // 
            // btn_LoadScript
            // 
            this.btn_LoadScript.Location = new System.Drawing.Point(10, 20);
            this.btn_LoadScript.Name = "btn_LoadScript";
            this.btn_LoadScript.Size = new System.Drawing.Size(100, 30);
            this.btn_LoadScript.TabIndex = 0;
            this.btn_LoadScript.Text = "Load Script";
            this.btn_LoadScript.UseVisualStyleBackColor = true;
            this.btn_LoadScript.Click += new System.EventHandler(this.button17_Click);
            // 
            // btn_StartScriptMode
            // 
            this.btn_StartScriptMode.Enabled = false;
            this.btn_StartScriptMode.Location = new System.Drawing.Point(10, 56);
            this.btn_StartScriptMode.Name = "btn_StartScriptMode";
            this.btn_StartScriptMode.Size = new System.Drawing.Size(100, 30);
            this.btn_StartScriptMode.TabIndex = 1;
            this.btn_StartScriptMode.Text = "Start";
            this.btn_StartScriptMode.UseVisualStyleBackColor = true;
            this.btn_StartScriptMode.Click += new System.EventHandler(this.button13_Click);
            // 
            // btn_StopScriptMode
            // 
            this.btn_StopScriptMode.Enabled = false;
            this.btn_StopScriptMode.Location = new System.Drawing.Point(10, 92);
            this.btn_StopScriptMode.Name = "btn_StopScriptMode";
            this.btn_StopScriptMode.Size = new System.Drawing.Size(100, 30);
            this.btn_StopScriptMode.TabIndex = 2;
            this.btn_StopScriptMode.Text = "Stop";
            this.btn_StopScriptMode.UseVisualStyleBackColor = true;
            this.btn_StopScriptMode.Click += new System.EventHandler(this.button14_Click);
            // 
            // button33
            // 
            this.button33.Location = new System.Drawing.Point(10, 128);
            this.button33.Name = "button33";
            this.button33.Size = new System.Drawing.Size(100, 30);
            this.button33.TabIndex = 3;
            this.button33.Text = "Setup Results";
            this.button33.UseVisualStyleBackColor = true;
            this.button33.Click += new System.EventHandler(this.button33_Click);
            // 
            // comboBox6
            // 
            this.comboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox6.FormattingEnabled = true;
            this.comboBox6.Location = new System.Drawing.Point(120, 22);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new System.Drawing.Size(150, 21);
            this.comboBox6.TabIndex = 4;
            // 
            // chk_SC_LogOn
            // 
            this.chk_SC_LogOn.AutoSize = true;
            this.chk_SC_LogOn.Location = new System.Drawing.Point(120, 50);
            this.chk_SC_LogOn.Name = "chk_SC_LogOn";
            this.chk_SC_LogOn.Size = new System.Drawing.Size(40, 17);
            this.chk_SC_LogOn.TabIndex = 5;
            this.chk_SC_LogOn.Text = "Log";
            this.chk_SC_LogOn.UseVisualStyleBackColor = true;
            this.chk_SC_LogOn.CheckedChanged += new System.EventHandler(this.checkBox15_CheckedChanged);
            // 
            // chk_SC_LogEvents
            // 
            this.chk_SC_LogEvents.AutoSize = true;
            this.chk_SC_LogEvents.Location = new System.Drawing.Point(120, 72);
            this.chk_SC_LogEvents.Name = "chk_SC_LogEvents";
            this.chk_SC_LogEvents.Size = new System.Drawing.Size(82, 17);
            this.chk_SC_LogEvents.TabIndex = 6;
            this.chk_SC_LogEvents.Text = "Log events";
            this.chk_SC_LogEvents.UseVisualStyleBackColor = true;
            this.chk_SC_LogEvents.CheckedChanged += new System.EventHandler(this.checkBox40_CheckedChanged);
            // 
            // chk_SC_ShowBigNumbers
            // 
            this.chk_SC_ShowBigNumbers.AutoSize = true;
            this.chk_SC_ShowBigNumbers.Location = new System.Drawing.Point(120, 94);
            this.chk_SC_ShowBigNumbers.Name = "chk_SC_ShowBigNumbers";
            this.chk_SC_ShowBigNumbers.Size = new System.Drawing.Size(118, 17);
            this.chk_SC_ShowBigNumbers.TabIndex = 7;
            this.chk_SC_ShowBigNumbers.Text = "Show big numbers";
            this.chk_SC_ShowBigNumbers.UseVisualStyleBackColor = true;
            // 
            // txt_SC_LogComments
            // 
            this.txt_SC_LogComments.Location = new System.Drawing.Point(280, 22);
            this.txt_SC_LogComments.Name = "txt_SC_LogComments";
            this.txt_SC_LogComments.Size = new System.Drawing.Size(240, 20);
            this.txt_SC_LogComments.TabIndex = 8;
            this.txt_SC_LogComments.Click += new System.EventHandler(this.textBox40_Click);
            // 
            // textBox43
            // 
            this.textBox43.Location = new System.Drawing.Point(280, 48);
            this.textBox43.Name = "textBox43";
            this.textBox43.Size = new System.Drawing.Size(150, 20);
            this.textBox43.TabIndex = 9;
            // 
            // textBox20
            // 
            this.textBox20.Location = new System.Drawing.Point(438, 48);
            this.textBox20.Name = "textBox20";
            this.textBox20.Size = new System.Drawing.Size(82, 20);
            this.textBox20.TabIndex = 10;
            // 
            // label67
            // 
            this.label67.Location = new System.Drawing.Point(280, 78);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(240, 40);
            this.label67.TabIndex = 11;
            this.label67.Text = "";
            // 
            // listView8
            // 
            this.listView8.FullRowSelect = true;
            this.listView8.GridLines = true;
            this.listView8.Location = new System.Drawing.Point(530, 16);
            this.listView8.Name = "listView8";
            this.listView8.Size = new System.Drawing.Size(220, 110);
            this.listView8.TabIndex = 12;
            this.listView8.UseCompatibleStateImageBehavior = false;
            this.listView8.View = System.Windows.Forms.View.Details;
            // 
            // listBox9
            // 
            this.listBox9.FormattingEnabled = true;
            this.listBox9.Location = new System.Drawing.Point(530, 130);
            this.listBox9.Name = "listBox9";
            this.listBox9.Size = new System.Drawing.Size(220, 112);
            this.listBox9.TabIndex = 13;
            this.listBox9.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listBox9_MouseDoubleClick);
            // 
            // listBox7
            // 
            this.listBox7.FormattingEnabled = true;
            this.listBox7.Location = new System.Drawing.Point(760, 16);
            this.listBox7.Name = "listBox7";
            this.listBox7.Size = new System.Drawing.Size(286, 225);
            this.listBox7.TabIndex = 14;
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label85.Location = new System.Drawing.Point(470, 262);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(48, 13);
            this.label85.TabIndex = 1;
            this.label85.Text = "Tags = 0";
            this.label85.Visible = false;
            // 
            // listView2
            // 
            this.listView2.FullRowSelect = true;
            this.listView2.GridLines = true;
            this.listView2.Location = new System.Drawing.Point(10, 300);
            this.listView2.Name = "listView2";
            this.listView2.Size = new System.Drawing.Size(525, 400);
            this.listView2.TabIndex = 2;
            this.listView2.UseCompatibleStateImageBehavior = false;
            this.listView2.View = System.Windows.Forms.View.Details;
            this.listView2.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView2_ColumnClick);
            // 
            // listView3
            // 
            this.listView3.FullRowSelect = true;
            this.listView3.GridLines = true;
            this.listView3.Location = new System.Drawing.Point(545, 300);
            this.listView3.Name = "listView3";
            this.listView3.Size = new System.Drawing.Size(525, 400);
            this.listView3.TabIndex = 3;
            this.listView3.UseCompatibleStateImageBehavior = false;
            this.listView3.View = System.Windows.Forms.View.Details;
            this.listView3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listView3_MouseClick);
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.rb_TID_ANT1);
            this.groupBox15.Controls.Add(this.rb_TID_ANT2);
            this.groupBox15.Controls.Add(this.rb_TID_ANT3);
            this.groupBox15.Controls.Add(this.rb_TID_ANT4);
            this.groupBox15.Location = new System.Drawing.Point(8, 6);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(230, 48);
            this.groupBox15.TabIndex = 0;
            this.groupBox15.Text = "Antenna";
            // 
            // rb_TID_ANT1
            // 
            this.rb_TID_ANT1.AutoSize = true;
            this.rb_TID_ANT1.Location = new System.Drawing.Point(12, 20);
            this.rb_TID_ANT1.Name = "rb_TID_ANT1";
            this.rb_TID_ANT1.Size = new System.Drawing.Size(28, 17);
            this.rb_TID_ANT1.TabIndex = 0;
            this.rb_TID_ANT1.TabStop = true;
            this.rb_TID_ANT1.Text = "1";
            this.rb_TID_ANT1.UseVisualStyleBackColor = true;
            this.rb_TID_ANT1.CheckedChanged += new System.EventHandler(this.rb_TID_ANT1_CheckedChanged);
            // 
            // rb_TID_ANT2
            // 
            this.rb_TID_ANT2.AutoSize = true;
            this.rb_TID_ANT2.Location = new System.Drawing.Point(62, 20);
            this.rb_TID_ANT2.Name = "rb_TID_ANT2";
            this.rb_TID_ANT2.Size = new System.Drawing.Size(28, 17);
            this.rb_TID_ANT2.TabIndex = 1;
            this.rb_TID_ANT2.TabStop = true;
            this.rb_TID_ANT2.Text = "2";
            this.rb_TID_ANT2.UseVisualStyleBackColor = true;
            this.rb_TID_ANT2.CheckedChanged += new System.EventHandler(this.rb_TID_ANT2_CheckedChanged);
            // 
            // rb_TID_ANT3
            // 
            this.rb_TID_ANT3.AutoSize = true;
            this.rb_TID_ANT3.Location = new System.Drawing.Point(112, 20);
            this.rb_TID_ANT3.Name = "rb_TID_ANT3";
            this.rb_TID_ANT3.Size = new System.Drawing.Size(28, 17);
            this.rb_TID_ANT3.TabIndex = 2;
            this.rb_TID_ANT3.TabStop = true;
            this.rb_TID_ANT3.Text = "3";
            this.rb_TID_ANT3.UseVisualStyleBackColor = true;
            this.rb_TID_ANT3.CheckedChanged += new System.EventHandler(this.rb_TID_ANT3_CheckedChanged);
            // 
            // rb_TID_ANT4
            // 
            this.rb_TID_ANT4.AutoSize = true;
            this.rb_TID_ANT4.Location = new System.Drawing.Point(162, 20);
            this.rb_TID_ANT4.Name = "rb_TID_ANT4";
            this.rb_TID_ANT4.Size = new System.Drawing.Size(28, 17);
            this.rb_TID_ANT4.TabIndex = 3;
            this.rb_TID_ANT4.TabStop = true;
            this.rb_TID_ANT4.Text = "4";
            this.rb_TID_ANT4.UseVisualStyleBackColor = true;
            this.rb_TID_ANT4.CheckedChanged += new System.EventHandler(this.rb_TID_ANT4_CheckedChanged);
            // 
            // chk_ManuallySetAnt
            // 
            this.chk_ManuallySetAnt.AutoSize = true;
            this.chk_ManuallySetAnt.Location = new System.Drawing.Point(248, 24);
            this.chk_ManuallySetAnt.Name = "chk_ManuallySetAnt";
            this.chk_ManuallySetAnt.Size = new System.Drawing.Size(148, 17);
            this.chk_ManuallySetAnt.TabIndex = 1;
            this.chk_ManuallySetAnt.Text = "Set antennas manually";
            this.chk_ManuallySetAnt.UseVisualStyleBackColor = true;
            this.chk_ManuallySetAnt.CheckedChanged += new System.EventHandler(this.chk_ManuallySetAnt_CheckedChanged);
            // 
            // tb_FieldStrength
            // 
            this.tb_FieldStrength.Location = new System.Drawing.Point(8, 60);
            this.tb_FieldStrength.Maximum = 30;
            this.tb_FieldStrength.Minimum = 10;
            this.tb_FieldStrength.Name = "tb_FieldStrength";
            this.tb_FieldStrength.Size = new System.Drawing.Size(230, 45);
            this.tb_FieldStrength.TabIndex = 2;
            this.tb_FieldStrength.Value = 30;
            this.tb_FieldStrength.Scroll += new System.EventHandler(this.tb_FieldStrength_Scroll);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(248, 72);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(132, 13);
            this.label30.TabIndex = 3;
            this.label30.Text = "Field Strength = 30 DB";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.chk_AutoQT4Enable);
            this.groupBox12.Controls.Add(this.chk_ProgramTIDVerboseOFF);
            this.groupBox12.Controls.Add(this.chk_LockTID);
            this.groupBox12.Controls.Add(this.txt_TIDTagPassword);
            this.groupBox12.Controls.Add(this.btn_ProgramTIDToEPCBank);
            this.groupBox12.Controls.Add(this.btn_DecommissionTag);
            this.groupBox12.Controls.Add(this.label28);
            this.groupBox12.Location = new System.Drawing.Point(8, 112);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(520, 150);
            this.groupBox12.TabIndex = 4;
            this.groupBox12.Text = "TID Programming (access password)";
            // 
            // chk_AutoQT4Enable
            // 
            this.chk_AutoQT4Enable.AutoSize = true;
            this.chk_AutoQT4Enable.Location = new System.Drawing.Point(12, 22);
            this.chk_AutoQT4Enable.Name = "chk_AutoQT4Enable";
            this.chk_AutoQT4Enable.Size = new System.Drawing.Size(76, 17);
            this.chk_AutoQT4Enable.TabIndex = 0;
            this.chk_AutoQT4Enable.Text = "Auto mode";
            this.chk_AutoQT4Enable.UseVisualStyleBackColor = true;
            // 
            // chk_ProgramTIDVerboseOFF
            // 
            this.chk_ProgramTIDVerboseOFF.AutoSize = true;
            this.chk_ProgramTIDVerboseOFF.Location = new System.Drawing.Point(120, 22);
            this.chk_ProgramTIDVerboseOFF.Name = "chk_ProgramTIDVerboseOFF";
            this.chk_ProgramTIDVerboseOFF.Size = new System.Drawing.Size(88, 17);
            this.chk_ProgramTIDVerboseOFF.TabIndex = 1;
            this.chk_ProgramTIDVerboseOFF.Text = "Verbose off";
            this.chk_ProgramTIDVerboseOFF.UseVisualStyleBackColor = true;
            // 
            // chk_LockTID
            // 
            this.chk_LockTID.AutoSize = true;
            this.chk_LockTID.Location = new System.Drawing.Point(12, 50);
            this.chk_LockTID.Name = "chk_LockTID";
            this.chk_LockTID.Size = new System.Drawing.Size(100, 17);
            this.chk_LockTID.TabIndex = 2;
            this.chk_LockTID.Text = "Lock EPC code";
            this.chk_LockTID.UseVisualStyleBackColor = true;
            // 
            // txt_TIDTagPassword
            // 
            this.txt_TIDTagPassword.Location = new System.Drawing.Point(120, 48);
            this.txt_TIDTagPassword.Name = "txt_TIDTagPassword";
            this.txt_TIDTagPassword.Size = new System.Drawing.Size(120, 20);
            this.txt_TIDTagPassword.TabIndex = 3;
            // 
            // btn_ProgramTIDToEPCBank
            // 
            this.btn_ProgramTIDToEPCBank.Enabled = false;
            this.btn_ProgramTIDToEPCBank.Location = new System.Drawing.Point(12, 80);
            this.btn_ProgramTIDToEPCBank.Name = "btn_ProgramTIDToEPCBank";
            this.btn_ProgramTIDToEPCBank.Size = new System.Drawing.Size(150, 30);
            this.btn_ProgramTIDToEPCBank.TabIndex = 4;
            this.btn_ProgramTIDToEPCBank.Text = "Program TID->EPC";
            this.btn_ProgramTIDToEPCBank.UseVisualStyleBackColor = true;
            this.btn_ProgramTIDToEPCBank.Click += new System.EventHandler(this.btn_ProgramTIDToEPCBank_Click);
            // 
            // btn_DecommissionTag
            // 
            this.btn_DecommissionTag.Location = new System.Drawing.Point(170, 80);
            this.btn_DecommissionTag.Name = "btn_DecommissionTag";
            this.btn_DecommissionTag.Size = new System.Drawing.Size(150, 30);
            this.btn_DecommissionTag.TabIndex = 5;
            this.btn_DecommissionTag.Text = "Decommission Tag";
            this.btn_DecommissionTag.UseVisualStyleBackColor = true;
            this.btn_DecommissionTag.Click += new System.EventHandler(this.btn_DecommissionTag_Click);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(340, 88);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(10, 13);
            this.label28.TabIndex = 6;
            this.label28.Text = "0";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.cb_MemoryBank);
            this.groupBox8.Controls.Add(this.txt_StringLen);
            this.groupBox8.Controls.Add(this.txt_StartIndexValue);
            this.groupBox8.Controls.Add(this.rb_HexDataString);
            this.groupBox8.Controls.Add(this.rb_ASCIIDataString);
            this.groupBox8.Controls.Add(this.chk_UseDecimalHexValues);
            this.groupBox8.Controls.Add(this.chk_ProgramLCCIT65);
            this.groupBox8.Controls.Add(this.richTextBox1);
            this.groupBox8.Controls.Add(this.btn_ProgramMemoryBank);
            this.groupBox8.Controls.Add(this.btn_ReadMemoryBank);
            this.groupBox8.Location = new System.Drawing.Point(8, 270);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(520, 260);
            this.groupBox8.TabIndex = 5;
            this.groupBox8.Text = "Memory Bank (bank, length bytes, start index; data)";
            // 
            // cb_MemoryBank
            // 
            this.cb_MemoryBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_MemoryBank.FormattingEnabled = true;
            this.cb_MemoryBank.Items.AddRange(new object[] {
            "EPC Bank",
            "User Bank"});
            this.cb_MemoryBank.Location = new System.Drawing.Point(12, 24);
            this.cb_MemoryBank.Name = "cb_MemoryBank";
            this.cb_MemoryBank.Size = new System.Drawing.Size(110, 21);
            this.cb_MemoryBank.TabIndex = 0;
            // 
            // txt_StringLen
            // 
            this.txt_StringLen.Location = new System.Drawing.Point(130, 24);
            this.txt_StringLen.Name = "txt_StringLen";
            this.txt_StringLen.Size = new System.Drawing.Size(60, 20);
            this.txt_StringLen.TabIndex = 1;
            // 
            // txt_StartIndexValue
            // 
            this.txt_StartIndexValue.Location = new System.Drawing.Point(198, 24);
            this.txt_StartIndexValue.Name = "txt_StartIndexValue";
            this.txt_StartIndexValue.Size = new System.Drawing.Size(90, 20);
            this.txt_StartIndexValue.TabIndex = 2;
            // 
            // rb_HexDataString
            // 
            this.rb_HexDataString.AutoSize = true;
            this.rb_HexDataString.Location = new System.Drawing.Point(12, 52);
            this.rb_HexDataString.Name = "rb_HexDataString";
            this.rb_HexDataString.Size = new System.Drawing.Size(40, 17);
            this.rb_HexDataString.TabIndex = 3;
            this.rb_HexDataString.TabStop = true;
            this.rb_HexDataString.Text = "HEX";
            this.rb_HexDataString.UseVisualStyleBackColor = true;
            // 
            // rb_ASCIIDataString
            // 
            this.rb_ASCIIDataString.AutoSize = true;
            this.rb_ASCIIDataString.Location = new System.Drawing.Point(70, 52);
            this.rb_ASCIIDataString.Name = "rb_ASCIIDataString";
            this.rb_ASCIIDataString.Size = new System.Drawing.Size(52, 17);
            this.rb_ASCIIDataString.TabIndex = 4;
            this.rb_ASCIIDataString.TabStop = true;
            this.rb_ASCIIDataString.Text = "ASCII";
            this.rb_ASCIIDataString.UseVisualStyleBackColor = true;
            // 
            // chk_UseDecimalHexValues
            // 
            this.chk_UseDecimalHexValues.AutoSize = true;
            this.chk_UseDecimalHexValues.Location = new System.Drawing.Point(140, 52);
            this.chk_UseDecimalHexValues.Name = "chk_UseDecimalHexValues";
            this.chk_UseDecimalHexValues.Size = new System.Drawing.Size(142, 17);
            this.chk_UseDecimalHexValues.TabIndex = 5;
            this.chk_UseDecimalHexValues.Text = "Decimal index digits";
            this.chk_UseDecimalHexValues.UseVisualStyleBackColor = true;
            // 
            // chk_ProgramLCCIT65
            // 
            this.chk_ProgramLCCIT65.AutoSize = true;
            this.chk_ProgramLCCIT65.Location = new System.Drawing.Point(300, 52);
            this.chk_ProgramLCCIT65.Name = "chk_ProgramLCCIT65";
            this.chk_ProgramLCCIT65.Size = new System.Drawing.Size(148, 17);
            this.chk_ProgramLCCIT65.TabIndex = 6;
            this.chk_ProgramLCCIT65.Text = "Program LCC IT65 tags";
            this.chk_ProgramLCCIT65.UseVisualStyleBackColor = true;
            this.chk_ProgramLCCIT65.CheckedChanged += new System.EventHandler(this.chk_ProgramLCCIT65_CheckedChanged);
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(12, 78);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(496, 110);
            this.richTextBox1.TabIndex = 7;
            // 
            // btn_ProgramMemoryBank
            // 
            this.btn_ProgramMemoryBank.Enabled = false;
            this.btn_ProgramMemoryBank.Location = new System.Drawing.Point(12, 196);
            this.btn_ProgramMemoryBank.Name = "btn_ProgramMemoryBank";
            this.btn_ProgramMemoryBank.Size = new System.Drawing.Size(150, 30);
            this.btn_ProgramMemoryBank.TabIndex = 8;
            this.btn_ProgramMemoryBank.Text = "Program Tag";
            this.btn_ProgramMemoryBank.UseVisualStyleBackColor = true;
            this.btn_ProgramMemoryBank.Click += new System.EventHandler(this.btn_ProgramMemoryBank_Click);
            // 
            // btn_ReadMemoryBank
            // 
            this.btn_ReadMemoryBank.Enabled = false;
            this.btn_ReadMemoryBank.Location = new System.Drawing.Point(170, 196);
            this.btn_ReadMemoryBank.Name = "btn_ReadMemoryBank";
            this.btn_ReadMemoryBank.Size = new System.Drawing.Size(150, 30);
            this.btn_ReadMemoryBank.TabIndex = 9;
            this.btn_ReadMemoryBank.Text = "Read Tag";
            this.btn_ReadMemoryBank.UseVisualStyleBackColor = true;
            this.btn_ReadMemoryBank.Click += new System.EventHandler(this.btn_ReadMemoryBank_Click);
            // 
            // listView4
            // 
            this.listView4.FullRowSelect = true;
            this.listView4.GridLines = true;
            this.listView4.Location = new System.Drawing.Point(540, 6);
            this.listView4.Name = "listView4";
            this.listView4.Size = new System.Drawing.Size(524, 420);
            this.listView4.TabIndex = 6;
            this.listView4.UseCompatibleStateImageBehavior = false;
            this.listView4.View = System.Windows.Forms.View.Details;
            // 
            // btn_ClearListView4
            // 
            this.btn_ClearListView4.Location = new System.Drawing.Point(540, 432);
            this.btn_ClearListView4.Name = "btn_ClearListView4";
            this.btn_ClearListView4.Size = new System.Drawing.Size(100, 26);
            this.btn_ClearListView4.TabIndex = 7;
            this.btn_ClearListView4.Text = "Clear List";
            this.btn_ClearListView4.UseVisualStyleBackColor = true;
            this.btn_ClearListView4.Click += new System.EventHandler(this.btn_ClearListView4_Click);
            // 
            // listBox4
            // 
            this.listBox4.FormattingEnabled = true;
            this.listBox4.Location = new System.Drawing.Point(540, 466);
            this.listBox4.Name = "listBox4";
            this.listBox4.Size = new System.Drawing.Size(524, 199);
            this.listBox4.TabIndex = 8;
            // 
            // btn_VerifyTagModel
            // 
            this.btn_VerifyTagModel.Location = new System.Drawing.Point(540, 676);
            this.btn_VerifyTagModel.Name = "btn_VerifyTagModel";
            this.btn_VerifyTagModel.Size = new System.Drawing.Size(150, 26);
            this.btn_VerifyTagModel.TabIndex = 9;
            this.btn_VerifyTagModel.Text = "Verify Tag Model";
            this.btn_VerifyTagModel.UseVisualStyleBackColor = true;
            this.btn_VerifyTagModel.Click += new System.EventHandler(this.btn_VerifyTagModel_Click);
            // 
            // btn_ClearListVerifyTID
            // 
            this.btn_ClearListVerifyTID.Location = new System.Drawing.Point(698, 676);
            this.btn_ClearListVerifyTID.Name = "btn_ClearListVerifyTID";
            this.btn_ClearListVerifyTID.Size = new System.Drawing.Size(100, 26);
            this.btn_ClearListVerifyTID.TabIndex = 10;
            this.btn_ClearListVerifyTID.Text = "Clear List";
            this.btn_ClearListVerifyTID.UseVisualStyleBackColor = true;
            this.btn_ClearListVerifyTID.Click += new System.EventHandler(this.btn_ClearListVerifyTID_Click);
            // 
            // listView12
            // 
            this.listView12.FullRowSelect = true;
            this.listView12.GridLines = true;
            this.listView12.Location = new System.Drawing.Point(8, 8);
            this.listView12.Name = "listView12";
            this.listView12.Size = new System.Drawing.Size(1056, 690);
            this.listView12.TabIndex = 0;
            this.listView12.UseCompatibleStateImageBehavior = false;
            this.listView12.View = System.Windows.Forms.View.Details;
            this.listView12.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView12_ColumnClick);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer3
            // 
            this.timer3.Interval = 50;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // timer4
            // 
            this.timer4.Tick += new System.EventHandler(this.timer4_Tick);
            // 
            // timer5
            // 
            this.timer5.Interval = 1000;
            this.timer5.Tick += new System.EventHandler(this.timer5_Tick);
            // 
            // timer6
            // 
            this.timer6.Interval = 500;
            this.timer6.Tick += new System.EventHandler(this.timer6_Tick);
            // 
            // timer7
            // 
            this.timer7.Interval = 1000;
            this.timer7.Tick += new System.EventHandler(this.timer7_Tick);
            // 
            // timer8
            // 
            this.timer8.Interval = 500;
            this.timer8.Tick += new System.EventHandler(this.timer8_Tick);
            // 
            // timer9
            // 
            this.timer9.Interval = 50;
            this.timer9.Tick += new System.EventHandler(this.timer9_Tick);
            // 
            // timer10
            // 
            this.timer10.Interval = 500;
            this.timer10.Tick += new System.EventHandler(this.timer10_Tick);
            // 
            // timer11
            // 
            this.timer11.Interval = 250;
            this.timer11.Tick += new System.EventHandler(this.timer11_Tick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(1092, 752);
            this.Controls.Add(this.tabControl1);
            this.Name = "Form1";
            this.Text = "RenvoZo";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tb_FieldStrength)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button24;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.ListBox listBox5;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.ListBox listBox2;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.ComboBox comboBox8;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.CheckBox chk_SaveQuickCMDs;
        private System.Windows.Forms.CheckBox checkBox38;
        private System.Windows.Forms.CheckBox checkBox25;
        private System.Windows.Forms.CheckBox checkBox14;
        private System.Windows.Forms.CheckBox checkBox41;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_SettingsHelp;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox chk_DRM;
        private System.Windows.Forms.CheckBox chk_IgnoreDRMMode;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Button btn_HelpSchedOpt;
        private System.Windows.Forms.CheckBox chk_UseFilters;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox checkBox19;
        private System.Windows.Forms.TextBox textBox27;
        private System.Windows.Forms.CheckBox checkBox42;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.GroupBox groupBox21;
        private System.Windows.Forms.RadioButton rd_TXTAnt1;
        private System.Windows.Forms.RadioButton rd_TXTAnt2;
        private System.Windows.Forms.RadioButton rd_TXTAnt3;
        private System.Windows.Forms.RadioButton rd_TXTAnt4;
        private System.Windows.Forms.RadioButton rd_RCAnt1;
        private System.Windows.Forms.RadioButton rd_RCAnt2;
        private System.Windows.Forms.RadioButton rd_RCAnt3;
        private System.Windows.Forms.RadioButton rd_RCAnt4;
        private System.Windows.Forms.Button btn_AddBiStaticAnt;
        private System.Windows.Forms.Button btn_RemoveBiStaticAnt;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button25;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.CheckBox chk_SM_SetAttribs;
        private System.Windows.Forms.CheckBox chk_SM_SoundON;
        private System.Windows.Forms.CheckBox checkBox17;
        private System.Windows.Forms.ComboBox comboBox7;
        private System.Windows.Forms.TextBox txt_SM_LogComments;
        private System.Windows.Forms.TextBox txt_SM_LogIndex;
        private System.Windows.Forms.TextBox txt_TimerInterval;
        private System.Windows.Forms.TextBox txt_PollClock;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.CheckBox chk_Hidden_VerifyList;
        private System.Windows.Forms.TextBox txt_Hidden_TotalTags;
        private System.Windows.Forms.CheckBox chk_Hidden_Singles;
        private System.Windows.Forms.CheckBox chk_Hidden_CaseLevelOnly;
        private System.Windows.Forms.CheckBox chk_Hidden_ShowPalletList;
        private System.Windows.Forms.CheckBox chk_Hidden_ShowMissedList;
        private System.Windows.Forms.ListView listView9;
        private System.Windows.Forms.ListView listView6;
        private System.Windows.Forms.ListBox listBox3;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.Button btn_TagIndexGetList;
        private System.Windows.Forms.TextBox txt_TagIndexProgram_StartAddr;
        private System.Windows.Forms.TextBox txt_TagIndexProgram_Len;
        private System.Windows.Forms.TextBox txt_TagIndexProgram_StartIndex;
        private System.Windows.Forms.Button btn_TagIndexProgram;
        private System.Windows.Forms.Button btn_TagIndexCancel;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.ListBox listBox13;
        private System.Windows.Forms.ListBox listBox14;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.CheckBox checkBox22;
        private System.Windows.Forms.Button btn_TagComm_Write;
        private System.Windows.Forms.Button btn_TagComm_Read;
        private System.Windows.Forms.Button btn_TagComm_Reset;
        private System.Windows.Forms.Button btn_TagComm_Reload;
        private System.Windows.Forms.Button btn_TagComm_Clear;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Button btn_LoadScript;
        private System.Windows.Forms.Button btn_StartScriptMode;
        private System.Windows.Forms.Button btn_StopScriptMode;
        private System.Windows.Forms.Button button33;
        private System.Windows.Forms.ComboBox comboBox6;
        private System.Windows.Forms.CheckBox chk_SC_LogOn;
        private System.Windows.Forms.CheckBox chk_SC_LogEvents;
        private System.Windows.Forms.CheckBox chk_SC_ShowBigNumbers;
        private System.Windows.Forms.TextBox textBox20;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.ListView listView8;
        private System.Windows.Forms.ListBox listBox9;
        private System.Windows.Forms.ListBox listBox7;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.ListView listView2;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.RadioButton rb_TID_ANT1;
        private System.Windows.Forms.RadioButton rb_TID_ANT2;
        private System.Windows.Forms.RadioButton rb_TID_ANT3;
        private System.Windows.Forms.RadioButton rb_TID_ANT4;
        private System.Windows.Forms.CheckBox chk_ManuallySetAnt;
        private System.Windows.Forms.TrackBar tb_FieldStrength;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.CheckBox chk_AutoQT4Enable;
        private System.Windows.Forms.CheckBox chk_ProgramTIDVerboseOFF;
        private System.Windows.Forms.CheckBox chk_LockTID;
        private System.Windows.Forms.TextBox txt_TIDTagPassword;
        private System.Windows.Forms.Button btn_ProgramTIDToEPCBank;
        private System.Windows.Forms.Button btn_DecommissionTag;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.ComboBox cb_MemoryBank;
        private System.Windows.Forms.TextBox txt_StringLen;
        private System.Windows.Forms.TextBox txt_StartIndexValue;
        private System.Windows.Forms.RadioButton rb_HexDataString;
        private System.Windows.Forms.RadioButton rb_ASCIIDataString;
        private System.Windows.Forms.CheckBox chk_UseDecimalHexValues;
        private System.Windows.Forms.CheckBox chk_ProgramLCCIT65;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Button btn_ProgramMemoryBank;
        private System.Windows.Forms.Button btn_ReadMemoryBank;
        private System.Windows.Forms.ListView listView4;
        private System.Windows.Forms.Button btn_ClearListView4;
        private System.Windows.Forms.ListBox listBox4;
        private System.Windows.Forms.Button btn_VerifyTagModel;
        private System.Windows.Forms.Button btn_ClearListVerifyTID;
        private System.Windows.Forms.ListView listView12;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer3;
        private System.Windows.Forms.Timer timer4;
        private System.Windows.Forms.Timer timer5;
        private System.Windows.Forms.Timer timer6;
        private System.Windows.Forms.Timer timer7;
        private System.Windows.Forms.Timer timer8;
        private System.Windows.Forms.Timer timer9;
        private System.Windows.Forms.Timer timer10;
        private System.Windows.Forms.Timer timer11;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
