/*
 * Pins the four values Settings.Default returns, which example/Program.cs prints, so a change to
 * any of them must be made here too.
 */
using TriggerDemoGui.Properties;
using Xunit;

namespace TriggerDemoGui.Tests {
    public class SettingsTests {
        [Fact]
        public void DefaultGivesTableNamesAndConnectionString() {
            var settings = Settings.Default;
            Assert.Equal("HoldingTable", settings.HoldingTableName);
            Assert.Equal("MasterTable", settings.MasterTableName);
            Assert.Equal("DuplicateCheckResult", settings.ResultTableName);
            Assert.Equal("Server=(LocalDb)\\MSSQLLocalDB;Database=TriggerGuiDemo;Trusted_Connection=True;", settings.ConnectionString);
        }
    }
}
