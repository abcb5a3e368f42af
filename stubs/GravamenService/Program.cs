// Stand-in for the intranet gravamen service, which can't be had here: it hosts IWCFGravamen
// at the client endpoint's address in app.config and answers from a CSV data file.
namespace GravamenService {
    using System;
    using System.Configuration;
    using System.IO;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.Configuration;
    using System.Threading;
    using UUID.FH_ConsultaGravamen;
    
    [ServiceBehavior(InstanceContextMode=InstanceContextMode.Single)]
    public class GravamenService : IWCFGravamen {
        
        // Columns: referencia,pedimento,patente,aduana,nClave,nImporte,nTasa,sDescContr,sDescFP,sNombreCorto
        private readonly string[][] rows;
        
        public GravamenService(string dataFile) {
            this.rows = File.ReadAllLines(dataFile).Skip(1).Where(line => line.Trim().Length > 0)
                .Select(line => line.Split(',').Select(field => field.Trim()).ToArray()).ToArray();
        }
        
        public GravamenResult ObtenerGravamen(string p_sReferencia, string p_sPedimento, string p_sPatente, string p_sAduana) {
            Gravamen[] lines = this.rows
                .Where(row => row[0] == p_sReferencia && row[1] == p_sPedimento && row[2] == p_sPatente && row[3] == p_sAduana)
                .Select(row => new Gravamen {
                    nClave = int.Parse(row[4]),
                    nImporte = int.Parse(row[5]),
                    nTasa = int.Parse(row[6]),
                    sDescContr = row[7],
                    sDescFP = row[8],
                    sNombreCorto = row[9]
                }).ToArray();
            if (lines.Length == 0) {
                return new GravamenResult { bStatus = false, sMensaje = "No se encontró gravamen para el pedimento " + p_sPedimento, listGravamen = lines };
            }
            return new GravamenResult { bStatus = true, sMensaje = "OK", listGravamen = lines };
        }
        
        public static void Main(string[] args) {
            if (args.Length != 1) {
                Console.Error.WriteLine("usage: GravamenService.exe DATA.csv");
                Environment.Exit(2);
            }
            ClientSection client = (ClientSection)ConfigurationManager.GetSection("system.serviceModel/client");
            Uri address = client.Endpoints[0].Address;
            ServiceHost host = new ServiceHost(new GravamenService(args[0]));
            host.AddServiceEndpoint(typeof(IWCFGravamen), new BasicHttpBinding(), address);
            host.Open();
            Console.WriteLine("Gravamen stand-in listening on " + address);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
