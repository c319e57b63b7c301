/*
 * Drives the Readers tab of a real Form1 through FormHarness: adding and clearing reader
 * addresses, ping, opening and closing readers, quick commands, and the host tree. Each test first
 * clears the files the program saves, so an address or command kept by an earlier test cannot
 * change the result. Tests that need a reader start a BriServer on 2189 inside a using block, so
 * it is stopped before the next test binds the port.
 */
using System.Windows.Forms;
using ReaderStandIn;
using Xunit;

namespace RenvoZo.Tests
{
    // The main tab on the real window, against the reader stand-in on 127.0.0.1:2189 (the port
    // OpenReaders connects to).
    public class MainTabTests
    {
        /// <summary>
        /// The two tags sit on antennas 1 and 2, and the caller disposes the returned server to
        /// stop it.
        /// </summary>
        private static BriServer StartReader()
        {
            var reader = new BriServer(2189, new[] { new FieldTag("300833B2DDD9014000000001", "E28011050000000000000001", 1), new FieldTag("300833B2DDD9014000000002", "E28011050000000000000002", 2) });
            reader.Start();
            return reader;
        }

        [Fact]
        public void TheWindowOpensWithItsTabs()
        {
            FormHarness.ClearSavedFiles();
            using (var ui = new FormHarness())
            {
                // The tab order matters to other tests, which select tabs by index: Tab(2) is Scan
                // Tags and Tab(4) is Script Mode.
                Assert.Equal(new[] { "Readers", "Settings", "Scan Tags", "Tag Commission", "Script Mode", "Tag Programming", "Results" },
                    System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(System.Linq.Enumerable.Cast<TabPage>(ui.Get<TabControl>("tabControl1").TabPages), p => p.Text)));
                // With no reader open, the window reports the closed connection in listBox1 and
                // raises no message box.
                Assert.Contains("READER CONNECTION CLOSED!", ui.Lines("listBox1"));
                Assert.Empty(ui.Messages);
            }
        }

        [Fact]
        public void TheWindowOpensWithAnEmptySavedAddressFile()
        {
            FormHarness.ClearSavedFiles();
            // An empty IPAddress.txt must not stop the window from opening; it just leaves the
            // address box empty.
            System.IO.File.WriteAllText(System.IO.Path.Combine(Application.StartupPath, "IPAddress.txt"), "");
            using (var ui = new FormHarness())
                Assert.Equal("", ui.Get<TextBox>("txt_ReaderIPAddr").Text);
        }

        [Fact]
        public void AReaderIsAddedOnceAndTheListIsCleared()
        {
            FormHarness.ClearSavedFiles();
            using (var ui = new FormHarness())
            {
                ui.Type("txt_ReaderIPAddr", "127.0.0.1");
                // The second click adds the same address again and is rejected with a message box.
                // The list keeps its header line plus one entry.
                ui.Click("button8");
                ui.Click("button8");
                Assert.Equal("Reader List\nTCPIP: 127.0.0.1", ui.Lines("listBox5"));
                Assert.Equal(new[] { "Duplicate Reader Error!  Verify IP" }, ui.Messages);

                // button12 removes the "Reader List" header as well, leaving listBox5 empty.
                ui.Click("button12");
                Assert.Equal("", ui.Lines("listBox5"));
            }
        }

        [Fact]
        public void PingReachesTheReaderAddress()
        {
            FormHarness.ClearSavedFiles();
            using (var ui = new FormHarness())
            {
                ui.Type("txt_ReaderIPAddr", "127.0.0.1");
                // Lines joins the items with "\n", so this Contains check needs the two lines next
                // to each other and in this order.
                ui.Click("button24");
                Assert.Contains("Ping succeeded!\nAddress: 127.0.0.1", ui.Lines("listBox1"));
            }
        }

        [Fact]
        public void PingOfAnUnknownHostReportsTheFailure()
        {
            FormHarness.ClearSavedFiles();
            using (var ui = new FormHarness())
            {
                // The .invalid top-level domain is reserved and never resolves, so the ping fails
                // without depending on the network.
                ui.Type("txt_ReaderIPAddr", "nosuchhost.invalid");
                ui.Click("button24");
                Assert.Contains("Ping Failed", ui.Lines("listBox1"));
            }
        }

        [Fact]
        public void OpeningAReaderShowsItsFirmwareAndClosingEndsIt()
        {
            FormHarness.ClearSavedFiles();
            using (StartReader())
            using (var ui = new FormHarness())
            {
                ui.Type("txt_ReaderIPAddr", "127.0.0.1");
                // button1 stays disabled while a reader is open, and button2 enables it again
                // after closing.
                ui.Click("button1");
                Assert.Contains("Reader FW Version: 1.00\nReader Open: TCPIP 127.0.0.1", ui.Lines("listBox1"));
                Assert.False(ui.Get<Button>("button1").Enabled);

                ui.Click("button2");
                Assert.Contains("All reader connections closed", ui.Lines("listBox1"));
                Assert.True(ui.Get<Button>("button1").Enabled);
            }
        }

        // A failed command leaves the reader at status -1 while its connection is still up;
        // closing must end that connection too.
        [Fact]
        public void ClosingEndsTheConnectionOfAReaderWhoseCommandFailed()
        {
            FormHarness.ClearSavedFiles();
            using (StartReader())
            using (var ui = new FormHarness())
            {
                ui.Type("txt_ReaderIPAddr", "127.0.0.1");
                ui.Click("button1");
                ((RFIDReader)ui.Field("MyReader")).ReaderStatusList[1] = -1;

                ui.Click("button2");
                // brdr[1] is the connection for slot 1 of ReaderStatusList. Closing must drop that
                // connection even though the status was forced to -1.
                Assert.False(((Intermec.DataCollection.RFID.BRIReader[])ui.Field("brdr"))[1].IsConnected);
            }
        }

        [Fact]
        public void OpeningWithNoReaderThereReportsTheFailure()
        {
            FormHarness.ClearSavedFiles();
            using (var ui = new FormHarness())
            {
                ui.Type("txt_ReaderIPAddr", "127.0.0.1");
                // Nothing listens on 2189 here. The failure appears both in listBox1 and as the
                // last message box.
                ui.Click("button1");
                Assert.Contains("Unable to open any readers!", ui.Lines("listBox1"));
                Assert.Equal("Unable to open any readers!", ui.Messages[ui.Messages.Count - 1]);
                Assert.True(ui.Get<Button>("button1").Enabled);
            }
        }

        [Fact]
        public void PickedAndTypedCommandsAreAnsweredAndTypedOnesAreKeptAfterARestart()
        {
            FormHarness.ClearSavedFiles();
            using (StartReader())
            {
                using (var ui = new FormHarness())
                {
                    ui.Type("txt_ReaderIPAddr", "127.0.0.1");
                    ui.Click("button1");
                    // The save box is checked before any command is sent. Commands picked in
                    // comboBox1 and typed in comboBox8 both go out with button4, and replies are
                    // shown with a "->" prefix.
                    ui.Get<CheckBox>("chk_SaveQuickCMDs").Checked = true;

                    ui.Get<ComboBox>("comboBox1").SelectedItem = "ATTRIB IDTRIES";
                    ui.Click("button4");
                    Assert.Contains("->IDTRIES=1", ui.Lines("listBox1"));

                    ui.Type("comboBox8", "VERSION");
                    ui.Click("button4");
                    Assert.Contains("->Reader Stand-in Ver 1.00", ui.Lines("listBox1"));

                    // An ERR reply sets ErrorState, so that command is not kept.
                    ui.Type("comboBox8", "NOSUCHCOMMAND");
                    ui.Click("button4");
                    Assert.Contains("->ERR", ui.Lines("listBox1"));

                    ui.Click("button2");
                    ui.Click("button3");
                }
                // This second harness is a fresh Form1, so the commands and address it shows come
                // from what the first window wrote to its files.
                using (var ui = new FormHarness())
                {
                    // Only the two commands answered without ERR are kept, in the order they were
                    // sent.
                    Assert.Equal(new object[] { "ATTRIB IDTRIES", "VERSION" }, System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Cast<object>(ui.Get<ComboBox>("comboBox8").Items)));
                    Assert.Equal("127.0.0.1", ui.Get<TextBox>("txt_ReaderIPAddr").Text);
                }
            }
        }

        [Fact]
        public void OpeningReadsTheReaderSerialAndTheHostTreeFillsTheAddress()
        {
            FormHarness.ClearSavedFiles();
            // Opening a reader also asks port 64907 for the serial, so this DeviceService's serial
            // ends up in sReaderSerialNumber.
            var service = new DeviceService(64907, "0000000000A7");
            service.Start();
            try
            {
                using (StartReader())
                using (var ui = new FormHarness())
                {
                    ui.Type("txt_ReaderIPAddr", "127.0.0.1");
                    ui.Click("button1");
                    Assert.Equal("0000000000A7", ui.Field("sReaderSerialNumber"));

                    ui.Click("button2");
                    var tree = ui.Get<TreeView>("treeView1");
                    // The address box is emptied first, so the assertion proves that selecting the
                    // tree node wrote the address back. The node is found by key, so its name is
                    // the host address.
                    ui.Type("txt_ReaderIPAddr", "");
                    tree.SelectedNode = tree.Nodes["127.0.0.1"];
                    Assert.Equal("127.0.0.1", ui.Get<TextBox>("txt_ReaderIPAddr").Text);

                    // button12 empties the host tree as well as the reader list.
                    ui.Click("button12");
                    Assert.Empty(tree.Nodes);
                }
            }
            finally
            {
                // Stopping in finally frees 64907 for the DeviceServiceTests, which bind the same
                // port.
                service.Stop();
            }
        }
    }
}
