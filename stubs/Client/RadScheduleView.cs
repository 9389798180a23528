// Stand-in for RadScheduleView: the calendar's views, visible range, sources and appointment
// events, with plain methods standing for the user's create, edit and delete gestures. Nothing is
// drawn. Ical.Net reads and writes the recurrence rules.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using Telerik.Windows.Controls.ScheduleView;

namespace Telerik.Windows.Controls
{
    public interface ICategory
    {
        string CategoryName { get; }
    }

    public interface ITimeMarker
    {
        string TimeMarkerName { get; }
    }

    public class Category : ICategory
    {
        public Category(string categoryName)
        {
            CategoryName = categoryName;
        }

        public string CategoryName { get; }
    }

    public class TimeMarker : ITimeMarker
    {
        public TimeMarker(string timeMarkerName)
        {
            TimeMarkerName = timeMarkerName;
        }

        public string TimeMarkerName { get; }
    }

    public abstract class ViewDefinitionBase
    {
        internal abstract DateSpan GetVisibleRange(DateTime date);
    }

    public class DayViewDefinition : ViewDefinitionBase
    {
        internal override DateSpan GetVisibleRange(DateTime date)
        {
            return new DateSpan(date.Date, date.Date.AddDays(1));
        }
    }

    public class WeekViewDefinition : ViewDefinitionBase
    {
        internal override DateSpan GetVisibleRange(DateTime date)
        {
            // The week always starts on Sunday, since DayOfWeek counts from Sunday as 0. A
            // Wednesday goes back 3 days to the Sunday before it. RadScheduleView's week view
            // instead follows its FirstDayOfWeek setting.
            var start = date.Date.AddDays(-(int)date.DayOfWeek);
            return new DateSpan(start, start.AddDays(7));
        }
    }

    public class MonthViewDefinition : ViewDefinitionBase
    {
        internal override DateSpan GetVisibleRange(DateTime date)
        {
            // The range is exactly the calendar month, from the 1st up to the 1st of the next
            // month. RadScheduleView's month view instead shows whole weeks, including days of the
            // months on either side.
            var start = new DateTime(date.Year, date.Month, 1);
            return new DateSpan(start, start.AddMonths(1));
        }
    }

    public class AppointmentCreatedEventArgs : EventArgs
    {
        public IAppointment CreatedAppointment { get; internal set; }
    }

    public class AppointmentEditedEventArgs : EventArgs
    {
        public IAppointment Appointment { get; internal set; }
    }

    public class AppointmentDeletedEventArgs : EventArgs
    {
        public IAppointment Appointment { get; internal set; }
    }

    public class RadScheduleView : System.Windows.FrameworkElement
    {
        private int activeViewDefinitionIndex;
        private DateTime currentDate = DateTime.Today;

        public event EventHandler<AppointmentCreatedEventArgs> AppointmentCreated;
        public event EventHandler<AppointmentEditedEventArgs> AppointmentEdited;
        public event EventHandler<AppointmentDeletedEventArgs> AppointmentDeleted;
        public event EventHandler VisibleRangeChanged;

        public List<ViewDefinitionBase> ViewDefinitions { get; } = new List<ViewDefinitionBase>();

        public IEnumerable AppointmentsSource { get; set; }

        /// <summary>
        /// A fixed list with no setter, unlike RadScheduleView, where CategoriesSource and
        /// TimeMarkersSource can be set to the application's own items.
        /// </summary>
        public IEnumerable<ICategory> CategoriesSource { get; } = new ICategory[]
        {
            new Category("Red Category"), new Category("Green Category"), new Category("Blue Category"), new Category("Yellow Category"),
        };

        public IEnumerable<ITimeMarker> TimeMarkersSource { get; } = new ITimeMarker[]
        {
            new TimeMarker("Free"), new TimeMarker("Tentative"), new TimeMarker("Busy"), new TimeMarker("Out Of Office"),
        };

        public int ActiveViewDefinitionIndex
        {
            get { return activeViewDefinitionIndex; }
            set { ChangeRange(() => activeViewDefinitionIndex = value); }
        }

        public DateTime CurrentDate
        {
            get { return currentDate; }
            set { ChangeRange(() => currentDate = value); }
        }

        public DateSpan VisibleRange
        {
            get { return ViewDefinitions[ActiveViewDefinitionIndex].GetVisibleRange(CurrentDate); }
        }

        /// <summary>The user creates an appointment: it joins the calendar, then AppointmentCreated.</summary>
        public void CreateAppointment(IAppointment appointment)
        {
            ((IList)AppointmentsSource).Add(appointment);
            AppointmentCreated?.Invoke(this, new AppointmentCreatedEventArgs { CreatedAppointment = appointment });
        }

        /// <summary>The user edits an appointment in the dialog, which works on a copy and, on OK, copies it back.</summary>
        public void EditAppointment(IAppointment appointment, Action<IAppointment> edit)
        {
            var copy = appointment.Copy();
            edit(copy);
            appointment.CopyFrom(copy);
            AppointmentEdited?.Invoke(this, new AppointmentEditedEventArgs { Appointment = appointment });
        }

        /// <summary>The user deletes an appointment: it leaves the calendar, then AppointmentDeleted.</summary>
        public void DeleteAppointment(IAppointment appointment)
        {
            ((IList)AppointmentsSource).Remove(appointment);
            AppointmentDeleted?.Invoke(this, new AppointmentDeletedEventArgs { Appointment = appointment });
        }

        private void ChangeRange(Action change)
        {
            var before = VisibleRange;
            change();
            if (!before.Equals(VisibleRange))
            {
                VisibleRangeChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}

namespace Telerik.Windows.Controls.ScheduleView
{
    public enum Importance
    {
        None,
        Low,
        High,
    }

    public record DateSpan(DateTime Start, DateTime End);

    public interface IAppointment
    {
        IAppointment Copy();

        void CopyFrom(IAppointment other);
    }

    public class RecurrencePattern
    {
        internal Ical.Net.DataTypes.RecurrencePattern Rule = new Ical.Net.DataTypes.RecurrencePattern();
    }

    public class RecurrenceRule
    {
        public RecurrenceRule(RecurrencePattern pattern)
        {
            Pattern = pattern;
        }

        public RecurrencePattern Pattern { get; }
    }

    public class Appointment : IAppointment, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public string UniqueId { get; set; } = Guid.NewGuid().ToString();
        /// <summary>
        /// These setters raise no PropertyChanged, unlike Telerik's Appointment, whose properties
        /// notify when they change. Here only subclasses that call OnPropertyChanged raise the
        /// event.
        /// </summary>
        public string Subject { get; set; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public string Body { get; set; }
        public bool IsAllDayEvent { get; set; }
        public string Location { get; set; }
        public string Url { get; set; }
        public ICategory Category { get; set; }
        public Importance Importance { get; set; }
        public ITimeMarker TimeMarker { get; set; }
        public RecurrenceRule RecurrenceRule { get; set; }

        public virtual IAppointment Copy()
        {
            var copy = new Appointment();
            copy.CopyFrom(this);
            return copy;
        }

        public virtual void CopyFrom(IAppointment other)
        {
            var source = (Appointment)other;
            UniqueId = source.UniqueId;
            Subject = source.Subject;
            Start = source.Start;
            End = source.End;
            Body = source.Body;
            IsAllDayEvent = source.IsAllDayEvent;
            Location = source.Location;
            Url = source.Url;
            Category = source.Category;
            Importance = source.Importance;
            TimeMarker = source.TimeMarker;
            RecurrenceRule = source.RecurrenceRule;
        }

        /// <summary>The object that holds the appointment's values: the appointment itself.</summary>
        protected T Storage<T>() where T : Appointment
        {
            return (T)this;
        }

        protected void OnPropertyChanged<T>(Expression<Func<T>> property)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(((MemberExpression)property.Body).Member.Name));
        }
    }
}

namespace Telerik.Windows.Controls.ScheduleView.ICalendar
{
    public static class RecurrencePatternHelper
    {
        public static bool TryParseRecurrencePattern(string recurrenceRule, out RecurrencePattern pattern)
        {
            try
            {
                pattern = new RecurrencePattern { Rule = new Ical.Net.DataTypes.RecurrencePattern(recurrenceRule) };
                return true;
            }
            catch (Exception e) when (e is ArgumentException || e is FormatException)
            {
                pattern = null;
                return false;
            }
        }

        public static string RecurrencePatternToString(RecurrencePattern pattern)
        {
            return pattern.Rule.ToString();
        }
    }
}
