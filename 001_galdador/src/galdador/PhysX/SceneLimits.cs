/*
 * Holds five unsigned 32-bit counts back to back in the memory behind the inherited data pointer.
 * Each property reads or writes its count directly at a fixed byte offset, so that memory must
 * span at least 20 bytes.
 */
using System;

namespace galdador.PhysX
{
    public class SceneLimits : NxStruct
    {
        [MyDocAttr(typeof(NxSceneLimits), "maxNbActors")]
        unsafe public UInt32 ActorCount
        {
            // The first count sits at offset 0, so the pointer is used unshifted.
            get { return (UInt32)(*(UInt32*)this.data); }
            set { *(UInt32*)this.data = value; }
        }

        [MyDocAttr(typeof(NxSceneLimits), "maxNbBodies")]
        unsafe public UInt32 BodyCount
        {
            // Each later count is four bytes past the one before, one UInt32 wide.
            get { return (UInt32)(*(UInt32*)(this.data + 4)); }
            set { *(UInt32*)(this.data + 4) = value; }
        }

        [MyDocAttr(typeof(NxSceneLimits), "maxNbStaticShapes")]
        unsafe public UInt32 StaticShapeCount
        {
            get { return (UInt32)(*(UInt32*)(this.data + 8)); }
            set { *(UInt32*)(this.data + 8) = value; }
        }

        [MyDocAttr(typeof(NxSceneLimits), "maxNbDynamicShapes")]
        unsafe public UInt32 DynamicShapeCount
        {
            get { return (UInt32)(*(UInt32*)(this.data + 12)); }
            set { *(UInt32*)(this.data + 12) = value; }
        }

        [MyDocAttr(typeof(NxSceneLimits), "maxNbJoints")]
        unsafe public UInt32 JointCount
        {
            // The last count occupies bytes 16 to 19.
            get { return (UInt32)(*(UInt32*)(this.data + 16)); }
            set { *(UInt32*)(this.data + 16) = value; }
        }
    }
}
