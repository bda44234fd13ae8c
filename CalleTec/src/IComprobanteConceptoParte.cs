/*
 * COM IUnknown interface for one part of a line item. It has its own quantity, unit, identifier,
 * description and values, plus zero or more customs-information children.
 */
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Serialization;

namespace CalleTec
{
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IComprobanteConceptoParte
    {
        /// <summary>
        /// Written as repeated InformacionAduanera elements directly under the part, with no
        /// wrapping element.
        /// </summary>
        [XmlElement("InformacionAduanera")]
        t_InformacionAduanera[] InformacionAduanera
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

        /// <summary>
        /// When false, valorUnitario is left out of the XML; importeSpecified does the same for
        /// importe.
        /// </summary>
        [XmlIgnore()]
        bool valorUnitarioSpecified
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

        [XmlIgnore()]
        bool importeSpecified
        {
            get;
            set;
        }
    }
}
