/*
 * Holds the main form's working state and builds the form. The constructor creates the helper
 * objects and the fixed-size tag lists, then runs InitializeComponent and hands treeView1 to a
 * DeviceTree. It then checks the folders and sound files, sets up the screen, and loads the IP
 * address, application settings, quick commands and commissioning tag IDs. Last, it configures the
 * list view grids from the scan flags and from mySF's column indexes, so the grids reflect
 * whatever those values hold once the loads have run.
 */
using System;
using System.Drawing;
using System.IO;
using System.Media;
using System.Windows.Forms;
using Intermec.DataCollection.RFID;
using DeviceTreeFunctions;

namespace RenvoZo
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        // Tab page indexes of the main, scan tags and script mode tabs.
        private int iTabPageMainTab = 0;
        private int iTabPageMainScanTags = 2;
        private int iTabPageMainScriptFile = 4;

        // Reader connections, one slot per reader index (1-based, like MyReader's 20-slot lists).
        private BRIReader[] brdr = new BRIReader[20];
        private string MyConnection;
        private int ReaderListCount;
        private bool bOpeningReaders;
        private bool bIgnoreMe;
        private string sReaderSerialNumber;

        private ScriptFileMode mySF;
        private FileClass myFiles;
        private UTILClass myUTILClass;
        private SixBitCompacting mySixBitCompacting;
        private ObjectList MyObjects;
        private CurrentTags CTags;
        private TIDProgramQT4Tags myTIDProgramQT4Tags;
        private DeviceTree myDeviceTree;

        private SoundPlayer TAGSound;
        private SoundPlayer RdrOpenSound;
        private SoundPlayer RdrClosedSound;
        private SoundPlayer CriticalErrorSound;
        private SoundPlayer QuickCommandSound;
        private SoundPlayer AlertSound;
        private bool bSoundFilesExist;

        private Color BC;
        private Color BGC;
        private Color cLCCIT65ButtonColor;

        private long CmdStartTime;
        private long CmdStopTime;
        private bool ErrorState;
        private bool BRIErrorState;
        private bool UserPressedStop;
        private bool SelteRenSpecial;
        private int TestCount;
        private int PrevTab;
        private int FileIndex;
        private int LogIndex;
        private int MaxCycleCount;
        private int iTimeTillPoll;
        private int EPCGridWidth;
        private string NewTagID;
        private string sRSSI;
        private string sCurrentGPIOEVTMSG;
        private string sATTRIBFieldStrength;
        private string CurrentChannel;

        // Scan tags: which optional fields the reads and the logs carry.
        private bool bAnt;
        private bool bTime;
        private bool bTID;
        private bool bRSSI;
        private bool bRNSI;
        private bool bLRSSI;
        private bool bANGLE;
        private bool bLANGLE;
        private bool bLDELTA;
        private bool bFTIME;
        private bool bLTIME;
        private bool bCHAN;
        private bool bSNR;
        private bool bMOVING;
        private bool bMPS;
        private bool bMPSTOL;
        private bool bRDField;
        private bool bWRField;
        private bool bWriteRndData;
        private bool bTagsPerSecondTest;

        // Script mode: angle history per tag, the singulated tag list and the random command link.
        private int[] CurrentAngleDelta = new int[1000];
        /// <summary>
        /// Six angle slots for each of 1000 tag indexes; both bounds are fixed, so a tag index of
        /// 1000 or more, or a slot of 6 or more, throws IndexOutOfRangeException, as do the other
        /// 1000-entry arrays here.
        /// </summary>
        private int[,] PreviousAngle = new int[1000, 6];
        private int[] PreviousAngleIndex = new int[1000];
        private int[] PrevAngleCount = new int[1000];
        private string[,] PalletTagIDList = new string[1000, 3];
        private int[] PalletTagCountList = new int[1000];
        private string[] SingulatedTagIDList = new string[1000];
        private int SingulatedTagIndex;
        private bool TCPIPConnected;
        private BinaryWriter myTcpBinaryWriter;

        // Tag commission, TID and LCC IT65 programming.
        private bool bTagCommission;
        private bool bSetAttribsForVerifyTID;
        private bool bProgramTIDToEPCBankAuto;
        private bool bProgrammLCCIT65TagsRunning;
        private int TagCommissionListView4Index;
        private int iTIDProgrammedCount;
        private long iLCCIT65TagIndex;
        private string sLastTIDProgrammedInAutoMode;
        private string sLastLCCIT65TagProgrammed;

        public Form1()
        {
            // The program's folder, ending with a separator: paths are built as AppCurrentDir + "file".
            AppCurrentDir = Application.StartupPath + Path.DirectorySeparatorChar;

            MyReader = new RFIDReader();
            myGrids = new GridClass();
            mySF = new ScriptFileMode();
            myFiles = new FileClass();
            myUTILClass = new UTILClass();
            mySixBitCompacting = new SixBitCompacting();
            MyObjects = new ObjectList();
            // The reply list has room for 2000 messages, while the three CTags arrays below are
            // sized alike at 1000 entries, so any index from 0 to 999 is valid in all three at
            // once.
            RspMsgList = new string[2000];
            CTags.TagIDList = new string[1000];
            CTags.TagANTList = new string[1000];
            CTags.TagCounts = new long[1000];

            InitializeComponent();
            // treeView1 is passed only after InitializeComponent, which in the Forms designer
            // pattern creates the form's controls; built earlier, DeviceTree would receive null.
            myDeviceTree = new DeviceTree(treeView1);

            myFiles.VerifyDirectories();
            VerifySoundFiles();
            SetupScreen();
            LoadIPAddress();
            LoadAPPSettings();
            LoadMyQuickCommandList();
            LoadTagCommissionTagIDList();

            // The flags and EPCGridWidth are passed by value after the load calls above, so
            // Grid1Setup sees them as they stand at this point; a flag changed later reaches the
            // columns only if setup runs again.
            myGrids.Grid1Setup(listView1, bAnt, bTime, bTID, bRSSI, bRDField, bWRField, bRNSI, bLRSSI, bLDELTA, bSNR, bMOVING, bMPS, bMPSTOL, bCHAN, bANGLE, bLANGLE, bFTIME, bLTIME, EPCGridWidth);
            // mySF's column indexes are read here, which works because mySF was created at the top
            // of the constructor.
            myGrids.Grid2Setup(listView2, mySF.iANTENNAINDEX, mySF.iRSSIINDEX, mySF.iTIMEINDEX, mySF.iTIDINDEX);
            myGrids.Grid3Setup(listView3);
            myGrids.Grid4Setup(listView4);
            myGrids.Grid6Setup(listView6, radio_ReadISOField, radio_ReadEPCField, radio_WriteUCode119ID, radio_WriteEPCID, radio_WriteISOField, radio_WriteEPCField);
            myGrids.Grid8Setup(listView8);
            myGrids.Grid9Setup(listView9);
            myGrids.Grid12Setup(listView12, 6);
        }
    }
}
