/*
 * COM IUnknown interface for one invoice line item: quantity, unit, identifier, description, unit
 * value and amount as attributes, plus an Items array of optional child elements.
 */
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Serialization;

namespace CalleTec
{
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IComprobanteConcepto
    {
        /// <summary>
        /// Items holds objects of four types. The serializer picks the element name
        /// ComplementoConcepto, Parte, InformacionAduanera or CuentaPredial from each item's
        /// runtime type, and an item of any other type makes serialization throw.
        /// </summary>
        [XmlElement("ComplementoConcepto", typeof(ComprobanteConceptoComplementoConcepto))]
        [XmlElement("Parte", typeof(ComprobanteConceptoParte))]
        [XmlElement("InformacionAduanera", typeof(t_InformacionAduanera))]
        [XmlElement("CuentaPredial", typeof(ComprobanteConceptoCuentaPredial))]
        object[] Items
        {
            get;
            set;
        }

        [XmlAttribute("cantidad")]
        double cantidad
        {
            get;
            set;
        }

        [XmlAttribute("unidad")]
        string unidad
        {
            get;
            set;
        }

        [XmlAttribute("noIdentificacion")]
        string noIdentificacion
        {
            get;
            set;
        }

        [XmlAttribute("descripcion")]
        string descripcion
        {
            get;
            set;
        }

        [XmlAttribute("valorUnitario")]
        double valorUnitario
        {
            get;
            set;
        }

        [XmlAttribute("importe")]
        double importe
        {
            get;
            set;
        }
    }
}
