/*
 * Holds a concept-level complement as raw XmlElement nodes via XmlAnyElement; xmlStr lacks
 * XmlIgnore, so it is serialized as its own child element.
 */
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Serialization;

namespace CalleTec
{
    [ClassInterface(ClassInterfaceType.None)]
    [XmlType(Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteConceptoComplementoConcepto : IComprobanteConceptoComplementoConcepto
    {
        [XmlAnyElement()]
        public XmlElement[] Any { get; set; }

        public string xmlStr { get; set; }
    }
}
