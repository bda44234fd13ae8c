/*
 * COM IUnknown interface for one transferred-tax line of an invoice, declaring the tax kind, rate
 * and amount as the impuesto, tasa and importe XML attributes.
 */
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Serialization;

namespace CalleTec.CalleTec
{
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IComprobanteImpuestosTraslado
    {
        [XmlAttribute("impuesto")]
        ComprobanteImpuestosTrasladoImpuesto impuesto
        {
            get;
            set;
        }

        [XmlAttribute("tasa")]
        double tasa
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
