namespace LightSwitchApplication {
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Details.Framework.Server;
    using Microsoft.LightSwitch.Framework.Server;
    using Microsoft.LightSwitch.Internal;
    using Microsoft.LightSwitch.Server;
    using LightSwitchApplication.Implementation;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Linq.Expressions;
    using System.Security.Principal;
    
    
    #region Application Permissions
    /// <summary>
    /// The Permissions class contains constants that are used with
    /// ApplicationUser.HasPermission() and ApplicationUser.HasAnyPermission() to
    /// determine whether the current user has a permission.
    /// </summary>
    [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
    [DebuggerNonUserCodeAttribute()]
    public static class Permissions
    {
        /// <summary>
        /// Permission used to modify users, roles, and permissions.
        /// </summary>
        public const string SecurityAdministration = "Microsoft.LightSwitch.Security:SecurityAdministration";
        
        /// <summary>
        /// Gets a list of the permissions defined for the application.
        /// </summary>
        public static ReadOnlyCollection<string> AllPermissions {
            get {
                return global::Microsoft.LightSwitch.Security.ApplicationPermissions.AllPermissions;
            }
        }
    }
    #endregion
    
    #region Entry Points
    /// <summary>
    /// DataService class for LightSwitchApplication.scheduleLSData
    /// </summary>
    public sealed class scheduleLSDataService : scheduleLSData {

        [DebuggerNonUserCodeAttribute()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static class DetailsClass {

            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            private static readonly EntitySetEntry<scheduleLSDataService, ScheduleEvent> __ScheduleEventsEntry = new EntitySetEntry<scheduleLSDataService, ScheduleEvent>("ScheduleEvents", __ScheduleEvents_CanInsert, __ScheduleEvents_CanUpdate, __ScheduleEvents_CanDelete, __ScheduleEvents_CanRead, __ScheduleEvents_Inserting, __ScheduleEvents_Inserted, __ScheduleEvents_Updating, __ScheduleEvents_Updated, __ScheduleEvents_Deleting, __ScheduleEvents_Deleted, __ScheduleEvents_Validate, __ScheduleEvents_Filter
            );

            private static bool __ScheduleEvents_CanInsert(scheduleLSDataService d) {
                // Return value: true if the operation can proceed or false to cancel the operation.
                return true;
            }

            private static bool __ScheduleEvents_CanUpdate(scheduleLSDataService d) {
                // Return value: true if the operation can proceed or false to cancel the operation.
                return true;
            }

            private static bool __ScheduleEvents_CanDelete(scheduleLSDataService d) {
                // Return value: true if the operation can proceed or false to cancel the operation.
                return true;
            }

            private static bool __ScheduleEvents_CanRead(scheduleLSDataService d) {
                // Return value: true if the operation can proceed or false to cancel the operation.
                return true;
            }

            private static void __ScheduleEvents_Inserting(scheduleLSDataService d, ScheduleEvent e) {
                // Return value: None.
            }

            private static void __ScheduleEvents_Inserted(scheduleLSDataService d, ScheduleEvent e) {
                // Return value: None.
            }

            private static void __ScheduleEvents_Updating(scheduleLSDataService d, ScheduleEvent e) {
                // Return value: None.
            }

            private static void __ScheduleEvents_Updated(scheduleLSDataService d, ScheduleEvent e) {
                // Return value: None.
            }

            private static void __ScheduleEvents_Deleting(scheduleLSDataService d, ScheduleEvent e) {
                // Return value: None.
            }

            private static void __ScheduleEvents_Deleted(scheduleLSDataService d, ScheduleEvent e) {
                // Return value: None.
            }

            private static void __ScheduleEvents_Validate(scheduleLSDataService d, ScheduleEvent e, EntitySetValidationResultsBuilder r) {
            }

            private static Expression<Func<ScheduleEvent, bool>> __ScheduleEvents_Filter(scheduleLSDataService d) {
                return null;
            }

            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            private static readonly OperationEntry<scheduleLSDataService> __SaveChangesEntry = new OperationEntry<scheduleLSDataService>("SaveChanges", __SaveChanges_CanExecute, __SaveChanges_Executing, __SaveChanges_Executed, __SaveChanges_Failed
            );

            private static bool __SaveChanges_CanExecute(scheduleLSDataService d, bool currentResult) {
                // Return value: true to allow the standard permissions check to proceed, otherwise false.
                return currentResult;
            }

            private static void __SaveChanges_Executing(scheduleLSDataService d, Object[] args) {
                // Return value: None.
            }

            private static void __SaveChanges_Executed(scheduleLSDataService d, Object[] args) {
                // Return value: None.
            }

            private static void __SaveChanges_Failed(scheduleLSDataService d, Object[] args, Exception exception) {
            }

            #region Query Handlers

            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            private static readonly QueryEntry<scheduleLSDataService> ___QueryEntry = new QueryEntry<scheduleLSDataService>(__Query_Executing, __Query_Executed, __Query_Failed);

            private static void __Query_Executing(scheduleLSDataService d, QueryExecutingDescriptor queryDescriptor) {
                // Return value: None.
            }

            private static void __Query_Executed(scheduleLSDataService d, QueryExecutedDescriptor queryDescriptor) {
                // Return value: None.
            }

            private static void __Query_Failed(scheduleLSDataService d, QueryExecuteFailedDescriptor queryDescriptor) {
                // Return value: None.
            }

            #endregion
            #region Database Security Helpers

            private static void __scheduleLSData_InitializingConnection(scheduleLSDataService d, DatabaseConnectionState state) {
            }

            [DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
            private static readonly DatabaseAuthEntry<scheduleLSDataService> ___DatabaseAuthEntry = new DatabaseAuthEntry<scheduleLSDataService>(__scheduleLSData_InitializingConnection);

            #endregion
        }

        /// <summary>
        /// Constructs a new scheduleLSDataService.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
        public scheduleLSDataService() {
        }
        
        [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
        [DebuggerNonUserCodeAttribute()]
        private Application Application {
            get {
                return global::LightSwitchApplication.Application.Current;
            }
        }

        [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
        [DebuggerNonUserCodeAttribute()]
        private DataWorkspace DataWorkspace {
            get {
                return (DataWorkspace)this.Details.DataWorkspace;
            }
        }
    }
    #endregion

    #region Application
    /// <summary>
    /// The server application; constructed by the ApplicationFactory.
    /// </summary>
    [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
    [DebuggerNonUserCodeAttribute()]
    public sealed class Application : IServerApplication, IModule {

        public Application(global::Microsoft.LightSwitch.Model.IServiceApplicationDefinition applicationDefinition, global::Microsoft.LightSwitch.Threading.IDispatcher logicDispatcher) {
            Current = this;
        }

        /// <summary>
        /// Gets the application created by the ApplicationFactory.
        /// </summary>
        public static Application Current { get; private set; }
    }

    /// <summary>
    /// The context of one request on the server, with its DataWorkspace.
    /// </summary>
    [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
    [DebuggerNonUserCodeAttribute()]
    public sealed class ServerApplicationContext : IServerApplicationContext {

        private readonly DataWorkspace _DataWorkspace = new DataWorkspace();

        public DataWorkspace DataWorkspace {
            get {
                return this._DataWorkspace;
            }
        }

        IDataWorkspace IServerApplicationContext.DataWorkspace {
            get {
                return this._DataWorkspace;
            }
        }
    }
    #endregion

    #region Data Workspace
    [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
    [DebuggerNonUserCodeAttribute()]
    public sealed class DataWorkspace : IDataWorkspace {

        private scheduleLSDataService _scheduleLSData;

        public scheduleLSDataService scheduleLSData {
            get {
                if ((this._scheduleLSData == null)) {
                    IDataServiceFactory factory = ServerHost.Container.GetExportedValue<IDataServiceFactory>();
                    scheduleLSDataService dataService = (scheduleLSDataService)factory.CreateDataService(typeof(scheduleLSDataService));
                    dataService.Details.DataWorkspace = this;
                    dataService.Details.Implementation = factory.CreateDataServiceImplementation(dataService);
                    this._scheduleLSData = dataService;
                }
                return this._scheduleLSData;
            }
        }
    }
    #endregion

    #region Data Services
    /// <summary>
    /// The data service of the scheduleLSData data source.
    /// </summary>
    [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
    [DebuggerNonUserCodeAttribute()]
    public abstract class scheduleLSData : IDataService {

        private readonly DetailsClass _Details = new DetailsClass();

        public DetailsClass Details {
            get {
                return this._Details;
            }
        }

        IDataServiceImplementation IDataService.Implementation {
            get {
                return this._Details.Implementation;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed class DetailsClass : global::Microsoft.LightSwitch.Details.Framework.Base.DataServiceDetails<scheduleLSData, scheduleLSData.DetailsClass> {

            public IDataServiceImplementation Implementation { get; set; }
        }
    }
    #endregion

    #region Entities
    /// <summary>
    /// The ScheduleEvent entity, read and written through its implementation.
    /// </summary>
    [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
    [DebuggerNonUserCodeAttribute()]
    public sealed class ScheduleEvent : IEntityObject, IEntityImplementationHost, INotifyPropertyChanged {

        private readonly DetailsClass.IImplementation _implementation;

        public ScheduleEvent(DetailsClass.IImplementation implementation) {
            this._implementation = implementation;
            implementation.Initialize(this);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public int Id {
            get {
                return this._implementation.Id;
            }
            set {
                this._implementation.Id = value;
            }
        }

        public string Subject {
            get {
                return this._implementation.Subject;
            }
            set {
                this._implementation.Subject = value;
            }
        }

        public Nullable<DateTime> StartTime {
            get {
                return this._implementation.StartTime;
            }
            set {
                this._implementation.StartTime = value;
            }
        }

        public Nullable<DateTime> EndTime {
            get {
                return this._implementation.EndTime;
            }
            set {
                this._implementation.EndTime = value;
            }
        }

        public Nullable<bool> AllDay {
            get {
                return this._implementation.AllDay;
            }
            set {
                this._implementation.AllDay = value;
            }
        }

        public Nullable<bool> Recurrence {
            get {
                return this._implementation.Recurrence;
            }
            set {
                this._implementation.Recurrence = value;
            }
        }

        public string RecurrenceRule {
            get {
                return this._implementation.RecurrenceRule;
            }
            set {
                this._implementation.RecurrenceRule = value;
            }
        }

        public string StartTimeZone {
            get {
                return this._implementation.StartTimeZone;
            }
            set {
                this._implementation.StartTimeZone = value;
            }
        }

        public string EndTimeZone {
            get {
                return this._implementation.EndTimeZone;
            }
            set {
                this._implementation.EndTimeZone = value;
            }
        }

        public string Categorize {
            get {
                return this._implementation.Categorize;
            }
            set {
                this._implementation.Categorize = value;
            }
        }

        public int StaffId {
            get {
                return this._implementation.StaffId;
            }
            set {
                this._implementation.StaffId = value;
            }
        }

        IEntityImplementation IEntityObject.Implementation {
            get {
                return this._implementation;
            }
        }

        void IEntityImplementationHost.RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null)) {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static class DetailsClass {

            public interface IImplementation : IEntityImplementation {
                int Id { get; set; }
                string Subject { get; set; }
                Nullable<DateTime> StartTime { get; set; }
                Nullable<DateTime> EndTime { get; set; }
                Nullable<bool> AllDay { get; set; }
                Nullable<bool> Recurrence { get; set; }
                string RecurrenceRule { get; set; }
                string StartTimeZone { get; set; }
                string EndTimeZone { get; set; }
                string Categorize { get; set; }
                int StaffId { get; set; }
            }
        }
    }
    #endregion
}
