namespace UUID.FH_ConsultaGravamen {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class WCFGravamenClient : System.ServiceModel.ClientBase<IWCFGravamen>, IWCFGravamen {
        
        public WCFGravamenClient() {
        }
        
        public WCFGravamenClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public WCFGravamenClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WCFGravamenClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WCFGravamenClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public UUID.FH_ConsultaGravamen.GravamenResult ObtenerGravamen(string p_sReferencia, string p_sPedimento, string p_sPatente, string p_sAduana) {
            return base.Channel.ObtenerGravamen(p_sReferencia, p_sPedimento, p_sPatente, p_sAduana);
        }
    }
}
