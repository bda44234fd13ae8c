/*
 * Collects company data for COM callers through plain get/set properties that only read and write
 * the backing fields. Each registry method builds a new ZensaVex.Registro.Empresa from the current
 * property values and calls a static method with it, so nothing from one call carries over to the
 * next. Registrar and Actualizar send the same twelve values, and EstatusRegistro sends only Rfc.
 * AccesoTimbrar takes the RFC as a parameter and ignores the Rfc property.
 */
using System.Diagnostics;

namespace CalleTec
{
    /// <summary>
    /// Holds company data for COM callers and maps it onto ZensaVex.Registro.Empresa for each
    /// registry call. Unlike ateb and Ecodex, it sets no ClassInterface attribute.
    /// </summary>
    public class Empresa : global::CalleTec.CalleTec.IEmpresa
    {

        /// <summary>
        /// DebuggerBrowsableState.Never hides every backing field in the debugger, so only the
        /// properties show there.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _IdEmpresa;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Rfc;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _RazonSocial;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Email;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Calle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Interior;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Exterior;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cp;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Delegacion;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Ciudad;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _EntidadFederativa;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Pais;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Colonia;


        /// <summary>
        /// None of the four registry methods copies this value onto the object they send.
        /// </summary>
        public int IdEmpresa
        {
            get
            {
                return _IdEmpresa;
            }
            set
            {
                _IdEmpresa = value;
            }
        }


        public string Rfc
        {
            get
            {
                return _Rfc;
            }
            set
            {
                _Rfc = value;
            }
        }


        public string RazonSocial
        {
            get
            {
                return _RazonSocial;
            }
            set
            {
                _RazonSocial = value;
            }
        }


        public string Email
        {
            get
            {
                return _Email;
            }
            set
            {
                _Email = value;
            }
        }


        public string Calle
        {
            get
            {
                return _Calle;
            }
            set
            {
                _Calle = value;
            }
        }


        public string Interior
        {
            get
            {
                return _Interior;
            }
            set
            {
                _Interior = value;
            }
        }


        public string Exterior
        {
            get
            {
                return _Exterior;
            }
            set
            {
                _Exterior = value;
            }
        }


        public string Cp
        {
            get
            {
                return _Cp;
            }
            set
            {
                _Cp = value;
            }
        }


        public string Delegacion
        {
            get
            {
                return _Delegacion;
            }
            set
            {
                _Delegacion = value;
            }
        }


        public string Ciudad
        {
            get
            {
                return _Ciudad;
            }
            set
            {
                _Ciudad = value;
            }
        }


        public string EntidadFederativa
        {
            get
            {
                return _EntidadFederativa;
            }
            set
            {
                _EntidadFederativa = value;
            }
        }


        public string Pais
        {
            get
            {
                return _Pais;
            }
            set
            {
                _Pais = value;
            }
        }


        public string Colonia
        {
            get
            {
                return _Colonia;
            }
            set
            {
                _Colonia = value;
            }
        }

        /// <summary>
        /// Properties that were never set are sent as null, because each value is copied without a
        /// check.
        /// </summary>
        public string Registrar()
        {
            var emp = new ZensaVex.Registro.Empresa();
            emp.Rfc = Rfc;
            emp.RazonSocial = RazonSocial;
            emp.Email = Email;
            emp.Calle = Calle;
            emp.Interior = Interior;
            emp.Exterior = Exterior;
            emp.Cp = Cp;
            emp.Delegacion = Delegacion;
            emp.Ciudad = Ciudad;
            emp.EntidadFederativa = EntidadFederativa;
            emp.Pais = Pais;
            emp.Colonia = Colonia;

            // The returned string comes straight from the registry call and is not interpreted
            // here.
            return ZensaVex.Registro.Empresa.Registrar(emp);
        }


        /// <summary>
        /// The field mapping matches Registrar line for line. A property added to one method needs
        /// the same line in the other, or the two calls will send different data.
        /// </summary>
        public string Actualizar()
        {
            var emp = new ZensaVex.Registro.Empresa();
            emp.Rfc = Rfc;
            emp.RazonSocial = RazonSocial;
            emp.Email = Email;
            emp.Calle = Calle;
            emp.Interior = Interior;
            emp.Exterior = Exterior;
            emp.Cp = Cp;
            emp.Delegacion = Delegacion;
            emp.Ciudad = Ciudad;
            emp.EntidadFederativa = EntidadFederativa;
            emp.Pais = Pais;
            emp.Colonia = Colonia;

            return ZensaVex.Registro.Empresa.Actualizar(emp);
        }


        public string EstatusRegistro()
        {
            // Only the RFC is needed here, so the other properties are not copied.
            var emp = new ZensaVex.Registro.Empresa();
            emp.Rfc = Rfc;

            return ZensaVex.Registro.Empresa.EstatusRegistro(emp);
        }


        public bool AccesoTimbrar(string usuario, string contrasenia, string rfc)
        {
            // The RFC comes from the rfc argument, so a caller can check stamping access without
            // filling in this object's properties.
            var emp = new ZensaVex.Registro.Empresa();
            {
                // withBlock refers to the same instance as emp, so setting Rfc through it sets the
                // value that AccesoTimbrar receives.
                var withBlock = emp;
                withBlock.Rfc = rfc;
            }
            return ZensaVex.Registro.Empresa.AccesoTimbrar(emp, usuario, contrasenia);
        }
    }
}
