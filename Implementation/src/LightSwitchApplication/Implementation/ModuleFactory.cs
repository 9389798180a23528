using Microsoft.LightSwitch;
using System.CodeDom.Compiler;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Model;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Diagnostics;

namespace LightSwitchApplication.Implementation
{
    [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [DebuggerNonUserCode()]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Export(typeof(IModuleFactory))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [ModuleFactory("LightSwitchApplication")]
    public sealed class ModuleFactory : Microsoft.LightSwitch.Framework.Base.ModuleFactory
    {
        public override IModule GetModule(IModuleDefinition moduleDefinition)
        {
			return Application.Current;
        }
    }
}
