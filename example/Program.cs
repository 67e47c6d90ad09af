/*
 * Settings are printed before the client is created, so they still appear if the service can't be
 * reached. Init runs before the other service calls, and the error list is read only after the
 * optional match, so it also holds anything the match left behind.
 */
using System;
using System.Linq;
using System.ServiceModel;
using TriggerDemoGui.ApiWebService;
using TriggerDemoGui.Properties;

namespace Example {
    /// <summary>
    /// Prints the settings and the service's state; given PROJECT ID VALUE..., matches and inserts that record.
    /// </summary>
    public static class Program {
        public static void Main(string[] args) {
            var settings = Settings.Default;
            Console.WriteLine("Holding table: " + settings.HoldingTableName);
            Console.WriteLine("Master table: " + settings.MasterTableName);
            Console.WriteLine("Result table: " + settings.ResultTableName);
            Console.WriteLine("Connection string: " + settings.ConnectionString);

            var client = new DmeApiWebServiceClient();
            client.Init();
            Console.WriteLine("Version: " + client.GetVersion());
            Console.WriteLine("Paths: " + string.Join(", ", client.GetPathes()));
            Console.WriteLine("Loaded projects: " + string.Join(", ", client.GetLoadedProjects()));
            // It needs at least a project, an id and one value, so ["Customers", "7", "Anna"]
            // gives project Customers, id 7 and values ["Anna"]; with fewer arguments only the
            // state is printed.
            if (args.Length > 2) {
                try {
                    var ids = client.MatchAndInsertSync(args[0], long.Parse(args[1]), args.Skip(2).ToArray());
                    Console.WriteLine("Matching ids: " + ids);
                } catch (FaultException e) {
                    // A fault is reported and Main carries on, so the errors are still printed and
                    // the client is still closed.
                    Console.WriteLine("Fault: " + e.Message);
                }
            }
            Console.WriteLine("Errors: " + string.Join("; ", client.GetErors()));
            client.Close();
        }
    }
}
