// Reader stand-in (a stand-in for the reader device, written from the BRI callers in src/): the BRI server on 127.0.0.1.
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace ReaderStandIn
{
    /// <summary>
    /// Answers BRI on 127.0.0.1:port, one BriSession per client on its own thread. The tags in the
    /// field and the GPIO state belong to the reader, so every connection sees the same ones;
    /// attributes, triggers, the UTIL log and a running READ belong to the connection.
    /// </summary>
    public class BriServer : System.IDisposable
    {
        private readonly TcpListener listener;
        private readonly List<BriSession> sessions = new List<BriSession>();
        private Thread acceptThread;
        private int gpio;

        /// <summary>port 0 takes a free port; Port tells which after Start.</summary>
        public BriServer(int port, IEnumerable<FieldTag> tags)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            Tags = new List<FieldTag>(tags);
        }

        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

        /// <summary>The tags in the field; lock it while reading or changing them.</summary>
        internal List<FieldTag> Tags { get; private set; }

        public void Start()
        {
            listener.Start();
            acceptThread = new Thread(Accept) { IsBackground = true };
            acceptThread.Start();
        }

        public void Stop()
        {
            listener.Stop();
            acceptThread.Join();
            List<BriSession> open;
            lock (sessions) open = new List<BriSession>(sessions);
            foreach (BriSession session in open) session.Close();
        }

        public void Dispose()
        {
            Stop();
        }

        private void Accept()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (SocketException)
                {
                    return; // stopped
                }
                BriSession session = new BriSession(this, client);
                lock (sessions) sessions.Add(session);
                new Thread(session.Run) { IsBackground = true }.Start();
            }
        }

        internal void Remove(BriSession session)
        {
            lock (sessions) sessions.Remove(session);
        }

        internal int Gpio
        {
            get { lock (sessions) return gpio; }
        }

        /// <summary>WRITEGPIO: the new state goes to every connection's triggers.</summary>
        internal void SetGpio(int value)
        {
            lock (sessions)
            {
                int old = gpio;
                gpio = value;
                foreach (BriSession session in sessions) session.GpioChanged(old, value);
            }
        }
    }
}
