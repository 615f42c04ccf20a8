namespace LightSwitchApplication.Implementation {
    using Microsoft.LightSwitch.Internal;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel.Composition;
    using System.Diagnostics;
    
    
    [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
    [DebuggerNonUserCodeAttribute()]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [Export(typeof(ITypeMappingProvider))]
    public class __TypeMapping : ITypeMappingProvider {
        
        Type ITypeMappingProvider.GetImplementationType(Type definitionType) {
            if ((typeof(LightSwitchApplication.ScheduleEvent) == definitionType)) {
                return typeof(ScheduleEvent);
            }
            return null;
        }
    }
}
