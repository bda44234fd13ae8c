/*
 * COM IUnknown interface for the invoice addenda: an array of arbitrary XML elements marked to
 * catch any unmapped child, plus a string property, xmlStr.
 */
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Serialization;

namespace CalleTec.CalleTec
{
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IComprobanteAddenda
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
