/*
 * Lists four EAP kinds and the XML text XmlSerializer writes for each, such as EAP-PEAP for
 * EAPPEAP, in the idws namespace.
 */
using System.Xml.Serialization;

/// <summary>
/// An unset field of this type holds 0, which is EAPPEAP.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="idws")]
public enum EAPType {
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlEnumAttribute("EAP-PEAP")]
    EAPPEAP,
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlEnumAttribute("EAP-TTLS")]
    EAPTTLS,
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlEnumAttribute("EAP-TLS")]
    EAPTLS,
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlEnumAttribute("EAP-LEAP")]
    EAPLEAP,
}
