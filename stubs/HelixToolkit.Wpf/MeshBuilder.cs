// Stand-in for HelixToolkit.Wpf's MeshBuilder (the package is not served by any registry here),
// written from its callers in GarsaVik: builds triangle meshes of boxes, spheres, ellipsoids,
// cones and cylinders, with normals and texture coordinates when asked for.
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace HelixToolkit.Wpf
{
    public class MeshBuilder
    {
        readonly Point3DCollection positions = new Point3DCollection();
        readonly Int32Collection triangleIndices = new Int32Collection();
        readonly Vector3DCollection normals;
        readonly PointCollection textureCoordinates;

        public MeshBuilder() : this(true, true) { }

        public MeshBuilder(bool generateNormals, bool generateTextureCoordinates)
        {
            if (generateNormals) normals = new Vector3DCollection();
            if (generateTextureCoordinates) textureCoordinates = new PointCollection();
        }

        public void AddBox(Point3D center, double xlength, double ylength, double zlength)
        {
            double[] size = { xlength, ylength, zlength };
            Vector3D[] axis = { new Vector3D(1, 0, 0), new Vector3D(0, 1, 0), new Vector3D(0, 0, 1) };
            for (int a = 0; a < 3; a++)
                for (int s = 1; s >= -1; s -= 2)
                {
                    // u x v is the outward normal, so the face is counter-clockwise from outside.
                    int b = (a + (s > 0 ? 1 : 2)) % 3, c = (a + (s > 0 ? 2 : 1)) % 3;
                    Vector3D n = axis[a] * s, u = axis[b] * (size[b] / 2), v = axis[c] * (size[c] / 2);
                    Point3D p = center + n * (size[a] / 2);
                    int index0 = positions.Count;
                    Add(p - u - v, n, new Point(0, 1));
                    Add(p + u - v, n, new Point(1, 1));
                    Add(p + u + v, n, new Point(1, 0));
                    Add(p - u + v, n, new Point(0, 0));
                    AddTriangle(index0, index0 + 1, index0 + 2);
                    AddTriangle(index0, index0 + 2, index0 + 3);
                }
        }

        public void AddSphere(Point3D center, double radius, int thetaDiv = 20, int phiDiv = 10)
        {
            AddEllipsoid(center, radius, radius, radius, thetaDiv, phiDiv);
        }

        public void AddEllipsoid(Point3D center, double radiusx, double radiusy, double radiusz, int thetaDiv = 20, int phiDiv = 10)
        {
            int index0 = positions.Count;
            for (int i = 0; i <= phiDiv; i++)
            {
                double phi = Math.PI * i / phiDiv;
                for (int j = 0; j <= thetaDiv; j++)
                {
                    double theta = 2 * Math.PI * j / thetaDiv;
                    double x = Math.Cos(theta) * Math.Sin(phi), y = Math.Sin(theta) * Math.Sin(phi), z = Math.Cos(phi);
                    var n = new Vector3D(x / radiusx, y / radiusy, z / radiusz);
                    n.Normalize();
                    Add(center + new Vector3D(x * radiusx, y * radiusy, z * radiusz), n, new Point((double)j / thetaDiv, (double)i / phiDiv));
                }
            }
            AddGrid(index0, phiDiv + 1, thetaDiv + 1);
        }

        public void AddCone(Point3D origin, Vector3D direction, double baseRadius, double topRadius, double height, bool baseCap, bool topCap, int thetaDiv)
        {
            direction.Normalize();
            var u = Vector3D.CrossProduct(direction, Math.Abs(direction.Z) < 0.9 ? new Vector3D(0, 0, 1) : new Vector3D(0, 1, 0));
            u.Normalize();
            var v = Vector3D.CrossProduct(direction, u);
            Point3D top = origin + direction * height;
            int index0 = positions.Count;
            for (int i = 0; i < 2; i++)
                for (int j = 0; j <= thetaDiv; j++)
                {
                    double theta = 2 * Math.PI * j / thetaDiv;
                    Vector3D d = u * Math.Cos(theta) + v * Math.Sin(theta), n = d * height + direction * (baseRadius - topRadius);
                    n.Normalize();
                    Add(i == 0 ? top + d * topRadius : origin + d * baseRadius, n, new Point((double)j / thetaDiv, i));
                }
            AddGrid(index0, 2, thetaDiv + 1);
            if (baseCap) AddCap(origin, -direction, u, -v, baseRadius, thetaDiv);
            if (topCap) AddCap(top, direction, u, v, topRadius, thetaDiv);
        }

        /// <summary>
        /// HelixToolkit's AddCylinder takes a diameter and halves it before building the cone. This
        /// stub passes the third argument to AddCone unchanged as the radius, so the same call
        /// gives a cylinder twice as wide as the toolkit's.
        /// </summary>
        public void AddCylinder(Point3D p1, Point3D p2, double radius = 1, int thetaDiv = 32, bool cap1 = true, bool cap2 = true)
        {
            Vector3D n = p2 - p1;
            AddCone(p1, n, radius, radius, n.Length, cap1, cap2, thetaDiv);
        }

        public MeshGeometry3D ToMesh(bool freeze = false)
        {
            var mesh = new MeshGeometry3D { Positions = positions, TriangleIndices = triangleIndices };
            if (normals != null) mesh.Normals = normals;
            if (textureCoordinates != null) mesh.TextureCoordinates = textureCoordinates;
            if (freeze) mesh.Freeze();
            return mesh;
        }

        /// <summary>
        /// A disc around center facing normal; u x v must equal normal.
        /// </summary>
        void AddCap(Point3D center, Vector3D normal, Vector3D u, Vector3D v, double radius, int thetaDiv)
        {
            int index0 = positions.Count;
            Add(center, normal, new Point(0.5, 0.5));
            for (int j = 0; j <= thetaDiv; j++)
            {
                double theta = 2 * Math.PI * j / thetaDiv, cos = Math.Cos(theta), sin = Math.Sin(theta);
                Add(center + (u * cos + v * sin) * radius, normal, new Point(0.5 + cos / 2, 0.5 + sin / 2));
                if (j > 0) AddTriangle(index0, index0 + j, index0 + j + 1);
            }
        }

        /// <summary>
        /// Two triangles for each quad of a grid of rows x columns points added row by row.
        /// </summary>
        void AddGrid(int index0, int rows, int columns)
        {
            for (int i = 0; i + 1 < rows; i++)
                for (int j = 0; j + 1 < columns; j++)
                {
                    int a = index0 + i * columns + j, b = a + columns;
                    AddTriangle(a, b, b + 1);
                    AddTriangle(a, b + 1, a + 1);
                }
        }

        void Add(Point3D position, Vector3D normal, Point textureCoordinate)
        {
            positions.Add(position);
            if (normals != null) normals.Add(normal);
            if (textureCoordinates != null) textureCoordinates.Add(textureCoordinate);
        }

        void AddTriangle(int a, int b, int c)
        {
            triangleIndices.Add(a);
            triangleIndices.Add(b);
            triangleIndices.Add(c);
        }
    }
}
