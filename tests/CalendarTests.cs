/*
 * Exercises the application's appointment screens through Host. A grid screen writes
 * ScheduleViewAppt records directly. The calendar screen's RadScheduleView shows those records as
 * Task appointments and turns appointments created, edited or deleted on it into record changes on
 * Save. Each test starts an application with Host.Start, acts on the last screen of a type, and
 * then checks the stored records through Stored and what the calendar shows after it is opened
 * again. Every lookup filters by a subject made with Host.Unique, so Assert.Single and
 * Assert.Empty count only the test's own rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LightSwitchApplication;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.ScheduleView;
using Telerik.Windows.Controls.ScheduleView.ICalendar;
using Xunit;
using Task = LightSwitchApplication.Task;

namespace LightSwitchApplication.Tests
{
    public class CalendarTests
    {
        /// <summary>
        /// Cast throws if any item in AppointmentsSource is not a Task, so this also checks the
        /// item type the calendar is given.
        /// </summary>
        private static IEnumerable<Task> Shown(RadScheduleView calendar, string subject)
        {
            return calendar.AppointmentsSource.Cast<Task>().Where(a => a.Subject == subject);
        }

        /// <summary>
        /// Adds a one-hour appointment, 9:00 to 10:00 on the calendar's current date in its first
        /// category, through the calendar as a user would, then saves. The same Task instance is
        /// returned so callers can edit or delete exactly that appointment.
        /// </summary>
        private static Task CreateAndSave(EditableScheduleViewApptsGrid screen, string subject)
        {
            var calendar = screen.Calendar();
            var appointment = new Task
            {
                Subject = subject, Start = calendar.CurrentDate.AddHours(9), End = calendar.CurrentDate.AddHours(10),
                Category = calendar.CategoriesSource.First(),
            };
            calendar.CreateAppointment(appointment);
            screen.Save();
            return appointment;
        }

        [Fact]
        public void TheCalendarShowsTheStoredAppointmentsOfItsVisibleRange()
        {
            var application = Host.Start();
            // 14 May 2031 is a Wednesday, the day the weekly rule below names, so the record's
            // start date is one of its own occurrences.
            var wednesday = new DateTime(2031, 5, 14);
            application.ShowEditableScheduleViewApptsGrid1();
            var grid = application.Last<EditableScheduleViewApptsGrid1>();
            var record = grid.ScheduleViewAppts.AddNew();
            record.Subject = Host.Unique("stored");
            record.ApptGuid = Guid.NewGuid().ToString();
            record.StartDate = wednesday.AddHours(10);
            record.EndDate = wednesday.AddHours(11);
            record.Description = "Agenda";
            record.Location = "Room 2";
            record.URL = "http://intranet/agenda";
            record.IsAllDay = true;
            record.Category = "Blue Category";
            record.Importance = "low";
            record.TimeMarker = "Tentative";
            record.RecurrenceRule = "FREQ=WEEKLY;BYDAY=WE";
            // This category name is not among the calendar's categories. The last assertion
            // expects this appointment to be shown anyway, with a null Category.
            var unknownCategory = grid.ScheduleViewAppts.AddNew();
            unknownCategory.Subject = Host.Unique("unknown category");
            unknownCategory.StartDate = wednesday.AddHours(12);
            unknownCategory.EndDate = wednesday.AddHours(13);
            unknownCategory.Category = "No Such Category";
            grid.Save();

            application.ShowEditableScheduleViewApptsGrid();
            var calendar = application.Last<EditableScheduleViewApptsGrid>().Calendar();
            // Seen from the Monday two days earlier, the first view definition must not reach
            // Wednesday, since the record is expected absent. The definition at index 1 must reach
            // it, since the record is then expected exactly once.
            calendar.CurrentDate = wednesday.AddDays(-2);
            Assert.Empty(Shown(calendar, record.Subject));
            calendar.ActiveViewDefinitionIndex = 1;

            var shown = Assert.Single(Shown(calendar, record.Subject));
            // The record maps to the appointment field by field: ApptGuid to UniqueId, Description
            // to Body, URL to Url and IsAllDay to IsAllDayEvent.
            Assert.Equal((record.ApptGuid, record.StartDate, record.EndDate, "Agenda", "Room 2", "http://intranet/agenda", true),
                (shown.UniqueId, shown.Start, shown.End, shown.Body, shown.Location, shown.Url, shown.IsAllDayEvent));
            // The lower-case "low" written by the grid is expected back as Importance.Low.
            // Category and time marker are matched by their names.
            Assert.Equal(("Blue Category", Importance.Low, "Tentative"), (shown.Category.CategoryName, shown.Importance, shown.TimeMarker.TimeMarkerName));
            Assert.Equal("FREQ=WEEKLY;BYDAY=WE", RecurrencePatternHelper.RecurrencePatternToString(shown.RecurrenceRule.Pattern));
            Assert.Null(Assert.Single(Shown(calendar, unknownCategory.Subject)).Category);
        }

        [Fact]
        public void ACreatedAppointmentIsStoredWithAnIdAndShownAgainAsCreated()
        {
            var application = Host.Start();
            var screen = application.Last<EditableScheduleViewApptsGrid>();
            var calendar = screen.Calendar();
            // The parse result is ignored, so the test relies on this literal pattern parsing.
            RecurrencePatternHelper.TryParseRecurrencePattern("FREQ=WEEKLY;BYDAY=MO", out var weekly);
            var created = new Task
            {
                Subject = Host.Unique("created"), Start = calendar.CurrentDate.AddHours(9), End = calendar.CurrentDate.AddHours(10),
                Body = "Notes", Location = "Room 3", Url = "http://intranet/notes",
                Category = calendar.CategoriesSource.Last(), Importance = Importance.High,
                TimeMarker = calendar.TimeMarkersSource.Last(), RecurrenceRule = new RecurrenceRule(weekly),
            };

            calendar.CreateAppointment(created);
            screen.Save();

            var stored = Assert.Single(application.Stored(created.Subject));
            Assert.True(stored.Id > 0);
            // IsAllDay and IsDone are expected false because the Task never sets them.
            Assert.Equal((created.UniqueId, created.Start, created.End, "Notes", "Room 3", "http://intranet/notes", false, false),
                (stored.ApptGuid, stored.StartDate, stored.EndDate, stored.Description, stored.Location, stored.URL, stored.IsAllDay, stored.IsDone));
            // The last entries of the calendar's category and time-marker sources are expected to
            // be stored under their names, and Importance.High as the string "High".
            Assert.Equal(("Yellow Category", "High", "Out Of Office", "FREQ=WEEKLY;BYDAY=MO"), (stored.Category, stored.Importance, stored.TimeMarker, stored.RecurrenceRule));
            application.ShowEditableScheduleViewApptsGrid();
            var shown = Assert.Single(Shown(application.Last<EditableScheduleViewApptsGrid>().Calendar(), created.Subject));
            Assert.Equal(Importance.High, shown.Importance);
            Assert.Equal("FREQ=WEEKLY;BYDAY=MO", RecurrencePatternHelper.RecurrencePatternToString(shown.RecurrenceRule.Pattern));
        }

        [Fact]
        public void AnEditedAppointmentUpdatesItsRecordButNotACategoryItClears()
        {
            var application = Host.Start();
            var screen = application.Last<EditableScheduleViewApptsGrid>();
            var appointment = CreateAndSave(screen, Host.Unique("to edit"));
            var stranger = new Task { Subject = Host.Unique("never stored") };
            var edited = Host.Unique("edited");

            // The changes are made on the copy handed to the callback. The assertions below expect
            // them to reach the original appointment and, except for the cleared category, its
            // record.
            screen.Calendar().EditAppointment(appointment, copy =>
            {
                ((Task)copy).Subject = edited;
                ((Task)copy).IsDone = true;
                ((Task)copy).Category = null;
            });
            // Editing a Task the calendar never showed and that has no record must store nothing,
            // as the last assertion checks.
            screen.Calendar().EditAppointment(stranger, copy => ((Task)copy).Location = "Nowhere");
            screen.Save();

            Assert.True(appointment.IsDone);
            var stored = Assert.Single(application.Stored(edited));
            // Category stays "Red Category", the first category that CreateAndSave gave it, even
            // though the edit set it to null.
            Assert.Equal((appointment.UniqueId, true, "Red Category"), (stored.ApptGuid, stored.IsDone, stored.Category));
            Assert.Empty(application.Stored(stranger.Subject));
        }

        [Fact]
        public void ADeletedAppointmentDeletesItsRecordAndOneWithNoRecordDeletesNothing()
        {
            var application = Host.Start();
            var screen = application.Last<EditableScheduleViewApptsGrid>();
            var kept = CreateAndSave(screen, Host.Unique("kept"));
            var deleted = CreateAndSave(screen, Host.Unique("deleted"));

            screen.Calendar().DeleteAppointment(deleted);
            // This is a new Task with the kept appointment's subject but no record. Deleting it
            // must leave the kept record in place, so records are not matched by subject.
            screen.Calendar().DeleteAppointment(new Task { Subject = kept.Subject });
            screen.Save();

            Assert.Empty(application.Stored(deleted.Subject));
            Assert.Single(application.Stored(kept.Subject));
        }
    }
}
