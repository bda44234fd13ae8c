/*
 * Holds issuer data: rfc and nombre are attributes, and DomicilioFiscal and ExpedidoEn are
 * optional child address elements of two distinct types; a null one is omitted.
 */
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CalleTec
{
    [ClassInterface(ClassInterfaceType.None)]
    [XmlType(Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteEmisor : IComprobanteEmisor
    {
        [XmlAttribute("rfc")]
        public string rfc { get; set; }

        [XmlAttribute("nombre")]
        public string nombre { get; set; }

        public t_UbicacionFiscal DomicilioFiscal { get; set; }

        public t_Ubicacion ExpedidoEn { get; set; }
    }
}
