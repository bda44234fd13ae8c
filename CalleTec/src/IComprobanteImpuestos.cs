/*
 * COM IUnknown interface for the invoice tax summary: withheld and transferred totals, each paired
 * with a Specified flag, and the Retenciones and Traslados lists.
 */
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Serialization;

namespace CalleTec
{
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IComprobanteImpuestos
    {
        [XmlAttribute("totalImpuestosRetenidos")]
        double totalImpuestosRetenidos
        {
            get;
            set;
        }

        /// <summary>
        /// When false, totalImpuestosRetenidos is left out of the XML even if it holds 0;
        /// totalImpuestosTrasladadosSpecified works the same way for the other total.
        /// </summary>
        [XmlIgnore()]
        bool totalImpuestosRetenidosSpecified
        {
            get;
            set;
        }

        [XmlAttribute("totalImpuestosTrasladados")]
        double totalImpuestosTrasladados
        {
            get;
            set;
        }

        [XmlIgnore()]
        bool totalImpuestosTrasladadosSpecified
        {
            get;
            set;
        }

        /// <summary>
        /// Each list is wrapped in one element with one child per item, and null entries are
        /// skipped.
        /// </summary>
        [XmlArrayItem("Retencion", IsNullable = false)]
        ComprobanteImpuestosRetencion[] Retenciones
        {
            get;
            set;
        }

        [XmlArrayItem("Traslado", IsNullable = false)]
        ComprobanteImpuestosTraslado[] Traslados
        {
            get;
            set;
        }
    }
}
