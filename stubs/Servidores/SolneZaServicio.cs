// Stand-in for the SolneZa company registry (ISolneZa), see Programa.cs. Timbrado is the
// stamping-access (licence) check: it always refuses.
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Xml.Linq;
using ZensaVex.SolneZa.com.mx;
using ZensaVex.Utilerias;

namespace Servidores
{
    /// <summary>
    /// Companies are kept only in a static dictionary keyed by the RFC read from the decoded XML.
    /// Registro overwrites an entry, Actualizar needs an existing one, and the remaining calls
    /// fault.
    /// </summary>
    class SolneZaServicio : ISolneZa
    {
        private static readonly Dictionary<string, string> empresas = new Dictionary<string, string>();

        /// <summary>La empresa llega como el xml de ZensaVex.Registro.Empresa en base64.</summary>
        private static string Rfc(string xml)
        {
            var rfc = XElement.Parse(xml).Element("Rfc");
            if (rfc == null || rfc.Value == "") throw new FaultException("La empresa no trae RFC");
            return rfc.Value;
        }

        public string Registro(string empresa)
        {
            var xml = Herramientas.Decode(empresa);
            var rfc = Rfc(xml);
            lock (empresas) empresas[rfc] = xml;
            return Herramientas.Hash(rfc + "|" + Guid.NewGuid());
        }

        public string Actualizar(string empresa)
        {
            var xml = Herramientas.Decode(empresa);
            var rfc = Rfc(xml);
            lock (empresas)
            {
                if (!empresas.ContainsKey(rfc)) throw new FaultException("La empresa " + rfc + " no esta registrada");
                empresas[rfc] = xml;
            }
            return "Actualizada";
        }

        public string Estatus(string rfc)
        {
            lock (empresas) return empresas.ContainsKey(rfc ?? "") ? "Registrada" : "No registrada";
        }

        public bool Timbrado(string rfc, string usuario, string contrasenia)
        {
            return false;
        }

        public string Version()
        {
            throw new FaultException("No disponible");
        }

        public string Verificar(string rfc, string usuario, string contrasenia)
        {
            throw new FaultException("No disponible");
        }

        public string Activo(string rfc)
        {
            throw new FaultException("No disponible");
        }

        public string Dbs(string cn, string rfc)
        {
            throw new FaultException("No disponible");
        }
    }
}
