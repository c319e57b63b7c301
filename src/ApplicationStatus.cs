/*
 * Gives three status values the hyphenated text, such as Application-Started, that XmlSerializer
 * writes and reads for them in the idws namespace.
 */
using System.Xml.Serialization;

/// <summary>
/// Reading any other text for this type makes XmlSerializer throw.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="idws")]
public enum ApplicationStatus {
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlEnumAttribute("Application-Not-Installed")]
    ApplicationNotInstalled,
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlEnumAttribute("Application-Started")]
    ApplicationStarted,
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlEnumAttribute("Application-Stopped")]
    ApplicationStopped,
}
