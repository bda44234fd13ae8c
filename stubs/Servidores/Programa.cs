// Stand-in servers for the three remote services that ZensaVex calls and that can't be had here:
// the Ecodex PAC (Seguridad, Comprobantes, Repositorio), the timbrado.com.mx PAC (Service1Soap,
// CancelaServiceSoap) and the SolneZa company registry (ISolneZa). They serve ZensaVex's own
// contracts with BasicHttpBinding on 127.0.0.1, on the port of the setting "Puerto", keep their
// state in memory and compute every answer from what they receive.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Text;
using System.Threading;

namespace Servidores
{
    public static class Programa
    {
        private static readonly List<ServiceHost> anfitriones = new List<ServiceHost>();

        /// <summary>Abre los tres servidores una sola vez en este proceso.</summary>
        public static void Iniciar()
        {
            lock (anfitriones)
            {
                if (anfitriones.Count > 0) return;
                var direccion = "http://127.0.0.1:" + ConfigurationManager.AppSettings["Puerto"] + "/";
                Abrir(typeof(EcodexServicio), direccion + "Ecodex/", typeof(ZensaVex.EcoSeguro.Seguridad), "Seguridad",
                    typeof(ZensaVex.Ecodex.Comprobantes), "Comprobantes", typeof(ZensaVex.EcoHerramientas.Repositorio), "Repositorio");
                Abrir(typeof(TimbradoServicio), direccion + "Timbrado/", typeof(ZensaVex.mx.com.timbrado.cfdi.Service1Soap), "Timbre",
                    typeof(ZensaVex.cancon.mx.com.timbrado.cfdi.CancelaServiceSoap), "Cancelacion");
                Abrir(typeof(SolneZaServicio), direccion + "SolneZa/", typeof(ZensaVex.SolneZa.com.mx.ISolneZa), "");
            }
        }

        /// <summary>Cada servidor con su propia direccion base: el mismo prefijo no se puede abrir dos veces.</summary>
        private static void Abrir(Type servicio, string direccion, params object[] contratos)
        {
            var anfitrion = new ServiceHost(servicio, new Uri(direccion));
            for (var i = 0; i < contratos.Length; i += 2)
                anfitrion.AddServiceEndpoint((Type)contratos[i], new BasicHttpBinding(), (string)contratos[i + 1]);
            anfitrion.Open();
            foreach (System.ServiceModel.Dispatcher.ChannelDispatcher despachador in anfitrion.ChannelDispatchers)
                despachador.ErrorHandlers.Add(new Motivos());
            anfitriones.Add(anfitrion);
        }

        public static void Main()
        {
            Iniciar();
            Console.WriteLine("Servidores de prueba en http://127.0.0.1:" + ConfigurationManager.AppSettings["Puerto"] + "/ (Ctrl+C termina)");
            Thread.Sleep(Timeout.Infinite);
        }
    }

    /// <summary>Un comprobante timbrado que guarda un PAC.</summary>
    class Timbrada
    {
        public string Xml;
        public string Rfc;
        public bool Cancelada;
    }

    /// <summary>Firma y timbre que comparten los dos PAC, con una llave propia.</summary>
    static class Timbrador
    {
        public const string Cfdi = "http://www.sat.gob.mx/cfd/3";
        public const string Tfd = "http://www.sat.gob.mx/TimbreFiscalDigital";
        private static readonly RSA llave = RSA.Create();

        public static string Firma(string texto)
        {
            return Convert.ToBase64String(llave.SignData(Encoding.UTF8.GetBytes(texto), HashAlgorithmName.SHA1, RSASignaturePadding.Pkcs1));
        }

        /// <summary>El fragmento tfd:TimbreFiscalDigital 1.0 con un UUID nuevo, firmado sobre su cadena original.</summary>
        public static string Timbre(string selloCFD, out string uuid)
        {
            uuid = Guid.NewGuid().ToString().ToUpper();
            var fecha = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss");
            var noCertificado = ConfigurationManager.AppSettings["NoCertificadoSAT"];
            var selloSAT = Firma("||1.0|" + uuid + "|" + fecha + "|" + selloCFD + "|" + noCertificado + "||");
            return string.Format("<tfd:TimbreFiscalDigital xmlns:tfd=\"{0}\" version=\"1.0\" UUID=\"{1}\" FechaTimbrado=\"{2}\" selloCFD=\"{3}\" noCertificadoSAT=\"{4}\" selloSAT=\"{5}\" />",
                Tfd, uuid, fecha, selloCFD, noCertificado, selloSAT);
        }
    }
}
