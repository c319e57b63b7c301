using Xunit;

namespace RenvoZo.Tests
{
    public class ScriptFileModeTests
    {
        // The lines as LoadScriptFile hands them over: trimmed, upper case, from index 1.
        [Fact]
        public void CommandsGoToThePreMainAndPostListsByTheCycleMarkers()
        {
            string[] script = { null, "ATTRIB ANTS=1", "STARTCYCLE", "READ ANT", "DELAY=500", "EVT BARRIER THEN READ STOP", "STOPCYCLE", "ATTRIB ANTS" };
            var sf = new ScriptFileMode { CMDCount = script.Length - 1 };

            sf.ParseScriptFile(script, 0, 0, 0, 0);

            Assert.Equal(new[] { 1, 2, 1, 1 }, new[] { sf.PreStartCycleCount, sf.MainCMDCount, sf.PostStopCycleCount, sf.EVTCount });
            Assert.Equal("ATTRIB ANTS=1", sf.PreCMDList[1, 0]);
            Assert.Equal(new[] { "READ ANT", "DELAY", "500" }, new[] { sf.MainCMDList[1, 0], sf.MainCMDList[2, 0], sf.MainCMDList[2, 4] });
            Assert.Equal(new[] { "BARRIER", "READ STOP" }, new[] { sf.EVTCMDList[1, 0], sf.EVTCMDList[1, 1] });
            Assert.Equal("ATTRIB ANTS", sf.PostCMDList[1, 0]);
        }

        [Fact]
        public void ASecondScriptWithoutCycleMarkersGoesToThePreList()
        {
            var sf = new ScriptFileMode { CMDCount = 3 };
            sf.ParseScriptFile(new[] { null, "STARTCYCLE", "STOPCYCLE", "READ ANT" }, 0, 0, 0, 0);

            sf.CMDCount = 1;
            sf.ParseScriptFile(new[] { null, "ATTRIB ANTS=1" }, 0, 0, 0, 0);

            Assert.Equal(new[] { 1, 0, 0 }, new[] { sf.PreStartCycleCount, sf.MainCMDCount, sf.PostStopCycleCount });
            Assert.Equal("ATTRIB ANTS=1", sf.PreCMDList[1, 0]);
        }
    }
}
