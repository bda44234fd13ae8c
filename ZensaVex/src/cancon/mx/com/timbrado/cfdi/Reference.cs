namespace ZensaVex.cancon.mx.com.timbrado.cfdi {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CancelaCFDIs", WrapperNamespace="https://cfdi.timbrado.com.mx/cancelacfdi/", IsWrapped=true)]
    public partial class CancelaCFDIsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://cfdi.timbrado.com.mx/cancelacfdi/", Order=0)]
        public string usuario;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://cfdi.timbrado.com.mx/cancelacfdi/", Order=1)]
        public string contrasena;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://cfdi.timbrado.com.mx/cancelacfdi/", Order=2)]
        public string xmlCancelacion;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CancelaCFDIsResponse", WrapperNamespace="https://cfdi.timbrado.com.mx/cancelacfdi/", IsWrapped=true)]
    public partial class CancelaCFDIsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://cfdi.timbrado.com.mx/cancelacfdi/", Order=0)]
        public string CancelaCFDIsResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal partial class CancelaServiceSoapClient : System.ServiceModel.ClientBase<ZensaVex.cancon.mx.com.timbrado.cfdi.CancelaServiceSoap>, ZensaVex.cancon.mx.com.timbrado.cfdi.CancelaServiceSoap {
        
        public CancelaServiceSoapClient() {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZensaVex.cancon.mx.com.timbrado.cfdi.CancelaCFDIsResponse ZensaVex.cancon.mx.com.timbrado.cfdi.CancelaServiceSoap.CancelaCFDIs(ZensaVex.cancon.mx.com.timbrado.cfdi.CancelaCFDIsRequest request) {
            return base.Channel.CancelaCFDIs(request);
        }
        
        public string CancelaCFDIs(string usuario, string contrasena, string xmlCancelacion) {
            ZensaVex.cancon.mx.com.timbrado.cfdi.CancelaCFDIsRequest inValue = new ZensaVex.cancon.mx.com.timbrado.cfdi.CancelaCFDIsRequest();
            inValue.usuario = usuario;
            inValue.contrasena = contrasena;
            inValue.xmlCancelacion = xmlCancelacion;
            ZensaVex.cancon.mx.com.timbrado.cfdi.CancelaCFDIsResponse retVal = ((ZensaVex.cancon.mx.com.timbrado.cfdi.CancelaServiceSoap)(this)).CancelaCFDIs(inValue);
            return retVal.CancelaCFDIsResult;
        }
    }
}

namespace ZensaVex.mx.com.timbrado.cfdi {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GeneraTimbre", WrapperNamespace="https://cfdi.timbrado.com.mx/cfdi/", IsWrapped=true)]
    public partial class GeneraTimbreRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://cfdi.timbrado.com.mx/cfdi/", Order=0)]
        public string usuario;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://cfdi.timbrado.com.mx/cfdi/", Order=1)]
        public string contrasena;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://cfdi.timbrado.com.mx/cfdi/", Order=2)]
        public string xmlComprobante;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GeneraTimbreResponse", WrapperNamespace="https://cfdi.timbrado.com.mx/cfdi/", IsWrapped=true)]
    public partial class GeneraTimbreResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://cfdi.timbrado.com.mx/cfdi/", Order=0)]
        public string GeneraTimbreResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal partial class Service1SoapClient : System.ServiceModel.ClientBase<ZensaVex.mx.com.timbrado.cfdi.Service1Soap>, ZensaVex.mx.com.timbrado.cfdi.Service1Soap {
        
        public Service1SoapClient() {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZensaVex.mx.com.timbrado.cfdi.GeneraTimbreResponse ZensaVex.mx.com.timbrado.cfdi.Service1Soap.GeneraTimbre(ZensaVex.mx.com.timbrado.cfdi.GeneraTimbreRequest request) {
            return base.Channel.GeneraTimbre(request);
        }
        
        public string GeneraTimbre(string usuario, string contrasena, string xmlComprobante) {
            ZensaVex.mx.com.timbrado.cfdi.GeneraTimbreRequest inValue = new ZensaVex.mx.com.timbrado.cfdi.GeneraTimbreRequest();
            inValue.usuario = usuario;
            inValue.contrasena = contrasena;
            inValue.xmlComprobante = xmlComprobante;
            ZensaVex.mx.com.timbrado.cfdi.GeneraTimbreResponse retVal = ((ZensaVex.mx.com.timbrado.cfdi.Service1Soap)(this)).GeneraTimbre(inValue);
            return retVal.GeneraTimbreResult;
        }
    }
}
