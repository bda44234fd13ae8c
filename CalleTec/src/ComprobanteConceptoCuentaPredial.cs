/*
 * Carries a single numero attribute for a concept's CuentaPredial element; a null numero is left
 * out of the XML.
 */
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CalleTec
{
    [ClassInterface(ClassInterfaceType.None)]
    [XmlType(Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteConceptoCuentaPredial : IComprobanteConceptoCuentaPredial
    {
        [XmlAttribute("numero")]
        public string numero { get; set; }
    }
}
