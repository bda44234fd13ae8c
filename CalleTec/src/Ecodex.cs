/*
 * Wraps ZensaVex.Pac.Eco for COM callers, one call per method, keeping no state between calls.
 * Each method takes a file path, and only DescargaFactura parses the file itself before calling
 * the service.
 */
using System.Runtime.InteropServices;

namespace CalleTec
{
    [ClassInterface(ClassInterfaceType.None)]
    public class Ecodex : global::CalleTec.CalleTec.IEcodex
    {


        public TimbreFiscalDigital TimbrarArchivo2Timbre(string fileName)
        {
            var tfd = new TimbreFiscalDigital();
            // The five stamp values are copied field by field into the returned object.
            ZensaVex.Factura.Cfdi.TimbreFiscalDigital tm = ZensaVex.Pac.Eco.TimbrarFactura(fileName, true);
            tfd.FechaTimbrado = tm.FechaTimbrado;
            tfd.noCertificadoSAT = tm.noCertificadoSAT;
            tfd.selloCFD = tm.selloCFD;
            tfd.UUID = tm.UUID;
            tfd.selloSAT = tm.selloSAT;
            return tfd;
        }


        public bool CancelarFactura(string fileName)
        {
            return ZensaVex.Pac.Eco.cancelaComprobante(fileName);
        }

        /// <summary>
        /// Downloads the stamped invoice of the file's UUID from Ecodex and returns its XML.
        /// </summary>
        public string DescargaFactura(string fileName)
        {
            // The local file is parsed into a Comprobante and sent to the download call, and the
            // result is serialised back to an XML string.
            ZensaVex.Factura.Cfdi.Comprobante comprobante = ZensaVex.Pac.Eco.descargaComprobante(ZensaVex.Utilerias.Herramientas.Archivo2Comprobante(fileName));
            return ZensaVex.Utilerias.Herramientas.Comprobante2Xml(comprobante);
        }


        public object QRComprobante(string fileName)
        {
            // Whatever the library returns is passed through as an untyped object.
            return ZensaVex.Pac.Eco.QRComprobante(fileName);
        }


    }
}
