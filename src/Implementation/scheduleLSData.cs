/*
 * Entity Framework object context for the scheduleLSData model, exposing its one entity set,
 * ScheduleEvents. Every constructor passes "scheduleLSData" as the default container name, and the
 * data service implementation builds it with a full entity connection string.
 */
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;

[assembly: EdmSchemaAttribute()]

namespace LightSwitchApplication.Implementation
{
    public class scheduleLSData : ObjectContext
    {
        #region Constructors

        /// <summary>
        /// The "name=" form makes Entity Framework look up a connection string named scheduleLSData
        /// in the application configuration.
        /// </summary>
        public scheduleLSData() : 
                base("name=scheduleLSData", "scheduleLSData")
        {
        }

        public scheduleLSData(string connectionString) : 
                base(connectionString, "scheduleLSData")
        {
        }

        public scheduleLSData(EntityConnection connection) : 
                base(connection, "scheduleLSData")
        {
        }

        #endregion
        #region ObjectSet Properties
    
        public ObjectSet<ScheduleEvent> ScheduleEvents
        {
            get
            {
                // The set is created on first access and cached for this context's lifetime.
                if ((this._ScheduleEvents == null))
                {
                    this._ScheduleEvents = base.CreateObjectSet<ScheduleEvent>("ScheduleEvents");
                }
                return this._ScheduleEvents;
            }
        }
        private ObjectSet<ScheduleEvent> _ScheduleEvents;

        #endregion
        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the ScheduleEvents EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToScheduleEvents(ScheduleEvent scheduleEvent)
        {
            // The set name must match the one used by the ScheduleEvents property.
            base.AddObject("ScheduleEvents", scheduleEvent);
        }

        #endregion

    }
}
