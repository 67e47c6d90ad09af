using System;
using System.IO;
using System.ServiceModel;
using TriggerDemoGui.ApiWebService;
using Xunit;

namespace TriggerDemoGui.Tests {
    /// <summary>
    /// Runs the client's jobs against the stand-in in stubs/, hosted at src/App.config's address.
    /// </summary>
    public class DmeApiWebServiceClientTests : IDisposable {
        private const string Address = "http://localhost:8733/DmeApiWebService";
        /// <summary>
        /// A random folder name keeps each test's files apart, and Dispose deletes the folder
        /// again.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly string customers;
        private readonly string missing;
        private readonly ServiceHost host;
        private readonly DmeApiWebServiceClient client = new DmeApiWebServiceClient();

        public DmeApiWebServiceClientTests() {
            Directory.CreateDirectory(folder);
            customers = Path.Combine(folder, "Customers.txt");
            missing = Path.Combine(folder, "Missing.txt");
            File.WriteAllLines(customers, new[] { "Anna;Smith", "", "John;Brown" });
            // Missing.txt is never created, so Init fails to read it and records one error.
            host = Stubs.DmeApiWebService.Open(Address, customers, missing);
        }

        public void Dispose() {
            // Abort ends the client without a closing exchange, whatever state the test left it
            // in.
            client.Abort();
            host.Close();
            Directory.Delete(folder, true);
        }

        [Fact]
        public void InitLoadsProjectsAndReportsUnreadableFiles() {
            Assert.Empty(client.GetLoadedProjects());
            client.Init();
            Assert.Equal(new[] { "Customers" }, client.GetLoadedProjects());
            Assert.Equal(new[] { customers, missing }, client.GetPathes());
            // Only the missing path fails, so there is exactly one error, and its text names that
            // path.
            Assert.Contains(missing, Assert.Single(client.GetErors()));
        }

        [Fact]
        public void ReInitDropsAddedRowsAndErrors() {
            client.Init();
            Assert.True(client.AddToCachedTable("Customers", new[] { "Maria", "Garcia" }));
            client.ReInit();
            // ReInit reloaded the file and dropped the added row, so nothing matches and the
            // result is an empty string.
            Assert.Equal("", client.MatchAndInsertSync("Customers", 9, new[] { "Maria", "Garcia" }));
            // ReInit cleared the earlier errors, and its own Init adds the missing-file error
            // again, so there is exactly one.
            Assert.Single(client.GetErors());
        }

        [Fact]
        public void AddToCachedTableAddsOnlyNewRowsOfLoadedProjects() {
            client.Init();
            Assert.True(client.AddToCachedTable("Customers", new[] { "Maria", "Garcia" }));
            // Matching trims and ignores case, so this is a duplicate of the row just added.
            Assert.False(client.AddToCachedTable("Customers", new[] { "maria ", "GARCIA" }));
            Assert.False(client.AddToCachedTable("Unknown", new[] { "Maria", "Garcia" }));
            // It is index 1 because errors[0] is the missing-file error from Init.
            Assert.Contains("Unknown", client.GetErors()[1]);
            // The added row got id 3, the table count of two plus one.
            Assert.Equal("3", client.MatchAndInsertSync("Customers", 9, new[] { "Maria", "Garcia" }));
        }

        [Fact]
        public void MatchAndInsertSyncFindsEqualRowsAndTheInsertedOne() {
            client.Init();
            client.MatchAndInsert("Customers", 42, new[] { " anna", "SMITH " });
            // Ids come in table order: file row 1, then 42 inserted above. Id 43 is inserted only
            // after matching, so it isn't listed.
            Assert.Equal("1,42", client.MatchAndInsertSync("Customers", 43, new[] { "Anna", "Smith" }));
            // Rows of a different length never match, even when they share a prefix.
            Assert.Equal("", client.MatchAndInsertSync("Customers", 44, new[] { "Anna" }));
        }

        [Fact]
        public void MatchAndInsertOnUnknownProjectFaults() {
            client.Init();
            var fault = Assert.ThrowsAny<FaultException>(() => client.MatchAndInsert("Unknown", 1, new[] { "Anna" }));
            Assert.Contains("Unknown", fault.Message);
            Assert.Contains("Unknown", client.GetErors()[1]);
        }

        [Fact]
        public void ClientWithBindingAndAddressInCodeReachesTheService() {
            var coded = new DmeApiWebServiceClient(new BasicHttpBinding(), new EndpointAddress(Address));
            Assert.Equal(typeof(Stubs.DmeApiWebService).Assembly.GetName().Version.ToString(), coded.GetVersion());
            coded.Close();
        }
    }
}
