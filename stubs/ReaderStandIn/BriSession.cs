// Reader stand-in (a stand-in for the reader device, written from the BRI callers in src/): one BRI client connection.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace ReaderStandIn
{
    /// <summary>
    /// Reads one command per line and answers its reply lines, each ended by CR LF, the last one
    /// always "OK>". A command it does not know, or one it can't parse, answers "ERR".
    /// Asynchronous "EVT:" lines (tag reports, GPIO triggers) come between replies.
    /// </summary>
    internal class BriSession
    {
        private readonly BriServer server;
        private readonly TcpClient client;
        private readonly Stream stream;
        private readonly SortedDictionary<string, string> attribs = new SortedDictionary<string, string>();
        private readonly List<string[]> triggers = new List<string[]>(); // name, mask, value
        private readonly List<string> utilLog = new List<string>();
        private bool utilEnabled, utilLogging;

        // A running READ ... REPORT=NO|EVENT|EVENTALL: a read round every RoundMs.
        private const int RoundMs = 300;
        private readonly object jobLock = new object();
        private BriCommand job;
        private List<FieldSpec> jobFields;
        private HashSet<FieldTag> reported = new HashSet<FieldTag>();
        private readonly Dictionary<FieldTag, int> polled = new Dictionary<FieldTag, int>();
        private Thread roundThread;
        private volatile bool reading;

        public BriSession(BriServer server, TcpClient client)
        {
            this.server = server;
            this.client = client;
            client.NoDelay = true;
            stream = client.GetStream();
            // In this stub, only ANTS and IDREPORT are read back by the code. The other attributes
            // are stored and listed but change nothing, whereas on a reader settings such as
            // FIELDSTRENGTH or SESSION govern the radio.
            foreach (string pair in new[] { "ANTS=1,2,3,4", "ANTTIMEOUT=0", "ANTTRIES=1", "BAUD=115200", "DRM=OFF", "ECHO=OFF",
                "FIELDSTRENGTH=30DB,30DB,30DB,30DB", "IDREPORT=ON", "IDTIMEOUT=1000", "IDTRIES=1", "INITIALQ=4", "INITTRIES=1",
                "SCHEDOPT=1", "SESSION=1", "TAGTYPE=EPCC1G2", "TIMEOUTMODE=OFF", "TTY=OFF" })
                attribs[pair.Substring(0, pair.IndexOf('='))] = pair.Substring(pair.IndexOf('=') + 1);
        }

        public void Run()
        {
            try
            {
                StreamReader input = new StreamReader(stream, Encoding.ASCII);
                string line;
                while ((line = input.ReadLine()) != null)
                {
                    List<string> reply;
                    try
                    {
                        reply = Answer(line.Trim());
                    }
                    catch (Exception)
                    {
                        reply = new List<string> { "ERR" };
                    }
                    if (utilLogging && !line.Trim().ToUpperInvariant().StartsWith("UTIL"))
                    {
                        string time = DateTime.Now.ToString("HH:mm:ss.fff", CultureInfo.InvariantCulture);
                        lock (utilLog)
                        {
                            utilLog.Add(time + " CMD: " + line.Trim());
                            foreach (string r in reply) utilLog.Add(time + " RSP: " + r);
                        }
                    }
                    reply.Add("OK>");
                    Send(string.Join("\r\n", reply));
                }
            }
            catch (IOException)
            {
                // the client went away
            }
            catch (ObjectDisposedException)
            {
            }
            StopReading();
            server.Remove(this);
            client.Close();
        }

        public void Close()
        {
            client.Close();
        }

        private void Send(string lines)
        {
            byte[] data = Encoding.ASCII.GetBytes(lines + "\r\n");
            try
            {
                lock (stream) stream.Write(data, 0, data.Length);
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
        }

        private List<string> Answer(string line)
        {
            List<string> tokens = BriCommand.Tokenize(BriCommand.UpperOutsideQuotes(line));
            if (tokens.Count == 0) return new List<string>();
            string verb = tokens[0];
            int eq = verb.IndexOf('=');
            if (eq > 0)
                tokens[0] = verb.Substring(eq + 1); // WRITEGPIO=15
            else
                tokens.RemoveAt(0);
            if (eq > 0) verb = verb.Substring(0, eq);
            switch (verb)
            {
                case "R":
                case "READ": return Read(tokens);
                case "W":
                case "WRITE": return Write(BriCommand.Parse(tokens));
                case "PROTECT": return Protect(tokens);
                case "ATTRIB": return Attrib(tokens);
                case "VER":
                // The version line is fixed in this stub, whereas a real reader reports its own
                // firmware version.
                case "VERSION": return new List<string> { "Reader Stand-in Ver 1.00" };
                case "UTIL": return Util(tokens);
                case "READGPIO": return new List<string> { server.Gpio.ToString() };
                case "WRITEGPIO":
                    if (tokens.Count != 1) throw new FormatException(line);
                    server.SetGpio(int.Parse(tokens[0], CultureInfo.InvariantCulture));
                    return new List<string>();
                case "TRIGGER": return Trigger(tokens);
                default: throw new FormatException(line);
            }
        }

        // READ fields [REPORT=DIRECT|NO|EVENT|EVENTALL] [PASSWORD=H..] [WHERE ...], READ POLL, READ STOP
        private List<string> Read(List<string> tokens)
        {
            if (tokens.Count == 1 && tokens[0] == "STOP")
            {
                StopReading();
                return new List<string>();
            }
            if (tokens.Count == 1 && tokens[0] == "POLL") return Poll();
            BriCommand command = BriCommand.Parse(tokens);
            List<FieldSpec> fields = command.Items.ConvertAll(FieldSpec.Parse);
            string report = command.Report ?? "DIRECT";
            if (report == "NO" || report == "EVENT" || report == "EVENTALL")
            {
                StartReading(command, fields);
                return new List<string>();
            }
            if (report != "DIRECT") throw new FormatException(report);
            List<string> lines = new List<string>();
            lock (server.Tags)
            {
                List<FieldTag> passing;
                if (Inventory(command, out passing) == 0) return new List<string> { "NOTAG" };
                foreach (FieldTag tag in passing) lines.Add(TagLine(tag, fields, 1, command.Password));
            }
            return lines;
        }

        // WRITE [FJBURSTWRITE] field=value ... [PASSWORD=H..] [WHERE ...]: one status per field, WROK, WRERR or PVERR
        private List<string> Write(BriCommand command)
        {
            List<FieldSpec> fields = new List<FieldSpec>();
            List<byte[]> values = new List<byte[]>();
            foreach (string item in command.Items)
            {
                if (item == "FJBURSTWRITE") continue; // the write option of the FWS shortcut: no radio here, so a plain write
                int eq = item.IndexOf('=');
                FieldSpec field = FieldSpec.Parse(eq > 0 ? item.Substring(0, eq) : item);
                if (eq <= 0 || !field.IsMemory || item.StartsWith("TAGID")) throw new FormatException(item);
                fields.Add(field);
                values.Add(field.Value(item.Substring(eq + 1)));
            }
            if (fields.Count == 0) throw new FormatException("nothing to write");
            List<string> lines = new List<string>();
            lock (server.Tags)
            {
                List<FieldTag> passing;
                if (Inventory(command, out passing) == 0) return new List<string> { "NOTAG" };
                foreach (FieldTag tag in passing)
                {
                    StringBuilder line = new StringBuilder(IdReport ? "H" + tag.Epc : "");
                    for (int i = 0; i < fields.Count; i++)
                        line.Append(" " + fields[i].Write(tag, values[i], command.Password));
                    lines.Add(line.ToString().Trim());
                }
            }
            return lines;
        }

        // PROTECT ON|OFF field ... [WHERE ...] PASSWORD=H..: LCKOK, or PWERR when the password is not the tag's
        private List<string> Protect(List<string> tokens)
        {
            if (tokens.Count < 2 || (tokens[0] != "ON" && tokens[0] != "OFF")) throw new FormatException("PROTECT");
            bool on = tokens[0] == "ON";
            BriCommand command = BriCommand.Parse(tokens.GetRange(1, tokens.Count - 1));
            List<FieldSpec> fields = command.Items.ConvertAll(FieldSpec.Parse);
            if (fields.Count == 0 || !fields.TrueForAll(f => f.IsMemory)) throw new FormatException("PROTECT");
            List<string> lines = new List<string>();
            lock (server.Tags)
            {
                List<FieldTag> passing;
                if (Inventory(command, out passing) == 0) return new List<string> { "NOTAG" };
                foreach (FieldTag tag in passing)
                {
                    StringBuilder line = new StringBuilder(IdReport ? "H" + tag.Epc : "");
                    foreach (FieldSpec field in fields)
                    {
                        bool opens = tag.Opens(command.Password);
                        if (opens) tag.Protected[field.Bank] = on;
                        line.Append(opens ? " LCKOK" : " PWERR");
                    }
                    lines.Add(line.ToString().Trim());
                }
            }
            return lines;
        }

        // ATTRIB lists all; ATTRIB NAME=value ... stores; ATTRIB NAME ... answers NAME=value. FS is FIELDSTRENGTH.
        private List<string> Attrib(List<string> tokens)
        {
            List<string> lines = new List<string>();
            lock (attribs)
            {
                if (tokens.Count == 0)
                    foreach (KeyValuePair<string, string> a in attribs) lines.Add(a.Key + "=" + a.Value);
                foreach (string token in tokens)
                {
                    int eq = token.IndexOf('=');
                    string name = eq < 0 ? token : token.Substring(0, eq);
                    if (name == "FS") name = "FIELDSTRENGTH";
                    if (eq > 0)
                        attribs[name] = token.Substring(eq + 1);
                    else if (attribs.ContainsKey(name))
                        lines.Add(name + "=" + attribs[name]);
                    else
                        throw new FormatException(token);
                }
            }
            return lines;
        }

        private string Attribute(string name)
        {
            lock (attribs) return attribs[name];
        }

        private bool IdReport { get { return Attribute("IDREPORT") != "OFF"; } }

        // UTIL ENABLE=<code> (any code), then UTIL LOG START [..] | STOP | CLEAR | DUMP
        private List<string> Util(List<string> tokens)
        {
            if (tokens.Count == 1 && tokens[0].StartsWith("ENABLE="))
            {
                utilEnabled = true;
                return new List<string>();
            }
            if (!utilEnabled || tokens.Count < 2 || tokens[0] != "LOG") throw new FormatException("UTIL");
            lock (utilLog)
            {
                switch (tokens[1])
                {
                    case "START": utilLogging = true; break;
                    case "STOP": utilLogging = false; break;
                    case "CLEAR": utilLog.Clear(); break;
                    case "DUMP": return new List<string>(utilLog);
                    default: throw new FormatException("UTIL");
                }
            }
            return new List<string>();
        }

        // TRIGGER "name" GPIO mask value: EVT:TRIGGER name GPIO state when (state AND mask) becomes value
        private List<string> Trigger(List<string> tokens)
        {
            if (tokens.Count != 4 || tokens[1] != "GPIO") throw new FormatException("TRIGGER");
            int.Parse(tokens[2], CultureInfo.InvariantCulture);
            int.Parse(tokens[3], CultureInfo.InvariantCulture);
            lock (triggers) triggers.Add(new[] { tokens[0].Trim('"'), tokens[2], tokens[3] });
            return new List<string>();
        }

        public void GpioChanged(int old, int state)
        {
            lock (triggers)
            {
                foreach (string[] t in triggers)
                {
                    int mask = int.Parse(t[1]), value = int.Parse(t[2]);
                    if ((state & mask) == value && (old & mask) != value)
                        Send("EVT:TRIGGER " + t[0] + " GPIO " + state);
                }
            }
        }

        /// <summary>Counts the tags on the antennas of ATTRIB ANTS; passing gets those that meet every WHERE condition.</summary>
        private int Inventory(BriCommand command, out List<FieldTag> passing)
        {
            List<string> ants = new List<string>(Attribute("ANTS").Split(','));
            // Tags come from the shared list rather than from a radio, so each tag on a listed
            // antenna is found on every inventory. ANTTRIES, IDTRIES and the timeout attributes
            // have no effect in this stub.
            List<FieldTag> inField = server.Tags.FindAll(t => ants.Contains(t.Antenna.ToString()));
            passing = inField.FindAll(t => command.Where.TrueForAll(c => c.Holds(t)));
            return inField.Count;
        }

        private string TagLine(FieldTag tag, List<FieldSpec> fields, int count, string password)
        {
            StringBuilder line = new StringBuilder(IdReport ? "H" + tag.Epc : "");
            foreach (FieldSpec field in fields) line.Append(" " + field.Read(tag, count, password));
            return line.ToString().Trim();
        }

        private void StartReading(BriCommand command, List<FieldSpec> fields)
        {
            StopReading();
            lock (jobLock)
            {
                job = command;
                jobFields = fields;
                reported = new HashSet<FieldTag>();
                polled.Clear();
            }
            reading = true;
            roundThread = new Thread(Rounds) { IsBackground = true };
            roundThread.Start();
        }

        private void StopReading()
        {
            reading = false;
            lock (jobLock) Monitor.PulseAll(jobLock);
            if (roundThread != null) roundThread.Join();
            roundThread = null;
            lock (jobLock)
            {
                job = null;
                polled.Clear();
            }
        }

        // REPORT=NO counts each tag for READ POLL; EVENTALL reports every tag each round; EVENT a tag once while it stays in the field.
        private void Rounds()
        {
            lock (jobLock)
            {
                while (reading)
                {
                    List<FieldTag> passing;
                    lock (server.Tags)
                    {
                        Inventory(job, out passing);
                        foreach (FieldTag tag in passing)
                        {
                            int count;
                            if (job.Report == "NO")
                                polled[tag] = (polled.TryGetValue(tag, out count) ? count : 0) + 1;
                            else if (job.Report == "EVENTALL" || !reported.Contains(tag))
                                Send("EVT:TAG " + TagLine(tag, jobFields, 1, job.Password));
                        }
                    }
                    reported = new HashSet<FieldTag>(passing);
                    Monitor.Wait(jobLock, RoundMs);
                }
            }
        }

        private List<string> Poll()
        {
            List<string> lines = new List<string>();
            lock (jobLock)
            {
                lock (server.Tags)
                    foreach (KeyValuePair<FieldTag, int> p in polled) lines.Add(TagLine(p.Key, jobFields, p.Value, job.Password));
                polled.Clear();
            }
            return lines.Count > 0 ? lines : new List<string> { "NOTAG" };
        }
    }

    /// <summary>
    /// A READ, WRITE or PROTECT split into its items (fields, or field=value), its PASSWORD= and
    /// REPORT= options and its WHERE conditions (ANDed).
    /// </summary>
    internal class BriCommand
    {
        public List<string> Items = new List<string>();
        public List<Condition> Where = new List<Condition>();
        public string Password; // hex, without the H
        public string Report;

        public static BriCommand Parse(List<string> tokens)
        {
            BriCommand command = new BriCommand();
            bool where = false;
            foreach (string token in tokens)
            {
                if (token == "WHERE") where = true;
                else if (token.StartsWith("PASSWORD=H")) command.Password = token.Substring(10);
                else if (token.StartsWith("REPORT=")) command.Report = token.Substring(7);
                else if (where) command.Where.Add(Condition.Parse(token));
                else command.Items.Add(token);
            }
            return command;
        }

        /// <summary>Keywords are case-insensitive; "quoted" text keeps its case.</summary>
        public static string UpperOutsideQuotes(string line)
        {
            StringBuilder s = new StringBuilder();
            bool quoted = false;
            foreach (char c in line)
            {
                if (c == '"') quoted = !quoted;
                s.Append(quoted ? c : char.ToUpperInvariant(c));
            }
            return s.ToString();
        }

        /// <summary>Splits on spaces; a "quoted" text stays one token.</summary>
        public static List<string> Tokenize(string line)
        {
            List<string> tokens = new List<string>();
            StringBuilder token = new StringBuilder();
            bool quoted = false;
            foreach (char c in line)
            {
                if (c == '"') quoted = !quoted;
                if ((c == ' ' || c == '\t') && !quoted)
                {
                    if (token.Length > 0) tokens.Add(token.ToString());
                    token.Length = 0;
                }
                else
                    token.Append(c);
            }
            if (token.Length > 0) tokens.Add(token.ToString());
            return tokens;
        }
    }
}
