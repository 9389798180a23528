/*
 * Keeps a LightSwitch screen's ScheduleViewAppt records and a Telerik schedule view in step. When
 * the view loads, its categories and time markers are copied into lists that MakeAppointment
 * searches by name. GetLSAppointments turns each record into a Task and hands the list to the
 * view. When the user creates, edits or deletes an appointment, the matching handler moves to the
 * screen's dispatcher. It finds the record whose ApptGuid equals the Task's UniqueId and writes
 * the Task's fields back through UpdateAppointment.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Telerik.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.ScheduleView;
using Microsoft.LightSwitch.Client;
using Microsoft.LightSwitch.Details;
using Microsoft.LightSwitch.Presentation;
using Microsoft.LightSwitch.Threading;
using System.Collections.Generic;
using Telerik.Windows.Controls.ScheduleView.ICalendar;

namespace LightSwitchApplication
{
    public partial class RadScheduleViewControl : UserControl
    {
        /// <summary>
        /// Holds the list last handed to the view; each call to GetLSAppointments replaces it with
        /// a new list instead of clearing it.
        /// </summary>
        public List<Task> _CoreAppointments;
        public List<Telerik.Windows.Controls.ICategory> categories;
        public List<Telerik.Windows.Controls.ITimeMarker> timemarkers;

        public RadScheduleViewControl()
        {
            InitializeComponent();
            // The category and time marker lists stay null until this event has fired, so records
            // passed in earlier can fail in MakeAppointment.
            xScheduleView.Loaded += new RoutedEventHandler(xScheduleView_Loaded);
        }

        private void xScheduleView_Loaded(object sender, RoutedEventArgs e)
        {
            _CoreAppointments = new List<Task>();
            categories = new List<ICategory>();
            // These are snapshots, so items added to the view's sources later are not seen by
            // MakeAppointment.
            foreach (ICategory category in xScheduleView.CategoriesSource)
            {
                categories.Add(category);
            }
            timemarkers = new List<ITimeMarker>();
            foreach (ITimeMarker timemarker in xScheduleView.TimeMarkersSource)
            {
                timemarkers.Add(timemarker);
            }
        }

        public void GetLSAppointments(List<ScheduleViewAppt> svAppts)
        {
            _CoreAppointments = new List<Task>();
            foreach (var appt in svAppts)
            {
                _CoreAppointments.Add(MakeAppointment(appt));
            }
            // The assignment is queued on the control's own dispatcher so it runs on the UI thread
            // even when this method is called from the screen's thread.
            this.Dispatcher.BeginInvoke(delegate
            {
                xScheduleView.AppointmentsSource = _CoreAppointments;
            });
        }

        private void xScheduleView_AppointmentCreated(object sender, AppointmentCreatedEventArgs e)
        {
            var contentItem = (IContentItem)this.DataContext;
            IScreenObject currentScreen = contentItem.Screen;
            // Screen collections are changed on the screen's dispatcher, not on the UI thread that
            // raises this event.
            currentScreen.Details.Dispatcher.BeginInvoke(delegate
            {
                // The cast gives null on any other screen type, and the AddNew call then throws.
                ScheduleViewAppt ssva = (currentScreen as EditableScheduleViewApptsGrid).ScheduleViewAppts.AddNew();
                UpdateAppointment(ssva, e.CreatedAppointment as Task);
            });
        }

        private void xScheduleView_AppointmentDeleted(object sender, AppointmentDeletedEventArgs e)
        {
            var contentItem = (IContentItem)this.DataContext;
            IScreenObject currentScreen = contentItem.Screen;
            currentScreen.Details.Dispatcher.BeginInvoke(delegate
            {
                Appointment appt = e.Appointment as Appointment;
                // SingleOrDefault gives null when no record has this Guid, and that case is
                // skipped; it throws if two records share the Guid.
                ScheduleViewAppt ssva =
                    (currentScreen as EditableScheduleViewApptsGrid).ScheduleViewAppts
                    .Where(x => x.ApptGuid == appt.UniqueId)
                    .SingleOrDefault();
                if (ssva != null)
                {
                    ssva.Delete();
                }
            });
        }  

        private void xScheduleView_AppointmentEdited(object sender, AppointmentEditedEventArgs e)
        {
            var contentItem = (IContentItem)this.DataContext;
            IScreenObject currentScreen = contentItem.Screen;
            currentScreen.Details.Dispatcher.BeginInvoke(delegate
            {
                // The same Guid lookup as for deletion, so an edit to an appointment with no
                // stored record is dropped.
                ScheduleViewAppt ssva =
                    (currentScreen as EditableScheduleViewApptsGrid).ScheduleViewAppts
                    .Where(x => x.ApptGuid == (e.Appointment as Task).UniqueId)
                    .SingleOrDefault();
                if (ssva != null)
                {
                    UpdateAppointment(ssva, (Task)e.Appointment);
                }
            });
        }  

        private Task MakeAppointment(ScheduleViewAppt sva)
        {
            Task appt = new Task();
            appt.Subject = sva.Subject;
            appt.UniqueId = sva.ApptGuid;
            appt.Start = sva.StartDate;
            appt.End = sva.EndDate;
            appt.Body = sva.Description;
            // The all-day flag may be null and maps null to false. The done flag is a bool in the
            // entity and is never null: a record that never set it holds false.
            appt.IsAllDayEvent = Convert.ToBoolean(sva.IsAllDay);
            appt.Location = sva.Location;
            appt.Url = sva.URL;
            appt.IsDone = sva.IsDone;
            if (sva.Category != null)
            {
                // An unknown category name leaves Category null, and two categories with the same
                // name make SingleOrDefault throw.
                appt.Category = categories.Where(x => x.CategoryName == sva.Category).SingleOrDefault();
            }
            if (sva.Importance != null)
            {
                // Parsing ignores case, so "high" gives Importance.High; a string naming no member
                // throws.
                appt.Importance = (Importance)Enum.Parse(typeof(Importance), sva.Importance, true);
            }
            if (sva.TimeMarker != null)
            {
                appt.TimeMarker = timemarkers.Where(x => x.TimeMarkerName == sva.TimeMarker).SingleOrDefault();
            }
            if (sva.RecurrenceRule != null)
            {
                RecurrencePattern recurrencepattern = new RecurrencePattern();
                // The true or false result of the parse is not checked before the rule is built.
                RecurrencePatternHelper.TryParseRecurrencePattern(sva.RecurrenceRule, out recurrencepattern);
                appt.RecurrenceRule = new RecurrenceRule(recurrencepattern);
            }
            return appt;
        }

        /// <summary>
        /// Serves both new records from AddNew and edited ones, copying every field from the Task.
        /// </summary>
        private void UpdateAppointment(ScheduleViewAppt sva, Task appt)
        {
            sva.Subject = appt.Subject;
            sva.ApptGuid = appt.UniqueId;
            sva.StartDate = appt.Start;
            sva.EndDate = appt.End;
            sva.Description = appt.Body;
            sva.IsAllDay = appt.IsAllDayEvent;
            sva.Location = appt.Location;
            sva.URL = appt.Url;
            sva.IsDone = appt.IsDone;
            // A null category leaves the record's old name in place rather than clearing it; the
            // time marker and recurrence rule work the same way.
            if (appt.Category != null)
            {
                sva.Category = appt.Category.CategoryName;
            }
            // Always written as the enum member name, which MakeAppointment parses back.
            sva.Importance = appt.Importance.ToString();
            if (appt.TimeMarker != null)
            {
                sva.TimeMarker = appt.TimeMarker.TimeMarkerName;
            }
            if (appt.RecurrenceRule != null)
            {
                // Stored in the string form that RecurrencePatternHelper parses again in
                // MakeAppointment.
                sva.RecurrenceRule = RecurrencePatternHelper.RecurrencePatternToString(appt.RecurrenceRule.Pattern);
            }
        }  
    }
}
