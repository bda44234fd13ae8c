using System.CodeDom.Compiler;
using System.ServiceModel;

namespace ZensaVex.SolneZa.com.mx
{
    [ServiceContractAttribute(ConfigurationName="SolneZa.com.mx.ISolneZa")]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public interface ISolneZa
{
    
    [OperationContractAttribute(Action="http://tempuri.org/ISolneZa/Version", ReplyAction="http://tempuri.org/ISolneZa/VersionResponse")]
    string Version();
    
    [OperationContractAttribute(Action="http://tempuri.org/ISolneZa/Verificar", ReplyAction="http://tempuri.org/ISolneZa/VerificarResponse")]
    string Verificar(string rfc, string usuario, string contrasenia);
    
    [OperationContractAttribute(Action="http://tempuri.org/ISolneZa/Estatus", ReplyAction="http://tempuri.org/ISolneZa/EstatusResponse")]
    string Estatus(string rfc);
    
    [OperationContractAttribute(Action="http://tempuri.org/ISolneZa/Activo", ReplyAction="http://tempuri.org/ISolneZa/ActivoResponse")]
    string Activo(string rfc);
    
    [OperationContractAttribute(Action="http://tempuri.org/ISolneZa/Registro", ReplyAction="http://tempuri.org/ISolneZa/RegistroResponse")]
    string Registro(string empresa);
    
    [OperationContractAttribute(Action="http://tempuri.org/ISolneZa/Actualizar", ReplyAction="http://tempuri.org/ISolneZa/ActualizarResponse")]
    string Actualizar(string empresa);
    
    [OperationContractAttribute(Action="http://tempuri.org/ISolneZa/Timbrado", ReplyAction="http://tempuri.org/ISolneZa/TimbradoResponse")]
    bool Timbrado(string rfc, string usuario, string contrasenia);
    
    [OperationContractAttribute(Action="http://tempuri.org/ISolneZa/Dbs", ReplyAction="http://tempuri.org/ISolneZa/DbsResponse")]
    string Dbs(string cn, string rfc);
}
}
