using System;
using System.IO;
using System.Security.Cryptography.Xml;
using System.Xml;
using ZensaVex.cancon.mx.com.timbrado.cfdi;
using ZensaVex.Empresa;
using ZensaVex.mx.com.timbrado.cfdi;
using ZensaVex.Utilerias;

namespace ZensaVex.Pac
{
    /// <summary>
    /// Cliente del PAC timbrado.com.mx: timbrado y cancelacion
    /// </summary>
    public class Ateb
    {
        /// <summary>
        /// Envia el xml del archivo al PAC y agrega el timbre que regresa. Con actualiza el
        /// comprobante timbrado se escribe sobre el mismo archivo; si no, en el archivo "tmp".
        /// </summary>
        public static string TimbrarFactura(string pathComprobante, bool actualiza, string usuario, string contrasenia)
        {
            string xml = Herramientas.Archivo2Xml(pathComprobante);
            string timbre;
            using (Service1SoapClient servicio = new Service1SoapClient())
            {
                timbre = servicio.GeneraTimbre(usuario, contrasenia, xml);
            }
            xml = Herramientas.AddTimbre(timbre, xml);
            if (actualiza)
            {
                return Herramientas.Xml2Archivo(xml, pathComprobante);
            }
            return Herramientas.Comprobante2Archivo(Herramientas.Xml2Comprobante(xml));
        }

        /// <summary>
        /// Firma la solicitud de cancelacion del UUID del comprobante con el CSD, guarda el acuse
        /// como UUID.xml junto al comprobante y regresa su codigo de estatus.
        /// </summary>
        public static string CancelarFactura(string pathComprobante, CertificadoSelloDigital certificado, string usuario, string contrasenia)
        {
            const string ns = "http://cancelacfd.sat.gob.mx";
            string uuid = Herramientas.Archivo2Timbre(pathComprobante).UUID;
            var solicitud = new XmlDocument();
            XmlElement cancelacion = solicitud.CreateElement("Cancelacion", ns);
            cancelacion.SetAttribute("RfcEmisor", Herramientas.Archivo2Comprobante(pathComprobante).Emisor.rfc);
            cancelacion.SetAttribute("Fecha", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss"));
            solicitud.AppendChild(cancelacion);
            XmlElement folios = solicitud.CreateElement("Folios", ns);
            cancelacion.AppendChild(folios);
            folios.AppendChild(solicitud.CreateElement("UUID", ns)).InnerText = uuid;

            var firma = new SignedXml(solicitud);
            firma.SigningKey = certificado.LlavePrivada;
            var referencia = new Reference("");
            referencia.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            firma.AddReference(referencia);
            firma.KeyInfo = new KeyInfo();
            firma.KeyInfo.AddClause(new KeyInfoX509Data(certificado.Certificado));
            firma.ComputeSignature();
            cancelacion.AppendChild(solicitud.ImportNode(firma.GetXml(), true));

            string acuse;
            using (CancelaServiceSoapClient servicio = new CancelaServiceSoapClient())
            {
                acuse = servicio.CancelaCFDIs(usuario, contrasenia, solicitud.OuterXml);
            }
            string pathAcuse = Herramientas.Xml2Archivo(acuse, Path.Combine(Path.GetDirectoryName(Path.GetFullPath(pathComprobante)), uuid + ".xml"));
            return Herramientas.CodigoEstatusCancelacion(pathAcuse).ToString();
        }
    }
}
