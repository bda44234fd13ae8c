/*
 * Tests ZensaVex's Eco stamping, validation, status and cancellation calls against the stub
 * servers started from stubs/Servidores. Each test works on a path returned by Archivos.Copia.
 * Status tests first stamp factura.xml through Timbrada.
 */
using System;
using System.IO;
using ZensaVex.Pac;
using ZensaVex.Utilerias;
using Xunit;

namespace Pruebas
{
    /// <summary>Los trabajos de ZensaVex contra los servidores de prueba de stubs/Servidores.</summary>
    public class ServiciosPruebas
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so the servers are started before each one.
        /// </summary>
        public ServiciosPruebas()
        {
            Servidores.Programa.Iniciar();
        }

        /// <summary>
        /// Stamps a factura.xml copy through Eco.TimbrarFactura and returns its path, so the
        /// invoice is one the servers have just stamped.
        /// </summary>
        private static string Timbrada()
        {
            var ruta = Archivos.Copia("factura.xml");
            Eco.TimbrarFactura(ruta, true);
            return ruta;
        }

        [Fact]
        public void Eco_validaComprobante_regresa_vacio_o_el_motivo()
        {
            Assert.Equal("", Eco.validaComprobante(Herramientas.Archivo2Comprobante(Archivos.Copia("factura.xml"))));
            Assert.Equal("El comprobante ya tiene un timbre", Eco.validaComprobante(Herramientas.Archivo2Comprobante(Archivos.Copia("timbrada.xml"))));
        }

        [Fact]
        public void Eco_TimbrarFactura_rechazada_lanza_y_no_toca_el_archivo()
        {
            var ruta = Archivos.Copia("timbrada.xml");
            // Reading the text before stamping lets the test show that a rejected stamp leaves the
            // file unchanged.
            var antes = File.ReadAllText(ruta);
            Assert.ThrowsAny<Exception>(() => Eco.TimbrarFactura(ruta, true));
            Assert.Equal(antes, File.ReadAllText(ruta));
        }

        [Fact]
        public void Eco_estatus_y_cancelacion()
        {
            var factura = Herramientas.Archivo2Comprobante(Timbrada());
            Assert.Equal("Vigente", Eco.estatusComprobante(factura));
            Assert.True(Eco.cancelaComprobante(factura));
            // A second cancellation of the same invoice returns false.
            Assert.False(Eco.cancelaComprobante(factura));
            Assert.Equal("Cancelado", Eco.estatusComprobante(factura));
            // The timbrada.xml fixture was not stamped during this test, and the servers report it
            // as not found.
            Assert.Equal("No encontrado", Eco.estatusComprobante(Herramientas.Archivo2Comprobante(Archivos.Copia("timbrada.xml"))));
        }
    }
}
