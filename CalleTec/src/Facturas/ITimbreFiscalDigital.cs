/*
 * COM IUnknown interface for the digital stamp of an invoice: version, UUID, stamping date,
 * invoice seal, SAT certificate number and SAT seal, each declared as an XML attribute.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Serialization;

namespace CalleTec.Facturas
{
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ITimbreFiscalDigital
    {
        [XmlAttribute("version")]
        string version
        {
            get;
            set;
        }

        [XmlAttribute("UUID")]
        string UUID
        {
            get;
            set;
        }

        [XmlAttribute("FechaTimbrado")]
        DateTime FechaTimbrado
        {
            get;
            set;
        }

        /// <summary>
        /// Seal of the invoice itself, kept apart from selloSAT below.
        /// </summary>
        [XmlAttribute("selloCFD")]
        string selloCFD
        {
            get;
            set;
        }

        [XmlAttribute("noCertificadoSAT")]
        string noCertificadoSAT
        {
            get;
            set;
        }

        [XmlAttribute("selloSAT")]
        string selloSAT
        {
            get;
            set;
        }
    }
}
