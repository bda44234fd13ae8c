/*
 * Describes one line item, with quantity, unit, description and amounts as attributes plus a mixed
 * list of child elements. importe is stored as given and is never derived from cantidad and
 * valorUnitario.
 */
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CalleTec
{
    [ClassInterface(ClassInterfaceType.None)]
    [XmlType(Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteConcepto : IComprobanteConcepto
    {
        /// <summary>
        /// The element name is chosen from each entry's runtime type, so a t_InformacionAduanera is
        /// written as InformacionAduanera. An entry of any other type makes serialization throw,
        /// and reading keeps document order.
        /// </summary>
        [XmlElement("ComplementoConcepto", typeof(ComprobanteConceptoComplementoConcepto))]
        [XmlElement("Parte", typeof(ComprobanteConceptoParte))]
        [XmlElement("InformacionAduanera", typeof(t_InformacionAduanera))]
        [XmlElement("CuentaPredial", typeof(ComprobanteConceptoCuentaPredial))]
        public object[] Items { get; set; }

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

        [XmlAttribute("importe")]
        public double importe { get; set; }
    }
}
