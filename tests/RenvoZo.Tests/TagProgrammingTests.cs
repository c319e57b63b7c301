using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ReaderStandIn;
using Xunit;

namespace RenvoZo.Tests
{
    // The tag commission and tag programming tabs on the real window, against the reader stand-in
    // on 127.0.0.1:2189 (its WRITE changes the stored tags) and its web service on 64907.
    public class TagProgrammingTests
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so these tags start every test with the
        /// same EPCs even after another test rewrote them.
        /// </summary>
        private const string Tid1 = "E28011050000000000000001";
        private readonly FieldTag tag1 = new FieldTag("300833B2DDD9014000000001", Tid1, 1);
        private readonly FieldTag tag2 = new FieldTag("300833B2DDD9014000000002", "E28011050000000000000002", 2);

        [Fact]
        public void CommissionWritesTheNextEpcAndTheSavedListIsReloaded()
        {
            using (Reader(tag1))
            using (var ui = Open(3))
            {
                ui.Type("txt_Header_TagCommission", "ab12");
                ui.Type("txt_StartIndex_TagCommission", "5");
                ui.Click("btn_TagComm_Write");
                // The header is upper-cased and the index 5 ends the 24-digit EPC, with zeros
                // between.
                Assert.Equal("AB1200000000000000000005", tag1.Epc);
                // A successful write moves the start index on by one.
                Assert.Equal("6", ui.Get<TextBox>("txt_StartIndex_TagCommission").Text);
                // The row holds a prefix, the EPC, the header padded to 16 digits after H, and the
                // index, with WROK added on a write.
                Assert.Equal("WR: AB1200000000000000000005 HAB12000000000000 5 WROK", Rows(ui, "listView11").Last());

                ui.Click("btn_TagComm_Read");
                Assert.Equal("RD: AB1200000000000000000005 HAB12000000000000 5", Rows(ui, "listView11").Last());

                ui.Click("btn_TagComm_Clear");
                Assert.Empty(Rows(ui, "listView11"));
                ui.Type("txt_StartIndex_TagCommission", "");
                // With the start box empty, reload reads the saved list back as a DB row and
                // refills the box with the next index, 6.
                ui.Click("btn_TagComm_Reload");
                Assert.Equal(new[] { "DB: AB1200000000000000000005 HAB12000000000000 5" }, Rows(ui, "listView11"));
                Assert.Equal("6", ui.Get<TextBox>("txt_StartIndex_TagCommission").Text);
                Assert.Empty(ui.Messages);
            }
        }

        [Fact]
        public void CommissionWithNoStartIndexAsksForOneAndKeepsTheButtonsEnabled()
        {
            using (Reader(tag1))
            using (var ui = Open(3))
            {
                ui.Type("txt_Header_TagCommission", "AB12");
                ui.Type("txt_StartIndex_TagCommission", "");
                ui.Click("btn_TagComm_Write");
                Assert.Equal(new[] { "You must enter a starting index value to be incremented!" }, ui.Messages);
                Assert.True(ui.Get<Button>("btn_TagComm_Write").Enabled);
                // The EPC is unchanged, so nothing was written without an index.
                Assert.Equal("300833B2DDD9014000000001", tag1.Epc);
            }
        }

        [Fact]
        public void AStartIndexOtherThanTheSavedListsNextIsAskedAboutAndYesUsesIt()
        {
            using (Reader(tag1))
            using (var ui = Open(0))
            {
                // Selects antenna 1 through the command box, then goes to the commission tab.
                Command(ui, "ATTRIB ANTS=1");
                ui.Tab(3);
                // A saved list whose last index is 5 makes 6 the expected next index, so typing 9
                // raises the question.
                File.WriteAllLines(InFolder("TagCommissionIDList.txt"), new[] { "AB1200000000000000000005 HAB12000000000000 5" });
                ui.Click("btn_TagComm_Reload");
                ui.Type("txt_StartIndex_TagCommission", "9");
                // Yes takes the typed 9: it is written and the box moves on to 10.
                ui.Answer = "Yes";
                ui.Click("btn_TagComm_Write");
                Assert.StartsWith("The tag index value in the text file (6)", ui.Messages.Single());
                Assert.Equal("AB1200000000000000000009", tag1.Epc);
                Assert.Equal("10", ui.Get<TextBox>("txt_StartIndex_TagCommission").Text);
            }
        }

        [Fact]
        public void AReadVerifyThatMatchesNoTagShowsTheTagRead()
        {
            using (Reader(tag1))
            using (var ui = Open(3))
            {
                ui.SetField("RdrIndex", 1);
                ui.SetField("RStartInd", 1);
                ui.SetField("RStopInd", 1);
                ui.Call("CheckTagCommissionReadVerifyTagData", "FFFF000000000000", 5L);
                Assert.StartsWith("FAILED: 300833B2DDD9014000000001 ", Rows(ui, "listView11").Last());
            }
        }

        // A short line (here a blank last line) makes the list file be kept as the OLD copy:
        // the valid lines before it go there too.
        [Fact]
        public void AShortLineInTheTagListKeepsTheLinesBeforeItInTheOldCopy()
        {
            string[] lines = { "AB1200000000000000000001 HAB12000000000000 1", "AB1200000000000000000002 HAB12000000000000 2", "" };
            // The cleanup runs before the window is built, because the list file is checked as the
            // window is created, as the assertions right after construction show.
            FormHarness.ClearSavedFiles();
            File.Delete(InFolder("TagCommissionIDListOLD.txt"));
            File.WriteAllLines(InFolder("TagCommissionIDList.txt"), lines);
            using (var ui = new FormHarness())
            {
                // All three lines, including the blank one, land in the OLD copy, and the list
                // file itself is gone.
                Assert.Equal(lines, File.ReadAllLines(InFolder("TagCommissionIDListOLD.txt")));
                Assert.False(File.Exists(InFolder("TagCommissionIDList.txt")));
            }
            File.Delete(InFolder("TagCommissionIDListOLD.txt"));
        }

        [Fact]
        public void TheCommissionedEpcIsTheHeaderThenTheIndexInDecimalDigitsOrInBinary()
        {
            using (Reader(tag1, tag2))
            using (var ui = Open(0))
            {
                Command(ui, "ATTRIB ANTS=1");
                ui.Tab(3);
                ui.Get<CheckBox>("chk_UseDecimalOnlyTagCommission").Checked = true;
                ui.Type("txt_Header_TagCommission", "AB12");
                // With decimal-only on, 1234 is written as decimal digits, and the write moves the
                // index on to 1235.
                ui.Type("txt_StartIndex_TagCommission", "1234");
                ui.Click("btn_TagComm_Write");

                // Switching to antenna 2 puts the second write on tag2.
                Command(ui, "ATTRIB ANTS=2");
                ui.Tab(3);
                ui.Get<CheckBox>("chk_UseDecimalOnlyTagCommission").Checked = false;
                ui.Click("btn_TagComm_Write");
                Assert.Equal("AB1200000000000000001234", tag1.Epc);
                // With the box unticked, the index 1235 goes in as hex, 0x4D3, hence the ending
                // 4D3.
                Assert.Equal("AB12000000000000000004D3", tag2.Epc);
                Assert.Empty(ui.Messages);
            }
        }

        [Fact]
        public void TagIndexProgramWritesEachListedTagItsIndex()
        {
            using (Reader(tag1, tag2))
            using (var ui = Open(3))
            {
                // The list names tag2 first and in lower case, so matching has to ignore case, and
                // list order decides which index each tag gets.
                File.WriteAllLines(InFolder("TagIndexList.txt"), new[] { tag2.Epc.ToLower(), tag1.Epc });
                ui.FileAnswer = InFolder("TagIndexList.txt");
                ui.Click("btn_TagIndexGetList");
                ui.Type("txt_TagIndexProgram_StartAddr", "14");
                ui.Type("txt_TagIndexProgram_Len", "2");
                // Starting at 10, tag2 gets 10 (0A) and tag1 gets 11 (0B), and only the last
                // digits of each EPC change.
                ui.Type("txt_TagIndexProgram_StartIndex", "10");
                ui.Click("btn_TagIndexProgram");
                Assert.Equal("300833B2DDD901400000000A", tag2.Epc);
                Assert.Equal("300833B2DDD901400000000B", tag1.Epc);
                Assert.Empty(ui.Messages);
            }
        }

        [Fact]
        public void ATagListOfAThousandLinesLoadsWhole()
        {
            using (Reader(tag1))
            using (var ui = Open(3))
            {
                // X24 makes 24-digit upper-case hex lines for the numbers 1 to 1000.
                File.WriteAllLines(InFolder("TagIndexList.txt"), Enumerable.Range(1, 1000).Select(i => i.ToString("X24")));
                ui.FileAnswer = InFolder("TagIndexList.txt");
                ui.Click("btn_TagIndexGetList");
                Assert.Equal(1000, ui.Get<ListBox>("listBox13").Items.Count);
                // The button is enabled again once the load ends.
                Assert.True(ui.Get<Button>("btn_TagIndexGetList").Enabled);
            }
        }

        [Fact]
        public void MemoryBankProgramAndReadInHexAndAsciiAndTheTagModelIsFound()
        {
            using (Reader(tag1))
            using (var ui = Open(5))
            {
                ui.Get<ComboBox>("cb_MemoryBank").SelectedIndex = 1;
                // A length of 8 with 16 hex digits means 8 bytes, which must equal the first 16
                // hex digits of bank 3.
                ui.Type("txt_StringLen", "8");
                ui.Get<RadioButton>("rb_HexDataString").Checked = true;
                ui.Type("richTextBox1", "0102030405060708");
                ui.Click("btn_ProgramMemoryBank");
                Assert.Equal("0102030405060708", Bank(tag1, 3).Substring(0, 16));

                ui.Get<ComboBox>("cb_MemoryBank").SelectedIndex = 0;
                ui.Get<RadioButton>("rb_ASCIIDataString").Checked = true;
                ui.Type("richTextBox1", "RENVOZO1");
                ui.Click("btn_ProgramMemoryBank");
                ui.Click("btn_ReadMemoryBank");
                // The eight ASCII characters become 16 hex digits at the front of the EPC, and the
                // last 8 digits, 00000001, are kept from before.
                Assert.Equal("52454E564F5A4F3100000001", tag1.Epc);
                Assert.Equal("H52454E564F5A4F3100000001 \"RENVOZO1\"", Rows(ui, "listView4").Last());

                ui.Click("btn_VerifyTagModel");
                // Lines joins the list box rows with newlines; the model row is the one whose TID
                // matches Tid1.
                Assert.Equal("Tag TID found: \n->" + Tid1 + "\n->TAG MODEL 1 96-bit EPC and 512-bit user memory", ui.Lines("listBox4"));
                Assert.Empty(ui.Messages);
            }
        }

        [Fact]
        public void TheTagModelIsFoundInATidFileOfManyModelRowsAndNoPrefixRow()
        {
            // A temp folder of its own makes the window read this test's TIDInfo.txt.
            string folder = Path.Combine(Path.GetTempPath(), "RenvoZoTidInfo") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(folder);
            // The file holds 149 rows, TAG MODEL 2 to 150, each with a 24-digit TID that differs
            // from Tid1, and the matching row comes last.
            File.WriteAllLines(folder + "TIDInfo.txt", Enumerable.Range(2, 149).Select(i => "TAG MODEL " + i + ",E2801105" + i.ToString("X16") + ",other")
                .Concat(new[] { "TAG MODEL 1," + Tid1 + ",the one" }));
            using (Reader(tag1))
            using (var ui = Open(5))
            {
                // AppCurrentDir receives the folder with its trailing separator, so TIDInfo.txt is
                // looked up there.
                ui.SetField("AppCurrentDir", folder);
                ui.Click("btn_VerifyTagModel");
                // The third column of the matching row is printed after the model name.
                Assert.Equal("Tag TID found: \n->" + Tid1 + "\n->TAG MODEL 1 the one", ui.Lines("listBox4"));
                Assert.Empty(ui.Messages);
            }
        }

        [Fact]
        public void TidGoesToTheEpcLockedAndDecommissionedByHandAndInAutoMode()
        {
            using (Reader(tag1))
            using (var ui = Open(5))
            {
                ui.Get<CheckBox>("chk_LockTID").Checked = true;
                ui.Type("txt_TIDTagPassword", "1234ABCD");
                // With Lock ticked, the EPC becomes the TID and the password lands in the second
                // half of bank 0, from hex digit 8 on.
                ui.Click("btn_ProgramTIDToEPCBank");
                Assert.Equal(Tid1, tag1.Epc);
                Assert.Equal("1234ABCD", Bank(tag1, 0).Substring(8));
                Assert.Contains("1. Success: Tag Commissioned", Rows(ui, "listView4"));

                ui.Click("btn_VerifyTagModel"); // its file parsing leaves RspCount at 0
                ui.Click("btn_DecommissionTag");
                // Decommissioning writes the FF...FF EPC and zeroes all 16 hex digits of bank 0.
                Assert.Equal("FF00000000000000000000FF", tag1.Epc);
                Assert.Equal("0000000000000000", Bank(tag1, 0));
                Assert.Equal("Tag Decommissioned!", Rows(ui, "listView4").Last());

                ui.Get<CheckBox>("chk_LockTID").Checked = false;
                // In auto mode the button starts and stops a run, so each click is followed by
                // WaitFor, which returns whether the condition came true in time.
                ui.Get<CheckBox>("chk_AutoQT4Enable").Checked = true;
                ui.Click("btn_ProgramTIDToEPCBank");
                Assert.True(ui.WaitFor(() => tag1.Epc == Tid1));
                // The second click stops the run, and the decommission button being enabled again
                // shows that the run has ended.
                ui.Click("btn_ProgramTIDToEPCBank");
                Assert.True(ui.WaitFor(() => ui.Get<Button>("btn_DecommissionTag").Enabled));

                ui.Click("btn_DecommissionTag");
                Assert.True(ui.WaitFor(() => tag1.Epc == "FF00000000000000000000FF"));
                ui.Click("btn_ProgramTIDToEPCBank");
                Assert.True(ui.WaitFor(() => ui.Get<Button>("btn_DecommissionTag").Enabled));
                // After the run stops, the button text returns to its idle label.
                Assert.Equal("Program TID->EPC", ui.Get<Button>("btn_ProgramTIDToEPCBank").Text);
                Assert.Empty(ui.Messages);
            }
        }

        [Fact]
        public void LccIt65WritesEachSingleTagTheReaderSerialAndTheNextIndexAndSavesIt()
        {
            // The device service on 64907 reports the serial 0000000000A7, which becomes the first
            // 12 digits of each EPC written.
            var service = new DeviceService(64907, "0000000000A7");
            service.Start();
            try
            {
                using (Reader(tag1, tag2))
                using (var ui = Open(5))
                {
                    // The last saved index is 41, so ticking the LCC IT65 box offers 42 as the
                    // next.
                    File.WriteAllText(InFolder("LCCIT65LastTagIndex.txt"), "41\r\n");
                    // rb_TID_ANT1 aims the write at tag1, and rb_TID_ANT2 aims it at tag2 below.
                    ui.Get<RadioButton>("rb_TID_ANT1").Checked = true;
                    ui.Get<CheckBox>("chk_ProgramLCCIT65").Checked = true;
                    Assert.Equal("42", ui.Get<TextBox>("txt_StartIndexValue").Text);
                    ui.Click("btn_ProgramMemoryBank");
                    // 42 is 2A in hex and fills the last 12 digits after the serial.
                    Assert.True(ui.WaitFor(() => tag1.Epc == "0000000000A700000000002A"));
                    // The second click stops the run before the antenna is switched.
                    ui.Click("btn_ProgramMemoryBank");

                    ui.Get<RadioButton>("rb_TID_ANT2").Checked = true;
                    ui.Click("btn_ProgramMemoryBank");
                    Assert.True(ui.WaitFor(() => tag2.Epc == "0000000000A700000000002B"));
                    ui.Click("btn_ProgramMemoryBank");
                    // The file now holds 43, the last index written, and ticking the box again
                    // offers 44.
                    Assert.Equal("43", File.ReadAllText(InFolder("LCCIT65LastTagIndex.txt")).Trim());
                    ui.Get<CheckBox>("chk_ProgramLCCIT65").Checked = false;
                    // Unticking the box leaves the ASCII choice enabled again.
                    Assert.True(ui.Get<RadioButton>("rb_ASCIIDataString").Enabled);
                    ui.Get<CheckBox>("chk_ProgramLCCIT65").Checked = true;
                    Assert.Equal("44", ui.Get<TextBox>("txt_StartIndexValue").Text);

                    // With Lock the password box must hold 4 hex bytes (the tag on antenna 2 is the
                    // one last written, so no tag is written here).
                    ui.Get<CheckBox>("chk_LockTID").Checked = true;
                    ui.Type("txt_TIDTagPassword", "1234ABCD");
                    ui.Click("btn_ProgramMemoryBank");
                    Assert.Equal("Running", ui.Get<Button>("btn_ProgramMemoryBank").Text);
                    ui.Click("btn_ProgramMemoryBank");
                    Assert.Empty(ui.Messages);

                    // With the file gone, ticking the box again raises the warning.
                    File.Delete(InFolder("LCCIT65LastTagIndex.txt"));
                    ui.Get<CheckBox>("chk_ProgramLCCIT65").Checked = false;
                    ui.Get<CheckBox>("chk_ProgramLCCIT65").Checked = true;
                    Assert.Equal(new[] { "Warning, no file found with last programmed index value!" }, ui.Messages);
                }
            }
            finally
            {
                // The service is stopped even when an assertion fails, so the port is freed for
                // the next test.
                service.Stop();
            }
        }

        [Fact]
        public void AtaDataIsWrittenAndReadBackThroughTheCommandBox()
        {
            using (Reader(tag1))
            using (var ui = Open(0))
            {
                ui.Get<CheckBox>("checkBox38").Checked = true;
                Command(ui, "W STR=\"7Z9K30000255052013\"");
                Assert.Equal("03FDDAE4BCC618000000058D", tag1.Epc);
                Command(ui, "R");
                Assert.Contains("->7Z9K3-255-5-2013", ui.Lines("listBox1"));
                Assert.Empty(ui.Messages);
            }
        }

        [Fact]
        public void WsAndFwsExpandToAUserBankWriteOfThatManyDigits()
        {
            using (Reader(tag1))
            using (var ui = Open(0))
            {
                Command(ui, "WS8");
                string ws = ui.Get<ComboBox>("comboBox8").Text;
                Assert.Matches("^W HEX\\(3:0,8\\)=H[0-9]{16}$", ws);
                Assert.Equal(ws.Substring(14), Bank(tag1, 3).Substring(0, 16));

                Command(ui, "FWS4");
                string fws = ui.Get<ComboBox>("comboBox8").Text;
                Assert.Matches("^WRITE FJBURSTWRITE HEX\\(3:0,4\\)=H[0-9]{8}$", fws);
                Assert.Equal(fws.Substring(31), Bank(tag1, 3).Substring(0, 8));
            }
        }

        [Fact]
        public void AWsCommandWithTextAfterItIsSentAsTyped()
        {
            using (Reader(tag1))
            using (var ui = Open(0))
            {
                Command(ui, "WSX");
                Assert.Contains("->ERR", ui.Lines("listBox1"));
                Assert.True(ui.Get<Button>("button4").Enabled);
            }
        }

        private static BriServer Reader(params FieldTag[] tags)
        {
            var reader = new BriServer(2189, tags);
            reader.Start();
            return reader;
        }

        /// <summary>A fresh window with the reader at 127.0.0.1 open, on the given tab.</summary>
        private static FormHarness Open(int tab)
        {
            // Clears the saved files plus the two files the commission and LCC IT65 tests write,
            // so each test starts without them.
            FormHarness.ClearSavedFiles();
            foreach (string name in new[] { "TagCommissionIDList.txt", "LCCIT65LastTagIndex.txt" })
                File.Delete(InFolder(name));
            var ui = new FormHarness();
            ui.Type("txt_ReaderIPAddr", "127.0.0.1");
            // button1 connects to the typed address before the tab is chosen.
            ui.Click("button1");
            ui.Tab(tab);
            return ui;
        }

        private static void Command(FormHarness ui, string text)
        {
            // The command box and its send button are on tab 0, so callers that need another tab
            // must switch back afterwards, as the tests do.
            ui.Tab(0);
            ui.Type("comboBox8", text);
            ui.Click("button4");
        }

        private static string InFolder(string name)
        {
            // The window's files are kept beside the test executable.
            return Path.Combine(Application.StartupPath, name);
        }

        private static string[] Rows(FormHarness ui, string listView)
        {
            // Only the first-column text of each item is compared.
            return ui.Get<ListView>(listView).Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        /// <summary>A memory bank of a stand-in tag, in hex.</summary>
        private static string Bank(FieldTag tag, int bank)
        {
            // Banks is private and is reached by reflection; each bank is a byte array indexed by
            // bank number.
            var banks = (byte[][])typeof(FieldTag).GetField("Banks", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(tag);
            // BitConverter writes upper-case byte pairs joined by dashes, and dropping the dashes
            // gives the plain hex the tests compare.
            return BitConverter.ToString(banks[bank]).Replace("-", "");
        }
    }
}
