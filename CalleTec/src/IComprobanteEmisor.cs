/*
 * COM IUnknown interface for the invoice issuer: rfc and nombre as attributes, a DomicilioFiscal
 * address, and a second address of type t_Ubicacion named ExpedidoEn.
 */
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Serialization;

namespace CalleTec
{
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IComprobanteEmisor
    {
        [XmlAttribute("rfc")]
        string rfc
        {
            get;
            set;
        }

        [XmlAttribute("nombre")]
        string nombre
        {
            get;
            set;
        }

        t_UbicacionFiscal DomicilioFiscal
        {
            get;
            set;
        }

        t_Ubicacion ExpedidoEn
        {
            get;
            set;
        }
    }
}
