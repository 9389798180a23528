namespace LightSwitchApplication
{
    /// <summary>
    /// The client data service ApplicationData: its entity set and its query, run on the server
    /// through the implementation that DataServiceFactory creates.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class ApplicationData : Microsoft.LightSwitch.Framework.Client.DataService
    {
        public Microsoft.LightSwitch.Framework.Client.EntitySet<LightSwitchApplication.ScheduleViewAppt> ScheduleViewAppts
        {
            get
            {
                return new Microsoft.LightSwitch.Framework.Client.EntitySet<LightSwitchApplication.ScheduleViewAppt>(this, "ScheduleViewAppts");
            }
        }

        public Microsoft.LightSwitch.Framework.Client.DataServiceQuery<LightSwitchApplication.ScheduleViewAppt> LoadOnDemmandQuery(System.Nullable<System.DateTime> dateEnd, System.Nullable<System.DateTime> dateStart)
        {
            return new Microsoft.LightSwitch.Framework.Client.DataServiceQuery<LightSwitchApplication.ScheduleViewAppt>(this, "LoadOnDemmandQuery", dateEnd, dateStart);
        }
    }
}
