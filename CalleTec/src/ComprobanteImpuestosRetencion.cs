/*
 * Describes one withheld tax: impuesto is an enum written under its XML name, and importe is a
 * double attribute that is always written, 0 included.
 */
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CalleTec
{
    [ClassInterface(ClassInterfaceType.None)]
    [XmlType(Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteImpuestosRetencion : IComprobanteImpuestosRetencion
    {
        [XmlAttribute("impuesto")]
        public ComprobanteImpuestosRetencionImpuesto impuesto { get; set; }

        [XmlAttribute("importe")]
        public double importe { get; set; }
    }
}
