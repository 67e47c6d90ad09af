// A stand-in for the DME API web service that src/Reference.cs calls, not the real matching engine:
// it keeps each project's cached table in memory and matches a record against the rows whose
// values are all equal to its own, ignoring case and surrounding spaces.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;

namespace Stubs {
    [ServiceContract(Name = "IDmeApiWebService", Namespace = "http://tempuri.org/")]
    public interface IDmeApiWebService {
        [OperationContract] void Init();
        [OperationContract] void ReInit();
        [OperationContract] string[] GetErors();
        [OperationContract] string[] GetLoadedProjects();
        [OperationContract] void MatchAndInsert(string projName, long id, string[] values);
        [OperationContract] string MatchAndInsertSync(string projName, long id, string[] values);
        [OperationContract] string[] GetPathes();
        [OperationContract] bool AddToCachedTable(string projName, string[] matchihgValues);
        [OperationContract] string GetVersion();
    }

    // Mono's WCF passes a FaultException's reason to the client only with the exception details.
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, IncludeExceptionDetailInFaults = true)]
    public class DmeApiWebService : IDmeApiWebService {
        private readonly string[] paths;
        private readonly Dictionary<string, List<KeyValuePair<long, string[]>>> projects = new Dictionary<string, List<KeyValuePair<long, string[]>>>();
        private readonly List<string> errors = new List<string>();

        public DmeApiWebService(string[] paths) {
            this.paths = paths;
        }

        /// <summary>
        /// Hosts a new service for the project files at address, over BasicHttpBinding.
        /// </summary>
        public static ServiceHost Open(string address, params string[] paths) {
            var host = new ServiceHost(new DmeApiWebService(paths));
            host.AddServiceEndpoint(typeof(IDmeApiWebService), new BasicHttpBinding(), address);
            host.Open();
            return host;
        }

        public static void Main(string[] args) {
            using (var host = Open(args[0], args.Skip(1).ToArray())) {
                Console.WriteLine("DmeApiWebService stand-in at " + args[0] + "; press Enter to stop.");
                Console.ReadLine();
            }
        }

        public void Init() {
            foreach (var path in paths) {
                var name = Path.GetFileNameWithoutExtension(path);
                if (projects.ContainsKey(name)) continue;
                try {
                    var table = new List<KeyValuePair<long, string[]>>();
                    foreach (var line in File.ReadAllLines(path).Where(l => l.Trim().Length > 0))
                        table.Add(new KeyValuePair<long, string[]>(table.Count + 1, line.Split(';')));
                    projects[name] = table;
                } catch (Exception e) when (e is IOException || e is UnauthorizedAccessException) {
                    errors.Add("Cannot load " + path + ": " + e.Message);
                }
            }
        }

        public void ReInit() {
            projects.Clear();
            errors.Clear();
            Init();
        }

        public string[] GetErors() {
            return errors.ToArray();
        }

        public string[] GetLoadedProjects() {
            return projects.Keys.ToArray();
        }

        public string[] GetPathes() {
            return paths;
        }

        public string GetVersion() {
            return typeof(DmeApiWebService).Assembly.GetName().Version.ToString();
        }

        public void MatchAndInsert(string projName, long id, string[] values) {
            MatchAndInsertSync(projName, id, values);
        }

        public string MatchAndInsertSync(string projName, long id, string[] values) {
            var table = Table(projName);
            if (table == null) throw new FaultException(errors[errors.Count - 1]);
            var ids = table.Where(row => Equal(row.Value, values)).Select(row => row.Key).ToList();
            table.Add(new KeyValuePair<long, string[]>(id, values));
            return string.Join(",", ids);
        }

        public bool AddToCachedTable(string projName, string[] matchihgValues) {
            var table = Table(projName);
            if (table == null || table.Any(row => Equal(row.Value, matchihgValues))) return false;
            table.Add(new KeyValuePair<long, string[]>(table.Count + 1, matchihgValues));
            return true;
        }

        private List<KeyValuePair<long, string[]>> Table(string projName) {
            List<KeyValuePair<long, string[]>> table;
            if (projects.TryGetValue(projName, out table)) return table;
            errors.Add("Project " + projName + " is not loaded.");
            return null;
        }

        private static bool Equal(string[] row, string[] values) {
            return row.Length == values.Length
                && row.Zip(values, (a, b) => string.Equals(a.Trim(), b.Trim(), StringComparison.OrdinalIgnoreCase)).All(same => same);
        }
    }
}
