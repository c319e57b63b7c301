using System.IO;
using System.Windows.Forms;
using ReaderStandIn;
using Xunit;

namespace RenvoZo.Tests
{
    // Scan Tags on the real window, against the reader stand-in with three tags on 127.0.0.1:2189.
    public class ScanTagsTests
    {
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
                ui.Get<CheckBox>("chk_Ant2").Checked = true;
                ui.Get<RadioButton>(reportMode).Checked = true;
                ui.Type("txt_PollInterval", "500");
                ui.Tab(2);
                ui.Click("button5");
                Assert.True(ui.WaitFor(() => ui.Get<ListView>("listView1").Items.Count == 3), ui.Lines("listBox3") + string.Join("|", ui.Messages));
                ui.Click("button6");

                var stats = ui.Get<ListView>("listView6");
                Assert.Equal("3", stats.Items[1].SubItems[1].Text);
                Assert.Equal("300833B2DDD9014000000003", ui.Get<ListView>("listView1").Items[2].SubItems[1].Text.TrimStart('H'));
                Assert.Empty(ui.Messages);
            }
        }

        [Fact]
        public void AScriptRunsItsPreMainAndPostCommandsAndAGpioEventCommand()
        {
            string script = Path.Combine(Application.StartupPath, "TestScript.txt");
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
                foreach (string log in Directory.GetFiles(Path.Combine(Application.StartupPath, "Script Mode Log Files")))
                    File.Delete(log);
                ui.Tab(4);
                ui.Get<CheckBox>("chk_SC_LogOn").Checked = true;
                ui.Get<CheckBox>("chk_SC_LogEvents").Checked = true;
                ui.FileAnswer = script;
                ui.Click("btn_LoadScript");
                Assert.Equal(9, ui.Get<ListView>("listView3").Items.Count);

                ui.Click("btn_StartScriptMode");
                Assert.True(ui.WaitFor(() => ui.Lines("listBox7").Contains("EVT: BARRIER")), ui.Lines("listBox7") + string.Join("|", ui.Messages));
                ui.Click("btn_StopScriptMode");
                Assert.True(ui.WaitFor(() => ui.Get<Button>("btn_StartScriptMode").Enabled));

                Assert.Equal("3", ui.Get<ListView>("listView8").Items[1].SubItems[1].Text);
                Assert.NotEqual("0", ui.Get<ListView>("listView3").Items[3].SubItems[2].Text);
                Assert.Equal("1", ui.Get<ListView>("listView3").Items[7].SubItems[2].Text);
                Assert.Contains("EVT:GPIO,BARRIER,1", File.ReadAllText(Path.Combine(Application.StartupPath, "Script Mode Log Files", "EventLog.txt")));
                Assert.Contains(",H300833B2DDD9014000000003,", File.ReadAllText(Path.Combine(Application.StartupPath, "Script Mode Log Files", "ScriptMode_IDLog.txt")));
                Assert.Empty(ui.Messages);
            }
        }

        [Fact]
        public void AScanWithLoggingWritesEveryTagReadAndClearEmptiesTheMessages()
        {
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

                ui.Click("button7");
                Assert.Equal("", ui.Lines("listBox3"));
                File.Delete(log);
                ui.Click("button25");
                Assert.StartsWith("File does not exist: ", ui.Messages[0]);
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
                    Assert.Equal(new[] { "BRI Command ERR Response: NOSUCHCOMMAND" }, ui.Messages);
                }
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
                ui.Type("txt_IDTries", "3");
                ui.Tab(2);
                ui.Click("button5");
                ui.Click("button6");
                ui.Tab(0);
                ui.Click("button2");
            }
            Assert.Contains("ATTRIB IDTRIES=3", File.ReadAllText(Path.Combine(Application.StartupPath, "Settings.ini")));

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
                ui.Get<CheckBox>("chk_UseSimpleSettings").Checked = true;
                Assert.True(ui.Get<Panel>("panel1").Visible);
                ui.Get<ComboBox>("combo_UseCases").SelectedIndex = 0;
                Assert.Equal(new[] { "3", "4000", "5000" }, new[] { ui.Get<TextBox>("txt_InitialQ").Text, ui.Get<TextBox>("txt_IDTimeOut").Text, ui.Get<TextBox>("txt_PollInterval").Text });
                Assert.True(ui.Get<RadioButton>("radio_Report_NO").Checked);
                ui.Get<ComboBox>("combo_SelectReaderType").SelectedIndex = 0;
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
                ui.Call("BuildFieldNameList", "READ ANT TIME COUNT RSSI");
                Assert.Equal(new[] { 1, 2, 3, 4 }, new[] { sf.iANTENNAINDEX, sf.iTIMEINDEX, sf.iCOUNTINDEX, sf.iRSSIINDEX });

                ui.Call("ExtractFieldData", "H3008 2 12:00:01.5 7 -50");
                Assert.Equal(new[] { "H3008", "2", "7", "-50" }, new[] { reader.FieldData[0], reader.FieldData[sf.iANTENNAINDEX], reader.FieldData[sf.iCOUNTINDEX], reader.FieldData[sf.iRSSIINDEX] });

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
