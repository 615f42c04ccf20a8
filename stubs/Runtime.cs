// Stand-in for the Visual Studio LightSwitch server runtime (assembly Microsoft.LightSwitch), the host that
// loads this application. No registry serves it, so this plain replacement holds only the types and members
// that the application's code uses or overrides, and those that the host part (ServerHost.cs) calls.
namespace Microsoft.LightSwitch {
    using Microsoft.LightSwitch.Internal;

    public interface IDataService {
        IDataServiceImplementation Implementation { get; }
    }

    public interface IDataWorkspace {
    }

    public interface IModule {
    }
}

namespace Microsoft.LightSwitch.Model {
    public interface IServiceApplicationDefinition {
    }

    public interface IModuleDefinition {
    }
}

namespace Microsoft.LightSwitch.Threading {
    public interface IDispatcher {
    }
}

namespace Microsoft.LightSwitch.Security {
    using System.Collections.ObjectModel;

    public static class ApplicationPermissions {
        public static readonly ReadOnlyCollection<string> AllPermissions = new ReadOnlyCollection<string>(new string[] { "Microsoft.LightSwitch.Security:SecurityAdministration" });
    }
}

namespace Microsoft.LightSwitch.Server {
    using Microsoft.LightSwitch.Model;
    using Microsoft.LightSwitch.Threading;

    public interface IServerApplication {
    }

    public interface IServerApplicationContext {
        IDataWorkspace DataWorkspace { get; }
    }

    public interface IServerApplicationFactory {
        IServerApplication CreateApplication(IServiceApplicationDefinition applicationDefinition, IDispatcher logicDispatcher);
        IServerApplicationContext CreateContext();
    }
}

namespace Microsoft.LightSwitch.Internal {
    using System;
    using System.Data.Entity.Core.Objects;

    public interface IEntityObject {
        IEntityImplementation Implementation { get; }
    }

    public interface IEntityImplementation {
        IEntityImplementationHost Host { get; }
        void Initialize(IEntityImplementationHost host);
    }

    public interface IEntityImplementationHost {
        void RaisePropertyChanged(string propertyName);
    }

    public interface ITypeMappingProvider {
        Type GetImplementationType(Type definitionType);
    }

    public interface IDataServiceFactory {
        IDataService CreateDataService(Type dataServiceType);
        IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService);
    }

    public interface IDataServiceImplementation {
        ObjectContext CreateObjectContext();
        object CreateObject(Type type);
    }
}

namespace Microsoft.LightSwitch.Framework.Base {
    using System;
    using Microsoft.LightSwitch.Model;

    public interface IModuleFactory {
        IModule GetModule(IModuleDefinition moduleDefinition);
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ModuleFactoryAttribute : Attribute {
        public ModuleFactoryAttribute(string name) {
            this.Name = name;
        }

        public string Name { get; private set; }
    }

    public abstract class ModuleFactory : IModuleFactory {
        public abstract IModule GetModule(IModuleDefinition moduleDefinition);
    }
}

namespace Microsoft.LightSwitch.ServerGenerated.Implementation {
    using System;
    using System.Configuration;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Core.Objects;
    using Microsoft.LightSwitch.Internal;
    using Microsoft.LightSwitch.Model;
    using Microsoft.LightSwitch.Server;
    using Microsoft.LightSwitch.Threading;

    public abstract class ServerApplicationFactory : IServerApplicationFactory {
        protected abstract IServerApplication CreateApplication(IServiceApplicationDefinition applicationDefinition, IDispatcher logicDispatcher);

        public abstract IServerApplicationContext CreateContext();

        IServerApplication IServerApplicationFactory.CreateApplication(IServiceApplicationDefinition applicationDefinition, IDispatcher logicDispatcher) {
            return this.CreateApplication(applicationDefinition, logicDispatcher);
        }
    }

    public abstract class DataServiceFactory : IDataServiceFactory {
        protected virtual IDataService CreateDataService(Type dataServiceType) {
            return null;
        }

        protected virtual IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService) {
            return null;
        }

        IDataService IDataServiceFactory.CreateDataService(Type dataServiceType) {
            return this.CreateDataService(dataServiceType);
        }

        IDataServiceImplementation IDataServiceFactory.CreateDataServiceImplementation<TDataService>(TDataService dataService) {
            return this.CreateDataServiceImplementation(dataService);
        }
    }

    public abstract class DataService<T> {
        protected abstract IDataService GetDataService(IDataWorkspace dataWorkspace);

        public IDataService Resolve(IDataWorkspace dataWorkspace) {
            return this.GetDataService(dataWorkspace);
        }
    }

    public abstract class DataServiceImplementation<TObjectContext> : IDataServiceImplementation where TObjectContext : ObjectContext {
        protected DataServiceImplementation(IDataService dataService) {
            this.DataService = dataService;
        }

        public IDataService DataService { get; private set; }

        protected abstract TObjectContext CreateObjectContext();

        protected abstract IEntityImplementation CreateEntityImplementation<T>();

        protected virtual object CreateObject(Type type) {
            return null;
        }

        // Reads the connection string from the hosted application's own config file, since the process is another program.
        protected string GetEntityConnectionString(string connectionName, string metadata, string providerName, bool multipleActiveResultSets) {
            Configuration configuration = ConfigurationManager.OpenExeConfiguration(this.GetType().Assembly.Location);
            string connectionString = configuration.ConnectionStrings.ConnectionStrings[connectionName].ConnectionString;
            SqlServerStandIn.CreateDatabase(connectionName, connectionString);
            EntityConnectionStringBuilder builder = new EntityConnectionStringBuilder();
            builder.Provider = providerName;
            builder.Metadata = metadata;
            builder.ProviderConnectionString = connectionString;
            return builder.ConnectionString;
        }

        ObjectContext IDataServiceImplementation.CreateObjectContext() {
            return this.CreateObjectContext();
        }

        object IDataServiceImplementation.CreateObject(Type type) {
            return this.CreateObject(type);
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Base {
    public abstract class DataServiceDetails<TDataService, TDetails> {
        public IDataWorkspace DataWorkspace { get; set; }
    }
}

namespace Microsoft.LightSwitch.Framework.Server {
    public sealed class EntitySetValidationResultsBuilder {
    }

    public sealed class QueryExecutingDescriptor {
    }

    public sealed class QueryExecutedDescriptor {
    }

    public sealed class QueryExecuteFailedDescriptor {
    }

    public sealed class DatabaseConnectionState {
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Server {
    using System;
    using System.Linq.Expressions;
    using Microsoft.LightSwitch.Framework.Server;

    public sealed class EntitySetEntry<TDataService, TEntity> {
        public readonly string Name;
        public readonly Func<TDataService, bool> CanInsert, CanUpdate, CanDelete, CanRead;
        public readonly Action<TDataService, TEntity> Inserting, Inserted, Updating, Updated, Deleting, Deleted;
        public readonly Action<TDataService, TEntity, EntitySetValidationResultsBuilder> Validate;
        public readonly Func<TDataService, Expression<Func<TEntity, bool>>> Filter;

        public EntitySetEntry(string name, Func<TDataService, bool> canInsert, Func<TDataService, bool> canUpdate, Func<TDataService, bool> canDelete, Func<TDataService, bool> canRead,
            Action<TDataService, TEntity> inserting, Action<TDataService, TEntity> inserted, Action<TDataService, TEntity> updating, Action<TDataService, TEntity> updated,
            Action<TDataService, TEntity> deleting, Action<TDataService, TEntity> deleted, Action<TDataService, TEntity, EntitySetValidationResultsBuilder> validate,
            Func<TDataService, Expression<Func<TEntity, bool>>> filter) {
            this.Name = name;
            this.CanInsert = canInsert;
            this.CanUpdate = canUpdate;
            this.CanDelete = canDelete;
            this.CanRead = canRead;
            this.Inserting = inserting;
            this.Inserted = inserted;
            this.Updating = updating;
            this.Updated = updated;
            this.Deleting = deleting;
            this.Deleted = deleted;
            this.Validate = validate;
            this.Filter = filter;
        }
    }

    public sealed class OperationEntry<TDataService> {
        public readonly string Name;
        public readonly Func<TDataService, bool, bool> CanExecute;
        public readonly Action<TDataService, object[]> Executing, Executed;
        public readonly Action<TDataService, object[], Exception> Failed;

        public OperationEntry(string name, Func<TDataService, bool, bool> canExecute, Action<TDataService, object[]> executing, Action<TDataService, object[]> executed, Action<TDataService, object[], Exception> failed) {
            this.Name = name;
            this.CanExecute = canExecute;
            this.Executing = executing;
            this.Executed = executed;
            this.Failed = failed;
        }
    }

    public sealed class QueryEntry<TDataService> {
        public readonly Action<TDataService, QueryExecutingDescriptor> Executing;
        public readonly Action<TDataService, QueryExecutedDescriptor> Executed;
        public readonly Action<TDataService, QueryExecuteFailedDescriptor> Failed;

        public QueryEntry(Action<TDataService, QueryExecutingDescriptor> executing, Action<TDataService, QueryExecutedDescriptor> executed, Action<TDataService, QueryExecuteFailedDescriptor> failed) {
            this.Executing = executing;
            this.Executed = executed;
            this.Failed = failed;
        }
    }

    public sealed class DatabaseAuthEntry<TDataService> {
        public readonly Action<TDataService, DatabaseConnectionState> InitializingConnection;

        public DatabaseAuthEntry(Action<TDataService, DatabaseConnectionState> initializingConnection) {
            this.InitializingConnection = initializingConnection;
        }
    }
}
