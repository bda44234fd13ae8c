/*
 * Describes the fiscal address used for the issuer's DomicilioFiscal, with the same ten string
 * attributes as t_Ubicacion under its own type. No field is checked for presence, so any field
 * left null is omitted from the element.
 */
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CalleTec
{
    [ClassInterface(ClassInterfaceType.None)]
    [XmlType(Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class t_UbicacionFiscal : It_UbicacionFiscal
    {
        /// <summary>
        /// Like every field here, copied to the XML verbatim; no trimming or normalization happens
        /// in this class.
        /// </summary>
        [XmlAttribute("calle")]
        public string calle { get; set; }

        [XmlAttribute("noExterior")]
        public string noExterior { get; set; }

        [XmlAttribute("noInterior")]
        public string noInterior { get; set; }

        [XmlAttribute("colonia")]
        public string colonia { get; set; }

        [XmlAttribute("localidad")]
        public string localidad { get; set; }

        [XmlAttribute("referencia")]
        public string referencia { get; set; }

        [XmlAttribute("municipio")]
        public string municipio { get; set; }

        [XmlAttribute("estado")]
        public string estado { get; set; }

        [XmlAttribute("pais")]
        public string pais { get; set; }

        [XmlAttribute("codigoPostal")]
        public string codigoPostal { get; set; }
    }
}
