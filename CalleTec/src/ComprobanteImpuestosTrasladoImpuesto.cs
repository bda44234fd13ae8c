using System;
using System.Xml.Serialization;

namespace CalleTec
{
    [Serializable]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.sat.gob.mx/cfd/3")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    public enum ComprobanteImpuestosTrasladoImpuesto
    {

        IVA,

        IEPS,
    }
}
