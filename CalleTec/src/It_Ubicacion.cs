/*
 * COM IUnknown interface for an address: street, exterior and interior numbers, neighborhood,
 * locality, reference, municipality, state, country and postal code, each a string XML attribute.
 */
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Serialization;

namespace CalleTec
{
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface It_Ubicacion
    {

        /// <summary>
        /// Same ten attributes as It_UbicacionFiscal, but the two are separate types, so a value of
        /// one cannot be used where the other is expected.
        /// </summary>
        [XmlAttribute("calle")]
        string calle
        {
            get;
            set;
        }

        /// <summary>
        /// Numbers are held as strings, so text is stored exactly as given.
        /// </summary>
        [XmlAttribute("noExterior")]
        string noExterior
        {
            get;
            set;
        }

        [XmlAttribute("noInterior")]
        string noInterior
        {
            get;
            set;
        }

        [XmlAttribute("colonia")]
        string colonia
        {
            get;
            set;
        }

        [XmlAttribute("localidad")]
        string localidad
        {
            get;
            set;
        }

        [XmlAttribute("referencia")]
        string referencia
        {
            get;
            set;
        }

        [XmlAttribute("municipio")]
        string municipio
        {
            get;
            set;
        }

        [XmlAttribute("estado")]
        string estado
        {
            get;
            set;
        }

        [XmlAttribute("pais")]
        string pais
        {
            get;
            set;
        }

        /// <summary>
        /// Kept as text, so leading zeros in a postal code survive.
        /// </summary>
        [XmlAttribute("codigoPostal")]
        string codigoPostal
        {
            get;
            set;
        }
    }
}
