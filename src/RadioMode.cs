using System.Xml.Serialization;

/// <summary>
/// The wireless radio mode read and set through GetWirelessRadioMode/SetWirelessRadioMode. No
/// caller names a wire value, so the member names are sent as they are.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="idws")]
public enum RadioMode {
    
    /// <remarks/>
    Auto,
    
    /// <remarks/>
    Adhoc,
    
    /// <remarks/>
    Infrastructure,
}
