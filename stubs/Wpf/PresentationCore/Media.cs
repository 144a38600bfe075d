// Stand-in for WPF's PresentationCore (elements, brushes, colours and collections) for running
// under Mono, where WPF does not exist: only what GarsaVik and the HelixToolkit.Wpf stand-in call.
// Nothing is drawn; the values are only kept.
using System.Collections.Generic;
using System.Windows.Media.Animation;

namespace System.Windows.Media
{
    public abstract class Visual : DependencyObject
    {
    }

    public abstract class DrawingContext : Threading.DispatcherObject
    {
        public abstract void DrawRectangle(Brush brush, Pen pen, Rect rectangle);
    }

    public sealed class Pen : Animatable
    {
    }

    public struct Color
    {
        public byte A { get; set; }
        public byte R { get; set; }
        public byte G { get; set; }
        public byte B { get; set; }

        public static Color FromRgb(byte r, byte g, byte b)
        {
            return new Color { A = 255, R = r, G = g, B = b };
        }
    }

    public abstract class Brush : Animatable
    {
    }

    public sealed class SolidColorBrush : Brush
    {
        public SolidColorBrush(Color color)
        {
            Color = color;
        }

        public Color Color { get; set; }
    }

    public static class Brushes
    {
        /// <summary>
        /// WPF's Brushes hands out frozen brushes, so setting their Color throws. Nothing here
        /// freezes these, and the Color setter has no check.
        /// </summary>
        public static SolidColorBrush White { get; } = new SolidColorBrush(Color.FromRgb(255, 255, 255));
        public static SolidColorBrush Red { get; } = new SolidColorBrush(Color.FromRgb(255, 0, 0));
        public static SolidColorBrush Brown { get; } = new SolidColorBrush(Color.FromRgb(165, 42, 42));
    }

    public sealed class Int32Collection : Freezable
    {
        readonly List<int> items = new List<int>();

        public int Count => items.Count;
        public int this[int index] => items[index];
        /// <summary>
        /// WPF's Add throws once the collection is frozen; this Add has no such check.
        /// </summary>
        public void Add(int value) => items.Add(value);
        protected override Freezable CreateInstanceCore() => new Int32Collection();
    }

    public sealed class PointCollection : Freezable
    {
        readonly List<Point> items = new List<Point>();

        public int Count => items.Count;
        public Point this[int index] => items[index];
        public void Add(Point value) => items.Add(value);
        protected override Freezable CreateInstanceCore() => new PointCollection();
    }
}

namespace System.Windows.Media.Animation
{
    public abstract class Animatable : Freezable
    {
        // WPF leaves this to each class; the stand-in makes one more of the same type.
        protected override Freezable CreateInstanceCore() => (Freezable)Activator.CreateInstance(GetType(), true);
    }
}

namespace System.Windows
{
    public class UIElement : Media.Visual
    {
        public Size RenderSize { get; set; }

        protected virtual void OnRender(Media.DrawingContext drawingContext)
        {
        }
    }
}
