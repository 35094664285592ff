namespace MimeVio.wsVerbaService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class VerbaServiceSoapClient : System.ServiceModel.ClientBase<VerbaServiceSoap>, VerbaServiceSoap {
        
        public VerbaServiceSoapClient() {
        }
        
        public VerbaServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public VerbaServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public VerbaServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public VerbaServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Data.DataSet GetMensagens() {
            return base.Channel.GetMensagens();
        }
        
        public string GetLastVersao() {
            return base.Channel.GetLastVersao();
        }
        
        public string GetLastDate() {
            return base.Channel.GetLastDate();
        }
        
        public int PodeAct(string guid) {
            return base.Channel.PodeAct(guid);
        }
        
        public string GetLic(string guid) {
            return base.Channel.GetLic(guid);
        }
        
        public string Reg(string nome, string contribuinte, string licidname, string data, string hora, string extra) {
            return base.Channel.Reg(nome, contribuinte, licidname, data, hora, extra);
        }
    }
}
