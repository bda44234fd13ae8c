/*
 * COM IUnknown interface for a stamping client. It stamps an XML string or file and returns text,
 * an invoice or a stamp, or cancels a stamped file with a certificate and key pair or a PFX file.
 * Every call takes the provider user and password.
 */
using System.Runtime.InteropServices;

namespace CalleTec
{
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface Iateb
    {

        string Timbrar(string ComprobanteXml, string usrPac, string passPac);

        string TimbrarArchivo(string PathXml, string usrPac, string passPac);

        Comprobante TimbrarArchivo2Comprobante(string PathXml, string usrPac, string passPac);

        TimbreFiscalDigital TimbrarArchivo2Timbre(string PathXml, string usrPac, string passPac);

        string CancelarComprobante(string filename, string FileCertificado, string FileKey, string contrasenia, string usrPac, string passPac);

        string CancelarComprobantePfx(string filename, string FileCertificadopfx, string contrasenia, string usrPac, string passPac);
    }
    }
