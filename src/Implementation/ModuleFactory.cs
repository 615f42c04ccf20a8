namespace LightSwitchApplication.Implementation {
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Framework.Base;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.Composition;
    using System.Diagnostics;

    /// <summary>
    /// The factory class that instantiates the main application module.
    /// </summary>
    [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
    [ModuleFactoryAttribute("LightSwitchServiceApplication")]
    [DebuggerNonUserCodeAttribute()]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [Export(typeof(IModuleFactory))]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class ModuleFactory : Microsoft.LightSwitch.Framework.Base.ModuleFactory
    {
        /// <summary>
        /// Returns the singleton instance of the main Application module.
        /// </summary>
        /// <param name="moduleDefinition">Definition of the application module.</param>
        public override global::Microsoft.LightSwitch.IModule GetModule(global::Microsoft.LightSwitch.Model.IModuleDefinition moduleDefinition) {
            return Application.Current;
        }
    }
}
