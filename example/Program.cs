// The start: plays the host that starts the application, then a user who works in its screens,
// and prints what the calendar and the grid show.
using System;
using System.IO;
using System.Linq;
using LightSwitchApplication;
using Microsoft.LightSwitch.Client;
using Microsoft.LightSwitch.Presentation.Extensions;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.ScheduleView;
using Telerik.Windows.Controls.ScheduleView.ICalendar;
using Task = LightSwitchApplication.Task;

// The application package is the program's folder: the model is read from there.
Directory.SetCurrentDirectory(AppContext.BaseDirectory);
var application = (Application)ClientHost.Start(typeof(Application).Assembly);
var calendarScreen = (EditableScheduleViewApptsGrid)application.ActiveScreens.Last();
Console.WriteLine("Opened the start screen " + calendarScreen.Name);
var calendar = Calendar(calendarScreen);
PrintCalendar(calendar);

// The user creates two appointments in the calendar and saves.
var today = calendar.CurrentDate;
RecurrencePatternHelper.TryParseRecurrencePattern("FREQ=WEEKLY;BYDAY=MO", out var weekly);
calendar.CreateAppointment(new Task
{
    Subject = "Weekly review", Start = today.AddHours(9), End = today.AddHours(10), Body = "Plans for the week",
    Location = "Room 1", Url = "http://intranet/review",
    Category = calendar.CategoriesSource.First(c => c.CategoryName == "Green Category"),
    Importance = Importance.High,
    TimeMarker = calendar.TimeMarkersSource.First(m => m.TimeMarkerName == "Busy"),
    RecurrenceRule = new RecurrenceRule(weekly),
});
calendar.CreateAppointment(new Task { Subject = "Lunch", Start = today.AddHours(12), End = today.AddHours(13) });
calendarScreen.Save();
Console.WriteLine("Saved: " + string.Join(", ", calendarScreen.ScheduleViewAppts.Select(r => r.Subject + " as record " + r.Id)));

// The user looks at the week, at a week two weeks on, and back at the day.
calendar.ActiveViewDefinitionIndex = 1;
PrintCalendar(calendar);
calendar.CurrentDate = today.AddDays(14);
PrintCalendar(calendar);
calendar.CurrentDate = today;
calendar.ActiveViewDefinitionIndex = 0;
PrintCalendar(calendar);

// The user edits one appointment, marking it done, deletes the other, and saves.
var shown = calendar.AppointmentsSource.Cast<Task>().ToList();
calendar.EditAppointment(shown.Single(a => a.Subject == "Weekly review"), copy =>
{
    ((Task)copy).Subject = "Weekly review, done";
    ((Task)copy).IsDone = true;
});
calendar.DeleteAppointment(shown.Single(a => a.Subject == "Lunch"));
calendarScreen.Save();

// A new calendar screen loads what the server holds.
application.ShowEditableScheduleViewApptsGrid();
Console.WriteLine("Opened a new calendar screen");
PrintCalendar(Calendar((EditableScheduleViewApptsGrid)application.ActiveScreens.Last()));

// The grid screen, opened through its navigation command: two records added, saved, one changed,
// the other deleted, saved; then a new grid screen shows what is stored.
application.Details.Commands.ShowEditableScheduleViewApptsGrid1.ExecutableObject.Execute();
var grid = (EditableScheduleViewApptsGrid1)application.ActiveScreens.Last();
Console.WriteLine("Opened the grid screen through its navigation command");
PrintGrid(grid);
var first = grid.ScheduleViewAppts.AddNew();
first.Subject = "Dentist";
first.StartDate = today.AddDays(2).AddHours(8);
first.EndDate = today.AddDays(2).AddHours(9);
var second = grid.ScheduleViewAppts.AddNew();
second.Subject = "Gym";
second.StartDate = today.AddDays(3).AddHours(18);
second.EndDate = today.AddDays(3).AddHours(19);
grid.Save();
Console.WriteLine("Grid saved: Dentist as record " + first.Id + ", Gym as record " + second.Id);
first.Location = "Main Street 5";
second.Delete();
grid.Save();
application.ShowEditableScheduleViewApptsGrid1();
Console.WriteLine("Opened a new grid screen");
PrintGrid((EditableScheduleViewApptsGrid1)application.ActiveScreens.Last());

static RadScheduleView Calendar(EditableScheduleViewApptsGrid screen)
{
    var control = (RadScheduleViewControl)screen.FindControl("SVControl").Control;
    return (RadScheduleView)control.FindName("xScheduleView");
}

static void PrintCalendar(RadScheduleView calendar)
{
    var appointments = calendar.AppointmentsSource.Cast<Task>().ToList();
    Console.WriteLine($"Calendar, {calendar.ViewDefinitions[calendar.ActiveViewDefinitionIndex].GetType().Name}, {calendar.VisibleRange.Start:yyyy-MM-dd} to {calendar.VisibleRange.End:yyyy-MM-dd}: {appointments.Count} appointment(s)");
    foreach (var a in appointments)
    {
        Console.WriteLine($"  {a.Subject} | {a.Start:yyyy-MM-dd HH:mm}-{a.End:HH:mm} | body: {a.Body} | location: {a.Location} | url: {a.Url}"
            + $" | all day: {a.IsAllDayEvent} | category: {a.Category?.CategoryName} | importance: {a.Importance} | time marker: {a.TimeMarker?.TimeMarkerName}"
            + $" | recurrence: {(a.RecurrenceRule == null ? "" : RecurrencePatternHelper.RecurrencePatternToString(a.RecurrenceRule.Pattern))} | done: {a.IsDone}");
    }
}

static void PrintGrid(EditableScheduleViewApptsGrid1 grid)
{
    var records = grid.ScheduleViewAppts.ToList();
    Console.WriteLine($"Grid: {records.Count} record(s)");
    foreach (var r in records)
    {
        Console.WriteLine($"  {r.Id} | {r.Subject} | {r.StartDate:yyyy-MM-dd HH:mm}-{r.EndDate:HH:mm} | location: {r.Location} | category: {r.Category} | importance: {r.Importance} | done: {r.IsDone}");
    }
}
