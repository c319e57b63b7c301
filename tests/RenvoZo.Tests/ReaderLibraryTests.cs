/*
 * Calls the program's UTILClass and MyTestClass with a BRIReader connected to a BriServer holding
 * two tags. WithReader gives each test a fresh server on a port the system picks, and disposes the
 * reader and stops the server afterwards.
 */
using System;
using System.IO;
using Intermec.DataCollection.RFID;
using ReaderStandIn;
using Xunit;

namespace RenvoZo.Tests
{
    // The reader library replacement through the program's own code, against the reader stand-in on a free loopback port.
    public class ReaderLibraryTests
    {
        [Fact]
        public void UtilEnableIsAnsweredOk()
        {
            WithReader(TwoTags(), reader =>
            {
                var util = new UTILClass();
                // The UTIL enable command (argument 1) succeeds against a live server, and the
                // class records the enabled state in bUtilEnabled.
                Assert.True(util.SendUtilCommand(reader, 1));
                Assert.True(util.bUtilEnabled);
            });
        }

        [Fact]
        public void UtilEnableThatFailsLeavesUtilDisabled()
        {
            WithReader(TwoTags(), reader =>
            {
                // The reader is disposed before the command, so the command fails. The harness
                // closes the message box that failure raises and records it; the test expects
                // exactly one.
                reader.Dispose();
                using (var ui = new FormHarness())
                {
                    var util = new UTILClass();
                    Assert.False(util.SendUtilCommand(reader, 1));
                    Assert.False(util.bUtilEnabled);
                    Assert.Single(ui.Messages);
                }
            });
        }

        [Fact]
        public void LogDumpWritesWhatTheReaderLoggedSinceLogStart()
        {
            WithReader(TwoTags(), reader =>
            {
                var util = new UTILClass();
                util.SendUtilCommand(reader, 1);
                // The order matters: enable UTIL, start the log, then READ, so the dump holds that
                // command and the reply line for the tag on antenna 2.
                reader.Execute("UTIL LOG START EPCID=0");
                reader.Execute("READ ANT");
                var file = new MemoryStream();
                // Disposing the writer flushes it before ToArray reads the stream's bytes.
                using (var writer = new StreamWriter(file))
                    util.DumpLog(reader, writer, new ObjectList());
                string dump = System.Text.Encoding.UTF8.GetString(file.ToArray());
                Assert.Contains("CMD: READ ANT", dump);
                Assert.Contains("RSP: H300833B2DDD9014000000002 2", dump);
            });
        }

        [Fact]
        public void GpioTestTimesEachReadStop()
        {
            WithReader(TwoTags(), reader =>
            {
                var test = new MyTestClass();
                test.MetroGPIOTestStopReadingTags(reader);
                test.MetroGPIOTestStopReadingTags(reader);

                // Two calls give a count of 2, with a positive summed time and a positive maximum
                // time.
                Assert.Equal(2, test.TestReadStopCount);
                Assert.True(test.TestReadStopTimeSum > 0);
                Assert.True(test.MaxReadStopTime > 0);
            });
        }

        private static FieldTag[] TwoTags()
        {
            return new[]
            {
                new FieldTag("300833B2DDD9014000000001", "E28011050000000000000001", 1),
                new FieldTag("300833B2DDD9014000000002", "E28011050000000000000002", 2),
            };
        }

        private static void WithReader(FieldTag[] tags, Action<BRIReader> use)
        {
            // Port 0 lets BriServer take a free port; standIn.Port then gives the number to dial.
            var standIn = new BriServer(0, tags);
            standIn.Start();
            try
            {
                using (var reader = new BRIReader(null, "TCP://127.0.0.1:" + standIn.Port, 4096, 5000))
                    use(reader);
            }
            finally
            {
                standIn.Stop();
            }
        }
    }
}
