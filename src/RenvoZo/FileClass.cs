/*
 * Keeps open writers for several kinds of log files and makes sure the folders for the logs exist.
 * Each log kind has a FileStream array and a StreamWriter array of 20 slots, and entries at the
 * same index belong together. One extra pair holds the all-tag-data log. VerifyDirectories creates
 * three folders relative to the current working directory.
 */
using System.IO;
using System.Windows.Forms;


namespace RenvoZo
{
    class FileClass
    {
        /// <summary>
        /// Every slot starts out null. A writer can be used only after something assigns its stream
        /// and writer at that index.
        /// </summary>
        public FileStream[] fsTime = new FileStream[20];
        public StreamWriter[] wTime = new StreamWriter[20];

        public FileStream[] fsSummaryLog = new FileStream[20];
        public StreamWriter[] wSummaryLog = new StreamWriter[20];

        public FileStream[] fsTagLog = new FileStream[20];
        public StreamWriter[] wTagLog = new StreamWriter[20];

        public FileStream[] fsEventLog = new FileStream[20];
        public StreamWriter[] wEventLog = new StreamWriter[20];

        public FileStream fsScanTag_AllTagData;
        public StreamWriter wScanTag_AllTagData;

        /// <summary>
        /// Each folder is created only when it is missing, so calling this again leaves existing
        /// folders and the logs inside them in place.
        /// </summary>
        public void VerifyDirectories()
        {
            if(!System.IO.Directory.Exists("Scan Tags Log Files"))
            {
                System.IO.Directory.CreateDirectory("Scan Tags Log Files");
            }

            if (!System.IO.Directory.Exists("Tag Grid Log Files"))
            {
                System.IO.Directory.CreateDirectory("Tag Grid Log Files");
            }

           if (!System.IO.Directory.Exists("Script Mode Log Files"))
            {
                System.IO.Directory.CreateDirectory("Script Mode Log Files");
            }



        }

    }
}
