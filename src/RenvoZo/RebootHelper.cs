/*
 * Reboots readers or reads their serial number through a DeviceConfiguration web service client.
 * Each call builds a fresh client aimed at port 64907 on the given address, with
 * preauthentication, a new cookie container and the shared credential.
 */
using System;
using System.Net;

namespace RenvoZo
{
    // Helper: call the device configuration web service on a reader
    public class RebootHelper
    {
        /// <summary>
        /// One credential object is shared by every client this helper builds.
        /// </summary>
        private NetworkCredential creds = new NetworkCredential("<DEVICE_USER>", "<DEVICE_PASSWORD>");

        public void Kick(string ip)
        {
            var cfg = new DeviceConfiguration();
            cfg.PreAuthenticate = true;
            cfg.Url = "http://" + ip + ":64907";
            cfg.CookieContainer = new CookieContainer();
            cfg.Credentials = creds;

            cfg.RebootDevice();
        }

        public string GetSerialNumber(string ip)
        {
            string serial = null;
            try
            {
                var cfg = new DeviceConfiguration();
                cfg.PreAuthenticate = true;
                cfg.Url = "http://" + ip + ":64907";
                cfg.CookieContainer = new CookieContainer();
                cfg.Credentials = creds;

                serial = cfg.GetSerialNumber();
            }
            catch (Exception ex)
            {
                // Failures come back as text starting with ERR:, so callers must test that prefix
                // instead of catching.
                serial = "ERR:" + ex.Message;
            }

            return serial;
        }

        // Kick all readers in a list
        public void KickAll(string[] ips)
        {
            // Readers are rebooted one at a time. An exception from Kick is not caught here, so it
            // ends the loop and the remaining addresses are skipped.
            foreach (var ip in ips)
            {
                Kick(ip);
            }
        }
    }
}
