// Replacement of the outside reader library, written from its callers in src/: the reader's events and their arguments.
using System;

namespace Intermec.DataCollection.RFID
{
    /// <summary>EVT:TAG. DataString is the text after "EVT:TAG", leading space included.</summary>
    public class EVTADV_Tag_EventArgs : EventArgs
    {
        internal EVTADV_Tag_EventArgs(string dataString) { DataString = dataString; }
        public string DataString { get; private set; }
    }

    /// <summary>EVT:TRIGGER name GPIO state.</summary>
    public class EVTADV_GPIO_EventArgs : EventArgs
    {
        internal EVTADV_GPIO_EventArgs(string triggerName, int gpioState)
        {
            TriggerNameString = triggerName;
            GPIOstate = gpioState;
        }
        public string TriggerNameString { get; private set; }
        public int GPIOstate { get; private set; }
    }

    /// <summary>EVT:RADIO text. ToString() is the text.</summary>
    public class EVTADV_Radio_EventArgs : EventArgs
    {
        private readonly string text;
        internal EVTADV_Radio_EventArgs(string text) { this.text = text; }
        public override string ToString() { return text; }
    }

    /// <summary>EVT:ANTFAULT antenna.</summary>
    public class AntennaFault_EventArgs : EventArgs
    {
        internal AntennaFault_EventArgs(int antennaId) { AntennaID = antennaId; }
        public int AntennaID { get; private set; }
    }

    /// <summary>EVT:DCE.</summary>
    public class EVTADV_DCE_EventArgs : EventArgs { internal EVTADV_DCE_EventArgs() { } }

    /// <summary>EVT:CONNECT.</summary>
    public class EVTADV_DeviceConnectStateEventArgs : EventArgs { internal EVTADV_DeviceConnectStateEventArgs() { } }

    public delegate void Tag_EventHandlerAdv(object sender, EVTADV_Tag_EventArgs EvtArgs);
    public delegate void GPIO_EventHandlerAdv(object sender, EVTADV_GPIO_EventArgs EvtArgs);
    public delegate void Radio_EventHandlerAdv(object sender, EVTADV_Radio_EventArgs EvtArgs);
    public delegate void AntennaFault_EventHandler(object sender, AntennaFault_EventArgs EvtArgs);
    public delegate void DCE_EventHandlerAdv(object sender, EVTADV_DCE_EventArgs EvtArgs);
    public delegate void DCE_DeviceConnectStateEventHandlerAdv(object sender, EVTADV_DeviceConnectStateEventArgs EvtArgs);
}
