/*
 * Operations on an invoice given by its XML path: stamp, cancel, download, and produce a QR
 * object.
 */
using ZensaVex.Factura.Cfdi;

namespace CalleTec.CalleTec
{
    public interface IEcodex
    {

       TimbreFiscalDigital TimbrarArchivo2Timbre(string PathXml);

       bool CancelarFactura(string PathXml);

       string DescargaFactura(string PathXml );

       object QRComprobante(string PathXml);
    }
}
