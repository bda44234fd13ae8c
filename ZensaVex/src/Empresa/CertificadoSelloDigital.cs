using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;

namespace ZensaVex.Empresa
{
    /// <summary>
    /// Certificado de sello digital (CSD) del emisor con su llave privada, para firmar
    /// </summary>
    public class CertificadoSelloDigital
    {
        public X509Certificate2 Certificado { get; private set; }

        public RSA LlavePrivada { get; private set; }

        /// <summary>
        /// A partir del .cer (DER) y del .key del SAT (PKCS#8 cifrado, DER) con su contraseña.
        /// Una contraseña incorrecta lanza una excepcion.
        /// </summary>
        public CertificadoSelloDigital(string pathCer, string pathKey, string contrasenia)
        {
            Certificado = new X509Certificate2(File.ReadAllBytes(pathCer));
            var llave = (RsaPrivateCrtKeyParameters)PrivateKeyFactory.DecryptKey(contrasenia.ToCharArray(), File.ReadAllBytes(pathKey));
            LlavePrivada = DotNetUtilities.ToRSA(llave);
        }

        /// <summary>
        /// A partir de un archivo .pfx con su contraseña
        /// </summary>
        public CertificadoSelloDigital(string pathPfx, string contrasenia)
        {
            Certificado = new X509Certificate2(pathPfx, contrasenia, X509KeyStorageFlags.Exportable);
            LlavePrivada = (RSA)Certificado.PrivateKey;
        }
    }
}
