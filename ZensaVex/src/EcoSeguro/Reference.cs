namespace ZensaVex.EcoSeguro
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FallaServicio", Namespace="http://Ecodex.WS.Model/2011/CFDI")]
    internal partial class FallaServicio : object {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Descripcion { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FallaSesion", Namespace="http://Ecodex.WS.Model/2011/CFDI")]
    internal partial class FallaSesion : object {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Descripcion { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SolicitudObtenerToken", WrapperNamespace="http://Ecodex.WS.Model/2011/CFDI", IsWrapped=true)]
    internal partial class SolicitudObtenerToken {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://Ecodex.WS.Model/2011/CFDI", Order=0)]
        public string RFC;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://Ecodex.WS.Model/2011/CFDI", Order=1)]
        public long TransaccionID;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RespuestaObtenerToken", WrapperNamespace="http://Ecodex.WS.Model/2011/CFDI", IsWrapped=true)]
    internal partial class RespuestaObtenerToken {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://Ecodex.WS.Model/2011/CFDI", Order=0)]
        public string Token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://Ecodex.WS.Model/2011/CFDI", Order=1)]
        public long TransaccionID;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal partial class SeguridadClient : System.ServiceModel.ClientBase<ZensaVex.EcoSeguro.Seguridad>, ZensaVex.EcoSeguro.Seguridad {
        
        public SeguridadClient() {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZensaVex.EcoSeguro.RespuestaObtenerToken ZensaVex.EcoSeguro.Seguridad.ObtenerToken(ZensaVex.EcoSeguro.SolicitudObtenerToken request) {
            return base.Channel.ObtenerToken(request);
        }
        
        public string ObtenerToken(string RFC, ref long TransaccionID) {
            ZensaVex.EcoSeguro.SolicitudObtenerToken inValue = new ZensaVex.EcoSeguro.SolicitudObtenerToken();
            inValue.RFC = RFC;
            inValue.TransaccionID = TransaccionID;
            ZensaVex.EcoSeguro.RespuestaObtenerToken retVal = ((ZensaVex.EcoSeguro.Seguridad)(this)).ObtenerToken(inValue);
            TransaccionID = retVal.TransaccionID;
            return retVal.Token;
        }
    }
}

namespace ZensaVex.Ecodex
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FallaServicio", Namespace="http://Ecodex.WS.Model/2011/CFDI")]
    internal partial class FallaServicio : object {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Descripcion { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FallaSesion", Namespace="http://Ecodex.WS.Model/2011/CFDI")]
    internal partial class FallaSesion : object {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Descripcion { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FallaValidacion", Namespace="http://Ecodex.WS.Model/2011/CFDI")]
    internal partial class FallaValidacion : object {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Descripcion { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ComprobanteXML", Namespace="http://Ecodex.WS.Model/2011/CFDI")]
    internal partial class ComprobanteXML : object {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DatosXML { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AdvertenciasValidacion", Namespace="http://Ecodex.WS.Model/2011/CFDI")]
    internal partial class AdvertenciasValidacion : object {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SolicitudSellaTimbraXML", WrapperNamespace="http://Ecodex.WS.Model/2011/CFDI", IsWrapped=true)]
    internal partial class SolicitudSellaTimbraXML {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://Ecodex.WS.Model/2011/CFDI", Order=0)]
        public ZensaVex.Ecodex.ComprobanteXML ComprobanteXML;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://Ecodex.WS.Model/2011/CFDI", Order=1)]
        public string RFC;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://Ecodex.WS.Model/2011/CFDI", Order=2)]
        public string Token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://Ecodex.WS.Model/2011/CFDI", Order=3)]
        public long TransaccionID;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RespuestaSellaTimbraXML", WrapperNamespace="http://Ecodex.WS.Model/2011/CFDI", IsWrapped=true)]
    internal partial class RespuestaSellaTimbraXML {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://Ecodex.WS.Model/2011/CFDI", Order=0)]
        public ZensaVex.Ecodex.ComprobanteXML ComprobanteXML;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://Ecodex.WS.Model/2011/CFDI", Order=1)]
        public long TransaccionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://Ecodex.WS.Model/2011/CFDI", Order=2)]
        public ZensaVex.Ecodex.AdvertenciasValidacion Advertencias;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SolicitudSellaTimbra", WrapperNamespace="http://Ecodex.WS.Model/2011/CFDI", IsWrapped=true)]
    internal partial class SolicitudSellaTimbra {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://Ecodex.WS.Model/2011/CFDI", Order=0)]
        public string RFC;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://Ecodex.WS.Model/2011/CFDI", Order=1)]
        public string Token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://Ecodex.WS.Model/2011/CFDI", Order=2)]
        public long TransaccionID;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RespuestaSellaTimbra", WrapperNamespace="http://Ecodex.WS.Model/2011/CFDI", IsWrapped=true)]
    internal partial class RespuestaSellaTimbra {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://Ecodex.WS.Model/2011/CFDI", Order=0)]
        public long TransaccionID;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SolicitudValidaXML", WrapperNamespace="http://Ecodex.WS.Model/2011/CFDI", IsWrapped=true)]
    internal partial class SolicitudValidaXML {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://Ecodex.WS.Model/2011/CFDI", Order=0)]
        public ZensaVex.Ecodex.ComprobanteXML ComprobanteXML;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://Ecodex.WS.Model/2011/CFDI", Order=1)]
        public string RFC;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://Ecodex.WS.Model/2011/CFDI", Order=2)]
        public string Token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://Ecodex.WS.Model/2011/CFDI", Order=3)]
        public long TransaccionID;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RespuestaValidaXML", WrapperNamespace="http://Ecodex.WS.Model/2011/CFDI", IsWrapped=true)]
    internal partial class RespuestaValidaXML {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://Ecodex.WS.Model/2011/CFDI", Order=0)]
        public long TransaccionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://Ecodex.WS.Model/2011/CFDI", Order=1)]
        public ZensaVex.Ecodex.AdvertenciasValidacion Advertencias;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal partial class ComprobantesClient : System.ServiceModel.ClientBase<ZensaVex.Ecodex.Comprobantes>, ZensaVex.Ecodex.Comprobantes {
        
        public ComprobantesClient() {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZensaVex.Ecodex.RespuestaSellaTimbraXML ZensaVex.Ecodex.Comprobantes.SellaTimbraXML(ZensaVex.Ecodex.SolicitudSellaTimbraXML request) {
            return base.Channel.SellaTimbraXML(request);
        }
        
        public ZensaVex.Ecodex.AdvertenciasValidacion SellaTimbraXML(ref ZensaVex.Ecodex.ComprobanteXML ComprobanteXML, string RFC, string Token, ref long TransaccionID) {
            ZensaVex.Ecodex.SolicitudSellaTimbraXML inValue = new ZensaVex.Ecodex.SolicitudSellaTimbraXML();
            inValue.ComprobanteXML = ComprobanteXML;
            inValue.RFC = RFC;
            inValue.Token = Token;
            inValue.TransaccionID = TransaccionID;
            ZensaVex.Ecodex.RespuestaSellaTimbraXML retVal = ((ZensaVex.Ecodex.Comprobantes)(this)).SellaTimbraXML(inValue);
            ComprobanteXML = retVal.ComprobanteXML;
            TransaccionID = retVal.TransaccionID;
            return retVal.Advertencias;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZensaVex.Ecodex.RespuestaSellaTimbra ZensaVex.Ecodex.Comprobantes.SellaTimbra(ZensaVex.Ecodex.SolicitudSellaTimbra request) {
            return base.Channel.SellaTimbra(request);
        }
        
        public long SellaTimbra(string RFC, string Token, ref long TransaccionID) {
            ZensaVex.Ecodex.SolicitudSellaTimbra inValue = new ZensaVex.Ecodex.SolicitudSellaTimbra();
            inValue.RFC = RFC;
            inValue.Token = Token;
            inValue.TransaccionID = TransaccionID;
            ZensaVex.Ecodex.RespuestaSellaTimbra retVal = ((ZensaVex.Ecodex.Comprobantes)(this)).SellaTimbra(inValue);
            TransaccionID = retVal.TransaccionID;
            return retVal.TransaccionID;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZensaVex.Ecodex.RespuestaValidaXML ZensaVex.Ecodex.Comprobantes.ValidaXML(ZensaVex.Ecodex.SolicitudValidaXML request) {
            return base.Channel.ValidaXML(request);
        }
        
        public ZensaVex.Ecodex.AdvertenciasValidacion ValidaXML(ZensaVex.Ecodex.ComprobanteXML ComprobanteXML, string RFC, string Token, ref long TransaccionID) {
            ZensaVex.Ecodex.SolicitudValidaXML inValue = new ZensaVex.Ecodex.SolicitudValidaXML();
            inValue.ComprobanteXML = ComprobanteXML;
            inValue.RFC = RFC;
            inValue.Token = Token;
            inValue.TransaccionID = TransaccionID;
            ZensaVex.Ecodex.RespuestaValidaXML retVal = ((ZensaVex.Ecodex.Comprobantes)(this)).ValidaXML(inValue);
            TransaccionID = retVal.TransaccionID;
            return retVal.Advertencias;
        }
    }
}
