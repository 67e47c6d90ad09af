/*
 * Supplies the app's configuration values (three table names and a database connection string)
 * through one shared settings object, and declares a WCF service contract with a client proxy that
 * relays each call to a remote service. The settings class reads each value by key from the
 * application configuration and falls back to the default in its attribute when the key is not
 * configured. Each proxy method passes its arguments unchanged to the ClientBase channel and hands
 * back what the channel returns. Each blocking method has a Task-returning twin that carries the
 * same SOAP action, so both reach one remote operation.
 */
namespace TriggerDemoGui.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "15.9" +
        ".0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized wraps the instance so that access from several threads is serialized; the
        /// static initializer runs once, so every caller of Default shares this single object.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        /// <summary>
        /// All other code should read settings through this property; it returns the same instance
        /// on every call.
        /// </summary>
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("HoldingTable")]
        public string HoldingTableName {
            get {
                return ((string)(this["HoldingTableName"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("MasterTable")]
        public string MasterTableName {
            get {
                return ((string)(this["MasterTableName"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DuplicateCheckResult")]
        public string ResultTableName {
            get {
                return ((string)(this["ResultTableName"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Server=(LocalDb)\\MSSQLLocalDB;Database=TriggerGuiDemo;Trusted_Connection=True;" +
            "")]
        public string ConnectionString {
            get {
                return ((string)(this["ConnectionString"]));
            }
        }
    }
}

namespace TriggerDemoGui.ApiWebService {
    /// <summary>
    /// ConfigurationName is the contract name that endpoint entries in the config file must use for
    /// the parameterless and name-based client constructors to find them.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(ConfigurationName="ApiWebService.IDmeApiWebService")]
    public interface IDmeApiWebService {
        
        /// <summary>
        /// Action and ReplyAction name the request and reply messages on the wire. Init and
        /// InitAsync declare the same pair, so WCF treats them as one operation; changing the names
        /// on one side only would split them apart.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDmeApiWebService/Init", ReplyAction="http://tempuri.org/IDmeApiWebService/InitResponse")]
        void Init();
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDmeApiWebService/Init", ReplyAction="http://tempuri.org/IDmeApiWebService/InitResponse")]
        global::System.Threading.Tasks.Task InitAsync();
        
        /// <summary>
        /// ReInit follows the same request-reply pattern as Init; because the operation is not
        /// marked one-way, the caller still waits for the reply even though nothing is returned.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDmeApiWebService/ReInit", ReplyAction="http://tempuri.org/IDmeApiWebService/ReInitResponse")]
        void ReInit();
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDmeApiWebService/ReInit", ReplyAction="http://tempuri.org/IDmeApiWebService/ReInitResponse")]
        global::System.Threading.Tasks.Task ReInitAsync();
        
        /// <summary>
        /// The reply is deserialized into a string array; the proxy passes the array to the caller
        /// unchanged.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDmeApiWebService/GetErors", ReplyAction="http://tempuri.org/IDmeApiWebService/GetErorsResponse")]
        string[] GetErors();
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDmeApiWebService/GetErors", ReplyAction="http://tempuri.org/IDmeApiWebService/GetErorsResponse")]
        global::System.Threading.Tasks.Task<string[]> GetErorsAsync();
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDmeApiWebService/GetLoadedProjects", ReplyAction="http://tempuri.org/IDmeApiWebService/GetLoadedProjectsResponse")]
        string[] GetLoadedProjects();
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDmeApiWebService/GetLoadedProjects", ReplyAction="http://tempuri.org/IDmeApiWebService/GetLoadedProjectsResponse")]
        global::System.Threading.Tasks.Task<string[]> GetLoadedProjectsAsync();
        
        /// <summary>
        /// MatchAndInsert sends the project name, a numeric id and an array of values, and returns
        /// nothing to the caller.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDmeApiWebService/MatchAndInsert", ReplyAction="http://tempuri.org/IDmeApiWebService/MatchAndInsertResponse")]
        void MatchAndInsert(string projName, long id, string[] values);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDmeApiWebService/MatchAndInsert", ReplyAction="http://tempuri.org/IDmeApiWebService/MatchAndInsertResponse")]
        global::System.Threading.Tasks.Task MatchAndInsertAsync(string projName, long id, string[] values);
        
        /// <summary>
        /// Takes the same three arguments as MatchAndInsert but is a separate operation with its
        /// own action, and its reply carries a string result.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDmeApiWebService/MatchAndInsertSync", ReplyAction="http://tempuri.org/IDmeApiWebService/MatchAndInsertSyncResponse")]
        string MatchAndInsertSync(string projName, long id, string[] values);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDmeApiWebService/MatchAndInsertSync", ReplyAction="http://tempuri.org/IDmeApiWebService/MatchAndInsertSyncResponse")]
        global::System.Threading.Tasks.Task<string> MatchAndInsertSyncAsync(string projName, long id, string[] values);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDmeApiWebService/GetPathes", ReplyAction="http://tempuri.org/IDmeApiWebService/GetPathesResponse")]
        string[] GetPathes();
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDmeApiWebService/GetPathes", ReplyAction="http://tempuri.org/IDmeApiWebService/GetPathesResponse")]
        global::System.Threading.Tasks.Task<string[]> GetPathesAsync();
        
        /// <summary>
        /// Sends a project name and an array of values and returns the service's boolean reply as
        /// is.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDmeApiWebService/AddToCachedTable", ReplyAction="http://tempuri.org/IDmeApiWebService/AddToCachedTableResponse")]
        bool AddToCachedTable(string projName, string[] matchihgValues);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDmeApiWebService/AddToCachedTable", ReplyAction="http://tempuri.org/IDmeApiWebService/AddToCachedTableResponse")]
        global::System.Threading.Tasks.Task<bool> AddToCachedTableAsync(string projName, string[] matchihgValues);
        
        /// <summary>
        /// Returns the string the service sends back; this proxy applies no parsing or checking.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDmeApiWebService/GetVersion", ReplyAction="http://tempuri.org/IDmeApiWebService/GetVersionResponse")]
        string GetVersion();
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IDmeApiWebService/GetVersion", ReplyAction="http://tempuri.org/IDmeApiWebService/GetVersionResponse")]
        global::System.Threading.Tasks.Task<string> GetVersionAsync();
    }
    
    /// <summary>
    /// The proxy implements the contract by forwarding to ClientBase.Channel. DebuggerStepThrough
    /// makes the debugger step over these one-line wrappers instead of into them.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DmeApiWebServiceClient : global::System.ServiceModel.ClientBase<TriggerDemoGui.ApiWebService.IDmeApiWebService>, TriggerDemoGui.ApiWebService.IDmeApiWebService {
        
        /// <summary>
        /// Uses the endpoint configured for the contract's ConfigurationName, so the config file
        /// must define one.
        /// </summary>
        public DmeApiWebServiceClient() {
        }
        
        /// <summary>
        /// Picks a named endpoint element from configuration.
        /// </summary>
        public DmeApiWebServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Takes binding and behaviour from the named endpoint but replaces its address with the
        /// given URI string.
        /// </summary>
        public DmeApiWebServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Same as the string form, but takes the address as an EndpointAddress.
        /// </summary>
        public DmeApiWebServiceClient(string endpointConfigurationName, global::System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <summary>
        /// Needs no configuration file, because the binding and address are supplied in code.
        /// </summary>
        public DmeApiWebServiceClient(global::System.ServiceModel.Channels.Binding binding, global::System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// base.Channel creates the channel on first use; once the client is closed or faulted,
        /// calls made through it throw instead of reaching the service.
        /// </summary>
        public void Init() {
            base.Channel.Init();
        }
        
        /// <summary>
        /// Returns the channel's Task without awaiting it, so service and transport errors appear
        /// only when the caller awaits or inspects the task.
        /// </summary>
        public global::System.Threading.Tasks.Task InitAsync() {
            return base.Channel.InitAsync();
        }
        
        public void ReInit() {
            base.Channel.ReInit();
        }
        
        public global::System.Threading.Tasks.Task ReInitAsync() {
            return base.Channel.ReInitAsync();
        }
        
        public string[] GetErors() {
            return base.Channel.GetErors();
        }
        
        public global::System.Threading.Tasks.Task<string[]> GetErorsAsync() {
            return base.Channel.GetErorsAsync();
        }
        
        public string[] GetLoadedProjects() {
            return base.Channel.GetLoadedProjects();
        }
        
        public global::System.Threading.Tasks.Task<string[]> GetLoadedProjectsAsync() {
            return base.Channel.GetLoadedProjectsAsync();
        }
        
        /// <summary>
        /// Blocks until the reply message arrives, even though the method returns void.
        /// </summary>
        public void MatchAndInsert(string projName, long id, string[] values) {
            base.Channel.MatchAndInsert(projName, id, values);
        }
        
        public global::System.Threading.Tasks.Task MatchAndInsertAsync(string projName, long id, string[] values) {
            return base.Channel.MatchAndInsertAsync(projName, id, values);
        }
        
        /// <summary>
        /// Returns the string carried in the service's reply.
        /// </summary>
        public string MatchAndInsertSync(string projName, long id, string[] values) {
            return base.Channel.MatchAndInsertSync(projName, id, values);
        }
        
        public global::System.Threading.Tasks.Task<string> MatchAndInsertSyncAsync(string projName, long id, string[] values) {
            return base.Channel.MatchAndInsertSyncAsync(projName, id, values);
        }
        
        /// <summary>
        /// Returns the service's array directly, with no copy or filtering.
        /// </summary>
        public string[] GetPathes() {
            return base.Channel.GetPathes();
        }
        
        public global::System.Threading.Tasks.Task<string[]> GetPathesAsync() {
            return base.Channel.GetPathesAsync();
        }
        
        /// <summary>
        /// The boolean comes straight from the service reply; the proxy adds no meaning of its own.
        /// </summary>
        public bool AddToCachedTable(string projName, string[] matchihgValues) {
            return base.Channel.AddToCachedTable(projName, matchihgValues);
        }
        
        public global::System.Threading.Tasks.Task<bool> AddToCachedTableAsync(string projName, string[] matchihgValues) {
            return base.Channel.AddToCachedTableAsync(projName, matchihgValues);
        }
        
        /// <summary>
        /// This is the last forwarder; like the others, it adds no retry or error handling around
        /// the channel call.
        /// </summary>
        public string GetVersion() {
            return base.Channel.GetVersion();
        }
        
        public global::System.Threading.Tasks.Task<string> GetVersionAsync() {
            return base.Channel.GetVersionAsync();
        }
    }
}
