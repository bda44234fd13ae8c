using System;
using CalleTec;

namespace Ejemplo
{
    /// <summary>
    /// Lo que hace un cliente COM: timbra una factura con el PAC de Pac.Pac_Ateb(), imprime UUID y
    /// FechaTimbrado, la cadena CCCD del timbre y la ruta de la imagen del codigo QR.
    /// </summary>
    class Programa
    {
        static int Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.WriteLine("Uso: Timbrar.exe factura.xml usuarioPac contraseniaPac");
                return 1;
            }
            var pac = new Pac();
            var timbre = pac.Pac_Ateb().TimbrarArchivo2Timbre(args[0], args[1], args[2]);
            Console.WriteLine("UUID: " + timbre.UUID);
            Console.WriteLine("FechaTimbrado: " + timbre.FechaTimbrado.ToString("yyyy-MM-ddTHH:mm:ss"));
            var herramientas = new Herramientas();
            Console.WriteLine("CCCD: " + herramientas.CCCD(args[0]));
            Console.WriteLine("Codigo QR: " + herramientas.CodigoQr(args[0]));
            return 0;
        }
    }
}
