[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sat.gob.mx/iedu")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sat.gob.mx/iedu", IsNullable=false)]
public partial class instEducativas {
    
    private string versionField;
    
    private string nombreAlumnoField;
    
    private string cURPField;
    
    private instEducativasNivelEducativo nivelEducativoField;
    
    private string autRVOEField;
    
    private string rfcPagoField;
    
    public instEducativas() {
        this.versionField = "1.0";
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string version {
        get {
            return this.versionField;
        }
        set {
            this.versionField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string nombreAlumno {
        get {
            return this.nombreAlumnoField;
        }
        set {
            this.nombreAlumnoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CURP {
        get {
            return this.cURPField;
        }
        set {
            this.cURPField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public instEducativasNivelEducativo nivelEducativo {
        get {
            return this.nivelEducativoField;
        }
        set {
            this.nivelEducativoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string autRVOE {
        get {
            return this.autRVOEField;
        }
        set {
            this.autRVOEField = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string rfcPago {
        get {
            return this.rfcPagoField;
        }
        set {
            this.rfcPagoField = value;
        }
    }
}
