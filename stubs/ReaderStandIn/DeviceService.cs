// Stand-in for the reader's device configuration web service: plain SOAP 1.1 document/literal (namespace "idws") on 127.0.0.1.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace ReaderStandIn
{
    public class DeviceService
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Idws = "idws";
        private readonly HttpListener listener = new HttpListener();
        private readonly string serialNumber;
        // Parameter elements of each Set<Name> call, keyed by Name, returned by Get<Name>.
        private readonly Dictionary<string, XElement[]> settings = new Dictionary<string, XElement[]>();
        private Thread thread;

        public DeviceService(int port, string serialNumber)
        {
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            this.serialNumber = serialNumber;
        }

        public void Start()
        {
            listener.Start();
            thread = new Thread(Serve) { IsBackground = true };
            thread.Start();
        }

        public void Stop()
        {
            listener.Close();
            thread.Join();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return; // listener closed
                }
                try
                {
                    Answer(context);
                }
                catch (Exception)
                {
                    context.Response.Abort();
                }
            }
        }

        // The elements of the <call>Response, or null for an operation this stand-in does not know.
        private XElement[] Reply(XElement call)
        {
            string name = call.Name.LocalName;
            XElement result = new XElement(Idws + "Result", true);
            XElement[] stored;
            if (call.Name.Namespace != Idws)
                return null;
            // RebootDevice only answers success in this stub. Nothing restarts, and the stored
            // settings are kept.
            if (name == "RebootDevice")
                return new[] { result };
            if (name == "GetSerialNumber")
                return new[] { new XElement(Idws + "SerialNumber", serialNumber) };
            if (name.StartsWith("Set"))
            {
                // A Set call is stored as given and answered with success, without checking or
                // applying its parameters, unlike the device, which applies its configuration. A
                // later Get of the same name echoes them back.
                settings[name.Substring(3)] = call.Elements().ToArray();
                return new[] { result };
            }
            if (name.StartsWith("Get") && settings.TryGetValue(name.Substring(3), out stored))
                return new[] { result }.Concat(stored).ToArray();
            if (name == "GetUTCTime")
            {
                DateTime now = DateTime.UtcNow;
                return new[] { result, new XElement(Idws + "Hour", now.Hour), new XElement(Idws + "Minute", now.Minute), new XElement(Idws + "Second", now.Second) };
            }
            return null;
        }

        private void Answer(HttpListenerContext context)
        {
            XElement call = XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
            XElement[] reply = Reply(call);
            XElement body;
            if (reply != null)
            {
                body = new XElement(Idws + (call.Name.LocalName + "Response"), reply);
                context.Response.StatusCode = 200;
            }
            else
            {
                body = new XElement(Soap + "Fault",
                    new XElement("faultcode", "soap:Client"),
                    new XElement("faultstring", "Unknown operation " + call.Name),
                    new XElement("detail"));
                context.Response.StatusCode = 500;
            }
            XElement envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", body));
            byte[] bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?>" + envelope.ToString(SaveOptions.DisableFormatting));
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }
}
