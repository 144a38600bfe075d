// Stand-in for HelixToolkit.Wpf's HelixViewport3D (the package is not served by any registry
// here), written from its callers in GarsaVik: a control around a Viewport3D with a camera.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace HelixToolkit.Wpf
{
    [ContentProperty("Children")]
    public class HelixViewport3D : ContentControl
    {
        readonly Viewport3D viewport = new Viewport3D();

        public HelixViewport3D()
        {
            // Z is up, as in the toolkit's default camera.
            Camera = new PerspectiveCamera(new Point3D(2, 16, 20), new Vector3D(-2, -16, -20), new Vector3D(0, 0, 1), 45);
            viewport.Camera = Camera;
            Content = viewport;
        }

        public ProjectionCamera Camera { get; }

        public Visual3DCollection Children
        {
            get { return viewport.Children; }
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            drawingContext.DrawRectangle(Background, null, new Rect(RenderSize));
        }
    }

    /// <summary>
    /// Stand-in for the toolkit's default light setup: a few directional lights and an ambient one.
    /// </summary>
    public class DefaultLights : ModelVisual3D
    {
        public DefaultLights()
        {
            var lights = new Model3DGroup();
            lights.Children.Add(new DirectionalLight(Color.FromRgb(180, 180, 180), new Vector3D(-1, -1, -1)));
            lights.Children.Add(new DirectionalLight(Color.FromRgb(120, 120, 120), new Vector3D(1, -1, -0.1)));
            lights.Children.Add(new DirectionalLight(Color.FromRgb(60, 60, 60), new Vector3D(0.1, 1, -1)));
            lights.Children.Add(new AmbientLight(Color.FromRgb(30, 30, 30)));
            Content = lights;
        }
    }

    /// <summary>
    /// Stand-in for the toolkit's material list: the colours GarsaVik uses.
    /// </summary>
    public static class Materials
    {
        public static readonly Material White = new DiffuseMaterial(Brushes.White);
        public static readonly Material Red = new DiffuseMaterial(Brushes.Red);
        public static readonly Material Brown = new DiffuseMaterial(Brushes.Brown);
    }
}
