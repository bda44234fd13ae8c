namespace ZensaVex.EcoHerramientas
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://Ecodex.WS.Model/2011/CFDI", ConfigurationName="EcoHerramientas.Repositorio")]
    internal interface Repositorio {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Ecodex.WS.Model/2011/CFDI/Repositorio/EstatusComprobante", ReplyAction="http://Ecodex.WS.Model/2011/CFDI/Repositorio/EstatusComprobanteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ZensaVex.Ecodex.FallaServicio), Action="http://Ecodex.WS.Model/2011/CFDI/Repositorio/EstatusComprobanteFallaServicioFault", Name="FallaServicio")]
        [System.ServiceModel.FaultContractAttribute(typeof(ZensaVex.Ecodex.FallaSesion), Action="http://Ecodex.WS.Model/2011/CFDI/Repositorio/EstatusComprobanteFallaSesionFault", Name="FallaSesion")]
        ZensaVex.EcoHerramientas.RespuestaEstatusComprobante EstatusComprobante(ZensaVex.EcoHerramientas.SolicitudEstatusComprobante request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Ecodex.WS.Model/2011/CFDI/Repositorio/CancelaComprobante", ReplyAction="http://Ecodex.WS.Model/2011/CFDI/Repositorio/CancelaComprobanteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ZensaVex.Ecodex.FallaServicio), Action="http://Ecodex.WS.Model/2011/CFDI/Repositorio/CancelaComprobanteFallaServicioFault", Name="FallaServicio")]
        [System.ServiceModel.FaultContractAttribute(typeof(ZensaVex.Ecodex.FallaSesion), Action="http://Ecodex.WS.Model/2011/CFDI/Repositorio/CancelaComprobanteFallaSesionFault", Name="FallaSesion")]
        ZensaVex.EcoHerramientas.RespuestaCancelaComprobante CancelaComprobante(ZensaVex.EcoHerramientas.SolicitudCancelaComprobante request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Ecodex.WS.Model/2011/CFDI/Repositorio/ObtenerQR", ReplyAction="http://Ecodex.WS.Model/2011/CFDI/Repositorio/ObtenerQRResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ZensaVex.Ecodex.FallaServicio), Action="http://Ecodex.WS.Model/2011/CFDI/Repositorio/ObtenerQRFallaServicioFault", Name="FallaServicio")]
        [System.ServiceModel.FaultContractAttribute(typeof(ZensaVex.Ecodex.FallaSesion), Action="http://Ecodex.WS.Model/2011/CFDI/Repositorio/ObtenerQRFallaSesionFault", Name="FallaSesion")]
        ZensaVex.EcoHerramientas.RespuestaObtenerQR ObtenerQR(ZensaVex.EcoHerramientas.SolicitudObtenerQR request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Ecodex.WS.Model/2011/CFDI/Repositorio/ObtenerComprobante", ReplyAction="http://Ecodex.WS.Model/2011/CFDI/Repositorio/ObtenerComprobanteResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(ZensaVex.Ecodex.FallaServicio), Action="http://Ecodex.WS.Model/2011/CFDI/Repositorio/ObtenerComprobanteFallaServicioFault", Name="FallaServicio")]
        [System.ServiceModel.FaultContractAttribute(typeof(ZensaVex.Ecodex.FallaSesion), Action="http://Ecodex.WS.Model/2011/CFDI/Repositorio/ObtenerComprobanteFallaSesionFault", Name="FallaSesion")]
        ZensaVex.EcoHerramientas.RespuestaObtenerComprobante ObtenerComprobante(ZensaVex.EcoHerramientas.SolicitudObtenerComprobante request);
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ComprobanteEstatus", Namespace="http://Ecodex.WS.Model/2011/CFDI")]
    internal partial class ComprobanteEstatus : object {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Codigo { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Descripcion { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InformacionQR", Namespace="http://Ecodex.WS.Model/2011/CFDI")]
    internal partial class InformacionQR : object {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Imagen { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SolicitudEstatusComprobante", WrapperNamespace="http://Ecodex.WS.Model/2011/CFDI", IsWrapped=true)]
    internal partial class SolicitudEstatusComprobante {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://Ecodex.WS.Model/2011/CFDI", Order=0)]
        public string RFC;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://Ecodex.WS.Model/2011/CFDI", Order=1)]
        public string Token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://Ecodex.WS.Model/2011/CFDI", Order=2)]
        public long TransaccionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://Ecodex.WS.Model/2011/CFDI", Order=3)]
        public long TransaccionOriginal;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://Ecodex.WS.Model/2011/CFDI", Order=4)]
        public string UUID;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RespuestaEstatusComprobante", WrapperNamespace="http://Ecodex.WS.Model/2011/CFDI", IsWrapped=true)]
    internal partial class RespuestaEstatusComprobante {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://Ecodex.WS.Model/2011/CFDI", Order=0)]
        public long TransaccionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://Ecodex.WS.Model/2011/CFDI", Order=1)]
        public ZensaVex.EcoHerramientas.ComprobanteEstatus Estatus;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SolicitudCancelaComprobante", WrapperNamespace="http://Ecodex.WS.Model/2011/CFDI", IsWrapped=true)]
    internal partial class SolicitudCancelaComprobante {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://Ecodex.WS.Model/2011/CFDI", Order=0)]
        public string RFC;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://Ecodex.WS.Model/2011/CFDI", Order=1)]
        public string Token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://Ecodex.WS.Model/2011/CFDI", Order=2)]
        public long TransaccionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://Ecodex.WS.Model/2011/CFDI", Order=3)]
        public string UUID;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RespuestaCancelaComprobante", WrapperNamespace="http://Ecodex.WS.Model/2011/CFDI", IsWrapped=true)]
    internal partial class RespuestaCancelaComprobante {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://Ecodex.WS.Model/2011/CFDI", Order=0)]
        public long TransaccionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://Ecodex.WS.Model/2011/CFDI", Order=1)]
        public bool Cancelada;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SolicitudObtenerQR", WrapperNamespace="http://Ecodex.WS.Model/2011/CFDI", IsWrapped=true)]
    internal partial class SolicitudObtenerQR {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://Ecodex.WS.Model/2011/CFDI", Order=0)]
        public string RFC;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://Ecodex.WS.Model/2011/CFDI", Order=1)]
        public string Token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://Ecodex.WS.Model/2011/CFDI", Order=2)]
        public long TransaccionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://Ecodex.WS.Model/2011/CFDI", Order=3)]
        public string UUID;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RespuestaObtenerQR", WrapperNamespace="http://Ecodex.WS.Model/2011/CFDI", IsWrapped=true)]
    internal partial class RespuestaObtenerQR {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://Ecodex.WS.Model/2011/CFDI", Order=0)]
        public long TransaccionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://Ecodex.WS.Model/2011/CFDI", Order=1)]
        public ZensaVex.EcoHerramientas.InformacionQR QR;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SolicitudObtenerComprobante", WrapperNamespace="http://Ecodex.WS.Model/2011/CFDI", IsWrapped=true)]
    internal partial class SolicitudObtenerComprobante {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://Ecodex.WS.Model/2011/CFDI", Order=0)]
        public string RFC;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://Ecodex.WS.Model/2011/CFDI", Order=1)]
        public string Token;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://Ecodex.WS.Model/2011/CFDI", Order=2)]
        public long TransaccionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://Ecodex.WS.Model/2011/CFDI", Order=3)]
        public long TransaccionOriginal;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://Ecodex.WS.Model/2011/CFDI", Order=4)]
        public string UUID;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RespuestaObtenerComprobante", WrapperNamespace="http://Ecodex.WS.Model/2011/CFDI", IsWrapped=true)]
    internal partial class RespuestaObtenerComprobante {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://Ecodex.WS.Model/2011/CFDI", Order=0)]
        public long TransaccionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://Ecodex.WS.Model/2011/CFDI", Order=1)]
        public ZensaVex.EcoHerramientas.ComprobanteXML ComprobanteXML;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    internal partial class RepositorioClient : System.ServiceModel.ClientBase<ZensaVex.EcoHerramientas.Repositorio>, ZensaVex.EcoHerramientas.Repositorio {
        
        public RepositorioClient() {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZensaVex.EcoHerramientas.RespuestaEstatusComprobante ZensaVex.EcoHerramientas.Repositorio.EstatusComprobante(ZensaVex.EcoHerramientas.SolicitudEstatusComprobante request) {
            return base.Channel.EstatusComprobante(request);
        }
        
        public ZensaVex.EcoHerramientas.ComprobanteEstatus EstatusComprobante(string RFC, string Token, ref long TransaccionID, long TransaccionOriginal, string UUID) {
            ZensaVex.EcoHerramientas.SolicitudEstatusComprobante inValue = new ZensaVex.EcoHerramientas.SolicitudEstatusComprobante();
            inValue.RFC = RFC;
            inValue.Token = Token;
            inValue.TransaccionID = TransaccionID;
            inValue.TransaccionOriginal = TransaccionOriginal;
            inValue.UUID = UUID;
            ZensaVex.EcoHerramientas.RespuestaEstatusComprobante retVal = ((ZensaVex.EcoHerramientas.Repositorio)(this)).EstatusComprobante(inValue);
            TransaccionID = retVal.TransaccionID;
            return retVal.Estatus;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZensaVex.EcoHerramientas.RespuestaCancelaComprobante ZensaVex.EcoHerramientas.Repositorio.CancelaComprobante(ZensaVex.EcoHerramientas.SolicitudCancelaComprobante request) {
            return base.Channel.CancelaComprobante(request);
        }
        
        public bool CancelaComprobante(string RFC, string Token, ref long TransaccionID, string UUID) {
            ZensaVex.EcoHerramientas.SolicitudCancelaComprobante inValue = new ZensaVex.EcoHerramientas.SolicitudCancelaComprobante();
            inValue.RFC = RFC;
            inValue.Token = Token;
            inValue.TransaccionID = TransaccionID;
            inValue.UUID = UUID;
            ZensaVex.EcoHerramientas.RespuestaCancelaComprobante retVal = ((ZensaVex.EcoHerramientas.Repositorio)(this)).CancelaComprobante(inValue);
            TransaccionID = retVal.TransaccionID;
            return retVal.Cancelada;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZensaVex.EcoHerramientas.RespuestaObtenerQR ZensaVex.EcoHerramientas.Repositorio.ObtenerQR(ZensaVex.EcoHerramientas.SolicitudObtenerQR request) {
            return base.Channel.ObtenerQR(request);
        }
        
        public ZensaVex.EcoHerramientas.InformacionQR ObtenerQR(string RFC, string Token, ref long TransaccionID, string UUID) {
            ZensaVex.EcoHerramientas.SolicitudObtenerQR inValue = new ZensaVex.EcoHerramientas.SolicitudObtenerQR();
            inValue.RFC = RFC;
            inValue.Token = Token;
            inValue.TransaccionID = TransaccionID;
            inValue.UUID = UUID;
            ZensaVex.EcoHerramientas.RespuestaObtenerQR retVal = ((ZensaVex.EcoHerramientas.Repositorio)(this)).ObtenerQR(inValue);
            TransaccionID = retVal.TransaccionID;
            return retVal.QR;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ZensaVex.EcoHerramientas.RespuestaObtenerComprobante ZensaVex.EcoHerramientas.Repositorio.ObtenerComprobante(ZensaVex.EcoHerramientas.SolicitudObtenerComprobante request) {
            return base.Channel.ObtenerComprobante(request);
        }
        
        public ZensaVex.EcoHerramientas.ComprobanteXML ObtenerComprobante(string RFC, string Token, ref long TransaccionID, long TransaccionOriginal, string UUID) {
            ZensaVex.EcoHerramientas.SolicitudObtenerComprobante inValue = new ZensaVex.EcoHerramientas.SolicitudObtenerComprobante();
            inValue.RFC = RFC;
            inValue.Token = Token;
            inValue.TransaccionID = TransaccionID;
            inValue.TransaccionOriginal = TransaccionOriginal;
            inValue.UUID = UUID;
            ZensaVex.EcoHerramientas.RespuestaObtenerComprobante retVal = ((ZensaVex.EcoHerramientas.Repositorio)(this)).ObtenerComprobante(inValue);
            TransaccionID = retVal.TransaccionID;
            return retVal.ComprobanteXML;
        }
    }
}
