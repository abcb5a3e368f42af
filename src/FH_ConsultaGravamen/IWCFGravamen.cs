namespace UUID.FH_ConsultaGravamen {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="FH_ConsultaGravamen.IWCFGravamen")]
    public interface IWCFGravamen {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IGravamen/ObtenerGravamen", ReplyAction="http://tempuri.org/IGravamen/ObtenerGravamenResponse")]
        UUID.FH_ConsultaGravamen.GravamenResult ObtenerGravamen(string p_sReferencia, string p_sPedimento, string p_sPatente, string p_sAduana);
    }
}
