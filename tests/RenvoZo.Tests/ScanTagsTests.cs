/*
 * Drives the Scan Tags and Script Mode tabs of a real Form1 against a BriServer on 2189 that holds
 * three tags, and checks what the lists, log files and message boxes show. Many tests skip the
 * network and call Form1's private ProcessTagData, StopReadingCycle or BuildFieldNameList through
 * reflection. Those tests set RdrIndex first, because it picks the reader slot the tag data is
 * booked to. OpenReader prepares a window with the reader already open, and every using block
 * stops the server before the next test binds 2189 again. One test also plays an SMTP server on
 * 2525 to catch the alert mail.
 */
using System.IO;
using System.Windows.Forms;
using ReaderStandIn;
using Xunit;

namespace RenvoZo.Tests
{
    // Scan Tags on the real window, against the reader stand-in with three tags on 127.0.0.1:2189.
    public class ScanTagsTests
    {
        /// <summary>
        /// Two tags are on antenna 1 and one on antenna 2. The scans that expect all three tags
        /// check chk_Ant2 first.
        /// </summary>
        private static BriServer StartReader()
        {
            var reader = new BriServer(2189, new[]
            {
                new FieldTag("300833B2DDD9014000000001", "E28011050000000000000001", 1),
                new FieldTag("300833B2DDD9014000000002", "E28011050000000000000002", 1),
                new FieldTag("300833B2DDD9014000000003", "E28011050000000000000003", 2),
            });
            reader.Start();
            return reader;
        }

        /// <summary>
        /// The server must already be listening, or button1 fails. The caller owns the returned
        /// harness and disposes it.
        /// </summary>
        private static FormHarness OpenReader()
        {
            FormHarness.ClearSavedFiles();
            var ui = new FormHarness();
            ui.Type("txt_ReaderIPAddr", "127.0.0.1");
            ui.Click("button1");
            return ui;
        }

        [Theory]
        [InlineData("radio_Report_Direct")]
        [InlineData("radio_Report_Event")]
        [InlineData("radio_Report_NO")]
        public void AScanCountsTheTagsInTheField(string reportMode)
        {
            using (StartReader())
            using (var ui = OpenReader())
            {
                // The same result is expected whichever report mode is picked, with a 500 ms poll
                // interval.
                ui.Get<CheckBox>("chk_Ant2").Checked = true;
                ui.Get<RadioButton>(reportMode).Checked = true;
                ui.Type("txt_PollInterval", "500");
                ui.Tab(2);
                ui.Click("button5");
                // If the wait times out, the failure text holds the scan messages and any message
                // boxes, to show why.
                Assert.True(ui.WaitFor(() => ui.Get<ListView>("listView1").Items.Count == 3), ui.Lines("listBox3") + string.Join("|", ui.Messages));
                ui.Click("button6");

                var stats = ui.Get<ListView>("listView6");
                // Row 1 of listView6 holds the tag count, 3. Row 2 of listView1 is the third tag,
                // and its id may carry an H prefix, which is trimmed before comparing.
                Assert.Equal("3", stats.Items[1].SubItems[1].Text);
                Assert.Equal("300833B2DDD9014000000003", ui.Get<ListView>("listView1").Items[2].SubItems[1].Text.TrimStart('H'));
                Assert.Empty(ui.Messages);
            }
        }

        // Once the only open reader has failed a command, RunReaders refuses the next run, so the
        // scan reports the failure instead of starting on a dead reader.
        [Fact]
        public void AScanDoesNotStartAfterTheOnlyReaderFailedACommand()
        {
            var reader = StartReader();
            using (var ui = OpenReader())
            {
                // The server is stopped after the open, so the VERSION command that follows fails
                // and marks the only reader as failed before the scan is tried.
                reader.Stop();
                ui.Type("comboBox8", "VERSION");
                ui.Click("button4");
                ui.Tab(2);
                ui.Click("button5");
                Assert.Contains("Failed to set attributes!", ui.Lines("listBox3"));
                Assert.False(((RFIDReader)ui.Field("MyReader")).ScanTagRunningState);
            }
        }

        // A typed write command in command mode needs no field length when random data is off.
        [Fact]
        public void ATypedWriteCommandRunsWithAnEmptyFieldLength()
        {
            using (StartReader())
            using (var ui = OpenReader())
            {
                ui.Get<RadioButton>("radio_CMD").Checked = true;
                // Random data is left at its default, and the field length is emptied to show the
                // start does not need it.
                ui.Type("textBox39", "W HEX(3:0,2)=H1234");
                ui.Type("txt_FieldLength", "");
                ui.Tab(2);
                ui.Click("button5");
                // The scan is stopped only once the count in row 0 of listView6 reaches 3, so the
                // write command ran at least three times.
                Assert.True(ui.WaitFor(() => int.Parse(ui.Get<ListView>("listView6").Items[0].SubItems[1].Text) >= 3), ui.Lines("listBox3"));
                ui.Click("button6");
                Assert.Empty(ui.Messages);
            }
        }

        [Fact]
        public void AScriptRunsItsPreMainAndPostCommandsAndAGpioEventCommand()
        {
            string script = Path.Combine(Application.StartupPath, "TestScript.txt");
            // The first line starts with ";" and is skipped. The nine commands load as rows 0
            // (TRIGGER) through 8 (EVT), with READ ANT at row 3 and ATTRIB IDTRIES at row 7.
            File.WriteAllLines(script, new[]
            {
                "; pre, main and post commands; BARRIER fires when WRITEGPIO=1 sets input 1",
                "TRIGGER \"BARRIER\" GPIO 1 1",
                "WRITEGPIO=0",
                "STARTCYCLE",
                "READ ANT",
                "WRITEGPIO=1",
                "WRITEGPIO=0",
                "STOPCYCLE",
                "ATTRIB IDTRIES",
                "EVT BARRIER THEN READ ANT",
            });
            using (StartReader())
            using (var ui = OpenReader())
            {
                // Old log files are removed so the contents checked below come from this run.
                foreach (string log in Directory.GetFiles(Path.Combine(Application.StartupPath, "Script Mode Log Files")))
                    File.Delete(log);
                ui.Tab(4);
                ui.Get<CheckBox>("chk_SC_LogOn").Checked = true;
                ui.Get<CheckBox>("chk_SC_LogEvents").Checked = true;
                // FileAnswer is set before the click so the harness can fill in the file dialog
                // the click opens.
                ui.FileAnswer = script;
                ui.Click("btn_LoadScript");
                Assert.Equal(9, ui.Get<ListView>("listView3").Items.Count);

                ui.Click("btn_StartScriptMode");
                // The BARRIER event shows up once the script's WRITEGPIO=1 has been sent.
                Assert.True(ui.WaitFor(() => ui.Lines("listBox7").Contains("EVT: BARRIER")), ui.Lines("listBox7") + string.Join("|", ui.Messages));
                ui.Click("btn_StopScriptMode");
                Assert.True(ui.WaitFor(() => ui.Get<Button>("btn_StartScriptMode").Enabled));

                // Row 1 of listView8 counts the 3 tags. The READ ANT row (3) ran a nonzero number
                // of times, while ATTRIB IDTRIES (row 7), a post command, ran exactly once.
                Assert.Equal("3", ui.Get<ListView>("listView8").Items[1].SubItems[1].Text);
                Assert.NotEqual("0", ui.Get<ListView>("listView3").Items[3].SubItems[2].Text);
                Assert.Equal("1", ui.Get<ListView>("listView3").Items[7].SubItems[2].Text);
                // The event log records the GPIO trigger by name, and the ID log holds the tag on
                // antenna 2.
                Assert.Contains("EVT:GPIO,BARRIER,1", File.ReadAllText(Path.Combine(Application.StartupPath, "Script Mode Log Files", "EventLog.txt")));
                Assert.Contains(",H300833B2DDD9014000000003,", File.ReadAllText(Path.Combine(Application.StartupPath, "Script Mode Log Files", "ScriptMode_IDLog.txt")));
                Assert.Empty(ui.Messages);
            }
        }

        // A script with more commands than the list holds stops the load and leaves the file free.
        [Fact]
        public void AScriptTooLongToLoadIsNotLeftOpen()
        {
            string script = Path.Combine(Application.StartupPath, "TestScript.txt");
            // 1000 commands exceed what the list holds, so the load throws
            // IndexOutOfRangeException out of the button click.
            File.WriteAllLines(script, System.Linq.Enumerable.Repeat("READ ANT", 1000));
            using (var ui = new FormHarness())
            {
                ui.Tab(4);
                ui.FileAnswer = script;
                Assert.Throws<System.IndexOutOfRangeException>(() => ui.Click("btn_LoadScript"));
                // Rewriting the same file right after the failed load checks the file was
                // released. It also leaves a one-line script for later tests.
                File.WriteAllText(script, "READ ANT");
            }
        }

        // A script's CLOSE and OPEN reopen the readers in their own slots, so the reads after them
        // go to the reopened reader.
        [Fact]
        public void AScriptThatClosesAndOpensTheReadersReadsOnTheReopenedOne()
        {
            string script = Path.Combine(Application.StartupPath, "TestScript.txt");
            // CLOSE and OPEN run before the read cycle, so the three tags counted below were read
            // on the reopened reader.
            File.WriteAllLines(script, new[] { "CLOSE", "OPEN", "STARTCYCLE", "READ ANT", "STOPCYCLE" });
            using (StartReader())
            using (var ui = OpenReader())
            {
                ui.Tab(4);
                ui.FileAnswer = script;
                ui.Click("btn_LoadScript");
                ui.Click("btn_StartScriptMode");
                Assert.True(ui.WaitFor(() => ui.Get<ListView>("listView8").Items[1].SubItems[1].Text == "3"), string.Join("|", ui.Messages));
                ui.Click("btn_StopScriptMode");
                Assert.True(ui.WaitFor(() => ui.Get<Button>("btn_StartScriptMode").Enabled));
                Assert.Empty(ui.Messages);
            }
        }

        [Fact]
        public void AScanWithLoggingWritesEveryTagReadAndClearEmptiesTheMessages()
        {
            // The log is deleted first so the check below only sees lines from this scan.
            string log = Path.Combine(Application.StartupPath, "Scan Tags Log Files", "ScanTag_AllTagData.csv");
            File.Delete(log);
            using (StartReader())
            using (var ui = OpenReader())
            {
                ui.Get<CheckBox>("chk_Ant2").Checked = true;
                ui.Tab(2);
                ui.Get<CheckBox>("chk_SM_LogAll").Checked = true;
                ui.Click("button5");
                Assert.True(ui.WaitFor(() => ui.Get<ListView>("listView1").Items.Count == 3));
                ui.Click("button6");
                Assert.Contains(",H300833B2DDD9014000000002,", File.ReadAllText(log));

                // button7 clears listBox3. button25, pressed after the log is deleted, raises
                // "File does not exist: " as the first message box, which also shows the scan
                // itself raised none.
                ui.Click("button7");
                Assert.Equal("", ui.Lines("listBox3"));
                File.Delete(log);
                ui.Click("button25");
                Assert.StartsWith("File does not exist: ", ui.Messages[0]);
            }
        }

        // With all-tag logging on, each line names the reader that read its tag.
        [Fact]
        public void TheAllTagLogNamesTheReaderOfEachTag()
        {
            string log = Path.Combine(Application.StartupPath, "Scan Tags Log Files", "ScanTag_AllTagData.csv");
            File.Delete(log);
            using (var ui = new FormHarness())
            {
                var reader = (RFIDReader)ui.Field("MyReader");
                // The reader names sit in column 2 of ReaderList. Tag H0001 is booked to slot 2
                // and H0002 to slot 1, so the expected line pairs R1 with 0002, its H dropped.
                reader.ReaderList[1, 2] = "R1";
                reader.ReaderList[2, 2] = "R2";
                reader.CurrentCMD = "READ";
                ui.Tab(2);
                ui.Get<CheckBox>("chk_SM_LogOn").Checked = true;
                ui.Get<CheckBox>("chk_SM_LogAll").Checked = true;
                ui.SetField("RdrIndex", 2);
                ui.Call("ProcessTagData", "H0001");
                ui.SetField("RdrIndex", 1);
                ui.Call("ProcessTagData", "H0002");
                Assert.Contains(",R1,0002,", File.ReadAllText(log));
            }
        }

        // After WROK the new tag ID is the written data over the start of the old one; data longer
        // than the old ID replaces all of it.
        [Fact]
        public void AWriteLongerThanTheTagIdGivesTheWrittenDataAsTheNewId()
        {
            using (var ui = new FormHarness())
            {
                var reader = (RFIDReader)ui.Field("MyReader");
                ui.Tab(2);
                ui.Get<RadioButton>("radio_WriteEPCID").Checked = true;
                // ScanTagSettings is called after choosing EPC ID write so that mode is in effect.
                // Worked example: the old ID is "3008" (4 characters) and the written data
                // "0123456789" (10 characters) is longer, so after WROK the whole ID becomes
                // "0123456789".
                ui.Call("ScanTagSettings");
                reader.CurrentCMD = "WRITE EPCID=H0123456789";
                reader.WriteData = "0123456789";
                ui.SetField("RdrIndex", 1);
                ui.Call("ProcessTagData", "H3008 WROK");
                Assert.Equal("0123456789", reader.TagIDList[1]);
            }
        }

        // A start address that is not a number stops the start and marks the field.
        [Fact]
        public void ANonNumericStartAddressIsMarkedInvalid()
        {
            using (StartReader())
            using (var ui = OpenReader())
            {
                ui.Get<RadioButton>("radio_ReadEPCField").Checked = true;
                // "4x" fails as a number. The start is stopped, the field turns red, and the
                // window goes back to tab 1, where the field is.
                ui.Type("txt_FieldStartAddr", "4x");
                ui.Tab(2);
                ui.Click("button5");
                Assert.Equal(System.Drawing.Color.Red, ui.Get<TextBox>("txt_FieldStartAddr").BackColor);
                Assert.Equal(1, ui.Get<TabControl>("tabControl1").SelectedIndex);
                Assert.Equal(new[] { "Start address is invalid!" }, ui.Messages);
            }
        }

        // At stop with the hidden verify list on, each tag of InventoryList<N>.csv that was not read
        // goes to MissedTagsList.csv (only when some tag was read), and both list files are closed.
        [Theory]
        [InlineData("1,B1,C,D1\r\n2,B2,C,D2\r\n", new string[0], "")]
        [InlineData("1,B1,C,D1\r\n2,B2,C,D2\r\n\r\n", new[] { "H0100" }, "2,Box: B2,Type: C,Description: D2,")]
        [InlineData("1,B1,C,D1\r\n", new[] { "H0100" }, "2,Box: ,Type: ,Description: ,")]
        [InlineData("1,B1,C,D1\r\n2,B2,C,D2\r\n", new[] { "H0100", "HZZ00" }, "2,Box: B2,Type: C,Description: D2,")]
        public void TheVerifyListAtStopReportsTheMissedTagsAndClosesItsFiles(string inventory, string[] tags, string missed)
        {
            // The file is written to the current directory, and the total typed below is 2. The
            // cases are: with no tag read, no missed lines are written. With H0100 read, item 2 is
            // missed, and a trailing blank line does not count as an item. An inventory with one
            // row still reports item 2, with empty fields. An extra HZZ00 read does not change the
            // missed item.
            File.WriteAllText("InventoryList2.csv", inventory);
            File.Delete("MissedTagsList.csv");
            using (var ui = new FormHarness())
            {
                ((RFIDReader)ui.Field("MyReader")).CurrentCMD = "READ";
                ui.Tab(2);
                ui.Type("txt_SM_LogComments", "");
                ui.Get<CheckBox>("chk_Hidden_VerifyList").Checked = true;
                ui.Type("txt_Hidden_TotalTags", "2");
                ui.SetField("RdrIndex", 1);
                foreach (string tag in tags)
                    ui.Call("ProcessTagData", tag);
                ui.Call("StopReadingCycle");
                // Opening with FileShare.None succeeds only if no other handle still holds the
                // file, so this open checks that StopReadingCycle closed it.
                using (var file = new FileStream("MissedTagsList.csv", FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                    Assert.Equal(("new test" + System.Environment.NewLine + missed).Trim(), new StreamReader(file).ReadToEnd().Trim());
            }
        }

        [Fact]
        public void AnErrReplyDuringAScanMailsAnAlert()
        {
            var smtp = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 2525);
            smtp.Start();
            var mail = System.Threading.Tasks.Task.Run(() => ReceiveMail(smtp));
            try
            {
                using (StartReader())
                using (var ui = OpenReader())
                {
                    ui.Get<RadioButton>("radio_CMD").Checked = true;
                    ui.Type("textBox39", "NOSUCHCOMMAND");
                    ui.Tab(2);
                    ui.Click("button5");
                    Assert.True(ui.WaitFor(() => ui.Get<Button>("button5").Enabled));
                    // The scan ends with button5 enabled again, after one message box naming the
                    // failing command.
                    Assert.Equal(new[] { "BRI Command ERR Response: NOSUCHCOMMAND" }, ui.Messages);
                }
                // The mail task is awaited for up to 5 s, then its recorded dialogue is checked
                // for the alert subject and the recipient.
                Assert.True(mail.Wait(5000));
                Assert.Contains("Subject: ProcessResponseList() BRI ERR Msg Alert", mail.Result);
                Assert.Contains("RCPT TO:<operator@localhost>", mail.Result);
            }
            finally
            {
                smtp.Stop();
            }
        }

        // A minimal SMTP peer: accepts one message and returns the whole dialogue it received.
        private static string ReceiveMail(System.Net.Sockets.TcpListener smtp)
        {
            // The server greets with 220 and answers each command with 250. DATA gets 354, and the
            // following lines are taken until a lone "." gets 250. QUIT gets 221 and ends the
            // loop, as does the client closing the stream.
            using (var client = smtp.AcceptTcpClient())
            using (var reader = new StreamReader(client.GetStream()))
            using (var writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\r\n" })
            {
                var received = new System.Text.StringBuilder();
                writer.WriteLine("220 test");
                string line;
                bool data = false;
                while ((line = reader.ReadLine()) != null)
                {
                    received.AppendLine(line);
                    if (data)
                    {
                        if (line == ".") { data = false; writer.WriteLine("250 ok"); }
                    }
                    else if (line.StartsWith("DATA")) { data = true; writer.WriteLine("354 go on"); }
                    else if (line.StartsWith("QUIT")) { writer.WriteLine("221 bye"); break; }
                    else writer.WriteLine("250 ok");
                }
                return received.ToString();
            }
        }

        [Fact]
        public void TheSettingsAttributesAreSavedAtCloseAndSentAgainAtOpen()
        {
            using (StartReader())
            using (var ui = OpenReader())
            {
                // Starting and stopping a scan sends the new IDTRIES. Closing with button2 on the
                // Readers tab writes Settings.ini.
                ui.Type("txt_IDTries", "3");
                ui.Tab(2);
                ui.Click("button5");
                ui.Click("button6");
                ui.Tab(0);
                ui.Click("button2");
            }
            Assert.Contains("ATTRIB IDTRIES=3", File.ReadAllText(Path.Combine(Application.StartupPath, "Settings.ini")));

            // A fresh BriServer answered IDTRIES=1 in the main tab tests, so a reply of 3 here
            // shows the window sent the saved value again when it opened the reader.
            using (StartReader())
            using (var ui = new FormHarness())
            {
                ui.Type("txt_ReaderIPAddr", "127.0.0.1");
                ui.Click("button1");
                Assert.Equal("3", ui.Get<TextBox>("txt_IDTries").Text);
                ui.Type("comboBox8", "ATTRIB IDTRIES");
                ui.Click("button4");
                Assert.Contains("->IDTRIES=3", ui.Lines("listBox1"));
            }
        }

        [Fact]
        public void ASingleFieldStrengthInTheSettingsFileFillsItsBoxWithTheValue()
        {
            FormHarness.ClearSavedFiles();
            // The file holds a single field strength value, which should land in its box
            // unchanged.
            File.WriteAllText(Path.Combine(Application.StartupPath, "Settings.ini"), "ATTRIB FIELDSTRENGTH=27DB\r\n");
            using (StartReader())
            using (var ui = new FormHarness())
            {
                ui.Type("txt_ReaderIPAddr", "127.0.0.1");
                ui.Click("button1");
                Assert.Equal("27DB", ui.Get<TextBox>("txt_FieldStrength").Text);
            }
        }

        [Fact]
        public void SimpleSettingsFillTheFieldsOfTheUseCaseAndReaderType()
        {
            using (var ui = new FormHarness())
            {
                ui.Tab(1);
                // Checking simple settings shows panel1. Use case 0 fills 3, 4000 and 5000 and
                // selects no reporting; reader type 0 then switches to event reporting.
                ui.Get<CheckBox>("chk_UseSimpleSettings").Checked = true;
                Assert.True(ui.Get<Panel>("panel1").Visible);
                ui.Get<ComboBox>("combo_UseCases").SelectedIndex = 0;
                Assert.Equal(new[] { "3", "4000", "5000" }, new[] { ui.Get<TextBox>("txt_InitialQ").Text, ui.Get<TextBox>("txt_IDTimeOut").Text, ui.Get<TextBox>("txt_PollInterval").Text });
                Assert.True(ui.Get<RadioButton>("radio_Report_NO").Checked);
                ui.Get<ComboBox>("combo_SelectReaderType").SelectedIndex = 0;
                Assert.True(ui.Get<RadioButton>("radio_Report_Event").Checked);
            }
        }

        // In script mode with an angle field, a tag's row keeps its id column, so a second read of
        // the tag updates its count column.
        [Fact]
        public void AScriptAngleReadOfAKnownTagUpdatesItsRow()
        {
            using (var ui = new FormHarness())
            {
                ui.Tab(4);
                // With "READ ANGLE" as the command, the two reads of tag H3008 should share one
                // row. That row keeps 4 columns, and its count column (2) becomes "2".
                ui.Call("BuildFieldNameList", "READ ANGLE");
                ui.SetField("RdrIndex", 1);
                ui.Call("ProcessTagData", "H3008 10");
                ui.Call("ProcessTagData", "H3008 20");
                var row = ui.Get<ListView>("listView2").Items[0];
                Assert.Equal(new object[] { 4, "2" }, new object[] { row.SubItems.Count, row.SubItems[2].Text });
            }
        }

        // Starting a scan applies the use case again; a BULLSEYE reader keeps event reporting.
        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        [InlineData(3)]
        public void SimpleSettingsKeepEventReportingForABullseyeWhenAScanStarts(int useCase)
        {
            using (StartReader())
            using (var ui = OpenReader())
            {
                // The use case is set before the reader type, and the scan start applies the use
                // case again. Event reporting must still be checked afterwards.
                ui.Get<CheckBox>("chk_UseSimpleSettings").Checked = true;
                ui.Get<ComboBox>("combo_UseCases").SelectedIndex = useCase;
                ui.Get<ComboBox>("combo_SelectReaderType").SelectedIndex = 0;
                ui.Tab(2);
                ui.Click("button5");
                ui.Click("button6");
                Assert.True(ui.Get<RadioButton>("radio_Report_Event").Checked);
            }
        }

        // BuildFieldNameList takes the field positions from the names after the verb, and
        // ExtractFieldData splits a tag line on its spaces into those positions.
        [Fact]
        public void FieldNamesAfterTheVerbGiveTheFieldPositionsOfATagLine()
        {
            using (var ui = new FormHarness())
            {
                var sf = (ScriptFileMode)ui.Field("mySF");
                var reader = (RFIDReader)ui.Field("MyReader");
                // Each name after READ gets the position it has after the verb: ANT 1, TIME 2,
                // COUNT 3, RSSI 4. Position 0 is the tag ID.
                ui.Call("BuildFieldNameList", "READ ANT TIME COUNT RSSI");
                Assert.Equal(new[] { 1, 2, 3, 4 }, new[] { sf.iANTENNAINDEX, sf.iTIMEINDEX, sf.iCOUNTINDEX, sf.iRSSIINDEX });

                // The line splits on spaces, so "12:00:01.5" lands at the TIME position and the
                // checked fields line up with their indexes.
                ui.Call("ExtractFieldData", "H3008 2 12:00:01.5 7 -50");
                Assert.Equal(new[] { "H3008", "2", "7", "-50" }, new[] { reader.FieldData[0], reader.FieldData[sf.iANTENNAINDEX], reader.FieldData[sf.iCOUNTINDEX], reader.FieldData[sf.iRSSIINDEX] });

                // With only the verb, the indexes go back to 0.
                ui.Call("BuildFieldNameList", "READ");
                Assert.Equal(new[] { 0, 0 }, new[] { sf.iANTENNAINDEX, sf.iCOUNTINDEX });
            }
        }

        // CheckTagList keeps one slot per tag and reader: a repeat only counts again.
        [Fact]
        public void TheTagListHasOneSlotPerTagAndReader()
        {
            using (var ui = new FormHarness())
            {
                var reader = (RFIDReader)ui.Field("MyReader");
                ui.SetField("RdrIndex", 1);
                // The same tag twice on reader 1 takes one slot (TagCount 1) whose count is 2. On
                // reader 2 it gets a second slot (TagCount 2) with a count of 1.
                ui.Call("ProcessTagData", "H3008 1");
                ui.Call("ProcessTagData", "H3008 1");
                Assert.Equal(new[] { 1, 2 }, new[] { reader.TagCount, reader.TagIDCountList[1] });

                ui.SetField("RdrIndex", 2);
                ui.Call("ProcessTagData", "H3008 1");
                Assert.Equal(new[] { 2, 1 }, new[] { reader.TagCount, reader.TagIDCountList[2] });
            }
        }
    }
}
