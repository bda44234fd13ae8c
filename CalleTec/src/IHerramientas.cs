/*
 * COM IUnknown interface through which callers reach Herramientas, whose own class interface is
 * turned off. Its methods take file paths and return paths, strings, objects, or the invoice and
 * stamp types.
 */
using System;
using System.Runtime.InteropServices;

namespace CalleTec
{
     [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
     public interface IHerramientas
    {
         string CBB2String(string ImagenPath);
         string GeneraXml(Comprobante factura);
         Comprobante Archivo2Comprobante(string path );
         string CodigoQr(string pathXml);
         string CCCD(string pathXml);
         TimbreFiscalDigital Xml2Timbre(string pathXml);
         void CFDI2Previo(string pathXml, string pathLogo, string funciones);
         Object CFDI2PDF(string pathXml, string pathLogo, string funciones);
         void CFDI2Print(string fileName, string pathLogo, string funciones);
    }
}
