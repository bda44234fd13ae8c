/*
 * COM-exposed tools for invoice XML files. GeneraXml and Archivo2Comprobante convert between a
 * Comprobante object and XML text with XmlSerializer. CodigoQr and Xml2Timbre read the stamp from
 * an XML file through ZensaVex.Utilerias.Herramientas. The other methods hand their arguments
 * straight to the library method of the same name. The class has no fields, so calls can come in
 * any order.
 */
using ZensaVex.Factura.Cfdi;
using ZensaVex.Utilerias;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Serialization;

namespace CalleTec
{
    /// <summary>
    /// No class interface is generated, so COM clients reach these members only through
    /// IHerramientas.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class Herramientas : IHerramientas
    {
        public string CBB2String(string ImagenPath)
        {
            return ZensaVex.Utilerias.Herramientas.CBB2String(ImagenPath);
        }

        /// <summary>
        /// Serializes the invoice to a temporary file of its own, then reloads it and deletes it.
        /// </summary>
        public string GeneraXml(Comprobante factura)
        {
            XmlDocument xmldocument = new XmlDocument();
            XmlSerializer serializer = new XmlSerializer(typeof(Comprobante));
            // GetTempFileName creates an empty file with a unique name, so concurrent calls write
            // to separate files.
            string tmp = Path.GetTempFileName();
            using (StreamWriter writer = new StreamWriter(tmp))
            {
                serializer.Serialize(writer, factura);
                writer.Close();
            }
            // The document is loaded only after the using block has disposed the writer, so the
            // whole serialized text is on disk.
            xmldocument.Load(tmp);
            // If serializing or loading throws, this line is not reached and the temporary file
            // stays behind.
            File.Delete(tmp);
            // SetAttributeNode replaces any xsi:schemaLocation the serializer already wrote, so
            // the root ends up with exactly one.
            XmlAttribute xsi = xmldocument.CreateAttribute("xsi", "schemaLocation", "http://www.w3.org/2001/XMLSchema-instance");
            xsi.Value = "http://www.sat.gob.mx/cfd/3 http://www.sat.gob.mx/sitio_internet/cfd/3/cfdv3.xsd";
            xmldocument.DocumentElement.SetAttributeNode(xsi);
            // InnerXml returns the whole document as one string, including the XML declaration the
            // serializer wrote.
            return xmldocument.InnerXml;
        }

        public Comprobante Archivo2Comprobante(string fileName)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Comprobante));
            // FileMode.Open throws if the file does not exist; the using block closes the stream
            // even when deserializing fails.
            using (FileStream stream = new FileStream(fileName, FileMode.Open))
            {
                return (Comprobante)serializer.Deserialize(stream);
            }
        }

        public string CodigoQr(string fileName)
        {
            // The stamp and the invoice are read from the same file in two separate passes.
            ZensaVex.Factura.Cfdi.TimbreFiscalDigital timbre = ZensaVex.Utilerias.Herramientas.Archivo2Timbre(fileName);
            Comprobante factura = Archivo2Comprobante(fileName);
            // The image is saved beside the XML file, named after the stamp's UUID.
            string destino = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(fileName), timbre.UUID + ".png");
            // total takes the fixed width of the fiscal QR code: ten integer digits and six
            // decimals, zero-padded.
            string textoQr = "re=" + factura.Emisor.rfc + "&rr=" + factura.Receptor.rfc + "&tt=" + string.Format("{0:0000000000.000000}", factura.total) + "&id=" + timbre.UUID;
            // For a total of 1234.5 the tt field reads 0000001234.500000. The text is drawn into
            // the PNG at destino, and that path is returned.
            ZensaVex.Utilerias.Herramientas.String2CBB(textoQr, destino);
            return destino;
        }

        public string CCCD(string fileName)
        {
            return ZensaVex.Utilerias.Herramientas.CCCD(fileName);
        }

        public TimbreFiscalDigital Xml2Timbre(string fileName)
        {
            // Builds a new TimbreFiscalDigital and copies into it five fields of the stamp the
            // library reads.
            var timbre = new TimbreFiscalDigital();
            ZensaVex.Factura.Cfdi.TimbreFiscalDigital tm = ZensaVex.Utilerias.Herramientas.Archivo2Timbre(fileName);
            timbre.FechaTimbrado = tm.FechaTimbrado;
            timbre.noCertificadoSAT = tm.noCertificadoSAT;
            timbre.selloCFD = tm.selloCFD;
            timbre.UUID = tm.UUID;
            timbre.selloSAT = tm.selloSAT;
            return timbre;
        }

        /// <summary>
        /// These three calls pass the XML path, logo path and funciones unchanged to the library.
        /// </summary>
        public void CFDI2Previo(string fileName, string pathLogo, string funciones)
        {
            ZensaVex.Utilerias.Herramientas.CFDI2Previo(fileName, pathLogo, funciones);
        }

        public object CFDI2PDF(string fileName, string pathLogo, string funciones)
        {
            return ZensaVex.Utilerias.Herramientas.CFDI2PDF(fileName, pathLogo, funciones);
        }

        public void CFDI2Print(string fileName, string pathLogo, string funciones)
        {
            ZensaVex.Utilerias.Herramientas.CFDI2Print(fileName, pathLogo, funciones);
        }
    }

}
