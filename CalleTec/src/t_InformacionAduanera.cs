/*
 * Holds customs data for a concept or part: numero, aduana and a fecha that DataType date writes
 * without a time of day, so any time component is dropped.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace CalleTec
{
    [ClassInterface(ClassInterfaceType.None)]
    [XmlType(Namespace = "http://www.sat.gob.mx/cfd/3")]
    public class t_InformacionAduanera : It_InformacionAduanera
    {
        [XmlAttribute("numero")]
        public string numero { get; set; }

        [XmlAttribute("fecha", DataType = "date")]
        public DateTime fecha { get; set; }

        [XmlAttribute("aduana")]
        public string aduana { get; set; }
    }
}
