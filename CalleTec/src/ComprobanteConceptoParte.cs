/*
 * Describes a component of a line item. Unlike on the concept itself, valorUnitario and importe
 * are optional here and are written only when their Specified flags are true.
 */
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CalleTec
{
    [ClassInterface(ClassInterfaceType.None)]
    [XmlType(Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteConceptoParte : IComprobanteConceptoParte
    {
        /// <summary>
        /// Uses no wrapper element: each entry becomes an InformacionAduanera child directly under
        /// Parte.
        /// </summary>
        [XmlElement("InformacionAduanera")]
        public t_InformacionAduanera[] InformacionAduanera { get; set; }

        [XmlAttribute("cantidad")]
        public double cantidad { get; set; }

        [XmlAttribute("unidad")]
        public string unidad { get; set; }

        [XmlAttribute("noIdentificacion")]
        public string noIdentificacion { get; set; }

        [XmlAttribute("descripcion")]
        public string descripcion { get; set; }

        [XmlAttribute("valorUnitario")]
        public double valorUnitario { get; set; }

        /// <summary>
        /// Must be set to true alongside valorUnitario, otherwise the attribute is dropped;
        /// importeSpecified works the same way for importe.
        /// </summary>
        [XmlIgnore()]
        public bool valorUnitarioSpecified { get; set; }

        [XmlAttribute("importe")]
        public double importe { get; set; }

        [XmlIgnore()]
        public bool importeSpecified { get; set; }
    }
}
