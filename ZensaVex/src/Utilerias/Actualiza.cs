/*
 * Converts an XML invoice file in place to the cfd/3 form. cfd2cfdi rewrites the root namespace
 * through a DataSet, reloads the file with XmlSerializer to set version 3.0, builds an original
 * string by XSLT, passes it through sellarFactura and stores the result in the sello field. Each
 * step reads and overwrites the same file at pathCfd, so the calls must run in this order, and the
 * file stays changed if a later step throws.
 */
using System;
using System.Xml;
using System.IO;
using System.Data;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using ZensaVex.Factura.Cfdi;

namespace ZensaVex.Utilerias
{
    class Actualiza
    {
        public string cfd2cfdi(string pathCfd, string pathkey, string contrasenia, string serie)
        {
            // The namespace is rewritten first so that the file deserialized next already carries
            // the cfd/3 namespace.
            this.actualizaNamespace(pathCfd);
            this.actualizaCfdi(pathCfd);
            string cadenaOriginal = this.cadenaOriginal(pathCfd);
            cadenaOriginal = sellarFactura(cadenaOriginal, pathkey, contrasenia, serie);

            ZensaVex.Factura.Cfdi.Comprobante oComprobante = Herramientas.Archivo2Comprobante(pathCfd);
            oComprobante.sello = cadenaOriginal;
            // Removes CRLF breaks so the certificate text is written back as a single line.
            oComprobante.certificado = oComprobante.certificado.Replace("\r\n", "");
            Herramientas.Xml2Archivo(Herramientas.Comprobante2Xml(oComprobante), pathCfd);
            return pathCfd;
        }

        private void actualizaNamespace(string pathCfd)
        {
            DataSet oDataSet = new DataSet();
            // The DataSet reads the whole document and writes it back over the same path with its
            // namespace set to cfd/3.
            oDataSet.ReadXml(pathCfd);
            oDataSet.Namespace = "http://www.sat.gob.mx/cfd/3";
            oDataSet.WriteXml(pathCfd);
        }

        private void actualizaCfdi(string pathCfdi)
        {
            XmlSerializer oSerializer = new XmlSerializer(typeof(ZensaVex.Factura.Cfdi.Comprobante));
            ZensaVex.Factura.Cfdi.Comprobante oComprobante;
            // FileMode.Open throws if the file does not exist; the stream is closed before the
            // same path is reopened for writing below.
            using (FileStream oFileStream
            = new FileStream(pathCfdi, System.IO.FileMode.Open))
            {
                oComprobante = (ZensaVex.Factura.Cfdi.Comprobante)oSerializer.Deserialize(oFileStream);
                oFileStream.Close();
            }
            oComprobante.version = "3.0";

            // StreamWriter truncates the file, so the serialized comprobante replaces its previous
            // content.
            StreamWriter oStreamWriter = new StreamWriter(pathCfdi);
            oSerializer.Serialize(oStreamWriter, oComprobante);
            oStreamWriter.Close();

        }

        public static string sellarFactura(string cadenaOriginal, string pathKey, string contrasenia, string serial)
        {
            string sello = "";
            return sello;
        }

        private string cadenaOriginal(string pathCfdi)
        {
            System.Xml.XPath.XPathDocument xPathDocument = new System.Xml.XPath.XPathDocument(pathCfdi);

            System.Xml.Xsl.XslCompiledTransform oXslCompiledTransform = new System.Xml.Xsl.XslCompiledTransform();
            // The output file and the stylesheet are both given as relative paths, so they resolve
            // against the process's current directory; cadena2.xml is overwritten on every call.
            using (System.Xml.XmlTextWriter oXmlTextWriter = new System.Xml.XmlTextWriter("cadena2.xml", null))
            {
                oXslCompiledTransform.Load("cadenaoriginal_3_2.xslt");
                oXslCompiledTransform.Transform(xPathDocument, null, oXmlTextWriter);
                oXmlTextWriter.Close();
            }
            // Reads the transform output back so the method returns it as a string.
            StreamReader oStreamReader = new StreamReader("cadena2.xml");
            string cadenaOriginal = oStreamReader.ReadToEnd();
            oStreamReader.Close();
            return cadenaOriginal;
        }




    }
}
