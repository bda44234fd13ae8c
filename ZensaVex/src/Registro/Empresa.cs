/*
 * Holds one record's identity and address strings as plain get/set properties and sends it to a
 * SolneZa web service client. Registrar and Actualizar share one path: Herramientas.Empresa2Xml
 * turns the record into XML, Herramientas.Encode transforms that text, and the encoded text goes
 * to the client, whose string reply is returned. EstatusRegistro and AccesoTimbrar send only the
 * Rfc, so those two need just that property set. Each static method builds its own client, so no
 * state is kept between calls.
 */
namespace ZensaVex.Registro
{
	public class Empresa
	{
		/// <summary>
		/// No field is validated or given a default: strings start null and idEmpresa starts at 0
		/// until a setter runs.
		/// </summary>
		private int idEmpresa;
		private string rfc;
		private string razonSocial;
		private string email;
		private string calle;
		private string interior;
		private string exterior;
		private string cp;
		private string delegacion;
		private string ciudad;
		private string entidadFederativa;
		private string pais;
		private string colonia;
		public int IdEmpresa
		{
			get
			{
				return this.idEmpresa;
			}
			set
			{
				this.idEmpresa = value;
			}
		}
		public string Rfc
		{
			get
			{
				return this.rfc;
			}
			set
			{
				this.rfc = value;
			}
		}
		public string RazonSocial
		{
			get
			{
				return this.razonSocial;
			}
			set
			{
				this.razonSocial = value;
			}
		}
		public string Email
		{
			get
			{
				return this.email;
			}
			set
			{
				this.email = value;
			}
		}
		public string Calle
		{
			get
			{
				return this.calle;
			}
			set
			{
				this.calle = value;
			}
		}
		public string Interior
		{
			get
			{
				return this.interior;
			}
			set
			{
				this.interior = value;
			}
		}
		public string Exterior
		{
			get
			{
				return this.exterior;
			}
			set
			{
				this.exterior = value;
			}
		}
		public string Cp
		{
			get
			{
				return this.cp;
			}
			set
			{
				this.cp = value;
			}
		}
		public string Delegacion
		{
			get
			{
				return this.delegacion;
			}
			set
			{
				this.delegacion = value;
			}
		}
		public string Ciudad
		{
			get
			{
				return this.ciudad;
			}
			set
			{
				this.ciudad = value;
			}
		}
		public string EntidadFederativa
		{
			get
			{
				return this.entidadFederativa;
			}
			set
			{
				this.entidadFederativa = value;
			}
		}
		public string Pais
		{
			get
			{
				return this.pais;
			}
			set
			{
				this.pais = value;
			}
		}
		public string Colonia
		{
			get
			{
				return this.colonia;
			}
			set
			{
				this.colonia = value;
			}
		}
		/// <summary>
		/// Serializes, encodes and submits the record for registration; the text variable is reused
		/// for each stage, so the value returned is the service's reply, not the XML.
		/// </summary>
		public static string Registrar(ZensaVex.Registro.Empresa empresa)
		{
			ZensaVex.SolneZa.com.mx.SolneZaClient solneZaClient = new ZensaVex.SolneZa.com.mx.SolneZaClient();
			string text = ZensaVex.Utilerias.Herramientas.Empresa2Xml(empresa);
			text = ZensaVex.Utilerias.Herramientas.Encode(text);
			text = solneZaClient.Registro(text);
			ZensaVex.Utilerias.Herramientas.GetSetting("CFDI", text, text);
			return text;
		}
		/// <summary>
		/// Follows the same serialize-and-encode steps as Registrar but calls the client's
		/// Actualizar and makes no GetSetting call afterward.
		/// </summary>
		public static string Actualizar(ZensaVex.Registro.Empresa empresa)
		{
			ZensaVex.SolneZa.com.mx.SolneZaClient solneZaClient = new ZensaVex.SolneZa.com.mx.SolneZaClient();
			string text = ZensaVex.Utilerias.Herramientas.Empresa2Xml(empresa);
			text = ZensaVex.Utilerias.Herramientas.Encode(text);
			text = solneZaClient.Actualizar(text);
			return text;
		}
		/// <summary>
		/// Only Rfc is read; a null empresa throws a NullReferenceException after the client is
		/// created but before any service call.
		/// </summary>
		public static string EstatusRegistro(ZensaVex.Registro.Empresa empresa)
		{
			ZensaVex.SolneZa.com.mx.SolneZaClient solneZaClient = new ZensaVex.SolneZa.com.mx.SolneZaClient();
			return solneZaClient.Estatus(empresa.Rfc);
		}
		/// <summary>
		/// Returns the client's boolean answer for the Rfc, forwarding usuario and contrasenia
		/// unchanged.
		/// </summary>
		public static bool AccesoTimbrar(ZensaVex.Registro.Empresa empresa, string usuario, string contrasenia)
		{
			ZensaVex.SolneZa.com.mx.SolneZaClient solneZaClient = new ZensaVex.SolneZa.com.mx.SolneZaClient();
			return solneZaClient.Timbrado(empresa.Rfc, usuario, contrasenia);
		}
	}
}
