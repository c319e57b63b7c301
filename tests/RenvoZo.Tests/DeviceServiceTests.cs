/*
 * Checks RebootHelper and the generated DeviceConfiguration client against a DeviceService
 * listening on loopback, and checks DeviceTree against a real TreeView. Each service test starts
 * its own DeviceService and stops it in a finally block. That releases the port even when an
 * assertion fails, so the next test can bind it again.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using DeviceTreeFunctions;
using ReaderStandIn;
using Xunit;

namespace RenvoZo.Tests
{
    public class DeviceServiceTests
    {
        // RebootHelper always dials port 64907, so its tests put the stand-in there.
        [Fact]
        public void RebootHelperReadsTheSerialAndRebootsTheReader()
        {
            var reader = new DeviceService(64907, "SN-0042");
            reader.Start();
            try
            {
                var helper = new RebootHelper();
                Assert.Equal("SN-0042", helper.GetSerialNumber("127.0.0.1"));
                // KickAll returns nothing to check, so this line passes as long as the reboot
                // request to the running service throws nothing.
                helper.KickAll(new[] { "127.0.0.1" });
            }
            finally
            {
                reader.Stop();
            }
        }

        [Fact]
        public void AReaderThatIsNotThereGivesErrForTheSerialAndAnExceptionFromKick()
        {
            // No DeviceService is started here, so this test relies on nothing listening on 64907
            // while it runs.
            var helper = new RebootHelper();

            // The two calls fail differently. GetSerialNumber reports the failure in its returned
            // string, while Kick lets the WebException escape.
            Assert.StartsWith("ERR:", helper.GetSerialNumber("127.0.0.1"));
            Assert.ThrowsAny<WebException>(() => helper.Kick("127.0.0.1"));
        }

        [Fact]
        public void GetUTCTimeFillsItsOutParameters()
        {
            WithClient(cfg =>
            {
                int hour, minute, second;
                Assert.True(cfg.GetUTCTime(out hour, out minute, out second));
                // Adding a day and taking the remainder handles midnight wrap. If UtcNow is
                // 00:00:02 and the service answered 23:59:59, the raw difference is 2 - 86399 =
                // -86397 s, and (-86397 + 86400) % 86400 = 3, which is inside 0..5.
                double behind = ((DateTime.UtcNow.TimeOfDay - new TimeSpan(hour, minute, second)).TotalSeconds + 86400) % 86400;
                Assert.InRange(behind, 0, 5);
            });
        }

        [Fact]
        public void SystemDateSetIsTheDateGot()
        {
            WithClient(cfg =>
            {
                int month, day, year;
                // The arguments go month, day, year, and GetSystemDate hands them back in the same
                // order.
                Assert.True(cfg.SetSystemDate(5, 17, 2021));
                Assert.True(cfg.GetSystemDate(out month, out day, out year));
                Assert.Equal(new[] { 5, 17, 2021 }, new[] { month, day, year });
            });
        }

        [Fact]
        public void DeviceTreeSkipsAHostAlreadyThere()
        {
            using (var treeView = new TreeView())
            {
                // Reading Handle creates the native tree control before DeviceTree starts adding
                // nodes to it.
                var h = treeView.Handle;
                var tree = new DeviceTree(treeView);

                tree.AddTreeNode("reader1");
                tree.AddTreeNode("reader2");
                tree.AddTreeNode("reader1");

                Assert.Equal(2, treeView.Nodes.Count);
            }
        }

        [Fact]
        public void DeviceTreeRemovesEveryNodeOfTheHost()
        {
            using (var treeView = new TreeView())
            {
                var h = treeView.Handle;
                var tree = new DeviceTree(treeView);
                tree.AddTreeNode("reader1");
                // This second "reader1" node is added straight to the view, bypassing
                // AddTreeNode's duplicate check. The test therefore shows that RemoveTreeNode
                // removes every node with that text, not only the first one.
                treeView.Nodes.Add("reader1");
                tree.AddTreeNode("reader2");

                tree.RemoveTreeNode("reader1");

                Assert.Equal("reader2", treeView.Nodes[0].Text);
                Assert.Equal(1, treeView.Nodes.Count);
            }
        }

        // Runs the generated client against a stand-in reader on a free loopback port.
        private static void WithClient(Action<DeviceConfiguration> use)
        {
            // Binding port 0 makes the system pick a free port. The probe is stopped at once so
            // DeviceService can bind the same number.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            var reader = new DeviceService(port, "SN-0042");
            reader.Start();
            try
            {
                use(new DeviceConfiguration { Url = "http://127.0.0.1:" + port });
            }
            finally
            {
                reader.Stop();
            }
        }
    }
}
