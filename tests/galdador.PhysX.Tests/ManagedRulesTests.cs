/*
 * Builds wrapper objects over native memory the test owns, either on the stack or in pinned
 * arrays. Where a constructor would need the SDK, the test uses GetUninitializedObject and sets
 * fields by reflection or directly. It then checks the byte layout of the debug vertex buffers and
 * the red/blue swap in their colours. It also checks that flag proxies change only their own bit,
 * that descriptor setters write through, and which pins and counts a MeshData copy or a disposed
 * ParticleData ends up owning or releasing.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Xunit;

namespace galdador.PhysX.Tests
{
    // Rules of the wrapper that run without the native SDK: each works on native memory the test
    // allocates itself.
    public unsafe class ManagedRulesTests
    {
        static NxVec3 V(float x, float y, float z)
        {
            NxVec3 v;
            v.x = x;
            v.y = y;
            v.z = z;
            return v;
        }

        // A DebugRenderable over the given native arrays, without the scene that would hand them
        // out: its lists are set as its constructor sets them.
        static DebugRenderable Renderable(NxDebugPoint* points, int pointCount, NxDebugLine* lines, int lineCount, NxDebugTriangle* triangles, int triangleCount)
        {
            // GetUninitializedObject runs no constructor, so the three list fields set below are
            // the only state the object has.
            DebugRenderable renderable = (DebugRenderable)RuntimeHelpers.GetUninitializedObject(typeof(DebugRenderable));
            BindingFlags field = BindingFlags.NonPublic | BindingFlags.Instance;
            typeof(DebugRenderable).GetField("pointlist", field).SetValue(renderable, new DebugPointList(points, pointCount));
            typeof(DebugRenderable).GetField("linelist", field).SetValue(renderable, new DebugLineList(lines, lineCount));
            typeof(DebugRenderable).GetField("trianglelist", field).SetValue(renderable, new DebugTriangleList(triangles, triangleCount));
            return renderable;
        }

        [Fact]
        public void DebugPointsAreCopiedAsPositionAndSwizzledColorAtTheOffset()
        {
            // Each point is a position plus a packed colour. The buffer writes it as 3 floats and
            // one uint, 16 bytes per point, which gives the 32 bytes checked below.
            NxDebugPoint* points = stackalloc NxDebugPoint[2];
            points[0].p = V(1, 2, 3);
            points[0].color = 0xAA112233;
            points[1].p = V(-4, 5.5f, 6);
            points[1].color = 0x00FF0080;
            using (DebugRenderable renderable = Renderable(points, 2, null, 0, null, 0))
            {
                Assert.Equal(32, renderable.PointBufferByteSize);
                Assert.Equal(2, renderable.Points.Count);
                Assert.Equal(5.5f, renderable.Points[1].p.y);

                // Leaves 8 spare bytes before the data and 4 after it, so the test can see whether
                // the copy writes outside its range.
                byte[] buffer = new byte[8 + renderable.PointBufferByteSize + 4];
                fixed (byte* b = buffer)
                {
                    renderable.CopyPointsToBuffer((IntPtr)b, 8);
                    float* f = (float*)(b + 8);
                    uint* u = (uint*)(b + 8);
                    Assert.Equal(new float[] { 1, 2, 3 }, new[] { f[0], f[1], f[2] });
                    // The colour lands in the fourth 32-bit slot of each vertex with bytes 0 and 2
                    // swapped. For example, 0xAA112233 becomes 0xAA332211, and alpha stays in the
                    // top byte.
                    Assert.Equal(0xAA332211u, u[3]);
                    Assert.Equal(new float[] { -4, 5.5f, 6 }, new[] { f[4], f[5], f[6] });
                    Assert.Equal(0x008000FFu, u[7]);
                    // Nothing is written before the offset or past the points.
                    Assert.Equal(0u, *(uint*)b);
                    Assert.Equal(0u, *(uint*)(b + 8 + 32));
                }
            }
        }

        [Fact]
        public void DebugLinesAndTrianglesGiveEveryVertexTheirColor()
        {
            NxDebugLine* lines = stackalloc NxDebugLine[1];
            lines[0].p0 = V(1, 2, 3);
            lines[0].p1 = V(4, 5, 6);
            lines[0].color = 0x01020304;
            NxDebugTriangle* triangles = stackalloc NxDebugTriangle[1];
            triangles[0].p0 = V(1, 0, 0);
            triangles[0].p1 = V(0, 1, 0);
            triangles[0].p2 = V(0, 0, 1);
            triangles[0].color = 0xFF0000FF;
            using (DebugRenderable renderable = Renderable(null, 0, lines, 1, triangles, 1))
            {
                // One line is two 16-byte vertices (32 bytes), and one triangle is three (48
                // bytes).
                Assert.Equal(32, renderable.LineBufferByteSize);
                Assert.Equal(48, renderable.TriangleBufferByteSize);

                float[] line = new float[8];
                fixed (float* f = line)
                {
                    renderable.CopyLinesToBuffer((IntPtr)f, 0);
                    uint* u = (uint*)f;
                    Assert.Equal(new float[] { 1, 2, 3, 4, 5, 6 }, new[] { f[0], f[1], f[2], f[4], f[5], f[6] });
                    // Both line ends get the same swapped colour: 0x01020304 becomes 0x01040302.
                    Assert.Equal(0x01040302u, u[3]);
                    Assert.Equal(0x01040302u, u[7]);
                }

                float[] triangle = new float[12];
                fixed (float* f = triangle)
                {
                    renderable.CopyTrianglesToBuffer((IntPtr)f, 0);
                    uint* u = (uint*)f;
                    Assert.Equal(new float[] { 1, 0, 0, 0, 1, 0, 0, 0, 1 }, new[] { f[0], f[1], f[2], f[4], f[5], f[6], f[8], f[9], f[10] });
                    // For the triangle, 0xFF0000FF becomes 0xFFFF0000 on all three vertices.
                    Assert.Equal(new uint[] { 0xFFFF0000, 0xFFFF0000, 0xFFFF0000 }, new[] { u[3], u[7], u[11] });
                }
            }
        }

        [Fact]
        public void DebugColorRgbaSwapsRedAndBlue()
        {
            DebugRenderable.DebugColor color = new DebugRenderable.DebugColor { bgra = 0x80102030 };
            // rgba is bgra with its low byte and third byte exchanged, and the top byte is left
            // where it is.
            Assert.Equal(0x80302010u, color.rgba);
        }

        [Fact]
        public void ActorFlagProxyChangesOnlyItsOwnBitOfTheDescriptorFlags()
        {
            byte* desc = stackalloc byte[sizeof(NxActorDesc)];
            // The memory is zeroed so the only set bit beforehand is the one written next. That
            // pre-set bit shows whether the setters keep bits they do not own.
            new Span<byte>(desc, sizeof(NxActorDesc)).Clear();
            *(int*)(desc + 56) = 1 << 6;
            ActorDesc.ProxyActorFlags flags = new ActorDesc.ProxyActorFlags((NxActorDesc*)desc);

            flags.DisableResponse = true;
            flags.LockCom = true;
            // From these results, DisableResponse maps to bit 1 and LockCom to bit 2, while bit 6
            // survives both writes.
            Assert.Equal((1 << 6) | (1 << 1) | (1 << 2), *(int*)(desc + 56));
            Assert.True(flags.DisableResponse);
            Assert.False(flags.DisableCollision);

            flags.DisableResponse = false;
            // Clearing one flag removes only its own bit.
            Assert.Equal((1 << 6) | (1 << 2), *(int*)(desc + 56));
        }

        [Fact]
        public void BodyFlagProxyChangesOnlyItsOwnBitOfTheDescriptorFlags()
        {
            byte* desc = stackalloc byte[sizeof(NxBodyDesc)];
            new Span<byte>(desc, sizeof(NxBodyDesc)).Clear();
            *(int*)(desc + 108) = 1 << 9;
            BodyDesc.ProxyBodyFlags flags = new BodyDesc.ProxyBodyFlags((NxBodyDesc*)desc);

            flags.DisableGravity = true;
            flags.FrozenPosY = true;
            // DisableGravity maps to bit 0 and FrozenPosY to bit 2. The pre-set bit 9 is left
            // untouched.
            Assert.Equal((1 << 9) | (1 << 0) | (1 << 2), *(int*)(desc + 108));
            Assert.True(flags.FrozenPosY);
            Assert.False(flags.FrozenPosX);

            flags.DisableGravity = false;
            Assert.Equal((1 << 9) | (1 << 2), *(int*)(desc + 108));
        }

        [Fact]
        public void BoxControllerExtentsAreSetInTheDescriptor()
        {
            NxBoxControllerDesc native = default(NxBoxControllerDesc);
            // No constructor runs, so data is pointed at a struct on the stack, and the setter
            // writes into that struct.
            BoxControllerDesc desc = (BoxControllerDesc)RuntimeHelpers.GetUninitializedObject(typeof(BoxControllerDesc));
            desc.data = &native;

            desc.Extents = new Microsoft.Xna.Framework.Vector3(0.5f, 1.8f, 0.5f);
            Assert.Equal(1.8f, native.extents.y);
            // The getter reads the extents back from the native struct into an XNA Vector3.
            Assert.Equal(0.5f, desc.Extents.Z);
        }

        [Fact]
        public void CopiedMeshDataOwnsItsCountsAndPinsAndOutlivesTheOriginal()
        {
            float[] positions = new float[9];
            NxMeshData originalData = default(NxMeshData);
            MeshData original = new MeshData(&originalData);
            original.pinVertexPositions = GCHandle.Alloc(positions, GCHandleType.Pinned);
            originalData.verticesPosBegin = (void*)original.pinVertexPositions.AddrOfPinnedObject();
            // Turning on AutoManageCounts gives the wrapper a counts block, which the next line
            // writes through.
            original.AutoManageCounts = true;
            original.counts->maxVertices = 3;

            // The copy constructor's work, on a native copy the test holds instead of one from
            // the C runtime's new.
            NxMeshData copyData = originalData;
            MeshData copy = new MeshData(&copyData);
            copy.CopyCustom(original);
            // The original is disposed before the asserts, so everything checked next must belong
            // to the copy.
            original.Dispose();

            Assert.True(copy.counts != null);
            Assert.Equal(3u, copy.counts->maxVertices);
            // The copy's native vertex-count pointer targets its own counts block, not the one the
            // original released.
            Assert.True(copyData.vertexCountPtr == &copy.counts->maxVertices);
            Assert.True(copy.pinVertexPositions.IsAllocated);
            Assert.Same(positions, copy.VertexPositionsPinnedObject);
            // The copy holds its own pinned handle on the same positions array, and its native
            // begin pointer matches that pin.
            Assert.Equal(copy.pinVertexPositions.AddrOfPinnedObject(), (IntPtr)copyData.verticesPosBegin);

            copy.Dispose();
            // Disposing the copy frees the handle it took in CopyCustom.
            Assert.False(copy.pinVertexPositions.IsAllocated);
        }

        [Fact]
        public void DisposedParticleDataUnpinsItsBuffersAndFreesItsCounts()
        {
            NxParticleData particleData = default(NxParticleData);
            ParticleData particles = new ParticleData(&particleData);
            particles.pinPositions = GCHandle.Alloc(new float[3], GCHandleType.Pinned);
            particleData.bufPosPtr = (void*)particles.pinPositions.AddrOfPinnedObject();
            particles.AutoManageCounts = true;

            particles.Dispose();
            Assert.False(particles.pinPositions.IsAllocated);
            Assert.True(particles.counts == null);
            // Dispose also clears the native buffer pointer, so the struct no longer points into
            // the unpinned array.
            Assert.True(particleData.bufPosPtr == null);
        }
    }
}
