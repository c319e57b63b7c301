using System.Xml.Serialization;

/// <summary>
/// The status of a CIFS or NFS mount, read through GetCIFSMountStatus/GetNFSMountStatus. No caller
/// names a wire value, so the member names are sent as they are.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="idws")]
public enum LocalMountStatus {
    
    /// <remarks/>
    Mounted,
    
    /// <remarks/>
    NotMounted,
}
