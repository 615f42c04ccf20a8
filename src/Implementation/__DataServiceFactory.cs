namespace LightSwitchApplication.Implementation {
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.ServerGenerated;
    using Microsoft.LightSwitch.Internal;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel.Composition;
    using System.Diagnostics;

    /// <summary>
    /// A factory for creating data services.
    /// </summary>
    [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
    [DebuggerNonUserCodeAttribute()]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [Export(typeof(IDataServiceFactory))]
    public class __DataServiceFactory : Microsoft.LightSwitch.ServerGenerated.Implementation.DataServiceFactory {

        protected override IDataService CreateDataService(Type dataServiceType) {
            if (dataServiceType == typeof(LightSwitchApplication.scheduleLSDataService)) {
                return new LightSwitchApplication.scheduleLSDataService();
            }

            return base.CreateDataService(dataServiceType);
        }

        protected override IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService) {
            if (typeof(TDataService) == typeof(LightSwitchApplication.scheduleLSDataService)) {
                return new scheduleLSDataServiceImplementation((IDataService)dataService);
            }

            return base.CreateDataServiceImplementation(dataService);
        }
    }
}
