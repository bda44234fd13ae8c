using System;
using System.Runtime.InteropServices;

namespace ZensaVex.EcoSeguro
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://Ecodex.WS.Model/2011/CFDI", ConfigurationName="EcoSeguro.Seguridad")]
    internal interface Seguridad {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Ecodex.WS.Model/2011/CFDI/Seguridad/ObtenerToken", ReplyAction="http://Ecodex.WS.Model/2011/CFDI/Seguridad/ObtenerTokenResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(EcoSeguro.FallaServicio), Action="http://Ecodex.WS.Model/2011/CFDI/Seguridad/ObtenerTokenFallaServicioFault", Name="FallaServicio")]
        [System.ServiceModel.FaultContractAttribute(typeof(EcoSeguro.FallaSesion), Action="http://Ecodex.WS.Model/2011/CFDI/Seguridad/ObtenerTokenFallaSesionFault", Name="FallaSesion")]
        EcoSeguro.RespuestaObtenerToken ObtenerToken(EcoSeguro.SolicitudObtenerToken request);
    }
}

namespace ZensaVex.Seguridad
{
    public struct CERT_NAME_BLOB
    {
        public int cbData;
        public IntPtr pbData;
    };


    public struct CRYPT_KEY_PROV_INFO
    {
        [MarshalAs(UnmanagedType.LPWStr)]
        public string pwszContainerName;
        [MarshalAs(UnmanagedType.LPWStr)]
        public string pwszProvName;
        public uint dwProvType;
        public uint dwFlags;
        public uint cProvParam;
        public IntPtr rgProvParam;
        public uint dwKeySpec;
    }
}

namespace ZensaVex.Ecodex
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://Ecodex.WS.Model/2011/CFDI", ConfigurationName="Ecodex.Comprobantes")]
    internal interface Comprobantes {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Ecodex.WS.Model/2011/CFDI/ServicioFacturas/SellaTimbraXML", ReplyAction="http://Ecodex.WS.Model/2011/CFDI/Comprobantes/SellaTimbraXMLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Ecodex.FallaServicio), Action="http://Ecodex.WS.Model/2011/CFDI/Comprobantes/SellaTimbraXMLFallaServicioFault", Name="FallaServicio")]
        [System.ServiceModel.FaultContractAttribute(typeof(Ecodex.FallaSesion), Action="http://Ecodex.WS.Model/2011/CFDI/Comprobantes/SellaTimbraXMLFallaSesionFault", Name="FallaSesion")]
        [System.ServiceModel.FaultContractAttribute(typeof(Ecodex.FallaValidacion), Action="http://Ecodex.WS.Model/2011/CFDI/Comprobantes/SellaTimbraXMLFallaValidacionFault", Name="FallaValidacion")]
        Ecodex.RespuestaSellaTimbraXML SellaTimbraXML(Ecodex.SolicitudSellaTimbraXML request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Ecodex.WS.Model/2011/CFDI/ServicioFacturas/SellaTimbra", ReplyAction="http://Ecodex.WS.Model/2011/CFDI/Comprobantes/SellaTimbraResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Ecodex.FallaServicio), Action="http://Ecodex.WS.Model/2011/CFDI/Comprobantes/SellaTimbraFallaServicioFault", Name="FallaServicio")]
        [System.ServiceModel.FaultContractAttribute(typeof(Ecodex.FallaValidacion), Action="http://Ecodex.WS.Model/2011/CFDI/Comprobantes/SellaTimbraFallaValidacionFault", Name="FallaValidacion")]
        [System.ServiceModel.FaultContractAttribute(typeof(Ecodex.FallaSesion), Action="http://Ecodex.WS.Model/2011/CFDI/Comprobantes/SellaTimbraFallaSesionFault", Name="FallaSesion")]
        Ecodex.RespuestaSellaTimbra SellaTimbra(Ecodex.SolicitudSellaTimbra request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://Ecodex.WS.Model/2011/CFDI/Comprobantes/ValidaXML", ReplyAction="http://Ecodex.WS.Model/2011/CFDI/Comprobantes/ValidaXMLResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Ecodex.FallaServicio), Action="http://Ecodex.WS.Model/2011/CFDI/Comprobantes/ValidaXMLFallaServicioFault", Name="FallaServicio")]
        [System.ServiceModel.FaultContractAttribute(typeof(Ecodex.FallaSesion), Action="http://Ecodex.WS.Model/2011/CFDI/Comprobantes/ValidaXMLFallaSesionFault", Name="FallaSesion")]
        [System.ServiceModel.FaultContractAttribute(typeof(Ecodex.FallaValidacion), Action="http://Ecodex.WS.Model/2011/CFDI/Comprobantes/ValidaXMLFallaValidacionFault", Name="FallaValidacion")]
        Ecodex.RespuestaValidaXML ValidaXML(Ecodex.SolicitudValidaXML request);
    }
}

namespace ZensaVex.Ecodex
{
    [System.Runtime.Serialization.DataContractAttribute(Name="TipoDeImpuestoRetencion", Namespace="http://Ecodex.WS.Model/2011/CFDI")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    internal enum TipoDeImpuestoRetencion : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ISR = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IVA = 1,
    }
}
