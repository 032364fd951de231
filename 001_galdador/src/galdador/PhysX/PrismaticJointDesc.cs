/*
 * Exposes the native data held by the base JointDesc as a prismatic joint descriptor. It can wrap
 * a raw native descriptor, copy values over from another wrapper, or build a new wrapper from this
 * one.
 */
using Microsoft.Xna.Framework;

#pragma warning disable 0169

#pragma warning disable 1591
namespace galdador.PhysX
{
    public partial class PrismaticJointDesc : JointDesc
    {
        internal unsafe new NxPrismaticJointDesc* data
        {
            get { return (NxPrismaticJointDesc*)base.data; }
        }

        internal unsafe new NxPrismaticJointDesc* GetNx()
        {
            // Gives the same typed pointer as the data property.
            return (NxPrismaticJointDesc*)base.data;
        }

        internal unsafe static new JointDesc Wrap(NxJointDesc* desc)
        {
            return new PrismaticJointDesc(desc);
        }

        public unsafe PrismaticJointDesc Copy(PrismaticJointDesc From)
        {
            // Only this wrapper's block changes; returning this allows chaining.
            Module1.CopyPrismaticJointDesc(data, From.data);
            return this;
        }

        public PrismaticJointDesc Clone()
        {
            return new PrismaticJointDesc(this);
        }
    }
}
