/*
 * Contract for a company record holding its Rfc, business name, e-mail and address parts, with
 * calls that register or update it, report its registration status, and check stamping access by
 * user, password and Rfc.
 */
namespace CalleTec.CalleTec
{
    public interface IEmpresa
    {
        int IdEmpresa { get; set; }

        string Rfc { get; set; }

        string RazonSocial { get; set; }

        string Email { get; set; }

        string Calle { get; set; }

        string Interior { get; set; }

        string Exterior { get; set; }

        string Cp { get; set; }

        string Delegacion { get; set; }

        string Ciudad { get; set; }

        string EntidadFederativa { get; set; }

        string Pais { get; set; }

        string Colonia { get; set; }

        string Registrar();

        string Actualizar();

        string EstatusRegistro();

        bool AccesoTimbrar(string usuario, string contrasenia, string rfc);

    }
}
