// Replacement of the outside reader library, written from its callers in src/: the reader's asynchronous EVT: lines.
using System;

namespace Intermec.DataCollection.RFID.AdvancedBRI
{
    /// <summary>
    /// One asynchronous line from the reader. The forms read:
    ///   EVT:TAG H&lt;EPC&gt; &lt;fields&gt;        tag report (READ ... REPORT=EVENT|EVENTALL)
    ///   EVT:TRIGGER &lt;name&gt; GPIO &lt;state&gt; a GPIO trigger fired
    ///   EVT:RADIO &lt;text&gt;                radio event
    ///   EVT:ANTFAULT &lt;antenna&gt;          antenna fault
    ///   EVT:DCE &lt;text&gt;                  DCE event
    ///   EVT:CONNECT &lt;text&gt;              device connect state
    /// Parse gives the arguments of the BRIReader event the line raises.
    /// </summary>
    public static class BriEvent
    {
        /// <summary>Returns null for a line that is no event of a known form.</summary>
        public static EventArgs Parse(string line)
        {
            if (!line.StartsWith("EVT:")) return null;
            string body = line.Substring(4);
            int space = body.IndexOf(' ');
            string name = space < 0 ? body : body.Substring(0, space);
            string rest = space < 0 ? "" : body.Substring(space);
            string[] words = rest.Trim().Split(' ');
            int number;
            EventArgs args = null;
            switch (name)
            {
                case "TAG":
                    args = new EVTADV_Tag_EventArgs(rest);
                    break;
                case "TRIGGER":
                    if (words.Length == 3 && words[1] == "GPIO" && int.TryParse(words[2], out number))
                        args = new EVTADV_GPIO_EventArgs(words[0], number);
                    break;
                case "RADIO":
                    args = new EVTADV_Radio_EventArgs(rest.Trim());
                    break;
                case "ANTFAULT":
                    if (int.TryParse(words[0], out number))
                        args = new AntennaFault_EventArgs(number);
                    break;
                case "DCE":
                    args = new EVTADV_DCE_EventArgs();
                    break;
                case "CONNECT":
                    args = new EVTADV_DeviceConnectStateEventArgs();
                    break;
            }
            return args;
        }
    }
}
