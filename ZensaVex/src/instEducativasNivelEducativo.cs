[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/iedu")]
public enum instEducativasNivelEducativo {
    
    Preescolar,
    
    Primaria,
    
    Secundaria,
    
    [System.Xml.Serialization.XmlEnumAttribute("Profesional técnico")]
    Profesionaltécnico,
    
    [System.Xml.Serialization.XmlEnumAttribute("Bachillerato o su equivalente")]
    Bachilleratoosuequivalente,
}
