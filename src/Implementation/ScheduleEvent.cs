namespace LightSwitchApplication.Implementation {
    using Microsoft.LightSwitch;
    using Microsoft.LightSwitch.Internal;
    using Microsoft.LightSwitch.Server;
    using LightSwitchApplication;
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Diagnostics;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.Security.Permissions;
    using System.Security.Principal;
    
    
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="LightSwitchApplication", Name="ScheduleEvent")]
    [Serializable()]
    [GeneratedCodeAttribute("Microsoft.LightSwitch.BuildTasks.CodeGen", "12.1.0.0")]
    [DebuggerNonUserCodeAttribute()]
    public class ScheduleEvent : EntityObject, LightSwitchApplication.ScheduleEvent.DetailsClass.IImplementation, Microsoft.LightSwitch.Internal.IEntityImplementation {
        
        private int _Id;
        
        private string _Subject;
        
        private Nullable<DateTime> _StartTime;
        
        private Nullable<DateTime> _EndTime;
        
        private Nullable<bool> _AllDay;
        
        private Nullable<bool> _Recurrence;
        
        private string _RecurrenceRule;
        
        private string _StartTimeZone;
        
        private string _EndTimeZone;
        
        private string _Categorize;
        
        private int _StaffId;

        private Microsoft.LightSwitch.Internal.IEntityImplementationHost __host;

        /// <summary>
        /// Create a new ScheduleEvent object.
        /// </summary>
        /// <param name="id">Initial value of Id.</param>
        /// <param name="staffId">Initial value of StaffId.</param>
        public static ScheduleEvent CreateScheduleEvent(int id, int staffId) {
            ScheduleEvent scheduleEvent = new ScheduleEvent();
            scheduleEvent.Id = id;
            scheduleEvent.StaffId = staffId;
            return scheduleEvent;
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int Id {
            get {
                return _Id;
            }
            set {
                if ((_Id != value)) {
                    this.ReportPropertyChanging("Id");
                    _Id = value;
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Subject {
            get {
                return _Subject;
            }
            set {
                this.ReportPropertyChanging("Subject");
                _Subject = value;
                this.ReportPropertyChanged("Subject");
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> StartTime {
            get {
                return _StartTime;
            }
            set {
                this.ReportPropertyChanging("StartTime");
                _StartTime = value;
                this.ReportPropertyChanged("StartTime");
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<DateTime> EndTime {
            get {
                return _EndTime;
            }
            set {
                this.ReportPropertyChanging("EndTime");
                _EndTime = value;
                this.ReportPropertyChanged("EndTime");
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> AllDay {
            get {
                return _AllDay;
            }
            set {
                this.ReportPropertyChanging("AllDay");
                _AllDay = value;
                this.ReportPropertyChanged("AllDay");
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> Recurrence {
            get {
                return _Recurrence;
            }
            set {
                this.ReportPropertyChanging("Recurrence");
                _Recurrence = value;
                this.ReportPropertyChanged("Recurrence");
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string RecurrenceRule {
            get {
                return _RecurrenceRule;
            }
            set {
                this.ReportPropertyChanging("RecurrenceRule");
                _RecurrenceRule = value;
                this.ReportPropertyChanged("RecurrenceRule");
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string StartTimeZone {
            get {
                return _StartTimeZone;
            }
            set {
                this.ReportPropertyChanging("StartTimeZone");
                _StartTimeZone = value;
                this.ReportPropertyChanged("StartTimeZone");
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string EndTimeZone {
            get {
                return _EndTimeZone;
            }
            set {
                this.ReportPropertyChanging("EndTimeZone");
                _EndTimeZone = value;
                this.ReportPropertyChanged("EndTimeZone");
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Categorize {
            get {
                return _Categorize;
            }
            set {
                this.ReportPropertyChanging("Categorize");
                _Categorize = value;
                this.ReportPropertyChanged("Categorize");
            }
        }
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int StaffId {
            get {
                return _StaffId;
            }
            set {
                this.ReportPropertyChanging("StaffId");
                _StaffId = value;
                this.ReportPropertyChanged("StaffId");
            }
        }

        IEntityImplementationHost IEntityImplementation.Host {
            get {
                return __host;
            }
        }

        void IEntityImplementation.Initialize(IEntityImplementationHost host) {
            __host = host;
        }

        protected override void OnPropertyChanged(String propertyName) {
            base.OnPropertyChanged(propertyName);
            if (__host != null) {
                __host.RaisePropertyChanged(propertyName);
            }
        }
    }
}
