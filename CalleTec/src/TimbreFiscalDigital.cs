/*
 * Serializes to its own TimbreFiscalDigital root, in a namespace separate from the comprobante, so
 * it is read and written independently of that document. It implements the interface from the
 * Facturas namespace rather than one from CalleTec.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CalleTec
{
    /// <summary>
    /// Timbre fiscal digital que se entrega a los clientes COM
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [XmlType(Namespace = "http://www.sat.gob.mx/TimbreFiscalDigital")]
    [XmlRoot("TimbreFiscalDigital", Namespace = "http://www.sat.gob.mx/TimbreFiscalDigital", IsNullable = false)]
    public class TimbreFiscalDigital : Facturas.ITimbreFiscalDigital
    {
        [XmlAttribute("version")]
        public string version { get; set; }

        [XmlAttribute("UUID")]
        public string UUID { get; set; }

        /// <summary>
        /// Written as a full xs:dateTime; no property here is computed, so UUID and both seals
        /// arrive exactly as set or read.
        /// </summary>
        [XmlAttribute("FechaTimbrado")]
        public DateTime FechaTimbrado { get; set; }

        [XmlAttribute("selloCFD")]
        public string selloCFD { get; set; }

        [XmlAttribute("noCertificadoSAT")]
        public string noCertificadoSAT { get; set; }

        [XmlAttribute("selloSAT")]
        public string selloSAT { get; set; }
    }
}
