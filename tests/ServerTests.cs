// Each job of the example host, through the application's own code as the runtime stand-in joins it,
// then the rules those jobs rest on. Tests that touch the database start from a new file, one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace LightSwitchApplication.Tests {
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using LightSwitchApplication.Implementation;
    using Microsoft.LightSwitch.Internal;
    using Microsoft.LightSwitch.Server;
    using Xunit;

    public class ServerTests {
        /// <summary>
        /// Runs before each test, so the next request makes a fresh database from the schema script
        /// and Ids start again at 1; deleting a missing file does not throw.
        /// </summary>
        public ServerTests() {
            File.Delete("scheduleLSData.db");
        }

        /// <summary>
        /// Each call builds a new host and request, so it gets its own object context and sees only
        /// what earlier requests saved.
        /// </summary>
        private static ServerRequest Request() {
            return new ServerHost(typeof(Application).Assembly).BeginRequest();
        }

        private static List<LightSwitchApplication.ScheduleEvent> List() {
            return Request().Query("ScheduleEvents").Cast<LightSwitchApplication.ScheduleEvent>().ToList();
        }

        /// <summary>
        /// All subjects go through one request and one save. DeleteLeavesTheOtherEvents relies on
        /// "Meeting" getting Id 1 and "Holiday" Id 2.
        /// </summary>
        private static void Add(params string[] subjects) {
            ServerRequest request = Request();
            foreach (string subject in subjects) {
                ((LightSwitchApplication.ScheduleEvent)request.Add("ScheduleEvents")).Subject = subject;
            }
            request.SaveChanges();
        }

        [Fact]
        public void StartCreatesTheApplicationThatTheModuleFactoryReturns() {
            ServerHost host = new ServerHost(typeof(Application).Assembly);
            Assert.IsType<Application>(host.Application);
            // The application the factory created is the same instance Application.Current
            // returns.
            Assert.Same(Application.Current, host.Application);
            Assert.Same(host.Application, host.Module);
        }

        [Fact]
        public void ListShowsWhatAddToScheduleEventsStored() {
            // Writes through the generated context directly, skipping ServerRequest.Add and the
            // save hooks. The listed row must then show Id 1 and StaffId 5.
            Implementation.scheduleLSData context = (Implementation.scheduleLSData)Request().ObjectContext;
            context.AddToScheduleEvents(Implementation.ScheduleEvent.CreateScheduleEvent(0, 5));
            context.SaveChanges();
            LightSwitchApplication.ScheduleEvent listed = Assert.Single(List());
            Assert.Equal(1, listed.Id);
            Assert.Equal(5, listed.StaffId);
        }

        [Fact]
        public void AddIsReadBackByANewRequest() {
            ServerRequest request = Request();
            LightSwitchApplication.ScheduleEvent added = (LightSwitchApplication.ScheduleEvent)request.Add("ScheduleEvents");
            added.Subject = "Meeting";
            added.AllDay = true;
            added.StaffId = 3;
            request.SaveChanges();
            // SaveChanges fills in the Id on the same object that Add returned.
            Assert.Equal(1, added.Id);
            LightSwitchApplication.ScheduleEvent listed = Assert.Single(List());
            Assert.Equal(new object[] { 1, "Meeting", true, 3 }, new object[] { listed.Id, listed.Subject, listed.AllDay, listed.StaffId });
        }

        [Fact]
        public void ChangeRaisesPropertyChangedAndIsSaved() {
            Add("Meeting");
            ServerRequest request = Request();
            LightSwitchApplication.ScheduleEvent e = (LightSwitchApplication.ScheduleEvent)request.Query("ScheduleEvents").Single();
            List<string> changed = new List<string>();
            // The handler is attached after the query, so only the Subject assignment counts, and
            // exactly one event is expected.
            e.PropertyChanged += (sender, args) => changed.Add(args.PropertyName);
            e.Subject = "Review";
            request.SaveChanges();
            Assert.Equal(new[] { "Subject" }, changed);
            Assert.Equal("Review", Assert.Single(List()).Subject);
        }

        [Fact]
        public void DeleteLeavesTheOtherEvents() {
            Add("Meeting", "Holiday");
            ServerRequest request = Request();
            // The entity is deleted in the request that loaded it, because
            // ObjectContext.DeleteObject needs an object that its own context tracks.
            request.Delete(request.Query("ScheduleEvents").Cast<LightSwitchApplication.ScheduleEvent>().Single(e => e.Id == 2));
            request.SaveChanges();
            Assert.Equal("Meeting", Assert.Single(List()).Subject);
        }

        [Fact]
        public void PermissionsListTheRuntimesPermission() {
            Assert.Equal(new[] { Permissions.SecurityAdministration }, Permissions.AllPermissions);
        }

        [Fact]
        public void ScheduleEventsIsMadeOnce() {
            Implementation.scheduleLSData context = (Implementation.scheduleLSData)Request().ObjectContext;
            // Two reads of the property must give the very same object set.
            Assert.Same(context.ScheduleEvents, context.ScheduleEvents);
        }

        [Fact]
        public void MappingAndFactoriesAnswerNothingForAnUnknownType() {
            // For a type they don't know, the mapping and both factories give null rather than
            // throwing.
            Assert.Null(((ITypeMappingProvider)new __TypeMapping()).GetImplementationType(typeof(string)));
            IDataServiceFactory factory = new __DataServiceFactory();
            Assert.Null(factory.CreateDataService(typeof(string)));
            Assert.Null(factory.CreateDataServiceImplementation("scheduleLSData"));
            Assert.Null(((IDataServiceImplementation)new scheduleLSDataServiceImplementation(null)).CreateObject(typeof(string)));
        }
    }
}
