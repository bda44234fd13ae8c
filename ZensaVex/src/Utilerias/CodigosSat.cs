/*
 * Lists SAT result codes as named int values. The 2xx codes cover UUID cancellation, the 3xx codes
 * cover XML, seal and certificate problems, and the 4xx codes cover date and taxpayer checks.
 */
using System;

namespace ZensaVex.Utilerias
{
    /// <summary>
    /// Because the backing type is int, a numeric code casts directly; for example, (CodigosSat)205
    /// gives UUID_No_Existe.
    /// </summary>
    public enum CodigosSat : int
    {
        UUID_Cancelado_Exitosamente = 201,
        UUID_Previamente_Cancelado = 202,
        UUID_No_Corresponde_Al_Emisor = 203,
        UUID_No_Aplicable_Para_Cancelación = 204,
        UUID_No_Existe = 205,
        XML_Mal_Formado = 301,
        Sello_Mal_Formado_o_Inválido = 302,
        Sello_No_Corresponde_Al_Emisor__Caduco = 303,
        Certificado_Revocado_o_Caduco = 304,
        La_Fecha_De_Emisión_No_Esta_Dentro_De_La_Vigencia_Del_CSD_Del_Emisor = 305,
        EL_Certificado_No_Es_De_Tipo_CSD = 306,
        EI_CFDI_Contiene_Un_Timbre_Previo = 307,
        Certificado_No_Expedido_Por_El_SAT = 308,
        Fecha_y_Hora_De_Generación_Fuera_De_Rango = 401,
        RFC_Del_Emisor_No_Se_Encuentra_En_El_Régimen_De_Contribuyentes = 402,
        La_Fecha_De_Emisión_No_Es_Posterior_Al_01_De_Enero_2011 = 403,
    }
}
