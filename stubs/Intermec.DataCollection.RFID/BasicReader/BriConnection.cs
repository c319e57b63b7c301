// Replacement of the outside reader library, written from its callers in src/: the connection to the reader (TCP or serial).
using System;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Intermec.DataCollection.RFID.BasicReader
{
    /// <summary>
    /// Opens "TCP://host:port" with a TcpClient or "SERIAL://port" with a SerialPort, sends command
    /// lines and hands every line the reader sends (CR/LF stripped, empty lines dropped) to onLine
    /// on a background thread. onClosed runs once when the connection ends.
    /// </summary>
    public class BriConnection : IDisposable
    {
        private readonly TcpClient tcp;
        private readonly SerialPort serial;
        private readonly Stream stream;
        private readonly TrafficLog log;
        private readonly Action<string> onLine;
        private readonly Action onClosed;
        private readonly int bufferSize;
        private volatile bool open;

        public BriConnection(string connection, int bufferSize, int timeout, TrafficLog log, Action<string> onLine, Action onClosed)
        {
            this.log = log;
            this.onLine = onLine;
            this.onClosed = onClosed;
            this.bufferSize = bufferSize > 0 ? bufferSize : 4096;
            string target = connection ?? "";
            try
            {
                if (target.StartsWith("TCP://", StringComparison.OrdinalIgnoreCase))
                {
                    string hostPort = target.Substring(6);
                    int colon = hostPort.LastIndexOf(':');
                    tcp = new TcpClient();
                    tcp.ReceiveBufferSize = this.bufferSize;
                    tcp.NoDelay = true;
                    if (!tcp.ConnectAsync(hostPort.Substring(0, colon), int.Parse(hostPort.Substring(colon + 1))).Wait(timeout))
                        throw new TimeoutException("no answer within " + timeout + " ms");
                    stream = tcp.GetStream();
                }
                else if (target.StartsWith("SERIAL://", StringComparison.OrdinalIgnoreCase))
                {
                    serial = new SerialPort(target.Substring(9));
                    serial.ReadBufferSize = this.bufferSize;
                    serial.Open();
                    stream = serial.BaseStream;
                }
                else
                    throw new ArgumentException("connection must be TCP://host:port or SERIAL://port");
            }
            catch (Exception e)
            {
                Close();
                Exception cause = e is AggregateException ? e.InnerException : e;
                throw new BasicReaderException("Unable to connect to " + target + ": " + cause.Message, cause);
            }
            open = true;
            new Thread(ReadLoop) { IsBackground = true, Name = "BRI reader " + target }.Start();
        }

        public bool IsOpen { get { return open; } }

        public void Send(string line)
        {
            byte[] data = Encoding.ASCII.GetBytes(line + "\r\n");
            if (log != null) log.Write("TX", line + "\r\n");
            try
            {
                lock (stream) stream.Write(data, 0, data.Length);
            }
            catch (Exception e)
            {
                throw new BasicReaderException("Unable to send to the reader: " + e.Message, e);
            }
        }

        private void ReadLoop()
        {
            byte[] buffer = new byte[bufferSize];
            StringBuilder line = new StringBuilder();
            try
            {
                int n;
                while ((n = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    string text = Encoding.ASCII.GetString(buffer, 0, n);
                    if (log != null) log.Write("RX", text);
                    foreach (char c in text)
                    {
                        if (c != '\n')
                        {
                            if (c != '\r') line.Append(c);
                            continue;
                        }
                        if (line.Length > 0) onLine(line.ToString());
                        line.Length = 0;
                    }
                }
            }
            catch (Exception)
            {
                // the connection was closed or broke
            }
            open = false;
            onClosed();
        }

        public void Dispose()
        {
            open = false;
            Close();
        }

        private void Close()
        {
            if (tcp != null) tcp.Close();
            if (serial != null) serial.Close();
        }
    }

    /// <summary>
    /// Appends the traffic with the reader to a file (BRIReader.LoggerOptionsAdv): one line per
    /// send or receive, with control characters shown as &lt;0D&gt; style codes when asked.
    /// </summary>
    public class TrafficLog
    {
        private readonly string path;
        private readonly bool showNonPrintable;

        public TrafficLog(string path, bool showNonPrintable)
        {
            this.path = path;
            this.showNonPrintable = showNonPrintable;
        }

        public void Write(string direction, string text)
        {
            StringBuilder shown = new StringBuilder();
            foreach (char c in text)
            {
                if (showNonPrintable && (c < ' ' || c > '~'))
                    shown.Append("<" + ((int)c).ToString("X2") + ">");
                else
                    shown.Append(c);
            }
            lock (this)
                File.AppendAllText(path, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + direction + " " + shown + Environment.NewLine);
        }
    }
}
