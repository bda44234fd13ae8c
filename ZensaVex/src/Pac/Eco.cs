/*
 * Runs invoice operations against a remote stamping service's SOAP clients. Each public operation
 * draws a random transaction number, gets a session token for the issuer's RFC, and then calls
 * either the comprobantes client or the repositorio client. Herramientas helpers convert invoices
 * between file, Comprobante object and XML text. The static generator is the only state shared
 * between calls. Repository operations find the invoice by the UUID attribute of the first
 * Complemento element, so they need an invoice that already carries that attribute.
 */
using ZensaVex.Ecodex;
using ZensaVex.EcoHerramientas;
using ZensaVex.EcoSeguro;
using ZensaVex.Factura.Cfdi;
using ZensaVex.Utilerias;
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;

namespace ZensaVex.Pac
{
    public class Eco
    {
        /// <summary>
        /// This constant is joined to every session token before hashing, so changing it changes
        /// every credential sent.
        /// </summary>
        private const string INTEGRATOR_ID = "123";
        public static long idSysControl;
        // One generator for every call: a new Random per call is seeded from the clock, so two
        // calls close together would return the same transaction number.
        private static readonly Random generador = new Random();

        private static long Obtenertransaccion()
        {
            // Values lie between 0 and int.MaxValue.
            lock (generador) return generador.Next();
        }

        private static string generarToken(string rfc, long transactionID)
        {
            string tokenSha1;

            using (SeguridadClient seguridad = new SeguridadClient())
            {
                // transactionID is passed by ref, but only this method's copy can change, so the
                // caller's number stays as it was.
                string token = seguridad.ObtenerToken(rfc, ref transactionID);
                // For a token "abc" the text hashed is "123|abc"; the services receive that hash,
                // never the raw token.
                string tokenTemp = string.Format("{0}|{1}", INTEGRATOR_ID, token);
                tokenSha1 = Herramientas.Hash(tokenTemp);
            }
            return tokenSha1;
        }

        /// <summary>
        /// When actualiza is true the stamped invoice is written back over the source file;
        /// otherwise it is written through the path-less Comprobante2Archivo overload. The stamp is
        /// then read back from that file. When stamping fails nothing is written and it throws.
        /// </summary>
        public static TimbreFiscalDigital TimbrarFactura(string pathComprobante, bool actualiza)
        {
            // The object overload returns null instead of throwing when stamping fails, so the
            // check below is what surfaces the failure.
            Comprobante comprobante = TimbrarFactura(Herramientas.Archivo2Comprobante(pathComprobante));
            if (comprobante == null) throw new Exception("No se timbro el comprobante " + pathComprobante);
            string pathTimbrado;
            if (actualiza)
            {
                pathTimbrado = Herramientas.Comprobante2Archivo(comprobante, pathComprobante);
            }
            else
            {
                pathTimbrado = Herramientas.Comprobante2Archivo(comprobante);
            }
            // The stamp is read back from the written file rather than taken from the in-memory
            // object.
            return Herramientas.Archivo2Timbre(pathTimbrado);
        }

        public static Comprobante TimbrarFactura(string pathComprobante)
        {
            return TimbrarFactura(Herramientas.Archivo2Comprobante(pathComprobante));
        }

        private static string comprobante2EcoXml(Comprobante comprobante)
        {
            return Herramientas.Comprobante2Xml(comprobante);
        }

        /// <summary>
        /// Every failure here, including building the XML or getting the token, is written to the
        /// console and ends in a null return.
        /// </summary>
        public static Comprobante TimbrarFactura(Comprobante comprobante)
        {
            string token = string.Empty;
            Ecodex.ComprobanteXML comp = new Ecodex.ComprobanteXML();
            long cTrx = Obtenertransaccion() ;
            try
            {
                comp.DatosXML = comprobante2EcoXml(comprobante);

                token = generarToken(comprobante.Emisor.rfc, cTrx);

                // The stamping call gets a freshly drawn number instead of the one used for the
                // token request.
                cTrx = Obtenertransaccion();
                using (ComprobantesClient compSer = new ComprobantesClient())
                {
                    // Because comp is passed by ref, DatosXML afterwards holds the XML the service
                    // returned, and that is what gets parsed.
                    compSer.SellaTimbraXML(ref comp, comprobante.Emisor.rfc, token, ref cTrx);
                    return Herramientas.Xml2Comprobante(comp.DatosXML);
                }
            }
            catch (System.ServiceModel.FaultException<Ecodex.FallaServicio> fe1)
            {
                Console.Write(fe1.Detail);
            }
            catch (System.ServiceModel.FaultException<Ecodex.FallaSesion> fe2)
            {
                Console.Write(fe2.Detail);
            }
            catch (System.Exception ex)
            {
                Console.Write(ex.Message);
            }
            // Reached only after one of the catch blocks has run.
            return null;
        }

        public static string validaComprobante(Comprobante comprobante)
        {
            Ecodex.ComprobanteXML comp = new Ecodex.ComprobanteXML();
            long cTrx = Obtenertransaccion();
            string error = string.Empty;

            comp.DatosXML = comprobante2EcoXml(comprobante);

            // The token is requested outside the try, so a failure here propagates instead of
            // becoming the returned message.
            string token = generarToken(comprobante.Emisor.rfc, cTrx);
            try
            {
                using (ComprobantesClient compSer = new ComprobantesClient())
                {
                    // The result comes only from exceptions: an empty return means the call threw
                    // nothing, and any service error's message is returned instead.
                    compSer.ValidaXML(comp, comprobante.Emisor.rfc, token, ref cTrx);
                }
            }
            catch (System.Exception ex)
            {
                Console.Write(ex.Message);
                error = ex.Message;
            }
            return error;
        }

        public static string estatusComprobante(Comprobante comprobante)
        {
            long cTrx = Obtenertransaccion();
            string token = generarToken(comprobante.Emisor.rfc, cTrx);
            
            using (RepositorioClient repo = new RepositorioClient())
            {
                // A missing UUID attribute gives a null from the attribute indexer and then a
                // NullReferenceException on Value. No exception is caught in this method.
                ComprobanteEstatus estatus = repo.EstatusComprobante(comprobante.Emisor.rfc, token, ref cTrx, 0, comprobante.Complemento.Any[0].Attributes["UUID"].Value);
                Console.Write(estatus.Codigo);
                // Only the description is returned; the code goes to the console.
                return estatus.Descripcion;
            }
        }

        public static bool cancelaComprobante(string pathFactura)
        {
            Comprobante comprobante = Herramientas.Archivo2Comprobante(pathFactura);
            return cancelaComprobante(comprobante);
        }

        public static bool cancelaComprobante(Comprobante comprobante)
        {
            long cTrx = Obtenertransaccion();
            string token = generarToken(comprobante.Emisor.rfc, cTrx);
            bool respuesta = false;
            using (RepositorioClient repo = new RepositorioClient())
            {
                // The service's boolean is returned as is. A failing call throws instead of
                // leaving the initial false.
                respuesta = repo.CancelaComprobante(comprobante.Emisor.rfc, token, ref cTrx, comprobante.Complemento.Any[0].Attributes["UUID"].Value);
            }
            return respuesta;
        }

        public static string QRComprobante(string pathComprobante)
        {
            return QRComprobante(Herramientas.Archivo2Comprobante(pathComprobante));
        }

        public static string QRComprobante(Comprobante comprobante)
        {
            long cTrx = Obtenertransaccion();
            string token = generarToken(comprobante.Emisor.rfc, cTrx);
            InformacionQR qr;
            using (RepositorioClient repo = new RepositorioClient())
            {
                qr= repo.ObtenerQR(comprobante.Emisor.rfc, token, ref cTrx, comprobante.Complemento.Any[0].Attributes["UUID"].Value);
            }
            // The service returns the QR image as bytes, and Bitmap decodes them.
            MemoryStream ms = new MemoryStream(qr.Imagen);
            Bitmap bm = new Bitmap(ms);
            string pathImagen = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // The file is named after the UUID in the executing assembly's folder, so asking again
            // for the same invoice overwrites the earlier image.
            pathImagen = pathImagen  + @"\" + comprobante.Complemento.Any[0].Attributes["UUID"].Value + ".bmp";
            bm.Save(pathImagen);
            // The bitmap is disposed before its stream because GDI+ needs the stream for as long
            // as the Bitmap exists.
            bm.Dispose();
            ms.Dispose();
            return pathImagen;
        }
        /// <summary>
        /// The Comprobante passed in supplies only the RFC and the UUID. The result is a new object
        /// parsed from the repository's XML.
        /// </summary>
        public static Comprobante descargaComprobante(Comprobante comprobante)
        {
           EcoHerramientas.ComprobanteXML comp;
            long cTrx = Obtenertransaccion();
            string token = generarToken(comprobante.Emisor.rfc, cTrx);
           using (RepositorioClient repo = new RepositorioClient())
            {
                 comp=repo.ObtenerComprobante(comprobante.Emisor.rfc, token, ref cTrx, 0, comprobante.Complemento.Any[0].Attributes["UUID"].Value);
            }
           return Herramientas.Xml2Comprobante(comp.DatosXML);
        }
    }

}
