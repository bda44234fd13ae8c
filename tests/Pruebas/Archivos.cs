using System;
using System.IO;

namespace Pruebas
{
    /// <summary>Copia los archivos de Datos a una carpeta nueva, que es tambien la carpeta actual de la prueba.</summary>
    static class Archivos
    {
        public static string Copia(string nombre)
        {
            var carpeta = Path.Combine(Path.GetTempPath(), "pruebas-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(carpeta);
            Directory.SetCurrentDirectory(carpeta);
            var destino = Path.Combine(carpeta, nombre);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Datos", nombre), destino);
            return destino;
        }
    }
}
