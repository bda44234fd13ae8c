/*
 * COM IUnknown interface for a line item's complement: arbitrary XML elements marked to catch any
 * unmapped child, plus a string property, xmlStr.
 */
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Serialization;

namespace CalleTec
{
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IComprobanteConceptoComplementoConcepto
    {
        [System.Xml.Serialization.XmlAnyElement()]
        System.Xml.XmlElement[] Any
        {
            get;
            set;
        }

        string xmlStr
        {
            get;
            set;
        }
    }
}
