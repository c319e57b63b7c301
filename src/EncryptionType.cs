/*
 * Two WPA encryption values, written and read by XmlSerializer as WPAEncryption-CCMP and
 * WPAEncryption-TKIP in the idws namespace.
 */
using System.Xml.Serialization;

/// <summary>
/// Text matching neither name fails to deserialize.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="idws")]
public enum EncryptionType {
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlEnumAttribute("WPAEncryption-CCMP")]
    WPAEncryptionCCMP,
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlEnumAttribute("WPAEncryption-TKIP")]
    WPAEncryptionTKIP,
}
