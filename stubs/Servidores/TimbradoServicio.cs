// Stand-in for the timbrado.com.mx PAC: Service1Soap (GeneraTimbre) and CancelaServiceSoap
// (CancelaCFDIs), see Programa.cs.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using System.Xml;
using System.Xml.Linq;
using ZensaVex.cancon.mx.com.timbrado.cfdi;
using ZensaVex.mx.com.timbrado.cfdi;
using ZensaVex.Utilerias;

namespace Servidores
{
    /// <summary>
    /// GeneraTimbre checks the PAC user and password from the app settings. It needs a CFDI that
    /// already carries sello and certificado and has no timbre, and it stores the stamped XML by
    /// UUID with the emitter RFC. CancelaCFDIs checks a single XML signature against its embedded
    /// certificate, then cancels each UUID against that store; a signature failure gives the same
    /// code to every UUID. Motivos turns a plain FaultException into a Client SOAP fault that
    /// carries its reason, and leaves typed faults alone.
    /// </summary>
    class TimbradoServicio : Service1Soap, CancelaServiceSoap
    {
        private static readonly Dictionary<string, Timbrada> timbradas = new Dictionary<string, Timbrada>();

        private static void Acceso(string usuario, string contrasena)
        {
            if (usuario != ConfigurationManager.AppSettings["UsuarioPac"] || contrasena != ConfigurationManager.AppSettings["ContraseniaPac"])
                throw Falla("Usuario o contraseña del PAC incorrectos");
        }

        private static FaultException Falla(string motivo)
        {
            return new FaultException(motivo);
        }

        private static FaultException Falla(CodigosSat codigo)
        {
            return Falla((int)codigo + " " + codigo);
        }

        public GeneraTimbreResponse GeneraTimbre(GeneraTimbreRequest request)
        {
            Acceso(request.usuario, request.contrasena);
            var doc = new XmlDocument();
            try
            {
                doc.LoadXml(request.xmlComprobante);
            }
            catch (XmlException)
            {
                throw Falla(CodigosSat.XML_Mal_Formado);
            }
            var raiz = doc.DocumentElement;
            if (raiz.LocalName != "Comprobante" || raiz.NamespaceURI != Timbrador.Cfdi || raiz["Emisor", Timbrador.Cfdi] == null) throw Falla(CodigosSat.XML_Mal_Formado);
            if (raiz.GetAttribute("sello") == "" || raiz.GetAttribute("certificado") == "") throw Falla(CodigosSat.Sello_Mal_Formado_o_Inválido);
            if (doc.GetElementsByTagName("TimbreFiscalDigital", Timbrador.Tfd).Count > 0) throw Falla(CodigosSat.EI_CFDI_Contiene_Un_Timbre_Previo);
            string uuid;
            var timbre = Timbrador.Timbre(raiz.GetAttribute("sello"), out uuid);
            lock (timbradas) timbradas[uuid] = new Timbrada { Xml = Herramientas.AddTimbre(timbre, doc.OuterXml), Rfc = raiz["Emisor", Timbrador.Cfdi].GetAttribute("rfc") };
            return new GeneraTimbreResponse { GeneraTimbreResult = timbre };
        }

        /// <summary>Verifica la firma con el certificado que trae y que sea del emisor, y cancela cada UUID.</summary>
        public CancelaCFDIsResponse CancelaCFDIs(CancelaCFDIsRequest request)
        {
            Acceso(request.usuario, request.contrasena);
            var doc = new XmlDocument { PreserveWhitespace = true };
            try
            {
                doc.LoadXml(request.xmlCancelacion);
            }
            catch (XmlException)
            {
                throw Falla(CodigosSat.XML_Mal_Formado);
            }
            var rfc = doc.DocumentElement.GetAttribute("RfcEmisor");
            CodigosSat? falla = CodigosSat.Sello_Mal_Formado_o_Inválido;
            var firmas = doc.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl);
            if (firmas.Count == 1)
            {
                var firma = new SignedXml(doc);
                firma.LoadXml((XmlElement)firmas[0]);
                var datos = firma.KeyInfo.OfType<KeyInfoX509Data>().FirstOrDefault(d => d.Certificates != null && d.Certificates.Count > 0);
                var certificado = datos == null ? null : new X509Certificate2((X509Certificate)datos.Certificates[0]);
                if (certificado != null && firma.CheckSignature(certificado, true))
                    falla = certificado.Subject.Contains(rfc) ? (CodigosSat?)null : CodigosSat.Sello_No_Corresponde_Al_Emisor__Caduco;
            }
            var acuse = new XElement("Acuse", new XAttribute("RfcEmisor", rfc), new XAttribute("Fecha", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss")));
            foreach (XmlElement uuid in doc.GetElementsByTagName("UUID", doc.DocumentElement.NamespaceURI))
                acuse.Add(new XElement("Folios", new XElement("UUID", uuid.InnerText), new XElement("EstatusUUID", (int)(falla ?? Cancela(uuid.InnerText, rfc)))));
            return new CancelaCFDIsResponse { CancelaCFDIsResult = acuse.ToString() };
        }

        private static CodigosSat Cancela(string uuid, string rfc)
        {
            lock (timbradas)
            {
                Timbrada timbrada;
                if (!timbradas.TryGetValue(uuid, out timbrada)) return CodigosSat.UUID_No_Existe;
                if (timbrada.Rfc != rfc) return CodigosSat.UUID_No_Corresponde_Al_Emisor;
                if (timbrada.Cancelada) return CodigosSat.UUID_Previamente_Cancelado;
                timbrada.Cancelada = true;
                return CodigosSat.UUID_Cancelado_Exitosamente;
            }
        }
    }

    /// <summary>
    /// Mono hands on only the faults that a contract declares and these contracts declare none:
    /// this passes on the reason of a FaultException as the SOAP fault (Programa.Abrir adds it).
    /// </summary>
    class Motivos : IErrorHandler
    {
        public bool HandleError(Exception error)
        {
            return error.GetType() == typeof(FaultException);
        }

        /// <summary>Declared faults (FaultException of a detail type) keep Mono's own handling.</summary>
        public void ProvideFault(Exception error, MessageVersion version, ref Message fault)
        {
            var falla = error as FaultException;
            if (error.GetType() == typeof(FaultException)) fault = Message.CreateMessage(version, MessageFault.CreateFault(new FaultCode("Client"), falla.Reason), falla.Action ?? "");
        }
    }
}
