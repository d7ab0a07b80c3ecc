// Stand-in for Silverlight's System.Windows on Windows Phone 7: the application, elements and routed events.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Controls;
using System.Xml.Linq;

namespace System.Windows
{
    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

    public class RoutedEventArgs : EventArgs
    {
    }

    public class FrameworkElement
    {
        internal readonly Dictionary<string, object> names = new Dictionary<string, object>();

        public string Name { get; set; }

        public object FindName(string name)
        {
            object element;
            names.TryGetValue(name, out element);
            return element;
        }
    }

    public class Application
    {
        internal static readonly XNamespace X = "http://schemas.microsoft.com/winfx/2006/xaml";

        public Application()
        {
            Current = this;
        }

        public static Application Current { get; private set; }

        public FrameworkElement RootVisual { get; set; }

        // The XAML of a page or of the application, an embedded resource of its assembly named by its path.
        internal static XElement ReadXaml(Assembly assembly, string path)
        {
            using (Stream stream = assembly.GetManifestResourceStream(path))
            {
                if (stream == null)
                {
                    throw new ArgumentException("No XAML at " + path + " in " + assembly.GetName().Name);
                }
                return XDocument.Load(stream).Root;
            }
        }

        // Builds the component's elements from its XAML, "/Assembly;component/Path.xaml".
        public static void LoadComponent(object component, Uri resourceLocator)
        {
            string path = resourceLocator.OriginalString;
            path = path.Substring(path.IndexOf(";component/") + ";component/".Length);
            Build(component, component, ReadXaml(component.GetType().Assembly, path));
        }

        // Sets the plain attributes that the element has as a property, hooks event attributes to the
        // component's methods, registers x:Name, and passes over theme and layout values.
        private static void Build(object component, object element, XElement xaml)
        {
            foreach (XAttribute attribute in xaml.Attributes())
            {
                if (attribute.Name == X + "Name")
                {
                    ((FrameworkElement)element).Name = attribute.Value;
                    ((FrameworkElement)component).names.Add(attribute.Value, element);
                }
                // Markup extensions in braces, such as StaticResource or Binding, and attributes
                // in any XML namespace are passed over in this stub, whereas Silverlight evaluates
                // them.
                if (attribute.IsNamespaceDeclaration || attribute.Name.Namespace != XNamespace.None || attribute.Value.StartsWith("{"))
                {
                    continue;
                }
                PropertyInfo property = element.GetType().GetProperty(attribute.Name.LocalName);
                EventInfo handler = element.GetType().GetEvent(attribute.Name.LocalName);
                if (property != null)
                {
                    // Values convert only through Convert.ChangeType here, whereas Silverlight's
                    // parser also applies type converters, such as those for brushes and enums,
                    // and an attribute matching neither a property nor an event is ignored here,
                    // where Silverlight raises a XamlParseException.
                    property.SetValue(element, Convert.ChangeType(attribute.Value, property.PropertyType));
                }
                else if (handler != null)
                {
                    handler.AddEventHandler(element, Delegate.CreateDelegate(handler.EventHandlerType, component, attribute.Value));
                }
            }
            foreach (XElement child in xaml.Elements().Where(e => !e.Name.LocalName.Contains('.')))
            {
                var created = (FrameworkElement)Activator.CreateInstance(typeof(Panel).Assembly.GetType("System.Windows.Controls." + child.Name.LocalName, true));
                Build(component, created, child);
                if (element is Panel)
                {
                    ((Panel)element).Children.Add(created);
                }
                else
                {
                    ((Page)element).Content = created;
                }
            }
        }
    }
}
