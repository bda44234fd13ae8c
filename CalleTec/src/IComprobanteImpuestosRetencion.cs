/*
 * COM IUnknown interface for one withheld tax: its kind from ComprobanteImpuestosRetencionImpuesto
 * and its amount, both as XML attributes.
 */
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Serialization;

namespace CalleTec
{
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IComprobanteImpuestosRetencion
    {
        [XmlAttribute("impuesto")]
        ComprobanteImpuestosRetencionImpuesto impuesto
        {
            get;
            set;
        }

        [XmlAttribute("importe")]
        double importe
        {
            get;
            set;
        }
    }
}
