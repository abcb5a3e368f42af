/*
 * Hosts an in-process EchoService at the first client endpoint address in the app config and calls
 * it through WCFGravamenClient's parameterless constructor. EchoService joins its arguments with
 * '|' into sMensaje, so the test can see that each arrived in order, and it returns two fixed
 * lines whose fields are compared.
 */
namespace UUID.Tests {
    using System.Configuration;
    using System.ServiceModel;
    using System.ServiceModel.Configuration;
    using UUID.FH_ConsultaGravamen;
    using Xunit;
    
    public class WCFGravamenClientTests {
        
        /// <summary>
        /// Single instance mode is needed because ServiceHost is given an object rather than a
        /// type, and WCF rejects such an instance under other modes.
        /// </summary>
        [ServiceBehavior(InstanceContextMode=InstanceContextMode.Single)]
        private class EchoService : IWCFGravamen {
            
            public GravamenResult ObtenerGravamen(string p_sReferencia, string p_sPedimento, string p_sPatente, string p_sAduana) {
                return new GravamenResult {
                    bStatus = true,
                    sMensaje = string.Join("|", p_sReferencia, p_sPedimento, p_sPatente, p_sAduana),
                    listGravamen = new[] {
                        new Gravamen { nClave = 1, nImporte = 408, nTasa = 8, sDescContr = "DERECHO DE TRAMITE ADUANERO", sDescFP = "EFECTIVO", sNombreCorto = "DTA" },
                        new Gravamen { nClave = 3, nImporte = 9058, nTasa = 16, sDescContr = "IMPUESTO AL VALOR AGREGADO", sDescFP = "PAGO PENDIENTE", sNombreCorto = "IVA" }
                    }
                };
            }
        }
        
        [Fact]
        public void ObtenerGravamenReturnsTheServiceResultThroughTheConfiguredEndpoint() {
            ClientSection section = (ClientSection)ConfigurationManager.GetSection("system.serviceModel/client");
            ServiceHost host = new ServiceHost(new EchoService());
            // Hosting at the first configured client endpoint's address lets the parameterless
            // client constructor reach this service.
            host.AddServiceEndpoint(typeof(IWCFGravamen), new BasicHttpBinding(), section.Endpoints[0].Address);
            host.Open();
            try {
                WCFGravamenClient client = new WCFGravamenClient();
                GravamenResult result = client.ObtenerGravamen("REF-0001", "6001234", "3420", "240");
                client.Close();
                
                Assert.True(result.bStatus);
                Assert.Equal("REF-0001|6001234|3420|240", result.sMensaje);
                Assert.Equal(2, result.listGravamen.Length);
                Gravamen dta = result.listGravamen[0], iva = result.listGravamen[1];
                // Comparing object arrays checks all six fields in one assertion, with DTA
                // expected first and IVA second, as the service built them.
                Assert.Equal(new object[] { 1, 408, 8, "DERECHO DE TRAMITE ADUANERO", "EFECTIVO", "DTA" },
                    new object[] { dta.nClave, dta.nImporte, dta.nTasa, dta.sDescContr, dta.sDescFP, dta.sNombreCorto });
                Assert.Equal(new object[] { 3, 9058, 16, "IMPUESTO AL VALOR AGREGADO", "PAGO PENDIENTE", "IVA" },
                    new object[] { iva.nClave, iva.nImporte, iva.nTasa, iva.sDescContr, iva.sDescFP, iva.sNombreCorto });
            }
            finally {
                // Closing in finally frees the listening address even when an assertion fails.
                host.Close();
            }
        }
    }
}
