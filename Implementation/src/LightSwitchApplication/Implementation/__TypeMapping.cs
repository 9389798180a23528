using System.CodeDom.Compiler;
using System.ComponentModel.Composition;
using System.Diagnostics;
using Microsoft.LightSwitch.Internal;

namespace LightSwitchApplication.Implementation
{
    [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [DebuggerNonUserCode()]
    [Export(typeof(ITypeMappingProvider))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    public class __TypeMapping : ITypeMappingProvider
    {
        System.Type ITypeMappingProvider.GetImplementationType(System.Type definitionType)
        {
            if (typeof(global::LightSwitchApplication.ScheduleViewAppt) == definitionType)
            {
                return typeof(global::LightSwitchApplication.Implementation.ScheduleViewAppt);
            }
            return null;
        }
    }
}
