// Stand-in for the hosting part of the LightSwitch server runtime: it composes the application's exported
// parts, creates the application and answers requests on its data service, running the hooks of the data
// service's DetailsClass where the runtime runs them. Plain: only what the example and the tests pass through.
namespace Microsoft.LightSwitch.Server {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel.Composition.Hosting;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Linq;
    using System.Reflection;
    using Microsoft.LightSwitch.Details.Framework.Server;
    using Microsoft.LightSwitch.Framework.Base;
    using Microsoft.LightSwitch.Framework.Server;
    using Microsoft.LightSwitch.Internal;
    using Microsoft.LightSwitch.ServerGenerated.Implementation;

    public sealed class ServerHost {
        private static bool configured;
        private readonly Type dataService;
        private readonly IServerApplicationFactory factory;

        public ServerHost(Assembly application) {
            if (!configured) {
                DbConfiguration.SetConfiguration(new SqlServerStandIn());
                configured = true;
            }
            this.dataService = application.GetTypes().Single(t => t.BaseType != null && t.BaseType.IsGenericType && t.BaseType.GetGenericTypeDefinition() == typeof(DataService<>));
            Container = new CompositionContainer(new AssemblyCatalog(application));
            this.factory = Container.GetExportedValue<IServerApplicationFactory>();
            this.Application = this.factory.CreateApplication(null, null);
            this.Module = Container.GetExportedValue<IModuleFactory>().GetModule(null);
        }

        // The composition of the application's exports, through which the workspace and the insert reach them.
        public static CompositionContainer Container { get; private set; }

        public IServerApplication Application { get; private set; }

        public IModule Module { get; private set; }

        public ServerRequest BeginRequest() {
            IDataWorkspace workspace = this.factory.CreateContext().DataWorkspace;
            return new ServerRequest((IDataService)((dynamic)Activator.CreateInstance(this.dataService)).Resolve(workspace));
        }
    }

    public sealed class ServerRequest {
        private readonly IDataService service;
        private readonly dynamic d; // the service, as the hooks take it for their first argument d
        private readonly object[] entries;
        private ObjectContext objectContext;

        internal ServerRequest(IDataService service) {
            this.service = service;
            this.d = service;
            this.entries = service.GetType().GetNestedType("DetailsClass").GetFields(BindingFlags.NonPublic | BindingFlags.Static).Select(f => f.GetValue(null)).ToArray();
        }

        // The data service's object context, made once; the database auth entry runs after it is made.
        public ObjectContext ObjectContext {
            get {
                if (this.objectContext == null) {
                    this.objectContext = this.service.Implementation.CreateObjectContext();
                    this.Entry(typeof(DatabaseAuthEntry<>), null).InitializingConnection(this.d, new DatabaseConnectionState());
                }
                return this.objectContext;
            }
        }

        public List<object> Query(string entitySet) {
            dynamic set = this.Entry(typeof(EntitySetEntry<,>), entitySet);
            dynamic query = this.Entry(typeof(QueryEntry<>), null);
            if (!set.CanRead(this.d)) {
                throw new UnauthorizedAccessException("Reading " + entitySet + " is not allowed.");
            }
            try {
                query.Executing(this.d, new QueryExecutingDescriptor());
                dynamic filter = set.Filter(this.d);
                dynamic predicate = filter == null ? null : filter.Compile();
                List<object> result = new List<object>();
                foreach (object implementation in (IEnumerable)this.ObjectContext.GetType().GetProperty(entitySet).GetValue(this.ObjectContext)) {
                    dynamic entity = Entity(set, implementation);
                    if (predicate == null || predicate(entity)) {
                        result.Add(entity);
                    }
                }
                query.Executed(this.d, new QueryExecutedDescriptor());
                return result;
            } catch (Exception) {
                query.Failed(this.d, new QueryExecuteFailedDescriptor());
                throw;
            }
        }

        public object Add(string entitySet) {
            dynamic set = this.Entry(typeof(EntitySetEntry<,>), entitySet);
            Type implementationType = ServerHost.Container.GetExportedValue<ITypeMappingProvider>().GetImplementationType(EntityType(set));
            object implementation = this.service.Implementation.CreateObject(implementationType);
            this.ObjectContext.AddObject(entitySet, implementation);
            return Entity(set, implementation);
        }

        public void Delete(IEntityObject entity) {
            this.ObjectContext.DeleteObject(entity.Implementation);
        }

        public void SaveChanges() {
            dynamic save = this.Entry(typeof(OperationEntry<>), "SaveChanges");
            object[] args = new object[0];
            try {
                if (!save.CanExecute(this.d, true)) {
                    throw new UnauthorizedAccessException("SaveChanges is not allowed.");
                }
                save.Executing(this.d, args);
                List<Tuple<dynamic, dynamic[]>> changes = new List<Tuple<dynamic, dynamic[]>>();
                foreach (ObjectStateEntry change in this.ObjectContext.ObjectStateManager.GetObjectStateEntries(EntityState.Added | EntityState.Modified | EntityState.Deleted)) {
                    dynamic set = this.Entry(typeof(EntitySetEntry<,>), change.EntitySet.Name);
                    dynamic entity = ((IEntityImplementation)change.Entity).Host;
                    dynamic[] hooks = change.State == EntityState.Added ? new dynamic[] { set.CanInsert, set.Inserting, set.Inserted }
                        : change.State == EntityState.Modified ? new dynamic[] { set.CanUpdate, set.Updating, set.Updated }
                        : new dynamic[] { set.CanDelete, set.Deleting, set.Deleted };
                    if (!hooks[0](this.d)) {
                        throw new UnauthorizedAccessException(change.State + " in " + set.Name + " is not allowed.");
                    }
                    set.Validate(this.d, entity, new EntitySetValidationResultsBuilder());
                    hooks[1](this.d, entity);
                    changes.Add(new Tuple<dynamic, dynamic[]>(entity, hooks));
                }
                this.ObjectContext.SaveChanges();
                foreach (Tuple<dynamic, dynamic[]> change in changes) {
                    change.Item2[2](this.d, change.Item1);
                }
                save.Executed(this.d, args);
            } catch (Exception exception) {
                save.Failed(this.d, args, exception);
                throw;
            }
        }

        private dynamic Entry(Type definition, string name) {
            return this.entries.Single(e => e.GetType().GetGenericTypeDefinition() == definition && (name == null || ((dynamic)e).Name == name));
        }

        private static Type EntityType(object set) {
            return set.GetType().GetGenericArguments()[1];
        }

        private static object Entity(object set, object implementation) {
            return Activator.CreateInstance(EntityType(set), implementation);
        }
    }
}
