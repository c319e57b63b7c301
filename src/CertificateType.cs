/*
 * Two certificate kinds, serialized by XmlSerializer as Certificate-Server and Certificate-CA in
 * the idws namespace rather than by member name.
 */
using System.Xml.Serialization;

/// <summary>
/// CertificateServer is the default value 0.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="idws")]
public enum CertificateType {
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlEnumAttribute("Certificate-Server")]
    CertificateServer,
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlEnumAttribute("Certificate-CA")]
    CertificateCA,
}
