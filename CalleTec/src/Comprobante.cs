/*
 * Holds one invoice as a property bag that XmlSerializer maps onto a Comprobante root. Scalar
 * properties become attributes, and the object properties become child elements. Nothing here
 * validates or computes values, so totals, seals and certificate data are written exactly as the
 * caller sets them.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CalleTec
{
    /// <summary>
    /// Comprobante fiscal digital (CFDI 3.2) para clientes COM; XmlSerializer lo lee y lo escribe
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [XmlType(Namespace = "http://www.sat.gob.mx/cfd/3")]
    [XmlRoot("Comprobante", Namespace = "http://www.sat.gob.mx/cfd/3", IsNullable = false)]
    public class Comprobante : IComprobante
    {
        [XmlAttribute("version")]
        public string version { get; set; }

        [XmlAttribute("serie")]
        public string serie { get; set; }

        [XmlAttribute("folio")]
        public string folio { get; set; }

        /// <summary>
        /// Has no DataType, so it is written as a full xs:dateTime with time of day, unlike the
        /// date-only fecha of t_InformacionAduanera.
        /// </summary>
        [XmlAttribute("fecha")]
        public DateTime fecha { get; set; }

        [XmlAttribute("sello")]
        public string sello { get; set; }

        [XmlAttribute("formaDePago")]
        public string formaDePago { get; set; }

        [XmlAttribute("noCertificado")]
        public string noCertificado { get; set; }

        [XmlAttribute("certificado")]
        public string certificado { get; set; }

        [XmlAttribute("condicionesDePago")]
        public string condicionesDePago { get; set; }

        /// <summary>
        /// Value-type attribute with no Specified flag, so it is always written, 0 included;
        /// doubles are formatted culture-invariantly, so 1500.5 becomes "1500.5" on any machine.
        /// </summary>
        [XmlAttribute("subTotal")]
        public double subTotal { get; set; }

        [XmlAttribute("descuento")]
        public double descuento { get; set; }

        /// <summary>
        /// Gates descuento: the attribute is written only when this is true, and reading a document
        /// that has it sets this to true.
        /// </summary>
        [XmlIgnore()]
        public bool descuentoSpecified { get; set; }

        [XmlAttribute("motivoDescuento")]
        public string motivoDescuento { get; set; }

        [XmlAttribute("TipoCambio")]
        public string TipoCambio { get; set; }

        [XmlAttribute("Moneda")]
        public string Moneda { get; set; }

        [XmlAttribute("total")]
        public double total { get; set; }

        [XmlAttribute("metodoDePago")]
        public string metodoDePago { get; set; }

        [XmlAttribute("tipoDeComprobante")]
        public ComprobanteTipoDeComprobante tipoDeComprobante { get; set; }

        public ComprobanteEmisor Emisor { get; set; }

        public ComprobanteReceptor Receptor { get; set; }

        /// <summary>
        /// Written wrapped, as a Conceptos element with one Concepto child per array entry; a null
        /// array omits the wrapper.
        /// </summary>
        [XmlArrayItem("Concepto", IsNullable = false)]
        public ComprobanteConcepto[] Conceptos { get; set; }

        public ComprobanteImpuestos Impuestos { get; set; }

        public ComprobanteComplemento Complemento { get; set; }

        public ComprobanteAddenda Addenda { get; set; }
    }
}
