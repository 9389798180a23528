// Stand-in for the LightSwitch client runtime: the details of the application and its screens.
// Every entry registers itself under its DetailsClass; GetItem(entry) gives the command, method or
// property whose data lives in the DetailsClass field that the entry's stub hands over by ref.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Xml.Linq;
using Microsoft.LightSwitch;
using Microsoft.LightSwitch.Client;
using Microsoft.LightSwitch.Details;
using Microsoft.LightSwitch.Details.Client;
using Microsoft.LightSwitch.Details.Framework.Base;
using Microsoft.LightSwitch.Framework.Client;
using Microsoft.LightSwitch.Presentation;
using Microsoft.LightSwitch.Threading;

namespace Microsoft.LightSwitch.Details.Framework.Base
{
    public delegate void DetailsCallback<TDetails, TData>(TDetails d, ref TData data, object sf);

    public delegate void DetailsStub<TDetails, TData>(DetailsCallback<TDetails, TData> c, TDetails d, object sf);

    /// <summary>What a DetailsClass field holds for its entry: the item made for it.</summary>
    public abstract class DetailsData
    {
        internal object Item;
    }

    public abstract class DetailsEntry<TDetails> where TDetails : class
    {
        internal static readonly List<DetailsEntry<TDetails>> Registered = new List<DetailsEntry<TDetails>>();

        protected DetailsEntry(string name)
        {
            Name = name;
            Registered.Add(this);
        }

        public string Name { get; }

        internal static DetailsEntry<TDetails> Find(string name)
        {
            return Registered.Single(e => e.Name == name);
        }

        internal virtual object GetItem(TDetails details)
        {
            throw new InvalidOperationException(Name + " has no item.");
        }
    }

    public abstract class DetailsEntry<TDetails, TData> : DetailsEntry<TDetails>
        where TDetails : class
        where TData : DetailsData, new()
    {
        private readonly DetailsStub<TDetails, TData> stub;

        protected DetailsEntry(string name, DetailsStub<TDetails, TData> stub) : base(name)
        {
            this.stub = stub;
        }

        internal override object GetItem(TDetails details)
        {
            TData held = null;
            stub((TDetails d, ref TData data, object sf) => held = data ??= new TData(), details, null);
            return held.Item ??= CreateItem(details);
        }

        internal abstract object CreateItem(TDetails details);
    }

    public abstract class DetailsItemSet<TDetails> where TDetails : class
    {
        internal TDetails Details;

        internal static TSet Create<TSet>(TDetails details) where TSet : DetailsItemSet<TDetails>, new()
        {
            return new TSet { Details = details };
        }

        protected object GetItem(DetailsEntry<TDetails> entry)
        {
            return entry.GetItem(Details);
        }
    }

    internal sealed class Invocation : IExecutable
    {
        private readonly Action action;

        internal Invocation(Action action)
        {
            this.action = action;
        }

        public void Execute()
        {
            action();
        }
    }

    public abstract class ApplicationDetails<TApplication, TDetails>
        where TApplication : ClientApplication<TApplication, TDetails>
        where TDetails : Microsoft.LightSwitch.Details.Framework.Client.ClientApplicationDetails<TApplication, TDetails>, new()
    {
        public TApplication Application { get; private set; }

        /// <summary>Creates the application's details and makes it the current application.</summary>
        public static void Initialize(TApplication application)
        {
            application.Details = new TDetails { Application = application };
            ClientApplication.CurrentApplication = application;
        }

        internal static Entry ApplicationEntry
        {
            get { return DetailsEntry<TDetails>.Registered.OfType<Entry>().Single(); }
        }

        public class Entry : DetailsEntry<TDetails>
        {
            internal readonly Action<TApplication> Initialized;
            internal readonly Action<TApplication> LoggedIn;

            public Entry(Action<TApplication> initialized, Action<TApplication> loggedIn) : base(null)
            {
                Initialized = initialized;
                LoggedIn = loggedIn;
            }
        }
    }

    public sealed class ApplicationCommand<TApplication, TDetails> where TDetails : class
    {
        private readonly TDetails details;
        private readonly Entry entry;

        private ApplicationCommand(TDetails details, Entry entry)
        {
            this.details = details;
            this.entry = entry;
        }

        /// <summary>What the command runs when the user picks it.</summary>
        public IExecutable ExecutableObject
        {
            get { return entry.CreateExecutableObject(details); }
        }

        public sealed class Data : DetailsData
        {
        }

        public sealed class Entry : DetailsEntry<TDetails, Data>
        {
            internal readonly Func<TDetails, IExecutable> CreateExecutableObject;

            public Entry(string name, DetailsStub<TDetails, Data> stub, Func<TDetails, IExecutable> createExecutableObject) : base(name, stub)
            {
                CreateExecutableObject = createExecutableObject;
            }

            internal override object CreateItem(TDetails details)
            {
                return new ApplicationCommand<TApplication, TDetails>(details, this);
            }
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework
{
    public sealed class ApplicationMethod<TApplication, TDetails> : IDetailsMethod where TDetails : class
    {
        private readonly TDetails details;
        private readonly Entry entry;

        private ApplicationMethod(TDetails details, Entry entry)
        {
            this.details = details;
            this.entry = entry;
        }

        /// <summary>A call of the method: CanInvoke first (an exception it gives is thrown), then the method.</summary>
        public IExecutable CreateInvocation(params object[] args)
        {
            var arguments = Array.AsReadOnly(args);
            return new Invocation(() =>
            {
                var denied = entry.CanInvoke(details, arguments, null);
                if (denied != null)
                {
                    throw denied;
                }
                entry.Invoke(details, arguments);
            });
        }

        public sealed class Data : DetailsData
        {
        }

        public sealed class Entry : DetailsEntry<TDetails, Data>
        {
            internal readonly Func<TDetails, ReadOnlyCollection<object>, Exception, Exception> CanInvoke;
            internal readonly Action<TDetails, ReadOnlyCollection<object>> Invoke;

            public Entry(string name, DetailsStub<TDetails, Data> stub, Func<TDetails, ReadOnlyCollection<object>, Exception, Exception> canInvoke, Action<TDetails, ReadOnlyCollection<object>> invoke) : base(name, stub)
            {
                CanInvoke = canInvoke;
                Invoke = invoke;
            }

            internal override object CreateItem(TDetails details)
            {
                return new ApplicationMethod<TApplication, TDetails>(details, this);
            }
        }
    }
}

namespace Microsoft.LightSwitch.Details.Framework.Client
{
    public abstract class ClientApplicationDetails<TApplication, TDetails> : ApplicationDetails<TApplication, TDetails>, IClientApplicationDetails
        where TApplication : ClientApplication<TApplication, TDetails>
        where TDetails : ClientApplicationDetails<TApplication, TDetails>, new()
    {
        protected virtual IScreenObject CreateScreen(string screenName, params object[] args)
        {
            throw new ArgumentException("The application has no screen " + screenName + ".", nameof(screenName));
        }

        protected void ShowScreen(string screenName, Func<IScreenObject> createScreen, ReadOnlyCollection<object> args)
        {
            Application.OpenScreen(createScreen());
        }

        internal void ShowStartScreen(string screenName)
        {
            Application.OpenScreen(CreateScreen(screenName));
        }

        void IClientApplicationDetails.InvokeMethod(IDetailsMethod method, params object[] args)
        {
            method.CreateInvocation(args).Execute();
        }
    }

    public abstract class ClientApplicationDetails<TApplication, TDetails, TPropertySet, TCommandSet, TMethodSet> : ClientApplicationDetails<TApplication, TDetails>
        where TApplication : ClientApplication<TApplication, TDetails>
        where TDetails : ClientApplicationDetails<TApplication, TDetails>, new()
        where TPropertySet : DetailsItemSet<TDetails>, new()
        where TCommandSet : DetailsItemSet<TDetails>, new()
        where TMethodSet : DetailsItemSet<TDetails>, new()
    {
        private TPropertySet properties;
        private TCommandSet commands;
        private TMethodSet methods;

        public TPropertySet Properties => properties ??= DetailsItemSet<TDetails>.Create<TPropertySet>((TDetails)(object)this);

        public TCommandSet Commands => commands ??= DetailsItemSet<TDetails>.Create<TCommandSet>((TDetails)(object)this);

        public TMethodSet Methods => methods ??= DetailsItemSet<TDetails>.Create<TMethodSet>((TDetails)(object)this);
    }

    public abstract class ClientApplicationPropertySet<TApplication, TDetails> : DetailsItemSet<TDetails> where TDetails : class
    {
    }

    public abstract class ClientApplicationCommandSet<TApplication, TDetails> : DetailsItemSet<TDetails> where TDetails : class
    {
    }

    public abstract class ClientApplicationMethodSet<TApplication, TDetails> : DetailsItemSet<TDetails> where TDetails : class
    {
    }

    /// <summary>The details every screen has, whatever its type.</summary>
    public abstract class ScreenDetails : IScreenDetails
    {
        private readonly Dictionary<string, ContentItemProxy> controls = new Dictionary<string, ContentItemProxy>();

        public object DataWorkspace { get; internal set; }

        public IDispatcher Dispatcher { get; } = new System.Windows.Threading.Dispatcher();

        /// <summary>The screen's part of the model: its custom controls and bound query parameters.</summary>
        internal XElement Model;

        internal IContentItemProxy FindControl(string name)
        {
            if (!controls.TryGetValue(name, out var proxy))
            {
                controls.Add(name, proxy = new ContentItemProxy());
            }
            return proxy;
        }

        internal abstract void Open();

        internal abstract void Save();

        /// <summary>Creates a custom control that the model names, gives it the screen and shows it.</summary>
        protected void ShowControl(IScreenObject screen, string name, Type controlType)
        {
            var control = (System.Windows.FrameworkElement)Activator.CreateInstance(controlType);
            control.DataContext = new ContentItem(screen);
            control.RaiseLoaded();
            ((ContentItemProxy)FindControl(name)).MakeAvailable(control);
        }

        private sealed class ContentItem : IContentItem
        {
            internal ContentItem(IScreenObject screen)
            {
                Screen = screen;
            }

            public IScreenObject Screen { get; }
        }

        private sealed class ContentItemProxy : IContentItemProxy
        {
            public event EventHandler<ControlAvailableEventArgs> ControlAvailable;

            public object Control { get; private set; }

            internal void MakeAvailable(object control)
            {
                Control = control;
                ControlAvailable?.Invoke(this, new ControlAvailableEventArgs { Control = control });
            }
        }
    }

    public abstract class ScreenDetails<TScreen, TDetails> : ScreenDetails
        where TScreen : ScreenObject<TScreen, TDetails>
        where TDetails : ScreenDetails<TScreen, TDetails>, new()
    {
        private List<IDataService> saveChangesTo;

        public TScreen Screen { get; private set; }

        private static Entry ScreenEntry
        {
            get { return DetailsEntry<TDetails>.Registered.OfType<Entry>().Single(); }
        }

        /// <summary>Creates the screen's details, with a data workspace of its own.</summary>
        public static void Initialize(TScreen screen)
        {
            var application = ClientApplication.CurrentApplication;
            screen.Details = new TDetails
            {
                Screen = screen,
                Model = application.Model.FindScreen(screen.Name),
                DataWorkspace = application.CreateDataWorkspace(),
            };
        }

        public static T GetValue<T>(TScreen screen, ScreenLocalProperty<TScreen, TDetails, T>.Entry entry)
        {
            return entry.GetProperty(screen.Details).Value;
        }

        public static void SetValue<T>(TScreen screen, ScreenLocalProperty<TScreen, TDetails, T>.Entry entry, T value)
        {
            entry.GetProperty(screen.Details).Value = value;
        }

        public static VisualCollection<T> GetValue<T>(TScreen screen, ScreenCollectionProperty<TScreen, TDetails, T>.Entry entry) where T : EntityObject
        {
            return entry.GetProperty(screen.Details).Collection;
        }

        internal override void Open()
        {
            saveChangesTo = new List<IDataService>();
            ScreenEntry.InitializeDataWorkspace(Screen, saveChangesTo);
            ScreenEntry.Created(Screen);
            foreach (var contentItem in Model?.Elements("ContentItem") ?? Enumerable.Empty<XElement>())
            {
                ShowControl(Screen, (string)contentItem.Attribute("Name"), typeof(TScreen).Assembly.GetType((string)contentItem.Attribute("Control"), true));
            }
            ScreenEntry.Activated(Screen);
        }

        /// <summary>The screen's Save: Saving, the changes submitted, then Saved; a failure goes to SaveError.</summary>
        internal override void Save()
        {
            if (ScreenEntry.Saving(Screen))
            {
                return;
            }
            try
            {
                ((ClientDataWorkspace)DataWorkspace).SaveChanges(saveChangesTo);
            }
            catch (Exception ex)
            {
                if (!ScreenEntry.SaveError(Screen, ex))
                {
                    throw;
                }
                return;
            }
            ScreenEntry.Saved(Screen);
        }

        private IEnumerable<XElement> BoundCollections
        {
            get { return Model?.Elements("ScreenCollectionProperty") ?? Enumerable.Empty<XElement>(); }
        }

        /// <summary>The values of the screen properties that the model binds to a collection's query parameters, in order.</summary>
        internal object[] QueryArguments(string collectionName)
        {
            return BoundCollections.Where(c => (string)c.Attribute("Name") == collectionName)
                .Elements("Parameter")
                .Select(p => ((IScreenValue)DetailsEntry<TDetails>.Find((string)p.Attribute("Property")).GetItem((TDetails)this)).Value)
                .ToArray();
        }

        /// <summary>Loads again each collection whose query parameters the model binds to the property.</summary>
        internal void PropertyChanged(string propertyName)
        {
            foreach (var collection in BoundCollections.Where(c => c.Elements("Parameter").Any(p => (string)p.Attribute("Property") == propertyName)))
            {
                ((ILoadable)DetailsEntry<TDetails>.Find((string)collection.Attribute("Name")).GetItem((TDetails)this)).Load();
            }
        }

        public sealed class Entry : DetailsEntry<TDetails>
        {
            internal readonly Action<TScreen, List<IDataService>> InitializeDataWorkspace;
            internal readonly Func<TScreen, bool> Saving;
            internal readonly Action<TScreen> Saved;
            internal readonly Action<TScreen> Created;
            internal readonly Action<TScreen> Activated;
            internal readonly Func<TScreen, Exception, bool> SaveError;

            /// <summary>
            /// The closing delegate is taken but neither kept nor called, so closing a screen runs
            /// no Closing code in this stub, unlike LightSwitch, where the screen's Closing method
            /// runs when the screen closes and can cancel the close.
            /// </summary>
            public Entry(Action<TScreen, List<IDataService>> initializeDataWorkspace, Func<TScreen, bool> saving, Action<TScreen> saved, Func<TScreen, bool> closing, Action<TScreen> created, Action<TScreen> activated, Func<TScreen, Exception, bool> saveError) : base(null)
            {
                InitializeDataWorkspace = initializeDataWorkspace;
                Saving = saving;
                Saved = saved;
                Created = created;
                Activated = activated;
                SaveError = saveError;
            }
        }
    }

    public abstract class ScreenDetails<TScreen, TDetails, TPropertySet, TCommandSet, TMethodSet> : ScreenDetails<TScreen, TDetails>
        where TScreen : ScreenObject<TScreen, TDetails>
        where TDetails : ScreenDetails<TScreen, TDetails>, new()
        where TPropertySet : DetailsItemSet<TDetails>, new()
        where TCommandSet : DetailsItemSet<TDetails>, new()
        where TMethodSet : DetailsItemSet<TDetails>, new()
    {
        private TPropertySet properties;
        private TCommandSet commands;
        private TMethodSet methods;

        public TPropertySet Properties => properties ??= DetailsItemSet<TDetails>.Create<TPropertySet>((TDetails)(object)this);

        public TCommandSet Commands => commands ??= DetailsItemSet<TDetails>.Create<TCommandSet>((TDetails)(object)this);

        public TMethodSet Methods => methods ??= DetailsItemSet<TDetails>.Create<TMethodSet>((TDetails)(object)this);
    }

    public abstract class ScreenPropertySet<TScreen, TDetails> : DetailsItemSet<TDetails> where TDetails : class
    {
    }

    public abstract class ScreenCommandSet<TScreen, TDetails> : DetailsItemSet<TDetails> where TDetails : class
    {
    }

    public abstract class ScreenMethodSet<TScreen, TDetails> : DetailsItemSet<TDetails> where TDetails : class
    {
    }

    internal interface IScreenValue
    {
        object Value { get; }
    }

    internal interface ILoadable
    {
        void Load();
    }

    public sealed class ScreenLocalProperty<TScreen, TDetails, T> : IScreenValue
        where TScreen : ScreenObject<TScreen, TDetails>
        where TDetails : ScreenDetails<TScreen, TDetails>, new()
    {
        private readonly TDetails details;
        private readonly Entry entry;
        private T value;

        private ScreenLocalProperty(TDetails details, Entry entry)
        {
            this.details = details;
            this.entry = entry;
        }

        internal T Value
        {
            get
            {
                return value;
            }
            set
            {
                this.value = value;
                entry.OnValueChanged(details.Screen);
                details.PropertyChanged(entry.Name);
            }
        }

        object IScreenValue.Value => value;

        public sealed class Data : DetailsData
        {
        }

        public sealed class Entry : DetailsEntry<TDetails, Data>
        {
            internal readonly Action<TScreen> OnValueChanged;

            /// <summary>
            /// isParameter and validate are dropped here, so a property's Validate method never
            /// runs in this stub, unlike LightSwitch, which calls it during screen validation to
            /// add results to the builder.
            /// </summary>
            public Entry(string name, bool isParameter, DetailsStub<TDetails, Data> stub, Action<TScreen, ScreenValidationResultsBuilder> validate, Action<TScreen> onValueChanged) : base(name, stub)
            {
                OnValueChanged = onValueChanged;
            }

            internal ScreenLocalProperty<TScreen, TDetails, T> GetProperty(TDetails details)
            {
                return (ScreenLocalProperty<TScreen, TDetails, T>)GetItem(details);
            }

            internal override object CreateItem(TDetails details)
            {
                return new ScreenLocalProperty<TScreen, TDetails, T>(details, this);
            }
        }
    }

    public sealed class ScreenCollectionProperty<TScreen, TDetails, T> : ILoadable
        where TScreen : ScreenObject<TScreen, TDetails>
        where TDetails : ScreenDetails<TScreen, TDetails>, new()
        where T : EntityObject
    {
        private readonly TDetails details;
        private readonly Entry entry;
        private VisualCollection<T> collection;

        private ScreenCollectionProperty(TDetails details, Entry entry)
        {
            this.details = details;
            this.entry = entry;
        }

        /// <summary>The collection, loaded when it is first asked for.</summary>
        internal VisualCollection<T> Collection
        {
            get
            {
                if (collection == null)
                {
                    Load();
                }
                return collection;
            }
        }

        /// <summary>Runs the collection's query with the bound arguments, then OnLoaded tells whether it succeeded.</summary>
        public void Load()
        {
            collection ??= new VisualCollection<T>();
            bool succeeded;
            try
            {
                // The query runs at once on the calling thread, and any exception it throws counts
                // as a failed load, whereas LightSwitch loads screen collections asynchronously
                // and reports the outcome through the same Loaded callback.
                collection.Load(entry.CreateQuery(details, details.QueryArguments(entry.Name)));
                succeeded = true;
            }
            catch (Exception)
            {
                succeeded = false;
            }
            entry.OnLoaded(details.Screen, succeeded);
        }

        public sealed class Data : DetailsData
        {
        }

        public sealed class Entry : DetailsEntry<TDetails, Data>
        {
            internal readonly Func<TDetails, object[], IDataServiceQueryable> CreateQuery;
            internal readonly Action<TScreen, bool> OnLoaded;

            /// <summary>
            /// validate, selectionChanged and onCollectionChanged are dropped, so in this stub a
            /// collection is never validated and its SelectionChanged and collection-changed
            /// methods never run, unlike LightSwitch, which calls them when the selected item or
            /// the collection's contents change.
            /// </summary>
            public Entry(string name, DetailsStub<TDetails, Data> stub, Action<TScreen, ScreenValidationResultsBuilder> validate, Func<TDetails, object[], IDataServiceQueryable> createQuery, Action<TScreen> selectionChanged, Action<TScreen, NotifyCollectionChangedEventArgs> onCollectionChanged, Action<TScreen, bool> onLoaded) : base(name, stub)
            {
                CreateQuery = createQuery;
                OnLoaded = onLoaded;
            }

            internal ScreenCollectionProperty<TScreen, TDetails, T> GetProperty(TDetails details)
            {
                return (ScreenCollectionProperty<TScreen, TDetails, T>)GetItem(details);
            }

            internal override object CreateItem(TDetails details)
            {
                return new ScreenCollectionProperty<TScreen, TDetails, T>(details, this);
            }
        }
    }
}
