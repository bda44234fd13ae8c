namespace ZensaVex.SolneZa.com.mx
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class SolneZaClient : System.ServiceModel.ClientBase<ZensaVex.SolneZa.com.mx.ISolneZa>, ZensaVex.SolneZa.com.mx.ISolneZa {
        
        public SolneZaClient() {
        }
        
        public string Version() {
            return base.Channel.Version();
        }
        
        public string Verificar(string rfc, string usuario, string contrasenia) {
            return base.Channel.Verificar(rfc, usuario, contrasenia);
        }
        
        public string Estatus(string rfc) {
            return base.Channel.Estatus(rfc);
        }
        
        public string Activo(string rfc) {
            return base.Channel.Activo(rfc);
        }
        
        public string Registro(string empresa) {
            return base.Channel.Registro(empresa);
        }
        
        public string Actualizar(string empresa) {
            return base.Channel.Actualizar(empresa);
        }
        
        public bool Timbrado(string rfc, string usuario, string contrasenia) {
            return base.Channel.Timbrado(rfc, usuario, contrasenia);
        }
        
        public string Dbs(string cn, string rfc) {
            return base.Channel.Dbs(cn, rfc);
        }
    }
}
