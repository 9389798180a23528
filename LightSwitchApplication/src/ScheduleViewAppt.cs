namespace LightSwitchApplication
{
    /// <summary>
    /// The client entity of a ScheduleViewAppt record: each field reads and writes the
    /// implementation entity that the runtime attaches to it.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class ScheduleViewAppt : Microsoft.LightSwitch.Framework.Client.EntityObject
    {
        private ScheduleViewAppt()
        {
        }

        private DetailsClass.IImplementation Implementation
        {
            get
            {
                return (DetailsClass.IImplementation)base.EntityImplementation;
            }
        }

        public int Id
        {
            get
            {
                return this.Implementation.Id;
            }
        }

        public string Subject
        {
            get
            {
                return this.Implementation.Subject;
            }
            set
            {
                this.Implementation.Subject = value;
            }
        }

        public System.DateTime StartDate
        {
            get
            {
                return this.Implementation.StartDate;
            }
            set
            {
                this.Implementation.StartDate = value;
            }
        }

        public System.DateTime EndDate
        {
            get
            {
                return this.Implementation.EndDate;
            }
            set
            {
                this.Implementation.EndDate = value;
            }
        }

        public string ApptGuid
        {
            get
            {
                return this.Implementation.ApptGuid;
            }
            set
            {
                this.Implementation.ApptGuid = value;
            }
        }

        public string Category
        {
            get
            {
                return this.Implementation.Category;
            }
            set
            {
                this.Implementation.Category = value;
            }
        }

        public string Importance
        {
            get
            {
                return this.Implementation.Importance;
            }
            set
            {
                this.Implementation.Importance = value;
            }
        }

        public System.Nullable<bool> IsAllDay
        {
            get
            {
                return this.Implementation.IsAllDay;
            }
            set
            {
                this.Implementation.IsAllDay = value;
            }
        }

        public string Location
        {
            get
            {
                return this.Implementation.Location;
            }
            set
            {
                this.Implementation.Location = value;
            }
        }

        public string RecurrenceRule
        {
            get
            {
                return this.Implementation.RecurrenceRule;
            }
            set
            {
                this.Implementation.RecurrenceRule = value;
            }
        }

        public string TimeMarker
        {
            get
            {
                return this.Implementation.TimeMarker;
            }
            set
            {
                this.Implementation.TimeMarker = value;
            }
        }

        public string URL
        {
            get
            {
                return this.Implementation.URL;
            }
            set
            {
                this.Implementation.URL = value;
            }
        }

        public string Description
        {
            get
            {
                return this.Implementation.Description;
            }
            set
            {
                this.Implementation.Description = value;
            }
        }

        public bool IsDone
        {
            get
            {
                return this.Implementation.IsDone;
            }
            set
            {
                this.Implementation.IsDone = value;
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public sealed class DetailsClass
        {
            public interface IImplementation : Microsoft.LightSwitch.Internal.IEntityImplementation
            {
                int Id { get; }
                string Subject { get; set; }
                System.DateTime StartDate { get; set; }
                System.DateTime EndDate { get; set; }
                string ApptGuid { get; set; }
                string Category { get; set; }
                string Importance { get; set; }
                System.Nullable<bool> IsAllDay { get; set; }
                string Location { get; set; }
                string RecurrenceRule { get; set; }
                string TimeMarker { get; set; }
                string URL { get; set; }
                string Description { get; set; }
                bool IsDone { get; set; }
            }
        }
    }
}
