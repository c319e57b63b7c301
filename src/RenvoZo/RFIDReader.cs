using Intermec.DataCollection.RFID.BasicBRI;

namespace RenvoZo
{
	/// <summary>
	/// RFIDReader.
	/// </summary>
	class RFIDReader
	{
		/// <summary>
		/// Per-reader arrays below hold 20 slots and per-tag arrays hold 1000, so a reader index
		/// must stay in 0..19 and a tag index in 0..999. Any index past that throws
		/// IndexOutOfRangeException rather than growing the array.
		/// </summary>
		public int FailedReaderCount = 0; // Count that failed to be opened..
		public int OpenReaderCount = 0;	// Readers open flag...
		public float ReaderFWVersionVal = 0; // Reader firmware version value.
		public bool DebugModeOnState = false; // False = Do not report debug info and true report debug info.
		public bool DataLoggingEnabled = false; // Datalogging flags...
		public string ReaderFWVersionSTR = ""; // Reader firmware version.
		public int FieldCount = 0; // Number of BRI21 fields .
		public int FieldNameCount = 0; // Number of field name
		public int iRDDataIndex = 0; // Count tags..
		/// <summary>
		/// This list has only 12 slots, unlike the other per-reader arrays, so reader indexes
		/// 12..19 are valid elsewhere but throw here.
		/// </summary>
		public int[] ReaderStatusList = new int[12]; // Keep track of status...
		/// <summary>
		/// Shares its index with the other 20-slot per-reader arrays. Reader 3's hashcode, cycle
		/// count and error counts all sit at position 3.
		/// </summary>
		public int[] RdrHashCodeList = new int[20]; // Keep track of reader hashcode.
		public int[] VerIndex = new int[20];
		public int TagCount = 0; // Current number of tags seen.
		public int TotalCurrentTagCount = 0;
		/// <summary>
		/// Indexed as [reader, entry], with up to 20 version strings for each of 20 readers.
		/// </summary>
		public string[,] VersionInfo = new string[20, 20];
		public string CurrentCMD = ""; // Name of script command.
		public string[] ReaderVersionNumber = new string[20];
		public long WRStartAddress = 0; // Start address of write data for WR- command.
		public long WRLength = 0; // Length of write data for WR- command.
		public string ReadMethod = ""; // Selects reader attributes table to use..
		public string[] FieldNames = new string[20]; // Name of field. (Example "FIELD1")
		public string[] FieldDataList = new string[1000];
		public string[] CMD = new string[1000];
		public string[] FieldData = new string[20]; // Name of tag data for field..
		/// <summary>
		/// Indexed as [reader, column], giving 10 text columns for each of 20 readers.
		/// </summary>
		public string[,] ReaderList = new string[20,10]; // Name and ID of readers..
		public int[] CycleCount = new int[20]; // Count number of poll cycles..
		public int[] CurrentTagCount = new int[20];
		public int[] CyclesWithTags = new int[20]; // Cycles with tags for a reader.
		/// <summary>
		/// The second dimension has two columns, so only indexes 0 and 1 are valid there.
		/// </summary>
		public string[,] TagDateStampList = new string[1000, 2]; // Keeps track of tags seen within the last second (indexer , readername ).
		public string[,] TagTimeStampList = new string[1000, 2]; // Keeps track of tags seen within the last second (indexer , readername ).
		/// <summary>
		/// The Tag*List arrays are parallel. One tag index addresses its ID, antenna, RSSI, timing
		/// and movement in every list, so an add or remove must touch all of them at the same
		/// index.
		/// </summary>
		public string[] TagIDList = new string[1000]; // Tag ID.
		public string[] TagANTList = new string[1000]; // Antenna ID.
		public string[] TagTIMEList = new string[1000]; // Tag Time...
		public string[] TagRSSIList = new string[1000]; // Tag RSSI
		public string[] TagFieldDataList = new string[1000]; // Used for field[n] requests on tag.
		public string[] TagRNSIList = new string[1000]; // FreqChannel.
		public string[] TagLRSSIList = new string[1000]; // Last RSSI vale.
		public string[] TagANGLEList = new string[1000]; // Average helix angle of the tag signal.
		public string[] TagLANGLEList = new string[1000]; // last helix angle of tag signal.
		public string[] TagLDELTAList = new string[1000]; // Last helix delta of tag signal.
		public string[] TagFTIMEList = new string[1000]; // tagdata.
		public string[] TagLTIMEList = new string[1000]; // tagdata.
		public string[] TagCHANList = new string[1000];  // Freq Channel.
		public string[] TagTIDList = new string[1000];  // Tag type identifier.
		public string[] TagSNRList = new string[1000];  // Tag data.
		public string[] TagMOVINGList = new string[1000];  // Moving tag...
		public string[] TagMPSList = new string[1000];  // Moving parameter...
		public string[] TagMPSTOLList = new string[1000];  // Moving Par thresholds...
		/// <summary>
		/// Holds a reader index into the 20-slot arrays, so stored values must stay in 0..19.
		/// </summary>
		public int[] TagIDRdrList = new int[1000]; // Readernumber of tag.
		public int[] TagIDCountList = new int[1000]; // Tag ID count
		public int[] RdrTagCountList = new int[20]; // Number of tags read:
		public float[] SumProcessTime = new float[20]; // Total Processtime...
		public int[] GoodReadCountList = new int[20]; // Good read count...
		public int[] GoodWriteCountList = new int[20]; // Good write count...
		public int[] ReadAttempts = new int[20]; // Total count all singulations (failed and succeeded).
		public int[] WriteAttempts = new int[20]; // Total count all singulations write (failed and succeeded).
		public int[] CyclesWithOutTags = new int[20]; // Count of cycles without readin pay attn..
		public int[] ReadERRCountList = new int[20];  //Read Error Counts key error = key index -1
		public int[] WriteERRCountList = new int[20];
		public string WriteData = ""; // Write Daa.
		public string[] myTagGridList = new string[20]; // For the tag listview datagrid.
		public bool CRDStatus = false; //  CR success or failure on CR command!
		public bool CWRStatus = false; // CW success or failure on CW command.
		public bool RDONState = false; // RD On / OFF state.
		public bool ScanTagRunningState = false;
		public bool ScriptModeRunningState = false;
		public bool BRIErrorReturned = false; // Error return flag from PrintError function.
		public string CurrentReaderName = ""; // Name of the current reader.
		public RFIDReader()
		{
		}
	}
}
