namespace LightSwitchApplication.Implementation {
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Internal;
    using Microsoft.LightSwitch.ServerGenerated;
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Diagnostics;
    using System.Reflection;
    using System.Security.Permissions;
    using IEntityObject = Microsoft.LightSwitch.Internal.IEntityObject;
    
    /// <summary>
    /// scheduleLSDataServiceImplementation creates the object context and
    /// the implementation instances for all entity set types.
    /// </summary>
    [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
    [DebuggerNonUserCodeAttribute()]
    public class scheduleLSDataServiceImplementation : Microsoft.LightSwitch.ServerGenerated.Implementation.DataServiceImplementation<scheduleLSData> {
        
        public scheduleLSDataServiceImplementation(IDataService dataService)
            : base(dataService) {
        }

        protected override object CreateObject(Type type) {
            if ((type == typeof(ScheduleEvent))) {
                return new ScheduleEvent();
            }
            return base.CreateObject(type);
        }
        
        protected override scheduleLSData CreateObjectContext() {
            string assemblyName = Assembly.GetExecutingAssembly().GetName().Name;
            string entityConnectionName = "scheduleLSData";
            return new scheduleLSData(this.GetEntityConnectionString(entityConnectionName, (@"res://" + (assemblyName
                            + (@"/scheduleLSData.csdl|res://" + (assemblyName
                            + (@"/scheduleLSData.ssdl|res://" + (assemblyName + @"/scheduleLSData.msl")))))), "System.Data.SqlClient", true));
        }

        protected override IEntityImplementation CreateEntityImplementation<T>() {
            if ((typeof(T) == typeof(LightSwitchApplication.ScheduleEvent))) {
                return new ScheduleEvent();
            }
            return null;
        }
    }
}
