/*
 * COM IUnknown interface for a line item's CuentaPredial child, carrying only its numero
 * attribute.
 */
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Serialization;

namespace CalleTec
{
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IComprobanteConceptoCuentaPredial
    {
        [XmlAttribute("numero")]
        string numero
        {
            get;
            set;
        }
    }
}
