namespace LightSwitchApplication.Implementation {
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Threading;
    using Microsoft.LightSwitch.ServerGenerated;
    using System.CodeDom.Compiler;
    using System.ComponentModel.Composition;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Diagnostics;
    using System.Linq;
    using System.Security.Principal;
    
    /// <summary>
    /// The scheduleLSDataDataService class is used by the LightSwitch framework to resolve
    /// the scheduleLSData data service from a data workspace.
    /// </summary>
    [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
    [DebuggerNonUserCodeAttribute()]
    public class scheduleLSDataDataService : Microsoft.LightSwitch.ServerGenerated.Implementation.DataService<scheduleLSData> {
        public scheduleLSDataDataService() {
        }


        protected override global::Microsoft.LightSwitch.IDataService GetDataService(global::Microsoft.LightSwitch.IDataWorkspace dataWorkspace) {
            return ((DataWorkspace)dataWorkspace).scheduleLSData;
        }

   }
}
