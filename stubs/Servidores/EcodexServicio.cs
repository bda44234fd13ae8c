// Stand-in for the Ecodex PAC: Seguridad, Comprobantes and Repositorio (see Programa.cs).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.ServiceModel;
using System.Xml;
using ZensaVex.EcoHerramientas;
using ZensaVex.EcoSeguro;
using ZensaVex.Ecodex;
using ZensaVex.Utilerias;
using FallaServicio = ZensaVex.Ecodex.FallaServicio;
using FallaSesion = ZensaVex.Ecodex.FallaSesion;

namespace Servidores
{
    /// <summary>
    /// Sessions and stamped invoices live only in static, lock-guarded collections shared by every
    /// instance. ObtenerToken stores the RFC together with the hash of the integrator id and the
    /// token. Every call except ObtenerToken and SellaTimbra must then present that hash through
    /// Sesion. SellaTimbraXML validates the CFDI, signs and stamps it with Timbrador, and saves the
    /// result by UUID under the caller's RFC. Status, cancel, QR and download then look it up by
    /// that UUID. Nothing is persisted, so a restart forgets every token and invoice.
    /// </summary>
    class EcodexServicio : Seguridad, Comprobantes, Repositorio
    {
        private static readonly HashSet<string> sesiones = new HashSet<string>();
        private static readonly Dictionary<string, Timbrada> timbradas = new Dictionary<string, Timbrada>();

        public RespuestaObtenerToken ObtenerToken(SolicitudObtenerToken request)
        {
            var token = Guid.NewGuid().ToString("N");
            lock (sesiones) sesiones.Add(request.RFC + "|" + Herramientas.Hash(ConfigurationManager.AppSettings["IntegradorId"] + "|" + token));
            return new RespuestaObtenerToken { Token = token, TransaccionID = request.TransaccionID };
        }

        /// <summary>Solo vale el SHA-1 de "integrador|token" de un token emitido para ese RFC.</summary>
        private static void Sesion(string rfc, string token)
        {
            lock (sesiones)
                if (!sesiones.Contains(rfc + "|" + token))
                    throw new FaultException<FallaSesion>(new FallaSesion { Descripcion = "Token invalido" }, "Token invalido para " + rfc);
        }

        private static FaultException<FallaValidacion> Invalido(string motivo)
        {
            return new FaultException<FallaValidacion>(new FallaValidacion { Descripcion = motivo }, motivo);
        }

        private static XmlDocument Valida(ZensaVex.Ecodex.ComprobanteXML comprobante, string rfc)
        {
            var doc = new XmlDocument();
            try
            {
                doc.LoadXml(comprobante.DatosXML);
            }
            catch (XmlException e)
            {
                throw Invalido("XML mal formado: " + e.Message);
            }
            var raiz = doc.DocumentElement;
            if (raiz.LocalName != "Comprobante" || raiz.NamespaceURI != Timbrador.Cfdi) throw Invalido("El XML no es un CFDI");
            if (raiz["Emisor", Timbrador.Cfdi] == null || raiz["Emisor", Timbrador.Cfdi].GetAttribute("rfc") != rfc) throw Invalido("El RFC del emisor no es " + rfc);
            if (doc.GetElementsByTagName("TimbreFiscalDigital", Timbrador.Tfd).Count > 0) throw Invalido("El comprobante ya tiene un timbre");
            return doc;
        }

        public RespuestaSellaTimbraXML SellaTimbraXML(SolicitudSellaTimbraXML request)
        {
            Sesion(request.RFC, request.Token);
            var doc = Valida(request.ComprobanteXML, request.RFC);
            var sello = Timbrador.Firma(doc.OuterXml);
            doc.DocumentElement.SetAttribute("sello", sello);
            string uuid;
            var xml = Herramientas.AddTimbre(Timbrador.Timbre(sello, out uuid), doc.OuterXml);
            lock (timbradas) timbradas[uuid] = new Timbrada { Xml = xml, Rfc = request.RFC };
            return new RespuestaSellaTimbraXML { ComprobanteXML = new ZensaVex.Ecodex.ComprobanteXML { DatosXML = xml }, TransaccionID = request.TransaccionID, Advertencias = new AdvertenciasValidacion() };
        }

        public RespuestaSellaTimbra SellaTimbra(SolicitudSellaTimbra request)
        {
            throw new FaultException<FallaServicio>(new FallaServicio { Descripcion = "SellaTimbra no disponible" }, "SellaTimbra no disponible");
        }

        public RespuestaValidaXML ValidaXML(SolicitudValidaXML request)
        {
            Sesion(request.RFC, request.Token);
            Valida(request.ComprobanteXML, request.RFC);
            return new RespuestaValidaXML { TransaccionID = request.TransaccionID, Advertencias = new AdvertenciasValidacion() };
        }

        private static Timbrada Busca(string rfc, string token, string uuid)
        {
            Sesion(rfc, token);
            Timbrada timbrada;
            lock (timbradas) timbradas.TryGetValue(uuid ?? "", out timbrada);
            return timbrada;
        }

        private static Timbrada Guardada(string rfc, string token, string uuid)
        {
            var timbrada = Busca(rfc, token, uuid);
            if (timbrada == null) throw new FaultException<FallaServicio>(new FallaServicio { Descripcion = "UUID no encontrado" }, "UUID no encontrado: " + uuid);
            return timbrada;
        }

        public RespuestaEstatusComprobante EstatusComprobante(SolicitudEstatusComprobante request)
        {
            var timbrada = Busca(request.RFC, request.Token, request.UUID);
            var estatus = timbrada == null ? new ComprobanteEstatus { Codigo = "205", Descripcion = "No encontrado" }
                : timbrada.Cancelada ? new ComprobanteEstatus { Codigo = "201", Descripcion = "Cancelado" }
                : new ComprobanteEstatus { Codigo = "200", Descripcion = "Vigente" };
            return new RespuestaEstatusComprobante { TransaccionID = request.TransaccionID, Estatus = estatus };
        }

        public RespuestaCancelaComprobante CancelaComprobante(SolicitudCancelaComprobante request)
        {
            var timbrada = Busca(request.RFC, request.Token, request.UUID);
            bool cancelada;
            lock (timbradas)
            {
                cancelada = timbrada != null && timbrada.Rfc == request.RFC && !timbrada.Cancelada;
                if (cancelada) timbrada.Cancelada = true;
            }
            return new RespuestaCancelaComprobante { TransaccionID = request.TransaccionID, Cancelada = cancelada };
        }

        public RespuestaObtenerQR ObtenerQR(SolicitudObtenerQR request)
        {
            var doc = new XmlDocument();
            doc.LoadXml(Guardada(request.RFC, request.Token, request.UUID).Xml);
            var raiz = doc.DocumentElement;
            var texto = string.Format(CultureInfo.InvariantCulture, "?re={0}&rr={1}&tt={2:0000000000.000000}&id={3}", raiz["Emisor", Timbrador.Cfdi].GetAttribute("rfc"),
                raiz["Receptor", Timbrador.Cfdi].GetAttribute("rfc"), double.Parse(raiz.GetAttribute("total"), CultureInfo.InvariantCulture), request.UUID);
            var png = new MemoryStream();
            Herramientas.String2CBB(texto).Save(png, ImageFormat.Png);
            return new RespuestaObtenerQR { TransaccionID = request.TransaccionID, QR = new InformacionQR { Imagen = png.ToArray() } };
        }

        public RespuestaObtenerComprobante ObtenerComprobante(SolicitudObtenerComprobante request)
        {
            var xml = Guardada(request.RFC, request.Token, request.UUID).Xml;
            return new RespuestaObtenerComprobante { TransaccionID = request.TransaccionID, ComprobanteXML = new ZensaVex.EcoHerramientas.ComprobanteXML { DatosXML = xml } };
        }
    }
}
