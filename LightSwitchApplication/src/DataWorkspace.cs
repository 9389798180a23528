namespace LightSwitchApplication
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class DataWorkspace : Microsoft.LightSwitch.Framework.Client.ClientDataWorkspace
    {
        public LightSwitchApplication.ApplicationData ApplicationData
        {
            get
            {
                return this.GetDataService<LightSwitchApplication.ApplicationData>();
            }
        }
    }
}
