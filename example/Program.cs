// A short example host: starts the application through the runtime stand-in and answers one request.
namespace Example {
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;
    using LightSwitchApplication;
    using Microsoft.LightSwitch.Server;

    public static class Program {
        /// <summary>
        /// Runs the verb in args[0] against one request; any exception, including a missing ID
        /// argument, ends with the innermost exception's message on standard error and exit code 1,
        /// while success returns 0.
        /// </summary>
        public static int Main(string[] args) {
            try {
                ServerRequest request = new ServerHost(typeof(Application).Assembly).BeginRequest();
                // With no arguments the verb is empty, so it falls through to the usage error
                // below.
                string verb = args.Length > 0 ? args[0] : "";
                if (verb == "list") {
                    foreach (ScheduleEvent e in request.Query("ScheduleEvents")) {
                        Print(e);
                    }
                } else if (verb == "add" || verb == "change") {
                    ScheduleEvent e = verb == "add" ? (ScheduleEvent)request.Add("ScheduleEvents") : Find(request, args[1]);
                    // Add skips only the verb and change also skips the ID, so "change 2
                    // Subject=Review" applies just Subject=Review.
                    foreach (string assignment in args.Skip(verb == "add" ? 1 : 2)) {
                        // With a count of 2 the value keeps later '=' signs: "Subject=a=b" gives
                        // "Subject" and "a=b", while "Subject" alone gives one part and is
                        // rejected below.
                        string[] parts = assignment.Split(new[] { '=' }, 2);
                        PropertyInfo property = typeof(ScheduleEvent).GetProperty(parts[0]);
                        if (property == null || parts.Length < 2) {
                            throw new ArgumentException("unknown property or no value: " + assignment);
                        }
                        // An empty value sets null; otherwise the type's converter reads the text
                        // invariantly, so "AllDay=true" becomes true and "StaffId=3" becomes 3.
                        property.SetValue(e, parts[1] == "" ? null : TypeDescriptor.GetConverter(property.PropertyType).ConvertFromInvariantString(parts[1]));
                    }
                    // Saving comes before printing, so the Id the database fills in on save is
                    // shown.
                    request.SaveChanges();
                    Print(e);
                } else if (verb == "delete") {
                    request.Delete(Find(request, args[1]));
                    request.SaveChanges();
                } else if (verb == "permissions") {
                    foreach (string permission in Permissions.AllPermissions) {
                        Console.WriteLine(permission);
                    }
                } else {
                    throw new ArgumentException("usage: list | add Name=Value ... | change ID Name=Value ... | delete ID | permissions");
                }
                return 0;
            } catch (Exception exception) {
                Console.Error.WriteLine(exception.GetBaseException().Message);
                return 1;
            }
        }

        private static ScheduleEvent Find(ServerRequest request, string id) {
            // Loads the set through Query, so the read check and filter apply. The Id is matched
            // as invariant text, so "2" matches but "02" does not.
            ScheduleEvent found = request.Query("ScheduleEvents").Cast<ScheduleEvent>().SingleOrDefault(e => e.Id.ToString(CultureInfo.InvariantCulture) == id);
            if (found == null) {
                throw new ArgumentException("no ScheduleEvent with Id " + id);
            }
            return found;
        }

        private static void Print(ScheduleEvent e) {
            // Writes each public property as Name=Value, joined by spaces; a null value prints as
            // empty text.
            Console.WriteLine(string.Join(" ", typeof(ScheduleEvent).GetProperties().Select(p => p.Name + "=" + Convert.ToString(p.GetValue(e), CultureInfo.InvariantCulture))));
        }
    }
}
