using System.ComponentModel;
using System.ComponentModel.Composition;
using System.Diagnostics;
using Microsoft.LightSwitch.Client;
using Microsoft.LightSwitch.ClientGenerated;
using System.CodeDom.Compiler;

namespace LightSwitchApplication.Implementation
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [PartCreationPolicy(CreationPolicy.Shared)]
    [Export(typeof(IClientApplicationFactory))]
    [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [DebuggerNonUserCode()]
    public sealed class ApplicationFactory : Microsoft.LightSwitch.ClientGenerated.Implementation.ClientApplicationFactory
    {
        protected override IClientApplication CreateApplication(Microsoft.LightSwitch.Model.IApplicationDefinition applicationDefinition)
        {
			return new Application(applicationDefinition);
        }
    }
}
