// Stand-in for the LightSwitch client runtime: the host's start, the application, its screens and
// their collections, the data workspace and its data services, client entities, the model that
// the loader's fragments hold, and the generated implementation's base classes, whose domain
// context calls the server that its .svc address names, in this process.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.ServiceModel;
using System.ServiceModel.DomainServices.Client;
using System.Xml.Linq;
using Microsoft.LightSwitch.Client;
using Microsoft.LightSwitch.Details.Client;
using Microsoft.LightSwitch.Details.Framework.Client;
using Microsoft.LightSwitch.Framework.Base;
using Microsoft.LightSwitch.Framework.Client;
using Microsoft.LightSwitch.Internal;
using Microsoft.LightSwitch.Model;
using Microsoft.LightSwitch.Presentation;

namespace Microsoft.LightSwitch.Client
{
    /// <summary>What the runtime does to start an application from its assembly.</summary>
    public static class ClientHost
    {
        internal static CompositionContainer Container { get; private set; }

        /// <summary>
        /// Composes the assembly's exports, builds the model from the loader's fragments, creates the
        /// application (Initialized, then LoggedIn), gets its module and opens the start screen.
        /// </summary>
        public static ClientApplication Start(Assembly applicationAssembly)
        {
            Container = new CompositionContainer(new AssemblyCatalog(applicationAssembly));
            var model = new ApplicationModel(Container.GetExportedValue<IApplicationDefinitionLoaderService>().LoadModelFragments());
            var application = (ClientApplication)Container.GetExportedValue<IClientApplicationFactory>().CreateApplication(model);
            application.RaiseStarted();
            var module = (ClientApplication)Container.GetExportedValues<IModuleFactory>()
                .Single(f => f.GetType().GetCustomAttribute<ModuleFactoryAttribute>()?.ModuleName == model.Name)
                .GetModule(model);
            module.ShowStartScreen();
            return module;
        }
    }
}

namespace Microsoft.LightSwitch.Presentation.Extensions
{
    public static class ScreenExtensions
    {
        /// <summary>The content item of that name on the screen, whose ControlAvailable tells when its control is shown.</summary>
        public static IContentItemProxy FindControl(this IScreenObject screen, string name)
        {
            return ((ScreenDetails)screen.Details).FindControl(name);
        }
    }
}

namespace Microsoft.LightSwitch.Model
{
    /// <summary>The application's model: the elements of all the loader's fragments.</summary>
    internal sealed class ApplicationModel : IApplicationDefinition, IModuleDefinition
    {
        private readonly List<XElement> elements;
        private readonly XElement module;

        internal ApplicationModel(IEnumerable<Stream> fragments)
        {
            elements = fragments.SelectMany(f => XDocument.Load(f).Root.Elements()).ToList();
            module = elements.Single(e => e.Name == "Module");
        }

        internal string Name => (string)module.Attribute("Name");

        internal string StartScreen => (string)module.Attribute("StartScreen");

        /// <summary>A screen by its full name, Module:Screen.</summary>
        internal XElement FindScreen(string screenName)
        {
            return elements.SingleOrDefault(e => e.Name == "Screen" && Name + ":" + (string)e.Attribute("Name") == screenName);
        }
    }
}

namespace Microsoft.LightSwitch.Framework.Base
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ModuleFactoryAttribute : Attribute
    {
        public ModuleFactoryAttribute(string moduleName)
        {
            ModuleName = moduleName;
        }

        public string ModuleName { get; }
    }

    public abstract class ModuleFactory : IModuleFactory
    {
        public abstract IModule GetModule(IModuleDefinition moduleDefinition);
    }
}

namespace Microsoft.LightSwitch.Framework.Client
{
    public abstract class ClientApplication : IClientApplication
    {
        internal static ClientApplication CurrentApplication;
        private readonly List<IScreenObject> activeScreens = new List<IScreenObject>();

        protected ClientApplication(IApplicationDefinition applicationDefinition)
        {
            Model = (ApplicationModel)applicationDefinition;
        }

        /// <summary>The screens that are open, in the order they were opened.</summary>
        public IReadOnlyList<IScreenObject> ActiveScreens => activeScreens;

        internal ApplicationModel Model { get; }

        internal abstract ClientDataWorkspace CreateDataWorkspace();

        internal abstract void RaiseStarted();

        internal abstract void ShowStartScreen();

        internal void OpenScreen(IScreenObject screen)
        {
            activeScreens.Add(screen);
            ((ScreenDetails)screen.Details).Open();
        }
    }

    public abstract class ClientApplication<TApplication, TDetails> : ClientApplication
        where TApplication : ClientApplication<TApplication, TDetails>
        where TDetails : ClientApplicationDetails<TApplication, TDetails>, new()
    {
        protected ClientApplication(IApplicationDefinition applicationDefinition) : base(applicationDefinition)
        {
        }

        public static TApplication Current => (TApplication)CurrentApplication;

        public TDetails Details { get; internal set; }

        internal override void RaiseStarted()
        {
            var entry = ClientApplicationDetails<TApplication, TDetails>.ApplicationEntry;
            entry.Initialized((TApplication)this);
            entry.LoggedIn((TApplication)this);
        }

        internal override void ShowStartScreen()
        {
            Details.ShowStartScreen(Model.StartScreen);
        }
    }

    public abstract class ClientApplication<TApplication, TDetails, TDataWorkspace> : ClientApplication<TApplication, TDetails>
        where TApplication : ClientApplication<TApplication, TDetails>
        where TDetails : ClientApplicationDetails<TApplication, TDetails>, new()
        where TDataWorkspace : ClientDataWorkspace, new()
    {
        protected ClientApplication(IApplicationDefinition applicationDefinition) : base(applicationDefinition)
        {
        }

        internal override ClientDataWorkspace CreateDataWorkspace()
        {
            return new TDataWorkspace();
        }
    }

    public abstract class ScreenObject<TScreen, TDetails> : IScreenObject
        where TScreen : ScreenObject<TScreen, TDetails>
        where TDetails : ScreenDetails<TScreen, TDetails>, new()
    {
        protected ScreenObject(string screenName)
        {
            Name = screenName;
        }

        public string Name { get; }

        public TDetails Details { get; internal set; }

        IScreenDetails IScreenObject.Details => Details;

        public void Save()
        {
            Details.Save();
        }
    }

    /// <summary>
    /// Empty here, with none of the AddScreenError or AddPropertyError methods through which
    /// LightSwitch's validation code reports errors.
    /// </summary>
    public sealed class ScreenValidationResultsBuilder
    {
    }

    /// <summary>A screen's collection: the entities its query loaded and those added to it, less the deleted ones.</summary>
    public sealed class VisualCollection<T> : IEnumerable<T> where T : EntityObject
    {
        private List<T> items = new List<T>();
        private DataService dataService;

        /// <summary>
        /// Loads every result of the query in one call, unlike LightSwitch's VisualCollection,
        /// which pages its query and loads further pages as they are needed.
        /// </summary>
        internal void Load(IDataServiceQueryable query)
        {
            var loaded = query.Execute().Cast<T>().ToList();
            dataService = (DataService)query.DataService;
            items = loaded;
        }

        public T AddNew()
        {
            var entity = dataService.Implementation.AddNew<T>();
            items.Add(entity);
            return entity;
        }

        public IEnumerator<T> GetEnumerator()
        {
            return items.Where(e => !e.IsDeleted).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>A screen's data workspace: one data service of each type, made by the exported factory.</summary>
    public abstract class ClientDataWorkspace
    {
        private readonly Dictionary<Type, DataService> dataServices = new Dictionary<Type, DataService>();

        protected T GetDataService<T>() where T : DataService
        {
            if (!dataServices.TryGetValue(typeof(T), out var dataService))
            {
                var factory = ClientHost.Container.GetExportedValue<IDataServiceFactory>();
                var created = (T)factory.CreateDataService(typeof(T));
                created.Implementation = factory.CreateDataServiceImplementation(created);
                dataServices.Add(typeof(T), dataService = created);
            }
            return (T)dataService;
        }

        /// <summary>Saves the given data services, or every one the workspace has where none is given.</summary>
        internal void SaveChanges(IEnumerable<IDataService> saveChangesTo)
        {
            foreach (DataService dataService in saveChangesTo.Any() ? saveChangesTo : dataServices.Values)
            {
                dataService.Implementation.SaveChanges();
            }
        }
    }

    public abstract class DataService : IDataService
    {
        internal IDataServiceImplementation Implementation;
    }

    /// <summary>A query of a data service: the server operation of that name, with its parameters in order.</summary>
    public class DataServiceQuery<T> : IDataServiceQueryable where T : EntityObject
    {
        private readonly string operationName;
        private readonly object[] parameters;

        public DataServiceQuery(DataService dataService, string operationName, params object[] parameters)
        {
            DataService = dataService;
            this.operationName = operationName;
            this.parameters = parameters;
        }

        public IDataService DataService { get; }

        public IEnumerable Execute()
        {
            return ((DataService)DataService).Implementation.ExecuteQuery<T>(operationName, parameters);
        }
    }

    /// <summary>An entity set: its query is the server operation Name_All.</summary>
    public sealed class EntitySet<T> : DataServiceQuery<T> where T : EntityObject
    {
        public EntitySet(DataService dataService, string entitySetName) : base(dataService, entitySetName + "_All")
        {
        }
    }

    /// <summary>A client entity: its fields read and write its implementation entity.</summary>
    public abstract class EntityObject : IEntityImplementationHost, INotifyPropertyChanged
    {
        internal IEntityImplementation Implementation;
        internal IDataServiceImplementation Owner;

        public event PropertyChangedEventHandler PropertyChanged;

        protected IEntityImplementation EntityImplementation => Implementation;

        internal EntityState EntityState => ((Entity)Implementation).EntityState;

        internal bool IsDeleted => EntityState is EntityState.Deleted or EntityState.Detached;

        bool IEntityImplementationHost.IsNewlyAdded => EntityState == EntityState.New;

        internal void Attach(IEntityImplementation implementation, IDataServiceImplementation owner)
        {
            Implementation = implementation;
            Owner = owner;
            implementation.Initialize(this);
        }

        public void Delete()
        {
            Owner.DeleteEntity(this);
        }

        void IEntityImplementationHost.RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

namespace Microsoft.LightSwitch.ClientGenerated.Implementation
{
    public abstract class ClientApplicationFactory : IClientApplicationFactory
    {
        protected abstract IClientApplication CreateApplication(IApplicationDefinition applicationDefinition);

        IClientApplication IClientApplicationFactory.CreateApplication(IApplicationDefinition applicationDefinition)
        {
            return CreateApplication(applicationDefinition);
        }
    }

    public abstract class DataServiceFactory : IDataServiceFactory
    {
        protected virtual IDataService CreateDataService(Type dataServiceType)
        {
            return null;
        }

        protected virtual IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService)
        {
            return null;
        }

        IDataService IDataServiceFactory.CreateDataService(Type dataServiceType)
        {
            return CreateDataService(dataServiceType);
        }

        IDataServiceImplementation IDataServiceFactory.CreateDataServiceImplementation<TDataService>(TDataService dataService)
        {
            return CreateDataServiceImplementation(dataService);
        }
    }

    /// <summary>
    /// A data service's implementation: loads merge into the entity container, one client entity
    /// for each implementation entity.
    /// </summary>
    public abstract class DomainContext : System.ServiceModel.DomainServices.Client.DomainContext, IDataServiceImplementation
    {
        protected DomainContext(IDataService dataService, DomainClient domainClient) : base(domainClient)
        {
        }

        public static DomainClient CreateWcfDomainClient<TContract>(Uri serviceUri)
        {
            return new WcfDomainClient(typeof(TContract), serviceUri);
        }

        protected virtual IEntityImplementation CreateEntityImplementation<T>()
        {
            return null;
        }

        IEnumerable<T> IDataServiceImplementation.ExecuteQuery<T>(string operationName, object[] parameters)
        {
            var implementationType = ClientHost.Container.GetExportedValue<ITypeMappingProvider>().GetImplementationType(typeof(T));
            return Load(EntityContainer.GetEntitySet(implementationType), operationName, parameters)
                .Select(e => ClientEntity<T>((IEntityImplementation)e))
                .ToList();
        }

        T IDataServiceImplementation.AddNew<T>()
        {
            var implementation = CreateEntityImplementation<T>();
            var entity = ClientEntity<T>(implementation);
            EntityContainer.GetEntitySet(implementation.GetType()).Add((Entity)implementation);
            return entity;
        }

        void IDataServiceImplementation.DeleteEntity(EntityObject entity)
        {
            var implementation = (Entity)entity.Implementation;
            EntityContainer.GetEntitySet(implementation.GetType()).Remove(implementation);
        }

        void IDataServiceImplementation.SaveChanges()
        {
            SubmitChanges();
        }

        private T ClientEntity<T>(IEntityImplementation implementation) where T : EntityObject
        {
            if (implementation.Host == null)
            {
                ((T)Activator.CreateInstance(typeof(T), true)).Attach(implementation, this);
            }
            return (T)implementation.Host;
        }
    }

    /// <summary>
    /// Calls the contract's Begin/End operations on the service that the .svc address names
    /// (Namespace-Type.svc), found among the program's assemblies: the server runs in this process.
    /// </summary>
    internal sealed class WcfDomainClient : DomainClient
    {
        private readonly Type contract;
        private readonly object service;

        internal WcfDomainClient(Type contract, Uri serviceUri)
        {
            this.contract = contract;
            var typeName = Path.GetFileNameWithoutExtension(serviceUri.OriginalString).Replace('-', '.');
            var serviceType = AppDomain.CurrentDomain.GetAssemblies().Concat(Directory.GetFiles(AppContext.BaseDirectory, "*.dll").Select(LoadAssembly))
                .Select(a => a?.GetType(typeName))
                .FirstOrDefault(t => t != null)
                ?? throw new EndpointNotFoundException("No service at " + serviceUri);
            service = Activator.CreateInstance(serviceType);
        }

        public override IEnumerable<Entity> Query(string operationName, object[] parameters)
        {
            // The first argument of each query operation is its framework operators, which is
            // where LightSwitch's client sends filtering, sorting and paging. This stub always
            // passes null here, so the server applies none of these and returns the whole result.
            var frameworkOperators = new object[] { null };
            return ((QueryResult)Call(operationName, frameworkOperators.Concat(parameters))).Results.Cast<Entity>();
        }

        public override IEnumerable<ChangeSetEntry> Submit(IEnumerable<ChangeSetEntry> changeSet)
        {
            return (IEnumerable<ChangeSetEntry>)Call("SubmitChanges", new object[] { changeSet });
        }

        /// <summary>
        /// Begin and End run back to back on the calling thread, so each query and each submit has
        /// finished when this returns. RIA Services' WcfDomainClient instead sends them over a WCF
        /// channel and completes them asynchronously.
        /// </summary>
        private object Call(string operationName, IEnumerable<object> arguments)
        {
            try
            {
                var asyncResult = contract.GetMethod("Begin" + operationName).Invoke(service, arguments.Concat(new object[] { null, null }).ToArray());
                return contract.GetMethod("End" + operationName).Invoke(service, new[] { asyncResult });
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        private static Assembly LoadAssembly(string path)
        {
            try
            {
                return Assembly.LoadFrom(path);
            }
            catch (BadImageFormatException)
            {
                return null;
            }
        }
    }
}
