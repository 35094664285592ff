namespace MimeVio.wsVerbaService {
    using System;
    using System.Data;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://www.jalridor.pt/verba", ConfigurationName="wsVerbaService.VerbaServiceSoap")]
    public interface VerbaServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.jalridor.pt/verba/GetMensagens", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Data.DataSet GetMensagens();

        [System.ServiceModel.OperationContractAttribute(Action="https://www.jalridor.pt/verba/GetLastVersao", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetLastVersao();
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.jalridor.pt/verba/GetLastDate", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetLastDate();
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.jalridor.pt/verba/PodeAct", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int PodeAct(string guid);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.jalridor.pt/verba/GetLic", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetLic(string guid);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.jalridor.pt/verba/Reg", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string Reg(string nome, string contribuinte, string licidname, string data, string hora, string extra);
    }
}
