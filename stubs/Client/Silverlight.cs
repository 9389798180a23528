// Stand-in for Silverlight: the element tree, its Loaded event, names and dispatcher, and
// Application.LoadComponent, which builds a component from the .xaml embedded in its assembly.
// Nothing is drawn: attributes other than x:Name and events are presentation only and are skipped.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace System.Windows
{
    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

    public class RoutedEventArgs : EventArgs
    {
    }

    public class FrameworkElement
    {
        internal readonly List<FrameworkElement> LogicalChildren = new List<FrameworkElement>();
        internal readonly Dictionary<string, object> Names = new Dictionary<string, object>();

        public event RoutedEventHandler Loaded;

        /// <summary>
        /// This is a plain property, so an element whose DataContext is not set keeps null. In
        /// Silverlight, DataContext is inherited from the parent element.
        /// </summary>
        public object DataContext { get; set; }

        /// <summary>
        /// Each element gets its own dispatcher here, whereas Silverlight gives every element on
        /// the UI thread the same one.
        /// </summary>
        public System.Windows.Threading.Dispatcher Dispatcher { get; } = new System.Windows.Threading.Dispatcher();

        public object FindName(string name)
        {
            return Names.TryGetValue(name, out var element) ? element : null;
        }

        internal void RaiseLoaded()
        {
            Loaded?.Invoke(this, new RoutedEventArgs());
            foreach (var child in LogicalChildren)
            {
                child.RaiseLoaded();
            }
        }
    }

    public static class Application
    {
        private static readonly Dictionary<string, string> ClrNamespaces = new Dictionary<string, string>
        {
            ["http://schemas.microsoft.com/winfx/2006/xaml/presentation"] = "System.Windows.Controls",
            ["http://schemas.telerik.com/2008/xaml/presentation"] = "Telerik.Windows.Controls",
        };

        private static readonly XNamespace Xaml = "http://schemas.microsoft.com/winfx/2006/xaml";

        /// <summary>Builds the component from "/Assembly;component/Path" in that assembly's resources.</summary>
        public static void LoadComponent(object component, Uri resourceLocator)
        {
            var parts = resourceLocator.OriginalString.TrimStart('/').Split(";component/");
            using var stream = Assembly.Load(parts[0]).GetManifestResourceStream(parts[1])
                ?? throw new ArgumentException("No resource " + resourceLocator);
            var root = (FrameworkElement)component;
            Apply(root, XElement.Load(stream), root);
        }

        private static void Apply(FrameworkElement element, XElement xaml, FrameworkElement root)
        {
            foreach (var attribute in xaml.Attributes().Where(a => !a.IsNamespaceDeclaration))
            {
                var handledEvent = element.GetType().GetEvent(attribute.Name.LocalName);
                if (attribute.Name == Xaml + "Name")
                {
                    root.Names[attribute.Value] = element;
                }
                else if (handledEvent != null)
                {
                    var handler = root.GetType().GetMethod(attribute.Value, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                        ?? throw new MissingMethodException(root.GetType().Name, attribute.Value);
                    handledEvent.AddEventHandler(element, Delegate.CreateDelegate(handledEvent.EventHandlerType, root, handler));
                }
            }
            foreach (var child in xaml.Elements())
            {
                var name = child.Name.LocalName;
                if (name.Contains('.'))
                {
                    // A property element: its children go into the collection that the property holds.
                    var collection = (IList)element.GetType().GetProperty(name.Substring(name.IndexOf('.') + 1)).GetValue(element);
                    foreach (var item in child.Elements())
                    {
                        collection.Add(Create(item));
                    }
                    continue;
                }
                var childElement = (FrameworkElement)Create(child);
                element.LogicalChildren.Add(childElement);
                Apply(childElement, child, root);
            }
        }

        private static object Create(XElement xaml)
        {
            var typeName = ClrNamespaces[xaml.Name.NamespaceName] + "." + xaml.Name.LocalName;
            return Activator.CreateInstance(typeof(Application).Assembly.GetType(typeName, true));
        }
    }
}

namespace System.Windows.Controls
{
    public class UserControl : FrameworkElement
    {
    }

    public class Grid : FrameworkElement
    {
    }
}

namespace System.Windows.Threading
{
    /// <summary>One thread here: an action handed to the dispatcher runs at once.</summary>
    public class Dispatcher : Microsoft.LightSwitch.Threading.IDispatcher
    {
        public void BeginInvoke(Action action)
        {
            // Silverlight's dispatcher queues the action for the UI thread, so code after
            // BeginInvoke runs first there. Here the action has already finished when BeginInvoke
            // returns.
            action();
        }
    }
}
