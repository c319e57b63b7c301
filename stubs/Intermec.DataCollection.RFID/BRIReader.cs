// Replacement of the outside reader library (no registry serves it), written from its callers in src/: the BRI reader class.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Intermec.DataCollection.RFID.AdvancedBRI;
using Intermec.DataCollection.RFID.BasicBRI;
using Intermec.DataCollection.RFID.BasicReader;

namespace Intermec.DataCollection.RFID
{
    public class BasicReaderException : Exception
    {
        public BasicReaderException(string message) : base(message) { }
        public BasicReaderException(string message, Exception inner) : base(message, inner) { }
    }

    /// <summary>
    /// Talks BRI text to a reader over "TCP://host:port" or "SERIAL://port". Execute sends one
    /// command line and returns the reply lines joined by "\r\n", up to and including the "OK&gt;"
    /// prompt. Lines that start with "EVT:" are no part of any reply: they raise the events below,
    /// on the owner form's thread (on the connection's thread when there is no owner window).
    /// </summary>
    public class BRIReader : IDisposable
    {
        public enum TagReportOptions { POLL, EVENT, EVENTALL }

        /// <summary>Logs the traffic with the reader to LogFilePath.</summary>
        public class LoggerOptionsAdv
        {
            public string LogFilePath { get; set; }
            public bool ShowNonPrintableChars { get; set; }
        }

        private readonly Form owner;
        private readonly BriConnection connection;
        private readonly Queue<string> replyLines = new Queue<string>();
        private readonly object executeLock = new object();
        private Tag[] tags = new Tag[0];
        private string pollFields = "";

        /// <summary>bufferSize is the receive buffer in bytes; timeout the connect timeout and the first DefaultResponseTimeout, in ms.</summary>
        public BRIReader(Form owner, string connection, int bufferSize, int timeout) : this(owner, connection, bufferSize, timeout, null) { }

        public BRIReader(Form owner, string connection, int bufferSize, int timeout, LoggerOptionsAdv loggerOptions)
        {
            this.owner = owner;
            DefaultResponseTimeout = timeout;
            TrafficLog log = loggerOptions == null ? null : new TrafficLog(loggerOptions.LogFilePath, loggerOptions.ShowNonPrintableChars);
            this.connection = new BriConnection(connection, bufferSize, timeout, log, OnLine, OnClosed);
        }

        public event Tag_EventHandlerAdv EventHandlerTag;
        public event GPIO_EventHandlerAdv EventHandlerGPIO;
        public event Radio_EventHandlerAdv EventHandlerRadio;
        public event AntennaFault_EventHandler EventHandlerAntennaFault;
        public event DCE_EventHandlerAdv EventHandlerDCE;
        public event DCE_DeviceConnectStateEventHandlerAdv EventHandlerDeviceConnectState;

        public bool IsConnected { get { return connection.IsOpen; } }

        /// <summary>How long Execute waits for the OK&gt; prompt, in ms.</summary>
        public int DefaultResponseTimeout { get; set; }

        /// <summary>The tags of the last Read or PollTags.</summary>
        public int TagCount { get { return tags.Length; } }
        public Tag[] Tags { get { return tags; } }

        /// <summary>Sends one command; throws BasicReaderException when no OK&gt; comes within DefaultResponseTimeout.</summary>
        public string Execute(string command)
        {
            string line = (command ?? "").Trim('\r', '\n');
            lock (executeLock)
            {
                if (!connection.IsOpen) throw new BasicReaderException("Reader connection is closed. CMD: " + line);
                lock (replyLines) replyLines.Clear();
                connection.Send(line);
                List<string> reply = new List<string>();
                DateTime deadline = DateTime.Now.AddMilliseconds(DefaultResponseTimeout);
                lock (replyLines)
                {
                    while (true)
                    {
                        while (replyLines.Count > 0)
                        {
                            reply.Add(replyLines.Dequeue());
                            if (reply[reply.Count - 1] == "OK>") return string.Join("\r\n", reply);
                        }
                        int left = (int)(deadline - DateTime.Now).TotalMilliseconds;
                        if (!connection.IsOpen) throw new BasicReaderException("Reader connection closed before the reply. CMD: " + line);
                        if (left <= 0) throw new BasicReaderException("No reply within " + DefaultResponseTimeout + " ms. CMD: " + line);
                        System.Threading.Monitor.Wait(replyLines, left);
                    }
                }
            }
        }

        /// <summary>"READ": reads the tags in the field into Tags.</summary>
        public bool Read()
        {
            return Read(null, null);
        }

        /// <summary>"READ fields [WHERE filter]"; fields may hold options such as PASSWORD=H....</summary>
        public bool Read(string filter, string fields)
        {
            return TakeTags(Execute(ReadCommand(fields, null, filter)), fields);
        }

        /// <summary>"READ POLL": the tags the reader gathered since StartReadingTags(..., POLL) or the last poll.</summary>
        public bool PollTags()
        {
            return TakeTags(Execute("READ POLL"), pollFields);
        }

        /// <summary>"READ fields REPORT=NO|EVENT|EVENTALL [WHERE filter]": POLL gathers for PollTags, EVENT/EVENTALL raise EventHandlerTag.</summary>
        public bool StartReadingTags(string filter, string fields, TagReportOptions options)
        {
            pollFields = fields;
            tags = new Tag[0];
            string report = options == TagReportOptions.POLL ? "REPORT=NO" : "REPORT=" + options;
            return TagLineParser.ParseReply(Execute(ReadCommand(fields, report, filter)), 0, out tags);
        }

        /// <summary>"READ STOP".</summary>
        public bool StopReadingTags()
        {
            Tag[] none;
            return TagLineParser.ParseReply(Execute("READ STOP"), 0, out none);
        }

        public void Dispose()
        {
            connection.Dispose();
        }

        private static string ReadCommand(string fields, string report, string filter)
        {
            string command = "READ";
            foreach (string token in TagLineParser.Tokenize(fields))
                command += " " + token;
            if (report != null) command += " " + report;
            if (filter != null && filter.Trim().Length > 0) command += " WHERE " + filter.Trim();
            return command;
        }

        private bool TakeTags(string reply, string fields)
        {
            return TagLineParser.ParseReply(reply, TagLineParser.CountFields(fields), out tags);
        }

        private void OnLine(string line)
        {
            if (line.StartsWith("EVT:"))
            {
                EventArgs args = BriEvent.Parse(line);
                if (args == null) return;
                Action raise = () => Raise(args);
                if (owner != null && owner.IsHandleCreated)
                    owner.BeginInvoke(raise);
                else
                    raise();
                return;
            }
            lock (replyLines)
            {
                replyLines.Enqueue(line);
                System.Threading.Monitor.PulseAll(replyLines);
            }
        }

        private void OnClosed()
        {
            lock (replyLines) System.Threading.Monitor.PulseAll(replyLines);
        }

        private void Raise(EventArgs args)
        {
            if (args is EVTADV_Tag_EventArgs) { if (EventHandlerTag != null) EventHandlerTag(this, (EVTADV_Tag_EventArgs)args); }
            else if (args is EVTADV_GPIO_EventArgs) { if (EventHandlerGPIO != null) EventHandlerGPIO(this, (EVTADV_GPIO_EventArgs)args); }
            else if (args is EVTADV_Radio_EventArgs) { if (EventHandlerRadio != null) EventHandlerRadio(this, (EVTADV_Radio_EventArgs)args); }
            else if (args is AntennaFault_EventArgs) { if (EventHandlerAntennaFault != null) EventHandlerAntennaFault(this, (AntennaFault_EventArgs)args); }
            else if (args is EVTADV_DCE_EventArgs) { if (EventHandlerDCE != null) EventHandlerDCE(this, (EVTADV_DCE_EventArgs)args); }
            else if (EventHandlerDeviceConnectState != null) EventHandlerDeviceConnectState(this, (EVTADV_DeviceConnectStateEventArgs)args);
        }
    }
}
