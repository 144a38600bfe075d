// Stand-in for HelixToolkit.Wpf's ModelImporter (the package is not served by any registry here),
// written from its callers in GarsaVik: reads the triangle meshes of a .3ds file.
using System.IO;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using System.Windows.Threading;

namespace HelixToolkit.Wpf
{
    public class ModelImporter
    {
        /// <summary>
        /// Throws on a missing file, as the toolkit does; a blank placeholder file (the models ship
        /// as empty files) gives an empty group.
        /// </summary>
        public Model3DGroup Load(string path, Dispatcher dispatcher = null, bool freeze = false)
        {
            var model = new Model3DGroup();
            using (var reader = new BinaryReader(File.OpenRead(path)))
            {
                if (reader.BaseStream.Length > 0)
                {
                    if (reader.ReadUInt16() != 0x4D4D) throw new FileFormatException("Unknown file");
                    reader.ReadUInt32();
                    ReadChunks(reader, reader.BaseStream.Length, model);
                }
            }
            if (freeze) model.Freeze();
            return model;
        }

        /// <summary>
        /// Walks the chunks up to end: editor, object and trimesh chunks are entered, a trimesh's
        /// vertex list and face list become one GeometryModel3D, all else is skipped.
        /// </summary>
        void ReadChunks(BinaryReader reader, long end, Model3DGroup model)
        {
            Point3DCollection positions = null;
            Int32Collection triangleIndices = null;
            while (reader.BaseStream.Position < end)
            {
                long start = reader.BaseStream.Position;
                int id = reader.ReadUInt16();
                long chunkEnd = start + reader.ReadUInt32();
                switch (id)
                {
                    case 0x3D3D: // editor
                    case 0x4100: // trimesh
                        ReadChunks(reader, chunkEnd, model);
                        break;
                    case 0x4000: // object: its name, then its chunks
                        while (reader.ReadByte() != 0) { }
                        ReadChunks(reader, chunkEnd, model);
                        break;
                    case 0x4110: // vertex list
                        positions = new Point3DCollection();
                        for (int n = reader.ReadUInt16(); n > 0; n--)
                            positions.Add(new Point3D(reader.ReadSingle(), reader.ReadSingle(), reader.ReadSingle()));
                        break;
                    case 0x4120: // face list: three indices and a flag word each
                        triangleIndices = new Int32Collection();
                        for (int n = reader.ReadUInt16(); n > 0; n--)
                        {
                            triangleIndices.Add(reader.ReadUInt16());
                            triangleIndices.Add(reader.ReadUInt16());
                            triangleIndices.Add(reader.ReadUInt16());
                            reader.ReadUInt16();
                        }
                        break;
                }
                reader.BaseStream.Position = chunkEnd;
            }
            if (positions != null)
                model.Children.Add(new GeometryModel3D(new MeshGeometry3D { Positions = positions, TriangleIndices = triangleIndices }, Materials.White));
        }
    }
}
