/*
 * COM IUnknown interface for the invoice receiver: rfc and nombre attributes and a Domicilio child
 * of type t_Ubicacion, the same type the issuer uses for ExpedidoEn.
 */
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Serialization;

namespace CalleTec
{
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IComprobanteReceptor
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

        t_Ubicacion Domicilio
        {
            get;
            set;
        }
    }
}
