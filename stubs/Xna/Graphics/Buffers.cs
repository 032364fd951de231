// Stand-in for XNA 3.1's vertex and index buffers, vertex declarations and vertex formats: the
// members this project calls. Nothing is rasterised; a vertex buffer keeps the vertices it is
// given, an index buffer its size.
using System;

namespace Microsoft.Xna.Framework.Graphics
{
    public class VertexBuffer
    {
        Array data;

        public VertexBuffer(GraphicsDevice graphicsDevice, Type vertexType, int elementCount, BufferUsage usage)
            : this(graphicsDevice, elementCount * System.Runtime.InteropServices.Marshal.SizeOf(vertexType), usage)
        {
        }

        /// <summary>
        /// The size and usage are ignored in this stub, unlike XNA, which allocates a buffer of
        /// sizeInBytes; here the buffer's length is set by the next SetData.
        /// </summary>
        public VertexBuffer(GraphicsDevice graphicsDevice, int sizeInBytes, BufferUsage usage)
        {
        }

        public void SetData<T>(T[] data) where T : struct
        {
            SetData(data, 0, data.Length);
        }

        public void SetData<T>(T[] data, int startIndex, int elementCount) where T : struct
        {
            this.data = data[startIndex..(startIndex + elementCount)];
        }

        public void GetData<T>(T[] data) where T : struct
        {
            Array.Copy(this.data, data, Math.Min(data.Length, this.data.Length));
        }
    }

    public class DynamicVertexBuffer : VertexBuffer
    {
        public DynamicVertexBuffer(GraphicsDevice graphicsDevice, int sizeInBytes, BufferUsage usage)
            : base(graphicsDevice, sizeInBytes, usage)
        {
        }
    }

    public class IndexBuffer
    {
        int sizeInBytes;

        public IndexBuffer(GraphicsDevice graphicsDevice, Type indexType, int elementCount, BufferUsage usage)
        {
            sizeInBytes = elementCount * System.Runtime.InteropServices.Marshal.SizeOf(indexType);
        }

        public int SizeInBytes { get { return sizeInBytes; } }

        /// <summary>
        /// The data is discarded in this stub, unlike XNA, which copies it into the index buffer.
        /// </summary>
        public void SetData<T>(T[] data) where T : struct { }

        /// <summary>
        /// The data and range are discarded here, unlike XNA, which copies that range into the
        /// buffer.
        /// </summary>
        public void SetData<T>(T[] data, int startIndex, int elementCount) where T : struct { }
    }

    public class VertexDeclaration
    {
        VertexElement[] elements;

        public VertexDeclaration(GraphicsDevice graphicsDevice, VertexElement[] elements)
        {
            this.elements = elements;
        }

        /// <summary>The size of one vertex in the stream: the end of its last element.</summary>
        public int GetVertexStrideSize(int stream)
        {
            int size = 0;
            foreach (VertexElement element in elements)
                if (element.Stream == stream)
                    size = Math.Max(size, element.Offset + element.Size);
            return size;
        }
    }

    public struct VertexElement
    {
        public short Stream;
        public short Offset;
        internal int Size;

        internal VertexElement(short offset, int size)
        {
            Stream = 0;
            Offset = offset;
            Size = size;
        }
    }

    public struct VertexPositionTexture
    {
        public Vector3 Position;
        public Vector2 TextureCoordinate;

        public static readonly VertexElement[] VertexElements = { new VertexElement(0, 12), new VertexElement(12, 8) };
    }

    public struct VertexPositionNormalTexture
    {
        public Vector3 Position;
        public Vector3 Normal;
        public Vector2 TextureCoordinate;

        public VertexPositionNormalTexture(Vector3 position, Vector3 normal, Vector2 textureCoordinate)
        {
            Position = position;
            Normal = normal;
            TextureCoordinate = textureCoordinate;
        }

        public static readonly VertexElement[] VertexElements =
            { new VertexElement(0, 12), new VertexElement(12, 12), new VertexElement(24, 8) };
        public static int SizeInBytes { get { return 32; } }
    }

    [Flags]
    public enum BufferUsage { None = 0, WriteOnly = 8, Points = 64 }
}
