// Stand-in for WPF's 3D types (System.Windows.Media.Media3D in PresentationCore) for running under
// Mono, where WPF does not exist: only what GarsaVik and the HelixToolkit.Wpf stand-in call.
// Nothing is rendered; models, transforms and cameras only keep their values.
using System.Collections.Generic;
using System.Windows.Media.Animation;

namespace System.Windows.Media.Media3D
{
    public struct Point3D
    {
        public Point3D(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }

        public static Point3D operator +(Point3D point, Vector3D vector) => new Point3D(point.X + vector.X, point.Y + vector.Y, point.Z + vector.Z);
        public static Point3D operator -(Point3D point, Vector3D vector) => new Point3D(point.X - vector.X, point.Y - vector.Y, point.Z - vector.Z);
        public static Vector3D operator -(Point3D point1, Point3D point2) => new Vector3D(point1.X - point2.X, point1.Y - point2.Y, point1.Z - point2.Z);
    }

    public struct Vector3D
    {
        public Vector3D(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
        public double Length => Math.Sqrt(X * X + Y * Y + Z * Z);

        public void Normalize()
        {
            double length = Length;
            X /= length;
            Y /= length;
            Z /= length;
        }

        public static Vector3D CrossProduct(Vector3D vector1, Vector3D vector2) => new Vector3D(
            vector1.Y * vector2.Z - vector1.Z * vector2.Y,
            vector1.Z * vector2.X - vector1.X * vector2.Z,
            vector1.X * vector2.Y - vector1.Y * vector2.X);

        public static Vector3D operator +(Vector3D vector1, Vector3D vector2) => new Vector3D(vector1.X + vector2.X, vector1.Y + vector2.Y, vector1.Z + vector2.Z);
        public static Vector3D operator *(Vector3D vector, double scalar) => new Vector3D(vector.X * scalar, vector.Y * scalar, vector.Z * scalar);
        public static Vector3D operator -(Vector3D vector) => new Vector3D(-vector.X, -vector.Y, -vector.Z);
    }

    public sealed class Point3DCollection : Freezable
    {
        readonly List<Point3D> items = new List<Point3D>();

        public int Count => items.Count;
        public Point3D this[int index] => items[index];
        /// <summary>
        /// Unlike WPF, which throws when a frozen collection is changed, this Add, like the other
        /// stub collections' Add, has no frozen check.
        /// </summary>
        public void Add(Point3D value) => items.Add(value);
        protected override Freezable CreateInstanceCore() => new Point3DCollection();
    }

    public sealed class Vector3DCollection : Freezable
    {
        readonly List<Vector3D> items = new List<Vector3D>();

        public int Count => items.Count;
        public Vector3D this[int index] => items[index];
        public void Add(Vector3D value) => items.Add(value);
        protected override Freezable CreateInstanceCore() => new Vector3DCollection();
    }

    public abstract class Transform3D : Animatable
    {
    }

    public sealed class TranslateTransform3D : Transform3D
    {
        public double OffsetX { get; set; }
        public double OffsetY { get; set; }
        public double OffsetZ { get; set; }
    }

    public sealed class RotateTransform3D : Transform3D
    {
        public RotateTransform3D(Rotation3D rotation)
        {
            Rotation = rotation;
        }

        public Rotation3D Rotation { get; set; }
    }

    public abstract class Rotation3D : Animatable
    {
    }

    public sealed class AxisAngleRotation3D : Rotation3D
    {
        public AxisAngleRotation3D(Vector3D axis, double angle)
        {
            Axis = axis;
            Angle = angle;
        }

        public Vector3D Axis { get; set; }
        public double Angle { get; set; }
    }

    public abstract class Model3D : Animatable
    {
        public Transform3D Transform { get; set; }
    }

    public sealed class Model3DGroup : Model3D
    {
        public Model3DCollection Children { get; set; } = new Model3DCollection();
    }

    public sealed class Model3DCollection : Animatable
    {
        readonly List<Model3D> items = new List<Model3D>();

        public int Count => items.Count;
        public Model3D this[int index] => items[index];
        /// <summary>
        /// WPF's Model3DCollection refuses both a null model and an Add on a frozen collection.
        /// This Add stores null and never checks freezing.
        /// </summary>
        public void Add(Model3D value) => items.Add(value);
    }

    public sealed class GeometryModel3D : Model3D
    {
        public GeometryModel3D(Geometry3D geometry, Material material)
        {
            Geometry = geometry;
            Material = material;
        }

        public Geometry3D Geometry { get; set; }
        public Material Material { get; set; }
    }

    public abstract class Geometry3D : Animatable
    {
    }

    public sealed class MeshGeometry3D : Geometry3D
    {
        public Point3DCollection Positions { get; set; } = new Point3DCollection();
        public Int32Collection TriangleIndices { get; set; } = new Int32Collection();
        public Vector3DCollection Normals { get; set; } = new Vector3DCollection();
        public PointCollection TextureCoordinates { get; set; } = new PointCollection();
    }

    public abstract class Material : Animatable
    {
    }

    public sealed class DiffuseMaterial : Material
    {
        public DiffuseMaterial(Brush brush)
        {
            Brush = brush;
        }

        public Brush Brush { get; set; }
    }

    public abstract class Light : Model3D
    {
        public Color Color { get; set; }
    }

    public sealed class AmbientLight : Light
    {
        public AmbientLight(Color ambientColor)
        {
            Color = ambientColor;
        }
    }

    public sealed class DirectionalLight : Light
    {
        public DirectionalLight(Color diffuseColor, Vector3D direction)
        {
            Color = diffuseColor;
            Direction = direction;
        }

        public Vector3D Direction { get; set; }
    }

    public abstract class Camera : Animatable
    {
    }

    public abstract class ProjectionCamera : Camera
    {
        public Point3D Position { get; set; }
        public Vector3D LookDirection { get; set; }
        public Vector3D UpDirection { get; set; }
    }

    public sealed class PerspectiveCamera : ProjectionCamera
    {
        public PerspectiveCamera(Point3D position, Vector3D lookDirection, Vector3D upDirection, double fieldOfView)
        {
            Position = position;
            LookDirection = lookDirection;
            UpDirection = upDirection;
            FieldOfView = fieldOfView;
        }

        public double FieldOfView { get; set; }
    }

    public abstract class Visual3D : DependencyObject
    {
    }

    public class ModelVisual3D : Visual3D
    {
        public Model3D Content { get; set; }
    }

    public sealed class Visual3DCollection
    {
        readonly List<Visual3D> items = new List<Visual3D>();

        public int Count => items.Count;
        public Visual3D this[int index] => items[index];
        /// <summary>
        /// WPF's Visual3DCollection.Add throws for null and for a visual that already has a parent.
        /// This one stores either and records no parent.
        /// </summary>
        public void Add(Visual3D value) => items.Add(value);
    }
}
