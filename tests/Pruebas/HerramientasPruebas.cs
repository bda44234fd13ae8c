/*
 * Unit tests of the static ZensaVex.Utilerias.Herramientas helpers, with no server involved. They
 * cover reading and writing CFDI files and text, the cfdi prefix and schemaLocation, rewriting to
 * UTF-8, and inserting the TimbreFiscalDigital. They also cover reading cancellation acuses, QR
 * text and CBB images, hashing and base64, serializing the company and the IEDU complement, and
 * stored settings. Inputs come from sample files through Archivos.Copia.
 */
using System;
using System.IO;
using System.Xml;
using ZensaVex.Factura.Cfdi;
using ZensaVex.Utilerias;
using Xunit;

namespace Pruebas
{
    public class HerramientasPruebas
    {
        [Fact]
        public void Archivo2Comprobante_lee_la_factura()
        {
            var factura = Herramientas.Archivo2Comprobante(Archivos.Copia("factura.xml"));
            Assert.Equal("AAA010101AAA", factura.Emisor.rfc);
            Assert.Equal("BBB010101BBB", factura.Receptor.rfc);
            Assert.Equal(1160, factura.total);
            Assert.Equal(2, factura.Conceptos.Length);
            Assert.Equal(ComprobanteImpuestosTrasladoImpuesto.IVA, factura.Impuestos.Traslados[0].impuesto);
            // RegimenFiscal is an array; the sample's first entry is read.
            Assert.Equal("Regimen General de Ley Personas Morales", factura.Emisor.RegimenFiscal[0].Regimen);
        }

        [Fact]
        public void Comprobante2Xml_pone_el_prefijo_cfdi()
        {
            var factura = Herramientas.Archivo2Comprobante(Archivos.Copia("factura.xml"));
            var xml = Herramientas.Comprobante2Xml(factura);
            Assert.Contains("<cfdi:Comprobante", xml);
            Assert.Contains("<cfdi:Emisor", xml);
            // The schema file name comes from the schemaLocation that Comprobante2Xml adds.
            Assert.Contains("cfdv32.xsd", xml);
            // Parsing the generated text again must give back the same total, so the prefixed
            // output stays readable.
            Assert.Equal(1160, Herramientas.Xml2Comprobante(xml).total);
        }

        [Fact]
        public void Xml2Comprobante_y_Comprobante2Archivo_conservan_la_factura()
        {
            var ruta = Archivos.Copia("factura.xml");
            var factura = Herramientas.Xml2Comprobante(File.ReadAllText(ruta));
            // Without a target path, Comprobante2Archivo writes to the relative name "tmp",
            // returns it, and Archivo2Comprobante reads it back from the working directory.
            Assert.Equal("tmp", Herramientas.Comprobante2Archivo(factura));
            Assert.Equal("101", Herramientas.Archivo2Comprobante("tmp").folio);
            var otra = Path.Combine(Path.GetDirectoryName(ruta), "otra.xml");
            Assert.Equal(otra, Herramientas.Comprobante2Archivo(factura, otra));
            Assert.Equal("Teclado", Herramientas.Archivo2Comprobante(otra).Conceptos[0].descripcion);
        }

        [Fact]
        public void AsignaPrefijos_guarda_con_cfdi_y_schemaLocation()
        {
            var ruta = Archivos.Copia("factura.xml");
            // AsignaPrefijos rewrites the file in place. The result must use the cfdi prefix,
            // mention the iedu namespace, and still deserialize with the same emisor.
            Herramientas.AsignaPrefijos(Herramientas.Archivo2Comprobante(ruta), ruta);
            var texto = File.ReadAllText(ruta);
            Assert.Contains("<cfdi:Comprobante", texto);
            Assert.Contains("http://www.sat.gob.mx/iedu", texto);
            Assert.Equal("AAA010101AAA", Herramientas.Archivo2Comprobante(ruta).Emisor.rfc);
        }

        [Fact]
        public void GuardarUtf8_reescribe_en_utf8()
        {
            var ruta = Archivos.Copia("factura.xml");
            // The copy is rewritten as UTF-16 with a matching declaration and a non-ASCII ñ.
            // GuardarUtf8 must therefore both re-encode the bytes and change the declared
            // encoding.
            File.WriteAllText(ruta, File.ReadAllText(ruta).Replace("utf-8", "utf-16").Replace("Teclado", "Teclado ñ"), System.Text.Encoding.Unicode);
            Herramientas.GuardarUtf8(ruta);
            var bytes = File.ReadAllBytes(ruta);
            Assert.Contains("Teclado ñ", System.Text.Encoding.UTF8.GetString(bytes));
            Assert.Contains("encoding=\"utf-8\"", System.Text.Encoding.UTF8.GetString(bytes));
        }

        [Fact]
        public void AddTimbre_agrega_el_timbre_con_y_sin_Complemento()
        {
            var ruta = Archivos.Copia("factura.xml");
            const string timbre = "<tfd:TimbreFiscalDigital xmlns:tfd=\"http://www.sat.gob.mx/TimbreFiscalDigital\" version=\"1.0\" UUID=\"U-1\" FechaTimbrado=\"2014-03-10T10:20:00\" selloCFD=\"a\" noCertificadoSAT=\"1\" selloSAT=\"b\" />";
            // First case: a comprobante with no Complemento, so AddTimbre must add one to hold the
            // timbre.
            var sinComplemento = Herramientas.AddTimbre(timbre, File.ReadAllText(ruta));
            Herramientas.Xml2Archivo(sinComplemento, ruta);
            Assert.Equal("U-1", Herramientas.Archivo2Timbre(ruta).UUID);

            // Second case: the file already has a Complemento with a timbre. The new timbre joins
            // the same Complemento, giving one Complemento with two timbres, and Archivo2Timbre is
            // expected to read U-2.
            var conComplemento = Herramientas.AddTimbre(timbre.Replace("U-1", "U-2"), Herramientas.Archivo2Xml(ruta));
            Herramientas.Xml2Archivo(conComplemento, ruta);
            var doc = new XmlDocument();
            doc.Load(ruta);
            Assert.Equal(1, doc.GetElementsByTagName("cfdi:Complemento").Count);
            Assert.Equal(2, doc.GetElementsByTagName("tfd:TimbreFiscalDigital").Count);
            Assert.Equal("U-2", Herramientas.Archivo2Timbre(ruta).UUID);

            // Third case: the cfdi prefix is removed and its namespace is made the default one,
            // and AddTimbre must still place the timbre where Archivo2Timbre finds it.
            var sinPrefijo = Herramientas.AddTimbre(timbre, File.ReadAllText(Archivos.Copia("factura.xml")).Replace("cfdi:", "").Replace("xmlns:cfdi=", "xmlns="));
            Herramientas.Xml2Archivo(sinPrefijo, ruta);
            Assert.Equal("U-1", Herramientas.Archivo2Timbre(ruta).UUID);
        }

        [Fact]
        public void CodigoEstatusCancelacion_lee_EstatusUUID_dos_niveles_abajo()
        {
            var ruta = Archivos.Copia("factura.xml");
            // Code 202 is read from Acuse/Folios/EstatusUUID, two levels below the root.
            File.WriteAllText(ruta, "<Acuse><Folios><UUID>X</UUID><EstatusUUID>202</EstatusUUID></Folios></Acuse>");
            Assert.Equal(CodigosSat.UUID_Previamente_Cancelado, Herramientas.CodigoEstatusCancelacion(ruta));
            // An EstatusUUID directly under Acuse is not read, and the result is (CodigosSat)1.
            File.WriteAllText(ruta, "<Acuse><EstatusUUID>201</EstatusUUID></Acuse>");
            Assert.Equal((CodigosSat)1, Herramientas.CodigoEstatusCancelacion(ruta));
        }

        [Fact]
        public void CodigoQr_y_el_cbb_llevan_los_datos_de_la_factura()
        {
            var ruta = Archivos.Copia("timbrada.xml");
            var texto = Herramientas.CodigoQr(ruta);
            // This library version of the text starts with '?'. tt pads the total 1160 to
            // 0000001160.000000.
            Assert.Equal("?re=AAA010101AAA&rr=BBB010101BBB&tt=0000001160.000000&id=6F1C3E2A-8B4D-4C1E-9A7F-2D5B8E0C4A11", texto);
            var png = ruta.Replace(".xml", ".png");
            // String2CBB writes the PNG at the given path, and CBB2String must read back exactly
            // the same text.
            Herramientas.String2CBB(texto, png);
            Assert.Equal(texto, Herramientas.CBB2String(png));
        }

        [Fact]
        public void Hash_Encode_y_Decode()
        {
            // Hash returns 40 lowercase hex characters, and Encode and Decode must round-trip a
            // string that contains a non-ASCII character.
            Assert.Equal("7110eda4d09e062aa5e4a390b0a572ac0d2c0220", Herramientas.Hash("1234"));
            Assert.Equal("w7Fhbw==", Herramientas.Encode("ñao"));
            Assert.Equal("ñao", Herramientas.Decode("w7Fhbw=="));
        }

        [Fact]
        public void Empresa2Xml_serializa_la_empresa()
        {
            Archivos.Copia("factura.xml");
            // Each property becomes a child element; the SolneZa stub reads the Rfc element from
            // this form.
            var xml = Herramientas.Empresa2Xml(new ZensaVex.Registro.Empresa { Rfc = "AAA010101AAA", RazonSocial = "Emisora" });
            Assert.Contains("<Rfc>AAA010101AAA</Rfc>", xml);
            Assert.Contains("<RazonSocial>Emisora</RazonSocial>", xml);
        }

        [Fact]
        public void IEDU2XmlElement_envuelve_el_complemento()
        {
            // The enum value must serialize to its spaced text, and version is expected to come
            // out as 1.0 without being set.
            var elemento = Herramientas.IEDU2XmlElement(new instEducativas { nombreAlumno = "Ana", CURP = "AAAA010101MNLXXX01", nivelEducativo = instEducativasNivelEducativo.Bachilleratoosuequivalente, autRVOE = "123" });
            var interno = elemento["instEducativas", "http://www.sat.gob.mx/iedu"];
            Assert.Equal("http://www.sat.gob.mx/iedu", interno.NamespaceURI);
            Assert.Equal("Bachillerato o su equivalente", interno.GetAttribute("nivelEducativo"));
            Assert.Equal("1.0", interno.GetAttribute("version"));
            Assert.DoesNotContain("<?xml", elemento.OuterXml);
        }

        [Fact]
        public void SaveSetting_y_GetSetting()
        {
            // A new section name on each run keeps a value saved earlier from making the first
            // assertion pass; an unknown section returns the default that was passed in.
            var seccion = Guid.NewGuid().ToString("N");
            new Herramientas().SaveSetting("CFDI", seccion, "Usuario", "demo");
            Assert.Equal("demo", Herramientas.GetSetting("CFDI", seccion, "Usuario"));
            Assert.Equal("nada", Herramientas.GetSetting("CFDI", seccion + "x", "Usuario", "nada"));
        }
    }
}
