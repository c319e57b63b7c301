// Reader stand-in (a stand-in for the reader device): starts its BRI server and its device configuration web service on 127.0.0.1.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace ReaderStandIn
{
    /// <summary>
    /// ReaderStandIn [--bri-port N] [--ws-port N] [--serial S] [--tag EPC[,TID[,ANT]]]... [--tags FILE]
    /// The tags in the field come from --tag (repeatable) and from FILE, one "EPC [TID [ANT]]" a
    /// line. A tag without a TID gets E2801105 followed by its number; without an antenna, 1.
    /// Runs until Ctrl+C.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            int briPort = 2189, wsPort = 64907;
            string serial = "000000000001";
            List<FieldTag> tags = new List<FieldTag>();
            try
            {
                for (int i = 0; i < args.Length; i++)
                {
                    string value = i + 1 < args.Length ? args[i + 1] : null;
                    if (value == null) throw new FormatException(args[i] + " needs a value");
                    switch (args[i++])
                    {
                        case "--bri-port": briPort = int.Parse(value); break;
                        case "--ws-port": wsPort = int.Parse(value); break;
                        case "--serial": serial = value; break;
                        case "--tag": tags.Add(MakeTag(value.Split(','), tags.Count)); break;
                        case "--tags":
                            foreach (string line in File.ReadAllLines(value))
                                if (line.Trim().Length > 0)
                                    tags.Add(MakeTag(line.Trim().Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries), tags.Count));
                            break;
                        default: throw new FormatException("unknown option " + args[i - 1]);
                    }
                }
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
                Console.Error.WriteLine("usage: ReaderStandIn [--bri-port N] [--ws-port N] [--serial S] [--tag EPC[,TID[,ANT]]]... [--tags FILE]");
                return 2;
            }

            BriServer bri = new BriServer(briPort, tags);
            bri.Start();
            // The device configuration web service (DeviceService.cs).
            DeviceService web = new DeviceService(wsPort, serial);
            web.Start();
            Console.WriteLine("Reader stand-in: BRI on 127.0.0.1:" + bri.Port + ", web service on 127.0.0.1:" + wsPort + ", " + tags.Count + " tag(s) in the field.");

            ManualResetEvent stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
            stop.WaitOne();
            web.Stop();
            bri.Stop();
            return 0;
        }

        private static FieldTag MakeTag(string[] parts, int index)
        {
            string tid = parts.Length > 1 && parts[1].Length > 0 ? parts[1] : "E2801105" + (index + 1).ToString("X16");
            int antenna = parts.Length > 2 ? int.Parse(parts[2]) : 1;
            return new FieldTag(parts[0], tid, antenna);
        }
    }
}
