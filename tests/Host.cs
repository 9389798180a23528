using System;
using System.IO;
using System.Linq;
using LightSwitchApplication;
using Microsoft.LightSwitch.Client;
using Microsoft.LightSwitch.Presentation.Extensions;
using Telerik.Windows.Controls;
using Xunit;

// Application.Current and the server's table are one per process: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LightSwitchApplication.Tests
{
    /// <summary>Starts the application as the example does and reaches its screens as a user would.</summary>
    internal static class Host
    {
        internal static Application Start()
        {
            Directory.SetCurrentDirectory(AppContext.BaseDirectory);
            return (Application)ClientHost.Start(typeof(Application).Assembly);
        }

        internal static T Last<T>(this Application application)
        {
            return (T)application.ActiveScreens.Last();
        }

        internal static RadScheduleView Calendar(this EditableScheduleViewApptsGrid screen)
        {
            var control = (RadScheduleViewControl)screen.FindControl("SVControl").Control;
            return (RadScheduleView)control.FindName("xScheduleView");
        }

        /// <summary>What the server holds now, as a new grid screen lists it.</summary>
        internal static ScheduleViewAppt[] Stored(this Application application, string subject)
        {
            application.ShowEditableScheduleViewApptsGrid1();
            return application.Last<EditableScheduleViewApptsGrid1>().ScheduleViewAppts.Where(r => r.Subject == subject).ToArray();
        }

        internal static string Unique(string text)
        {
            return text + " " + Guid.NewGuid().ToString("N");
        }
    }
}
