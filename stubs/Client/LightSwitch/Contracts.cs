// Stand-in for the LightSwitch client runtime: the interfaces that the application's code and its
// generated implementation name, with the members that they and this runtime use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Microsoft.LightSwitch
{
    public interface IDataService
    {
    }

    public interface IDataServiceQueryable
    {
        IDataService DataService { get; }

        IEnumerable Execute();
    }

    public interface IExecutable
    {
        void Execute();
    }
}

namespace Microsoft.LightSwitch.Model
{
    public interface IApplicationDefinition
    {
    }

    public interface IModuleDefinition
    {
    }

    public interface IApplicationDefinitionLoaderService
    {
        IEnumerable<Stream> LoadModelFragments();
    }

    public interface IModule
    {
    }

    public interface IModuleFactory
    {
        IModule GetModule(IModuleDefinition moduleDefinition);
    }
}

namespace Microsoft.LightSwitch.Client
{
    public interface IClientApplication : Microsoft.LightSwitch.Model.IModule
    {
    }

    public interface IClientApplicationFactory
    {
        IClientApplication CreateApplication(Microsoft.LightSwitch.Model.IApplicationDefinition applicationDefinition);
    }

    /// <summary>
    /// Only Details is declared in this stub, while the LightSwitch interface also gives the
    /// screen's Name and methods such as Save, Close and FindControl.
    /// </summary>
    public interface IScreenObject
    {
        Microsoft.LightSwitch.Details.Client.IScreenDetails Details { get; }
    }
}

namespace Microsoft.LightSwitch.Details
{
    public interface IDetailsMethod
    {
        IExecutable CreateInvocation(params object[] args);
    }
}

namespace Microsoft.LightSwitch.Details.Client
{
    public interface IClientApplicationDetails
    {
        void InvokeMethod(Microsoft.LightSwitch.Details.IDetailsMethod method, params object[] args);
    }

    public interface IScreenDetails
    {
        object DataWorkspace { get; }

        Microsoft.LightSwitch.Threading.IDispatcher Dispatcher { get; }
    }
}

namespace Microsoft.LightSwitch.Threading
{
    public interface IDispatcher
    {
        void BeginInvoke(Action action);
    }
}

namespace Microsoft.LightSwitch.Presentation
{
    public interface IContentItem
    {
        Microsoft.LightSwitch.Client.IScreenObject Screen { get; }
    }

    public interface IContentItemProxy
    {
        event EventHandler<ControlAvailableEventArgs> ControlAvailable;

        object Control { get; }
    }

    public class ControlAvailableEventArgs : EventArgs
    {
        public object Control { get; internal set; }
    }
}

namespace Microsoft.LightSwitch.Internal
{
    public interface ITypeMappingProvider
    {
        Type GetImplementationType(Type definitionType);
    }

    public interface IDataServiceFactory
    {
        IDataService CreateDataService(Type dataServiceType);

        IDataServiceImplementation CreateDataServiceImplementation<TDataService>(TDataService dataService);
    }

    /// <summary>What a data service runs its queries, new entities, deletes and saves through.</summary>
    public interface IDataServiceImplementation
    {
        IEnumerable<T> ExecuteQuery<T>(string operationName, object[] parameters) where T : Microsoft.LightSwitch.Framework.Client.EntityObject;

        T AddNew<T>() where T : Microsoft.LightSwitch.Framework.Client.EntityObject;

        void DeleteEntity(Microsoft.LightSwitch.Framework.Client.EntityObject entity);

        void SaveChanges();
    }

    public interface IEntityImplementation
    {
        IEntityImplementationHost Host { get; }

        void Initialize(IEntityImplementationHost host);
    }

    public interface IEntityImplementationHost
    {
        bool IsNewlyAdded { get; }

        void RaisePropertyChanged(string propertyName);
    }
}
