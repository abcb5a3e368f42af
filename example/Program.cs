/*
 * Sends the four command-line arguments to the gravamen service through WCFGravamenClient and
 * prints the returned status, message and gravamen lines.
 */
namespace Example {
    using System;
    using UUID.FH_ConsultaGravamen;
    
    public static class Program {
        
        // Example REF-0001 6001234 3420 240: referencia, pedimento, patente and aduana.
        public static void Main(string[] args) {
            if (args.Length != 4) {
                Console.Error.WriteLine("usage: Example.exe REFERENCIA PEDIMENTO PATENTE ADUANA");
                // Any other argument count ends the process with exit code 2 before a client is
                // built.
                Environment.Exit(2);
            }
            WCFGravamenClient client = new WCFGravamenClient();
            GravamenResult result = client.ObtenerGravamen(args[0], args[1], args[2], args[3]);
            Console.WriteLine("bStatus: " + result.bStatus);
            Console.WriteLine("sMensaje: " + result.sMensaje);
            // A null listGravamen is replaced by an empty array, so the loop prints nothing
            // instead of throwing.
            foreach (Gravamen gravamen in result.listGravamen ?? new Gravamen[0]) {
                Console.WriteLine(string.Format("nClave={0} nImporte={1} nTasa={2} sDescContr={3} sDescFP={4} sNombreCorto={5}",
                    gravamen.nClave, gravamen.nImporte, gravamen.nTasa, gravamen.sDescContr, gravamen.sDescFP, gravamen.sNombreCorto));
            }
            client.Close();
        }
    }
}
