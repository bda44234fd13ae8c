/*
 * Exposes invoice stamping and cancellation through the ZensaVex.Pac Ateb service to COM clients
 * through the Iateb interface. Timbrar first writes the given XML text to a file, while
 * TimbrarArchivo stamps a file that already exists. The Comprobante and Timbre variants call
 * TimbrarArchivo, then parse the file whose name it returns. The two cancel methods differ only in
 * how they load the signing certificate: a certificate file plus a key file, or a single PFX file.
 */
using System;
using System.Reflection;
using System.IO;
using ZensaVex.Utilerias;
using ZensaVex.Empresa;
using ZensaVex.Pac;
using System.Runtime.InteropServices;

namespace CalleTec
{

    /// <summary>
    /// ClassInterfaceType.None generates no class interface, so COM clients reach these members
    /// only through Iateb.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class ateb : Iateb
    {

        // Ateb
        public string Timbrar(string ComprobanteXml, string usrPac, string passPac)
        {
            // The XML is written beside the assembly under a name of its own, so concurrent calls
            // never share a file.
            string fileName = ZensaVex.Utilerias.Herramientas.Xml2Archivo(ComprobanteXml, Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\" + Guid.NewGuid().ToString() + ".xml");
            // The caller receives the path the stamping call returns, the name of the stamped file.
            return Ateb.TimbrarFactura(fileName, true, usrPac, passPac);
        }

        public string TimbrarArchivo(string fileName, string usrPac, string passPac)
        {
            // The same true flag is passed as in Timbrar, and the returned string is treated as a
            // file path by both parsing methods below.
            return Ateb.TimbrarFactura(fileName, true, usrPac, passPac);
        }

        /// <summary>
        /// Stamps the file, then parses the stamped file into a Comprobante.
        /// </summary>
        public Comprobante TimbrarArchivo2Comprobante(string fileName, string usrPac, string passPac)
        {
            // The parsed file is the one named by the stamping result, not the input file.
            string fileName2 = TimbrarArchivo(fileName, usrPac, passPac);
            var h = new Herramientas();
            return h.Archivo2Comprobante(fileName2);
        }

        public TimbreFiscalDigital TimbrarArchivo2Timbre(string fileName, string usrPac, string passPac)
        {
            string fileName2 = TimbrarArchivo(fileName, usrPac, passPac);
            var timbre = new TimbreFiscalDigital();
            // Only these five stamp values are copied onto the unqualified TimbreFiscalDigital
            // that is returned.
            ZensaVex.Factura.Cfdi.TimbreFiscalDigital tm = ZensaVex.Utilerias.Herramientas.Archivo2Timbre(fileName2);
            timbre.FechaTimbrado = tm.FechaTimbrado;
            timbre.noCertificadoSAT = tm.noCertificadoSAT;
            timbre.selloCFD = tm.selloCFD;
            timbre.UUID = tm.UUID;
            timbre.selloSAT = tm.selloSAT;
            return timbre;
        }

        public string CancelarComprobante(string filename, string FileCertificado, string FileKey, string contrasenia, string usrPac, string passPac)
        {
            try
            {
                // The certificate is loaded from a certificate file and a key file that share one
                // password.
                var emp = new CertificadoSelloDigital(FileCertificado, FileKey, contrasenia);
                return Ateb.CancelarFactura(filename, emp, usrPac, passPac);
            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception with the same message, not the original
                // exception type or stack trace.
                throw new Exception(ex.Message);
            }


        }

        public string CancelarComprobantePfx(string filename, string FileCertificadopfx, string contrasenia, string usrPac, string passPac)
        {
            try
            {
                // The certificate and key are loaded from one PFX file with one password.
                var emp = new CertificadoSelloDigital(FileCertificadopfx, contrasenia);
                return Ateb.CancelarFactura(filename, emp, usrPac, passPac);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }


        }
    }
}
