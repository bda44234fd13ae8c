/*
 * COM IUnknown interface for a whole invoice. Header values are XML attributes: version, serie,
 * folio, date, seal, certificate, payment terms, amounts, currency and document type. The issuer,
 * receiver, line items, taxes, complement and addenda are child objects.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Serialization;

namespace CalleTec
{
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IComprobante
    {
        [XmlAttribute("version")]
        string version
        {
            get;
            set;
        }

        [XmlAttribute("serie")]
        string serie
        {
            get;
            set;
        }

        [XmlAttribute("folio")]
        string folio
        {
            get;
            set;
        }

        [XmlAttribute("fecha")]
        DateTime fecha
        {
            get;
            set;
        }

        [XmlAttribute("sello")]
        string sello
        {
            get;
            set;
        }

        [XmlAttribute("formaDePago")]
        string formaDePago
        {
            get;
            set;
        }

        [XmlAttribute("noCertificado")]
        string noCertificado
        {
            get;
            set;
        }

        [XmlAttribute("certificado")]
        string certificado
        {
            get;
            set;
        }

        [XmlAttribute("condicionesDePago")]
        string condicionesDePago
        {
            get;
            set;
        }

        /// <summary>
        /// Amounts are doubles; Herramientas.CodigoQr formats total with six decimals for the QR
        /// text.
        /// </summary>
        [XmlAttribute("subTotal")]
        double subTotal
        {
            get;
            set;
        }

        [XmlAttribute("descuento")]
        double descuento
        {
            get;
            set;
        }

        /// <summary>
        /// This follows the XmlSerializer Specified pattern: when the flag is false, descuento is
        /// left out of the XML even if it holds 0, and XmlIgnore keeps the flag itself out of the
        /// output.
        /// </summary>
        [XmlIgnore()]
        bool descuentoSpecified
        {
            get;
            set;
        }

        [XmlAttribute("motivoDescuento")]
        string motivoDescuento
        {
            get;
            set;
        }

        /// <summary>
        /// TipoCambio is a string, so its text goes into the XML exactly as set.
        /// </summary>
        [XmlAttribute("TipoCambio")]
        string TipoCambio
        {
            get;
            set;
        }

        [XmlAttribute("Moneda")]
        string Moneda
        {
            get;
            set;
        }

        [XmlAttribute("total")]
        double total
        {
            get;
            set;
        }

        [XmlAttribute("metodoDePago")]
        string metodoDePago
        {
            get;
            set;
        }

        [XmlAttribute("tipoDeComprobante")]
        ComprobanteTipoDeComprobante tipoDeComprobante
        {
            get;
            set;
        }

        ComprobanteEmisor Emisor
        {
            get;
            set;
        }

        ComprobanteReceptor Receptor
        {
            get;
            set;
        }

        /// <summary>
        /// Serialized as a Conceptos element with one Concepto child per item; because IsNullable
        /// is false, null entries are skipped, not written as nil.
        /// </summary>
        [XmlArrayItem("Concepto", IsNullable = false)]
        ComprobanteConcepto[] Conceptos
        {
            get;
            set;
        }

        ComprobanteImpuestos Impuestos
        {
            get;
            set;
        }

        ComprobanteComplemento Complemento
        {
            get;
            set;
        }

        ComprobanteAddenda Addenda
        {
            get;
            set;
        }
    }
}
