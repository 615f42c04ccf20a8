namespace LightSwitchApplication.Implementation {
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Server;
    using Microsoft.LightSwitch.Security;
    using Microsoft.LightSwitch.ServerGenerated;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.Diagnostics;
    using System.Security.Principal;

    /// <summary>
    /// Factory class that constructs server application instances.
    /// </summary>
    [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
    [DebuggerNonUserCodeAttribute()]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [Export(typeof(IServerApplicationFactory))]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class ApplicationFactory : Microsoft.LightSwitch.ServerGenerated.Implementation.ServerApplicationFactory {
        protected override global::Microsoft.LightSwitch.Server.IServerApplication CreateApplication(global::Microsoft.LightSwitch.Model.IServiceApplicationDefinition applicationDefinition, global::Microsoft.LightSwitch.Threading.IDispatcher logicDispatcher) {
            return new Application(applicationDefinition, logicDispatcher);
        }

        public override global::Microsoft.LightSwitch.Server.IServerApplicationContext CreateContext() {
            return new ServerApplicationContext();
        }
    }
}
