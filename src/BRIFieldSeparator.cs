/*
 * Names seven separator choices and gives each the hyphenated XML text, such as Fieldsep-Comma,
 * that XmlSerializer uses for it in the idws namespace.
 */
using System.Xml.Serialization;

/// <summary>
/// Only the XmlEnum text goes into XML, so renaming or reordering members leaves what is sent
/// unchanged, though reordering shifts their numeric values, which start at 0 for FieldsepSpace.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
[global::System.SerializableAttribute()]
[global::System.Xml.Serialization.XmlTypeAttribute(Namespace="idws")]
public enum BRIFieldSeparator {
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlEnumAttribute("Fieldsep-Space")]
    FieldsepSpace,
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlEnumAttribute("Fieldsep-Comma")]
    FieldsepComma,
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlEnumAttribute("Fieldsep-Colon")]
    FieldsepColon,
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlEnumAttribute("Fieldsep-Semicolon")]
    FieldsepSemicolon,
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlEnumAttribute("Fieldsep-Tab")]
    FieldsepTab,
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlEnumAttribute("Fieldsep-Caret")]
    FieldsepCaret,
    
    /// <remarks/>
    [global::System.Xml.Serialization.XmlEnumAttribute("Fieldsep-Tilde")]
    FieldsepTilde,
}
