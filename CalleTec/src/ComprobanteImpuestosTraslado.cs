/*
 * Describes one transferred tax with an enum impuesto, a tasa rate and an importe amount. Neither
 * double has a Specified flag, so both are always written.
 */
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CalleTec
{
    [ClassInterface(ClassInterfaceType.None)]
    [XmlType(Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteImpuestosTraslado : CalleTec.IComprobanteImpuestosTraslado
    {
        [XmlAttribute("impuesto")]
        public ComprobanteImpuestosTrasladoImpuesto impuesto { get; set; }

        [XmlAttribute("tasa")]
        public double tasa { get; set; }

        [XmlAttribute("importe")]
        public double importe { get; set; }
    }
}
