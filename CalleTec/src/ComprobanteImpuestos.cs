/*
 * Holds the tax summary: optional totals for withheld and transferred taxes, plus Retenciones and
 * Traslados wrappers with one child per array entry. The totals are never summed from the arrays;
 * callers supply them.
 */
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CalleTec
{
    [ClassInterface(ClassInterfaceType.None)]
    [XmlType(Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class ComprobanteImpuestos : IComprobanteImpuestos
    {
        [XmlAttribute("totalImpuestosRetenidos")]
        public double totalImpuestosRetenidos { get; set; }

        /// <summary>
        /// Unless this is set to true, totalImpuestosRetenidos is not written, even when nonzero;
        /// the trasladados pair behaves the same way.
        /// </summary>
        [XmlIgnore()]
        public bool totalImpuestosRetenidosSpecified { get; set; }

        [XmlAttribute("totalImpuestosTrasladados")]
        public double totalImpuestosTrasladados { get; set; }

        [XmlIgnore()]
        public bool totalImpuestosTrasladadosSpecified { get; set; }

        [XmlArrayItem("Retencion", IsNullable = false)]
        public ComprobanteImpuestosRetencion[] Retenciones { get; set; }

        [XmlArrayItem("Traslado", IsNullable = false)]
        public ComprobanteImpuestosTraslado[] Traslados { get; set; }
    }
}
