/*
 * Extends the ScheduleView Appointment with an IsDone flag that is stored, change-notified and
 * carried over when an appointment is copied.
 */
using Microsoft.LightSwitch;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.ScheduleView;

namespace LightSwitchApplication
{
    public class Task : Appointment
    {
        private bool isDone;

        public bool IsDone
        {
            get
            {
                // Both get and set go through the instance Storage<Task>() returns, so they read
                // and write the same isDone even when that instance is not this.
                return this.Storage<Task>().isDone;
            }
            set
            {
                var nonTemporaryOrThisStorage = this.Storage<Task>();
                // Notifies only on a real change: setting true twice raises one property change.
                if (nonTemporaryOrThisStorage.isDone != value)
                {
                    nonTemporaryOrThisStorage.isDone = value;
                    this.OnPropertyChanged(() => this.IsDone);
                }
            }
        }

        public override IAppointment Copy()
        {
            var result = new Task();
            result.CopyFrom(this);
            return result;
        }

        public override void CopyFrom(IAppointment other)
        {
            // A non-Task source leaves IsDone unchanged, while base.CopyFrom still copies the
            // appointment fields.
            var castedOther = other as Task;
            if (castedOther != null)
            {
                this.IsDone = castedOther.IsDone;
            }

            base.CopyFrom(other);
        }
    }
}
