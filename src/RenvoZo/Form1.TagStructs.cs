/*
 * Declares two private structs nested in the form: one groups tag ID, antenna and count arrays
 * with a tag total, and the other holds one tag's EPC, TID and access password with status and
 * error flags.
 */
using System;
using System.Windows.Forms;

using System.IO.Ports;


using Intermec.DataCollection.RFID;



namespace RenvoZo
{
	public partial class Form1 : System.Windows.Forms.Form
	{

        /// <summary>
        /// Copying this struct copies only the array references, so every copy shares the same
        /// three arrays.
        /// </summary>
        private struct CurrentTags
        {
            public String[] TagIDList;
            public String[] TagANTList;
            public Int64[] TagCounts;
            public int Tags;
        }
		
		//-------------------------------------------------
		//
		// define new structure type for TIDProgram
		//

        private struct TIDProgramQT4Tags
        {
            public string sEPC;
            public string sTID;
            public string sAccessPW;
            public bool bTagStatus;
            public int iTags;
            public bool bPVERR_WR_EPC;
            public bool bPVERR_WR_TID;
            public bool bPVERR_WR_ACCPW;
            public bool bEPCEqualsTID;
            public bool bRD_TIDERR;
            public bool bRD_AccPassWordERR;
        }
	}
}
