/*
 * Drives the script-file parser and the script commands of the main window directly. Two tests
 * feed ScriptFileMode arrays shaped as loading leaves them, then read back its pre-cycle, main,
 * post-cycle and event lists. Three tests open the real window through FormHarness, seed reader
 * and index fields, and call its private handlers by name. The handler reads the fields the test
 * seeds, so each field is set before the call it affects. The master-list test writes its input
 * beside the executable and removes both files afterwards.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RenvoZo.Tests
{
    public class ScriptFileModeTests
    {
        // The lines as LoadScriptFile hands them over: trimmed, upper case, from index 1.
        [Fact]
        public void CommandsGoToThePreMainAndPostListsByTheCycleMarkers()
        {
            // Index 0 is left null because the parser starts at index 1, so the seven commands
            // fill slots 1 to 7.
            string[] script = { null, "ATTRIB ANTS=1", "STARTCYCLE", "READ ANT", "DELAY=500", "EVT BARRIER THEN READ STOP", "STOPCYCLE", "ATTRIB ANTS" };
            // CMDCount must be set before parsing and counts only the commands after the null
            // slot, 7 here.
            var sf = new ScriptFileMode { CMDCount = script.Length - 1 };

            sf.ParseScriptFile(script, 0, 0, 0, 0);

            // The counts trace as follows: one line before STARTCYCLE, then READ ANT and DELAY=500
            // inside the cycle. The EVT line is counted on its own rather than as a main command,
            // and one line follows STOPCYCLE.
            Assert.Equal(new[] { 1, 2, 1, 1 }, new[] { sf.PreStartCycleCount, sf.MainCMDCount, sf.PostStopCycleCount, sf.EVTCount });
            Assert.Equal("ATTRIB ANTS=1", sf.PreCMDList[1, 0]);
            // DELAY=500 is split at the equals sign: the name stays in column 0 and the value goes
            // to column 4, while a plain command fills column 0 only. Rows start at 1.
            Assert.Equal(new[] { "READ ANT", "DELAY", "500" }, new[] { sf.MainCMDList[1, 0], sf.MainCMDList[2, 0], sf.MainCMDList[2, 4] });
            // The EVT line loses its keyword and is cut at THEN into the condition in column 0 and
            // the action in column 1.
            Assert.Equal(new[] { "BARRIER", "READ STOP" }, new[] { sf.EVTCMDList[1, 0], sf.EVTCMDList[1, 1] });
            Assert.Equal("ATTRIB ANTS", sf.PostCMDList[1, 0]);
        }

        [Fact]
        public void ASecondScriptWithoutCycleMarkersGoesToThePreList()
        {
            var sf = new ScriptFileMode { CMDCount = 3 };
            // This first script fills the main list and the post list, since READ ANT follows
            // STOPCYCLE.
            sf.ParseScriptFile(new[] { null, "STARTCYCLE", "STOPCYCLE", "READ ANT" }, 0, 0, 0, 0);

            // Reparsing with a new count must start from cleared counts; otherwise the second
            // script would be added after the first one's entries.
            sf.CMDCount = 1;
            sf.ParseScriptFile(new[] { null, "ATTRIB ANTS=1" }, 0, 0, 0, 0);

            // Zero main and post counts show the earlier script's state was reset, and with no
            // STARTCYCLE the only line counts as pre-cycle.
            Assert.Equal(new[] { 1, 0, 0 }, new[] { sf.PreStartCycleCount, sf.MainCMDCount, sf.PostStopCycleCount });
            Assert.Equal("ATTRIB ANTS=1", sf.PreCMDList[1, 0]);
        }

        // An IF line runs its THEN part and is put back whole, a DELAY too, so the next cycle
        // tests its condition again.
        [Fact]
        public void AnIfThenDelayLineKeepsItsCondition()
        {
            // FormHarness builds the real window; Field, SetField and Call reach its members by
            // name.
            using (var ui = new FormHarness())
            {
                var sf = (ScriptFileMode)ui.Field("mySF");
                var reader = (RFIDReader)ui.Field("MyReader");
                // CMDIndex 1 and bMainCMDS aim the handler at row 1 of the main list, whose column
                // 4 holds the delay value 100 as the parser would have stored it.
                sf.CMDIndex = 1;
                sf.bMainCMDS = true;
                sf.MainCMDList[1, 4] = "100";
                // CurrentCMD and CMD[1] start with the same line, so the check shows whether
                // CMD[1] is left whole after the THEN part runs.
                reader.CMD[1] = reader.CurrentCMD = "IF TAGS THEN DELAY";
                ui.Call("ProcessScriptFileCommand");
                ((Timer)ui.Field("timer4")).Enabled = false;
                Assert.Equal("IF TAGS THEN DELAY", reader.CMD[1]);
            }
        }

        // LOGTAGS writes one summary line per reader in range, each with that reader's counts.
        [Fact]
        public void LogTagsWritesEachReadersOwnCycleAndTagCounts()
        {
            using (var ui = new FormHarness())
            {
                var reader = (RFIDReader)ui.Field("MyReader");
                // The summary writer at the current file index is swapped for one over a
                // MemoryStream, so the written lines can be read back.
                var log = new MemoryStream();
                ((FileClass)ui.Field("myFiles")).wSummaryLog[(int)ui.Field("FileIndex")] = new StreamWriter(log);
                reader.DataLoggingEnabled = true;
                // The total TagCount of 3 matches neither reader's own count, so a line carrying
                // the total would fail the check.
                reader.TagCount = 3;
                reader.CycleCount[1] = 4;
                reader.CurrentTagCount[1] = 1;
                reader.CycleCount[2] = 7;
                reader.CurrentTagCount[2] = 2;
                // RStartInd 1 to RStopInd 2 covers both readers, and RdrIndex is set to the last
                // of them.
                ui.SetField("RStartInd", 1);
                ui.SetField("RStopInd", 2);
                ui.SetField("RdrIndex", 2);
                ui.Call("ScriptFileModeLogTagsToFile");
                var lines = System.Text.Encoding.ASCII.GetString(log.ToArray()).Split(new[] { "\r\n" }, System.StringSplitOptions.RemoveEmptyEntries);
                // Field 1 of each comma-separated line is the cycle count and field 3 the tag
                // count: reader 1 gives 4 and 1, reader 2 gives 7 and 2.
                Assert.Equal(new[] { "4 1", "7 2" }, lines.Select(l => l.Split(',')[1] + " " + l.Split(',')[3]));
            }
        }

        // CHECKTAGLIST writes each master ID not seen to MissedIDList.txt, however long the list.
        [Fact]
        public void CheckTagListTakesAMasterListOfAThousandIds()
        {
            string master = Path.Combine(Application.StartupPath, "MasterIDList.txt");
            string missed = Path.Combine(Application.StartupPath, "MissedIDList.txt");
            File.WriteAllLines(master, Enumerable.Range(1, 1000).Select(n => "ID" + n));
            // An old MissedIDList.txt is removed so only this run's lines are counted.
            File.Delete(missed);
            using (var ui = new FormHarness())
            {
                var reader = (RFIDReader)ui.Field("MyReader");
                reader.TagCount = 1;
                // Only ID1 is marked as seen, in slot 1 of the 1-based tag list, so 999 of the
                // 1000 IDs must be reported.
                reader.TagIDList[1] = "ID1";
                ui.Call("CheckMasterTagList");
            }
            // The output is read only after the window has been disposed at the end of the using
            // block.
            string[] lines = File.ReadAllLines(missed);
            File.Delete(master);
            File.Delete(missed);
            Assert.Equal(999, lines.Length);
            // Each missed line starts with its running number and then the ID, so the last of the
            // 999 lines is number 999 with ID1000.
            Assert.StartsWith("999,ID1000,", lines[998]);
        }
    }
}
