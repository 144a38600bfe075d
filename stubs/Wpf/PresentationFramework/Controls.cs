// Stand-in for WPF's PresentationFramework (controls and Application.LoadComponent) for running
// under Mono, where WPF does not exist: only what GarsaVik, its markup and the HelixToolkit.Wpf
// stand-in call. Nothing is drawn; the elements only keep their values.
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using System.Windows.Threading;
using System.Xml.Linq;

namespace System.Windows
{
    public class FrameworkElement : UIElement
    {
    }

    public class Application : DispatcherObject
    {
        /// <summary>
        /// Builds the elements of the component's .xaml, which its assembly embeds under the path
        /// after ";component/": each element in document order (presentation elements from
        /// System.Windows.Controls or System.Windows.Media.Media3D, clr-namespace ones from the
        /// component's assembly), added to its parent's content property, and each named one
        /// handed to IComponentConnector.Connect with the ids 1, 2, ... that the markup compiler
        /// gives them. Attributes other than x:Name are not read.
        /// </summary>
        public static void LoadComponent(object component, Uri resourceLocator)
        {
            string path = resourceLocator.OriginalString;
            path = path.Substring(path.IndexOf(";component/") + ";component/".Length);
            XElement root = XDocument.Load(component.GetType().Assembly.GetManifestResourceStream(path)).Root;
            int connectionId = 0;
            LoadChildren(root, component, component, ref connectionId);
        }

        static void LoadChildren(XElement element, object parent, object component, ref int connectionId)
        {
            foreach (XElement childElement in element.Elements())
            {
                object child = Activator.CreateInstance(ElementType(childElement.Name, component), true);
                if (childElement.Attribute(XName.Get("Name", "http://schemas.microsoft.com/winfx/2006/xaml")) != null)
                    ((IComponentConnector)component).Connect(++connectionId, child);
                LoadChildren(childElement, child, component, ref connectionId);
                var content = (ContentPropertyAttribute)Attribute.GetCustomAttribute(parent.GetType(), typeof(ContentPropertyAttribute));
                PropertyInfo property = parent.GetType().GetProperty(content.Name);
                if (property.CanWrite)
                    property.SetValue(parent, child);
                else
                {
                    object collection = property.GetValue(parent);
                    collection.GetType().GetMethod("Add").Invoke(collection, new[] { child });
                }
            }
        }

        static Type ElementType(XName name, object component)
        {
            if (name.NamespaceName.StartsWith("clr-namespace:"))
                return component.GetType().Assembly.GetType(name.NamespaceName.Substring("clr-namespace:".Length) + "." + name.LocalName);
            return typeof(Control).Assembly.GetType("System.Windows.Controls." + name.LocalName)
                ?? typeof(Visual3D).Assembly.GetType("System.Windows.Media.Media3D." + name.LocalName);
        }
    }
}

namespace System.Windows.Controls
{
    public class Control : FrameworkElement
    {
        public Brush Background { get; set; }
    }

    [ContentProperty("Content")]
    public class ContentControl : Control
    {
        public object Content { get; set; }
    }

    public class UserControl : ContentControl
    {
    }

    [ContentProperty("Children")]
    public abstract class Panel : FrameworkElement
    {
        public UIElementCollection Children { get; } = new UIElementCollection();
    }

    public class Grid : Panel
    {
    }

    public class UIElementCollection
    {
        readonly List<UIElement> items = new List<UIElement>();

        public int Count => items.Count;
        public UIElement this[int index] => items[index];

        public int Add(UIElement element)
        {
            items.Add(element);
            return items.Count - 1;
        }
    }

    public class Viewport3D : FrameworkElement
    {
        public Camera Camera { get; set; }
        public Visual3DCollection Children { get; } = new Visual3DCollection();
    }
}
