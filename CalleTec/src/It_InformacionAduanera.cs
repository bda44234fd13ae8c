/*
 * COM IUnknown interface for customs information, with numero, fecha and aduana attributes.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Serialization;

namespace CalleTec
{
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface It_InformacionAduanera
    {
        [XmlAttribute("numero")]
        string numero
        {
            get;
            set;
        }

        /// <summary>
        /// DataType date writes only the date part, in xs:date form, and drops the time of day.
        /// </summary>
        [XmlAttribute("fecha", DataType = "date")]
        DateTime fecha
        {
            get;
            set;
        }

        [XmlAttribute("aduana")]
        string aduana
        {
            get;
            set;
        }
    }
}
