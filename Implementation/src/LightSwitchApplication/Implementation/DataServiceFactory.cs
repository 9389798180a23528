using System.CodeDom.Compiler;
using System.ComponentModel.Composition;
using System.Diagnostics;
using Microsoft.LightSwitch.Internal;

namespace LightSwitchApplication.Implementation
{
    [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [DebuggerNonUserCode()]
    [Export(typeof(IDataServiceFactory))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    public class DataServiceFactory : Microsoft.LightSwitch.ClientGenerated.Implementation.DataServiceFactory
    {
        protected override Microsoft.LightSwitch.IDataService CreateDataService(System.Type dataServiceType)
        {
            if (dataServiceType == typeof(global::LightSwitchApplication.ApplicationData))
            {
                return new global::LightSwitchApplication.ApplicationData();
            }
            return base.CreateDataService(dataServiceType);
        }
        
        protected override Microsoft.LightSwitch.Internal.IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService)
        {
            if (typeof(TDataService) == typeof(global::LightSwitchApplication.ApplicationData))
            {
                return new ApplicationData((Microsoft.LightSwitch.IDataService)(object)dataService);
            }
            return base.CreateDataServiceImplementation<TDataService>(dataService);
        }
    }
}
