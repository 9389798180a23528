using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using Microsoft.LightSwitch.Internal;

namespace LightSwitchApplication.Implementation
{
    #region Entities
    
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/ApplicationData.Implementation")]
    [DebuggerNonUserCode()]
    [GeneratedCode("Microsoft.LightSwitch.BuildTasks.CodeGen", "10.0.0.0")]
    public sealed class ScheduleViewAppt : Entity, global::LightSwitchApplication.ScheduleViewAppt.DetailsClass.IImplementation, IEntityImplementation
    {
        private IEntityImplementationHost __host;

        [DebuggerNonUserCode()]
        public override object GetIdentity()
        {
            var host = ((IEntityImplementation)this).Host;
            if (host != null && host.IsNewlyAdded) return null;
            return this._Id;
        }

        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [RoundtripOriginal()]
        public int Id
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._Id;
            }
            [DebuggerNonUserCode()]
            set
            {
                if (this._Id != value)
                {
                    ValidateProperty("Id", value);
                    this._Id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        private int _Id;

        [DataMember()]
        [RoundtripOriginal()]
        public string Subject
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._Subject;
            }
            [DebuggerNonUserCode()]
            set
            {
                if (this._Subject != value)
                {
                    this.RaiseDataMemberChanging("Subject");
                    this.ValidateProperty("Subject", value);
                    this._Subject = value;
                    this.RaiseDataMemberChanged("Subject");
                }
            }
        }
        private string _Subject;

        [DataMember()]
        [RoundtripOriginal()]
        public System.DateTime StartDate
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._StartDate;
            }
            [DebuggerNonUserCode()]
            set
            {
                if (this._StartDate != value)
                {
                    this.RaiseDataMemberChanging("StartDate");
                    this.ValidateProperty("StartDate", value);
                    this._StartDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                }
            }
        }
        private System.DateTime _StartDate;

        [DataMember()]
        [RoundtripOriginal()]
        public System.DateTime EndDate
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._EndDate;
            }
            [DebuggerNonUserCode()]
            set
            {
                if (this._EndDate != value)
                {
                    this.RaiseDataMemberChanging("EndDate");
                    this.ValidateProperty("EndDate", value);
                    this._EndDate = value;
                    this.RaiseDataMemberChanged("EndDate");
                }
            }
        }
        private System.DateTime _EndDate;

        [DataMember()]
        [RoundtripOriginal()]
        public string ApptGuid
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._ApptGuid;
            }
            [DebuggerNonUserCode()]
            set
            {
                if (this._ApptGuid != value)
                {
                    this.RaiseDataMemberChanging("ApptGuid");
                    this.ValidateProperty("ApptGuid", value);
                    this._ApptGuid = value;
                    this.RaiseDataMemberChanged("ApptGuid");
                }
            }
        }
        private string _ApptGuid;

        [DataMember()]
        [RoundtripOriginal()]
        public string Category
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._Category;
            }
            [DebuggerNonUserCode()]
            set
            {
                if (this._Category != value)
                {
                    this.RaiseDataMemberChanging("Category");
                    this.ValidateProperty("Category", value);
                    this._Category = value;
                    this.RaiseDataMemberChanged("Category");
                }
            }
        }
        private string _Category;

        [DataMember()]
        [RoundtripOriginal()]
        public string Importance
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._Importance;
            }
            [DebuggerNonUserCode()]
            set
            {
                if (this._Importance != value)
                {
                    this.RaiseDataMemberChanging("Importance");
                    this.ValidateProperty("Importance", value);
                    this._Importance = value;
                    this.RaiseDataMemberChanged("Importance");
                }
            }
        }
        private string _Importance;

        [DataMember()]
        [RoundtripOriginal()]
        public bool? IsAllDay
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._IsAllDay;
            }
            [DebuggerNonUserCode()]
            set
            {
                if (this._IsAllDay != value)
                {
                    this.RaiseDataMemberChanging("IsAllDay");
                    this.ValidateProperty("IsAllDay", value);
                    this._IsAllDay = value;
                    this.RaiseDataMemberChanged("IsAllDay");
                }
            }
        }
        private bool? _IsAllDay;

        [DataMember()]
        [RoundtripOriginal()]
        public string Location
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._Location;
            }
            [DebuggerNonUserCode()]
            set
            {
                if (this._Location != value)
                {
                    this.RaiseDataMemberChanging("Location");
                    this.ValidateProperty("Location", value);
                    this._Location = value;
                    this.RaiseDataMemberChanged("Location");
                }
            }
        }
        private string _Location;

        [DataMember()]
        [RoundtripOriginal()]
        public string RecurrenceRule
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._RecurrenceRule;
            }
            [DebuggerNonUserCode()]
            set
            {
                if (this._RecurrenceRule != value)
                {
                    this.RaiseDataMemberChanging("RecurrenceRule");
                    this.ValidateProperty("RecurrenceRule", value);
                    this._RecurrenceRule = value;
                    this.RaiseDataMemberChanged("RecurrenceRule");
                }
            }
        }
        private string _RecurrenceRule;

        [DataMember()]
        [RoundtripOriginal()]
        public string TimeMarker
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._TimeMarker;
            }
            [DebuggerNonUserCode()]
            set
            {
                if (this._TimeMarker != value)
                {
                    this.RaiseDataMemberChanging("TimeMarker");
                    this.ValidateProperty("TimeMarker", value);
                    this._TimeMarker = value;
                    this.RaiseDataMemberChanged("TimeMarker");
                }
            }
        }
        private string _TimeMarker;

        [DataMember()]
        [RoundtripOriginal()]
        public string URL
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._URL;
            }
            [DebuggerNonUserCode()]
            set
            {
                if (this._URL != value)
                {
                    this.RaiseDataMemberChanging("URL");
                    this.ValidateProperty("URL", value);
                    this._URL = value;
                    this.RaiseDataMemberChanged("URL");
                }
            }
        }
        private string _URL;

        [DataMember()]
        [RoundtripOriginal()]
        public string Description
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._Description;
            }
            [DebuggerNonUserCode()]
            set
            {
                if (this._Description != value)
                {
                    this.RaiseDataMemberChanging("Description");
                    this.ValidateProperty("Description", value);
                    this._Description = value;
                    this.RaiseDataMemberChanged("Description");
                }
            }
        }
        private string _Description;

        [DataMember()]
        [RoundtripOriginal()]
        public bool IsDone
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._IsDone;
            }
            [DebuggerNonUserCode()]
            set
            {
                if (this._IsDone != value)
                {
                    this.RaiseDataMemberChanging("IsDone");
                    this.ValidateProperty("IsDone", value);
                    this._IsDone = value;
                    this.RaiseDataMemberChanged("IsDone");
                }
            }
        }
        private bool _IsDone;

        IEntityImplementationHost IEntityImplementation.Host
        {
            get
            {
                return this.__host;
            }
        }

        void IEntityImplementation.Initialize(IEntityImplementationHost host)
        {
            this.__host = host;
        }

        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
            if (this.__host != null)
            {
                this.__host.RaisePropertyChanged(e.PropertyName);
            }
        }
    
    }
    #endregion Entities
}
