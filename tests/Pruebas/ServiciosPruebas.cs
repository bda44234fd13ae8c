using System;
using System.IO;
using System.ServiceModel;
using ZensaVex.Empresa;
using ZensaVex.Pac;
using ZensaVex.Utilerias;
using Xunit;

namespace Pruebas
{
    /// <summary>Los trabajos de ZensaVex contra los servidores de prueba de stubs/Servidores.</summary>
    public class ServiciosPruebas
    {
        public ServiciosPruebas()
        {
            Servidores.Programa.Iniciar();
        }

        private static string Timbrada()
        {
            var ruta = Archivos.Copia("factura.xml");
            Eco.TimbrarFactura(ruta, true);
            return ruta;
        }

        [Fact]
        public void Eco_TimbrarFactura_timbra_el_archivo()
        {
            var ruta = Archivos.Copia("factura.xml");
            var timbre = Eco.TimbrarFactura(ruta, true);
            Assert.Equal(36, timbre.UUID.Length);
            Assert.Equal(timbre.UUID, Herramientas.Archivo2Timbre(ruta).UUID);
            var factura = Herramientas.Archivo2Comprobante(ruta);
            Assert.Equal(factura.sello, timbre.selloCFD);
            Assert.Equal(1160, factura.total);
            Assert.Equal("20001000000100003992", timbre.noCertificadoSAT);
        }

        [Fact]
        public void Eco_validaComprobante_regresa_vacio_o_el_motivo()
        {
            Assert.Equal("", Eco.validaComprobante(Herramientas.Archivo2Comprobante(Archivos.Copia("factura.xml"))));
            Assert.Equal("El comprobante ya tiene un timbre", Eco.validaComprobante(Herramientas.Archivo2Comprobante(Archivos.Copia("timbrada.xml"))));
        }

        [Fact]
        public void Eco_estatus_y_cancelacion()
        {
            var factura = Herramientas.Archivo2Comprobante(Timbrada());
            Assert.Equal("Vigente", Eco.estatusComprobante(factura));
            Assert.True(Eco.cancelaComprobante(factura));
            Assert.False(Eco.cancelaComprobante(factura));
            Assert.Equal("Cancelado", Eco.estatusComprobante(factura));
            Assert.Equal("No encontrado", Eco.estatusComprobante(Herramientas.Archivo2Comprobante(Archivos.Copia("timbrada.xml"))));
        }

        [Fact]
        public void Eco_QRComprobante_trae_los_datos_de_la_factura()
        {
            var ruta = Timbrada();
            var imagen = Eco.QRComprobante(ruta);
            Assert.Equal(Herramientas.CodigoQr(ruta), Herramientas.CBB2String(imagen));
        }

        [Fact]
        public void Eco_descargaComprobante_trae_el_timbrado()
        {
            var ruta = Timbrada();
            var descargado = Eco.descargaComprobante(Herramientas.Archivo2Comprobante(ruta));
            Assert.Equal(Herramientas.Archivo2Timbre(ruta).UUID, descargado.Complemento.Any[0].Attributes["UUID"].Value);
            Assert.Equal("BBB010101BBB", descargado.Receptor.rfc);
        }

        [Fact]
        public void Ateb_TimbrarFactura_timbra_una_sola_vez()
        {
            var ruta = Archivos.Copia("firmada.xml");
            Assert.Equal(ruta, Ateb.TimbrarFactura(ruta, true, "demo", "demo123"));
            var timbre = Herramientas.Archivo2Timbre(ruta);
            Assert.Equal("U2VsbG8gZGVsIGVtaXNvcg==", timbre.selloCFD);
            var falla = Assert.Throws<FaultException>(() => Ateb.TimbrarFactura(ruta, true, "demo", "demo123"));
            Assert.StartsWith("307", falla.Message);
            Assert.Throws<FaultException>(() => Ateb.TimbrarFactura(Archivos.Copia("firmada.xml"), true, "demo", "otra"));
            Assert.StartsWith("302", Assert.Throws<FaultException>(() => Ateb.TimbrarFactura(Archivos.Copia("factura.xml"), true, "demo", "demo123")).Message);
        }

        private static string Datos(string nombre)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Datos", nombre);
        }

        [Fact]
        public void Ateb_CancelarFactura_con_cer_y_key()
        {
            var ruta = Archivos.Copia("firmada.xml");
            Ateb.TimbrarFactura(ruta, true, "demo", "demo123");
            var csd = new CertificadoSelloDigital(Datos("csd.cer"), Datos("csd.key"), "12345678a");
            Assert.Equal(CodigosSat.UUID_Cancelado_Exitosamente.ToString(), Ateb.CancelarFactura(ruta, csd, "demo", "demo123"));
            Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(ruta), Herramientas.Archivo2Timbre(ruta).UUID + ".xml")));
            Assert.Equal(CodigosSat.UUID_Previamente_Cancelado.ToString(), Ateb.CancelarFactura(ruta, csd, "demo", "demo123"));
            Assert.ThrowsAny<Exception>(() => new CertificadoSelloDigital(Datos("csd.cer"), Datos("csd.key"), "incorrecta"));
        }

        [Fact]
        public void Ateb_CancelarFactura_con_pfx()
        {
            var ruta = Archivos.Copia("firmada.xml");
            Ateb.TimbrarFactura(ruta, true, "demo", "demo123");
            var csd = new CertificadoSelloDigital(Datos("csd.pfx"), "12345678a");
            Assert.Equal(CodigosSat.UUID_Cancelado_Exitosamente.ToString(), Ateb.CancelarFactura(ruta, csd, "demo", "demo123"));
            Assert.Equal(CodigosSat.UUID_Previamente_Cancelado.ToString(), Ateb.CancelarFactura(ruta, csd, "demo", "demo123"));
            Assert.ThrowsAny<Exception>(() => new CertificadoSelloDigital(Datos("csd.pfx"), "incorrecta"));
        }

        [Fact]
        public void Ateb_CancelarFactura_rechaza_otro_emisor_y_uuid_desconocido()
        {
            var csd = new CertificadoSelloDigital(Datos("csd.pfx"), "12345678a");
            Assert.Equal(CodigosSat.UUID_No_Existe.ToString(), Ateb.CancelarFactura(Archivos.Copia("timbrada.xml"), csd, "demo", "demo123"));
            var ruta = Archivos.Copia("firmada.xml");
            File.WriteAllText(ruta, File.ReadAllText(ruta).Replace("AAA010101AAA", "CCC010101CCC"));
            Ateb.TimbrarFactura(ruta, true, "demo", "demo123");
            Assert.Equal(CodigosSat.Sello_No_Corresponde_Al_Emisor__Caduco.ToString(), Ateb.CancelarFactura(ruta, csd, "demo", "demo123"));
        }

        [Fact]
        public void Registro_de_la_empresa()
        {
            Archivos.Copia("factura.xml");
            var empresa = new ZensaVex.Registro.Empresa { Rfc = "R" + Guid.NewGuid().ToString("N").Substring(0, 11), RazonSocial = "Emisora" };
            Assert.Equal("No registrada", ZensaVex.Registro.Empresa.EstatusRegistro(empresa));
            Assert.Throws<FaultException>(() => ZensaVex.Registro.Empresa.Actualizar(empresa));
            Assert.Equal(40, ZensaVex.Registro.Empresa.Registrar(empresa).Length);
            Assert.Equal("Registrada", ZensaVex.Registro.Empresa.EstatusRegistro(empresa));
            empresa.RazonSocial = "Emisora Nueva";
            Assert.Equal("", ZensaVex.Registro.Empresa.Actualizar(empresa));
            Assert.False(ZensaVex.Registro.Empresa.AccesoTimbrar(empresa, "demo", "demo123"));
        }
    }
}
