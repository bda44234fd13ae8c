/*
 * Drives the CalleTec classes, as a COM client uses them, against the local test servers. The
 * constructor calls Servidores.Programa.Iniciar before every test. Each test takes its input paths
 * from Archivos.Copia. It checks results through the CalleTec Herramientas object or by reading
 * the written file back with ZensaVex.Utilerias.Herramientas. The tests cover stamping and
 * cancelling through Ateb and Ecodex, the XML, QR, CCCD and PDF helpers, and the company registry,
 * whose stub never grants stamping access.
 */
using System;
using System.IO;
using System.ServiceModel;
using CalleTec;
using Xunit;

namespace Pruebas
{
    /// <summary>Las clases de CalleTec como las llama un cliente COM, contra los servidores de prueba.</summary>
    public class CalleTecPruebas
    {
        /// <summary>
        /// The UUID carried by the timbrada.xml sample, which several assertions expect to read
        /// back.
        /// </summary>
        private const string Uuid = "6F1C3E2A-8B4D-4C1E-9A7F-2D5B8E0C4A11";

        /// <summary>
        /// xUnit creates a new instance for each test, so Iniciar runs before every test method.
        /// </summary>
        public CalleTecPruebas()
        {
            Servidores.Programa.Iniciar();
        }

        /// <summary>
        /// Resolves a file in the Datos folder beside the test assembly, where the certificate, key
        /// and pfx files are kept.
        /// </summary>
        private static string Datos(string nombre)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Datos", nombre);
        }

        [Fact]
        public void ateb_timbra_una_sola_vez()
        {
            var ateb = new Pac().Pac_Ateb();
            var ruta = ateb.Timbrar(File.ReadAllText(Archivos.Copia("firmada.xml")), "demo", "demo123");
            var uuid = new Herramientas().Xml2Timbre(ruta).UUID;
            Assert.Equal(36, uuid.Length);
            // Stamping the same text again must produce a different path, and the first file must
            // still hold its original UUID, so neither result overwrites the other.
            Assert.NotEqual(ruta, ateb.Timbrar(File.ReadAllText(Archivos.Copia("firmada.xml")), "demo", "demo123"));
            Assert.Equal(uuid, new Herramientas().Xml2Timbre(ruta).UUID);

            ruta = Archivos.Copia("firmada.xml");
            // TimbrarArchivo stamps the file in place and returns the same path it was given.
            Assert.Equal(ruta, ateb.TimbrarArchivo(ruta, "demo", "demo123"));
            Assert.Equal("U2VsbG8gZGVsIGVtaXNvcg==", new Herramientas().Xml2Timbre(ruta).selloCFD);
            // A file that already carries a timbre is refused. The stub server's fault reason is
            // the code followed by its name, so the message starts with the numeric code.
            Assert.StartsWith("307", Assert.Throws<FaultException>(() => ateb.TimbrarArchivo(ruta, "demo", "demo123")).Message);
            Assert.StartsWith("302", Assert.Throws<FaultException>(() => ateb.TimbrarArchivo(Archivos.Copia("factura.xml"), "demo", "demo123")).Message);
            Assert.Throws<FaultException>(() => ateb.TimbrarArchivo(Archivos.Copia("firmada.xml"), "demo", "otra"));

            // The returned comprobante already holds the TimbreFiscalDigital as its first
            // Complemento element.
            var comprobante = ateb.TimbrarArchivo2Comprobante(Archivos.Copia("firmada.xml"), "demo", "demo123");
            Assert.Equal("AAA010101AAA", comprobante.Emisor.rfc);
            Assert.Equal("TimbreFiscalDigital", comprobante.Complemento.Any[0].LocalName);

            ruta = Archivos.Copia("firmada.xml");
            var timbre = ateb.TimbrarArchivo2Timbre(ruta, "demo", "demo123");
            // The timbre returned must be the one written into the file, as reading the file back
            // shows.
            Assert.Equal(ZensaVex.Utilerias.Herramientas.Archivo2Timbre(ruta).UUID, timbre.UUID);
            Assert.Equal("20001000000100003992", timbre.noCertificadoSAT);
        }

        [Fact]
        public void ateb_cancela_con_cer_y_key_o_con_pfx()
        {
            var ateb = new Pac().Pac_Ateb();
            var ruta = Archivos.Copia("firmada.xml");
            var uuid = ateb.TimbrarArchivo2Timbre(ruta, "demo", "demo123").UUID;
            // The second cancel of the same UUID, this time with the pfx, is expected to report it
            // as already cancelled.
            Assert.Equal("UUID_Cancelado_Exitosamente", ateb.CancelarComprobante(ruta, Datos("csd.cer"), Datos("csd.key"), "12345678a", "demo", "demo123"));
            // A cancelled file leaves a file named after its UUID in the same folder.
            Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(ruta), uuid + ".xml")));
            Assert.Equal("UUID_Previamente_Cancelado", ateb.CancelarComprobantePfx(ruta, Datos("csd.pfx"), "12345678a", "demo", "demo123"));
            // A wrong key or pfx password surfaces as a plain Exception, not as a server code.
            Assert.Throws<Exception>(() => ateb.CancelarComprobante(ruta, Datos("csd.cer"), Datos("csd.key"), "incorrecta", "demo", "demo123"));
            Assert.Throws<Exception>(() => ateb.CancelarComprobantePfx(ruta, Datos("csd.pfx"), "incorrecta", "demo", "demo123"));

            ruta = Archivos.Copia("firmada.xml");
            ateb.TimbrarArchivo(ruta, "demo", "demo123");
            Assert.Equal("UUID_Cancelado_Exitosamente", ateb.CancelarComprobantePfx(ruta, Datos("csd.pfx"), "12345678a", "demo", "demo123"));
            // timbrada.xml was never stamped by this test server, so its UUID is unknown there.
            Assert.Equal("UUID_No_Existe", ateb.CancelarComprobantePfx(Archivos.Copia("timbrada.xml"), Datos("csd.pfx"), "12345678a", "demo", "demo123"));
        }

        [Fact]
        public void Ecodex_timbra_cancela_descarga_y_da_el_QR()
        {
            // The object from Pac_Ecodex is used through the IEcodex interface.
            var ecodex = (global::CalleTec.CalleTec.IEcodex)new Pac().Pac_Ecodex();
            var ruta = Archivos.Copia("factura.xml");
            var timbre = ecodex.TimbrarArchivo2Timbre(ruta);
            Assert.Equal(ZensaVex.Utilerias.Herramientas.Archivo2Timbre(ruta).UUID, timbre.UUID);
            // The sello written into the stamped file must match the timbre's selloCFD.
            Assert.Equal(ZensaVex.Utilerias.Herramientas.Archivo2Comprobante(ruta).sello, timbre.selloCFD);

            var descargada = ecodex.DescargaFactura(ruta);
            Assert.Contains(timbre.UUID, descargada);
            Assert.Contains("<cfdi:Comprobante", descargada);

            // Decoding the QR image from the server must give the same text that CodigoQr builds
            // from the stamped file.
            Assert.Equal(ZensaVex.Utilerias.Herramientas.CodigoQr(ruta), new Herramientas().CBB2String((string)ecodex.QRComprobante(ruta)));

            // The first cancel succeeds; the second returns false because the Ecodex stub only
            // cancels a UUID that is not yet cancelled.
            Assert.True(ecodex.CancelarFactura(ruta));
            Assert.False(ecodex.CancelarFactura(ruta));
        }

        [Fact]
        public void Herramientas_leen_y_escriben_la_factura()
        {
            var herramientas = new Herramientas();
            var ruta = Archivos.Copia("timbrada.xml");
            // Reads timbrada.xml into an object, regenerates the XML with GeneraXml and writes it
            // to another file. The new file must keep the receptor, both conceptos and the timbre
            // UUID.
            var comprobante = herramientas.Archivo2Comprobante(ruta);
            Assert.Equal(1160, comprobante.total);
            Assert.Equal("Teclado", comprobante.Conceptos[0].descripcion);
            Assert.Equal(ComprobanteImpuestosTrasladoImpuesto.IVA, comprobante.Impuestos.Traslados[0].impuesto);

            var otra = Path.Combine(Path.GetDirectoryName(ruta), "otra.xml");
            var generado = herramientas.GeneraXml(comprobante);
            Assert.Contains("xsi:schemaLocation=\"http://www.sat.gob.mx/cfd/3 ", generado);
            File.WriteAllText(otra, generado);
            var leida = ZensaVex.Utilerias.Herramientas.Archivo2Comprobante(otra);
            Assert.Equal("BBB010101BBB", leida.Receptor.rfc);
            Assert.Equal(2, leida.Conceptos.Length);
            Assert.Equal(Uuid, ZensaVex.Utilerias.Herramientas.Archivo2Timbre(otra).UUID);

            var timbre = herramientas.Xml2Timbre(ruta);
            Assert.Equal(Uuid, timbre.UUID);
            // FechaTimbrado is parsed as an unzoned DateTime, compared field by field with the
            // sample's value.
            Assert.Equal(new DateTime(2014, 3, 10, 10, 20, 0), timbre.FechaTimbrado);
            Assert.Equal("c2VsbG9TQVQ=", timbre.selloSAT);
        }

        [Fact]
        public void Herramientas_QR_CCCD_y_PDF()
        {
            var herramientas = new Herramientas();
            var ruta = Archivos.Copia("timbrada.xml");
            var imagen = herramientas.CodigoQr(ruta);
            // The CalleTec CodigoQr returns the path of a PNG named after the UUID, not the text.
            Assert.EndsWith(Uuid + ".png", imagen);
            // The decoded text has no leading '?'. tt is the total 1160 padded to ten integer and
            // six decimal digits, giving 0000001160.000000.
            Assert.Equal("re=AAA010101AAA&rr=BBB010101BBB&tt=0000001160.000000&id=" + Uuid, herramientas.CBB2String(imagen));

            // The cadena holds version, UUID, FechaTimbrado, selloCFD and noCertificadoSAT,
            // separated by '|' and wrapped in '||'.
            Assert.Equal("||1.0|" + Uuid + "|2014-03-10T10:20:00|c2VsbG9DRkQ=|20001000000100003992||", herramientas.CCCD(ruta));

            // The third argument is a list of name*value pairs separated by '|'. The PDF is
            // written beside the XML with a .pdf extension.
            var pdf = (string)herramientas.CFDI2PDF(ruta, "logo.png", "cantidadLetra*MIL CIENTO SESENTA PESOS|leyenda*Gracias");
            Assert.Equal(ruta.Replace(".xml", ".pdf"), pdf);
            // The PDF bytes are read as code page 1252 text so the written values can be searched.
            var texto = System.Text.Encoding.GetEncoding(1252).GetString(File.ReadAllBytes(pdf));
            Assert.StartsWith("%PDF-1.4", texto);
            foreach (var dato in new[] { Uuid, "c2VsbG9TQVQ=", "MIL CIENTO SESENTA PESOS", "rfc=AAA010101AAA", "descripcion=Teclado", "tasa=16" })
                Assert.Contains(dato, texto);

            // An upper-case .XML name must still give FACTURA.pdf beside it, which a plain
            // Replace(".xml", ".pdf") on the path would not.
            var mayusculas = Path.Combine(Path.GetDirectoryName(ruta), "FACTURA.XML");
            File.Copy(ruta, mayusculas);
            Assert.Equal(Path.Combine(Path.GetDirectoryName(ruta), "FACTURA.pdf"), herramientas.CFDI2PDF(mayusculas, "logo.png", "leyenda*Gracias"));
            Assert.Equal(Uuid, herramientas.Xml2Timbre(mayusculas).UUID);
        }

        [Fact]
        public void Empresa_registra_actualiza_y_no_da_acceso()
        {
            Archivos.Copia("factura.xml");
            // The stub registry is static and outlives a single test, so a fresh 12-character RFC
            // ("R" plus 11 hex digits) makes "No registrada" hold on every run.
            var empresa = new Empresa { Rfc = "R" + Guid.NewGuid().ToString("N").Substring(0, 11), RazonSocial = "Emisora" };
            Assert.Equal("No registrada", empresa.EstatusRegistro());
            // Updating before registering faults because the stub's Actualizar needs an existing
            // entry.
            Assert.Throws<FaultException>(() => empresa.Actualizar());
            // Registrar returns the 40-character hex hash that the stub's Registro builds from the
            // RFC and a new GUID.
            Assert.Equal(40, empresa.Registrar().Length);
            Assert.Equal("Registrada", empresa.EstatusRegistro());
            empresa.RazonSocial = "Emisora Nueva";
            Assert.Equal("Actualizada", empresa.Actualizar());
            // The SolneZa stub's Timbrado returns false for any input, so access is never granted.
            Assert.False(empresa.AccesoTimbrar("demo", "demo123", empresa.Rfc));
        }
    }
}
