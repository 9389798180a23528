// The start: plays the host that starts the application, and prints what opened: the start screen
// and its calendar's view and visible range.
using System;
using System.IO;
using System.Linq;
using LightSwitchApplication;
using Microsoft.LightSwitch.Client;
using Microsoft.LightSwitch.Presentation.Extensions;
using Telerik.Windows.Controls;

// The application package is the program's folder: the model is read from there.
Directory.SetCurrentDirectory(AppContext.BaseDirectory);
var application = (Application)ClientHost.Start(typeof(Application).Assembly);
var screen = (EditableScheduleViewApptsGrid)application.ActiveScreens.Last();
Console.WriteLine("Opened the start screen " + screen.Name);
var control = (RadScheduleViewControl)screen.FindControl("SVControl").Control;
var calendar = (RadScheduleView)control.FindName("xScheduleView");
Console.WriteLine($"Calendar, {calendar.ViewDefinitions[calendar.ActiveViewDefinitionIndex].GetType().Name}, {calendar.VisibleRange.Start:yyyy-MM-dd HH:mm} to {calendar.VisibleRange.End:yyyy-MM-dd HH:mm}");
