// Stand-in for XNA 3.1's GraphicsDevice and its render state: a renderer is not rebuilt, so
// nothing is rasterised. Draw calls are counted (primitives from their arguments) and, at each
// Present, one line is printed: "frame N: D draws, P primitives, <FillMode of the last draw>",
// then " | text" for each string a SpriteBatch drew in that frame.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace Microsoft.Xna.Framework.Graphics
{
    public class GraphicsDevice : IDisposable
    {
        RenderState renderState = new RenderState();
        PresentationParameters presentationParameters = new PresentationParameters();
        GraphicsDeviceCapabilities capabilities = new GraphicsDeviceCapabilities();
        VertexStreamCollection vertices = new VertexStreamCollection();
        DepthStencilBuffer depthStencilBuffer = new DepthStencilBuffer();
        bool isDisposed;

        int frame, draws;
        long primitives;
        FillMode lastFillMode = FillMode.Solid;
        internal List<string> texts = new List<string>();
        Stopwatch presentClock;

        internal GraphicsDevice(int backBufferWidth, int backBufferHeight)
        {
            presentationParameters.BackBufferWidth = backBufferWidth;
            presentationParameters.BackBufferHeight = backBufferHeight;
        }

        public RenderState RenderState { get { return renderState; } }
        public PresentationParameters PresentationParameters { get { return presentationParameters; } }
        public GraphicsDeviceCapabilities GraphicsDeviceCapabilities { get { return capabilities; } }
        public VertexStreamCollection Vertices { get { return vertices; } }
        public DepthStencilBuffer DepthStencilBuffer { get { return depthStencilBuffer; } }
        public VertexDeclaration VertexDeclaration { get; set; }
        public IndexBuffer Indices { get; set; }
        public bool IsDisposed { get { return isDisposed; } }

        /// <summary>The whole back buffer.</summary>
        public Viewport Viewport
        {
            get
            {
                Viewport viewport = new Viewport();
                viewport.Width = presentationParameters.BackBufferWidth;
                viewport.Height = presentationParameters.BackBufferHeight;
                return viewport;
            }
        }

        /// <summary>
        /// Clears nothing in this stub, unlike XNA, whose Clear fills the chosen buffers with the
        /// given colour, depth and stencil.
        /// </summary>
        public void Clear(ClearOptions options, Color color, float depth, int stencil) { }

        public void DrawPrimitives(PrimitiveType primitiveType, int startVertex, int primitiveCount)
        {
            CountDraw(primitiveCount);
        }

        public void DrawIndexedPrimitives(PrimitiveType primitiveType, int baseVertex, int minVertexIndex,
            int numVertices, int startIndex, int primitiveCount)
        {
            CountDraw(primitiveCount);
        }

        void CountDraw(int primitiveCount)
        {
            draws++;
            primitives += primitiveCount;
            lastFillMode = renderState.FillMode;
        }

        /// <summary>
        /// Shows the frame: prints its line and starts counting the next one. With
        /// synchronizeWithVerticalRetrace a frame is shown no sooner than 1/60 s after the last.
        /// </summary>
        internal void Present(bool synchronizeWithVerticalRetrace)
        {
            if (synchronizeWithVerticalRetrace && presentClock != null)
            {
                int wait = (int)Math.Ceiling(1000.0 / 60.0 - presentClock.Elapsed.TotalMilliseconds);
                if (wait > 0)
                    Thread.Sleep(wait);
            }
            presentClock = Stopwatch.StartNew();

            Console.Out.Write("frame {0}: {1} draws, {2} primitives, {3}", ++frame, draws, primitives, lastFillMode);
            foreach (string text in texts)
                Console.Out.Write(" | " + text);
            Console.Out.WriteLine();
            draws = 0;
            primitives = 0;
            texts.Clear();
        }

        public void Dispose()
        {
            // This stub only marks the device as disposed, while XNA's Dispose also releases the
            // device and its resources.
            isDisposed = true;
        }
    }

    public class RenderState
    {
        public float FogStart { get; set; }
        public float FogEnd { get; set; }
        public float FogDensity { get; set; }
        public Color FogColor { get; set; }
        public FogMode FogTableMode { get; set; }
        public bool FogEnable { get; set; }
        public bool AlphaBlendEnable { get; set; }
        public BlendFunction AlphaBlendOperation { get; set; }
        public Blend AlphaDestinationBlend { get; set; }
        public Blend AlphaSourceBlend { get; set; }
        public Blend SourceBlend { get; set; }
        public bool AlphaTestEnable { get; set; }
        public FillMode FillMode { get; set; } = FillMode.Solid;
        public CullMode CullMode { get; set; } = CullMode.CullCounterClockwiseFace;
        public bool DepthBufferEnable { get; set; } = true;
        public bool DepthBufferWriteEnable { get; set; } = true;
    }

    public class PresentationParameters
    {
        public int BackBufferWidth { get; set; }
        public int BackBufferHeight { get; set; }
        public MultiSampleType MultiSampleType { get; set; }
    }

    /// <summary>The stand-in reports vertex and pixel shader profile 3.0.</summary>
    public class GraphicsDeviceCapabilities
    {
        public ShaderProfile MaxPixelShaderProfile { get { return ShaderProfile.PS_3_0; } }
        public ShaderProfile MaxVertexShaderProfile { get { return ShaderProfile.VS_3_0; } }
    }

    public struct Viewport
    {
        public int X { get; set; }
        public int Y { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
    }

    public class DepthStencilBuffer
    {
    }

    public class VertexStream
    {
        VertexBuffer vertexBuffer;

        public VertexBuffer VertexBuffer { get { return vertexBuffer; } }

        public void SetSource(VertexBuffer vertexBuffer, int offsetInBytes, int vertexStride)
        {
            // This stub ignores offsetInBytes and vertexStride and keeps only the buffer, while
            // XNA reads vertices from that offset with that stride.
            this.vertexBuffer = vertexBuffer;
        }
    }

    public class VertexStreamCollection
    {
        VertexStream[] streams = { new VertexStream() };

        public VertexStream this[int index] { get { return streams[index]; } }
    }

    public interface IGraphicsDeviceService
    {
        GraphicsDevice GraphicsDevice { get; }
    }

    public enum ShaderProfile { PS_3_0 = 9, VS_3_0 = 15 }
    public enum FogMode { ExponentSquared = 2, Linear = 3 }
    public enum BlendFunction { Add = 1 }
    public enum Blend { Zero = 1, One = 2, SourceAlpha = 5 }
    public enum FillMode { WireFrame = 2, Solid = 3 }
    public enum CullMode { None = 1, CullCounterClockwiseFace = 3 }
    [Flags] public enum ClearOptions { Target = 1, DepthBuffer = 2 }
    public enum MultiSampleType { FourSamples = 4 }
    public enum PrimitiveType { TriangleList = 4, TriangleStrip = 5 }
}
