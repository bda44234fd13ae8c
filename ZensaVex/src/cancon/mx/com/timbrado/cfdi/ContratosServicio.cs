namespace ZensaVex.cancon.mx.com.timbrado.cfdi {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://cfdi.timbrado.com.mx/cancelacfdi/", ConfigurationName="cancon.mx.com.timbrado.cfdi.CancelaServiceSoap")]
    internal interface CancelaServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="https://cfdi.timbrado.com.mx/cancelacfdi/CancelaCFDIs", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ZensaVex.cancon.mx.com.timbrado.cfdi.CancelaCFDIsResponse CancelaCFDIs(ZensaVex.cancon.mx.com.timbrado.cfdi.CancelaCFDIsRequest request);
    }
}

namespace ZensaVex.mx.com.timbrado.cfdi {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://cfdi.timbrado.com.mx/cfdi/", ConfigurationName="mx.com.timbrado.cfdi.Service1Soap")]
    internal interface Service1Soap {
        
        [System.ServiceModel.OperationContractAttribute(Action="https://cfdi.timbrado.com.mx/cfdi/GeneraTimbre", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ZensaVex.mx.com.timbrado.cfdi.GeneraTimbreResponse GeneraTimbre(ZensaVex.mx.com.timbrado.cfdi.GeneraTimbreRequest request);
    }
}
