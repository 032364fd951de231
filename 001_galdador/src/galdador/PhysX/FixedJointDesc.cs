/*
 * Views the base JointDesc's native data as a fixed joint descriptor. It can wrap a raw native
 * descriptor, copy values from a sibling wrapper, or clone itself into a new wrapper.
 */
using Microsoft.Xna.Framework;

#pragma warning disable 0169

#pragma warning disable 1591
namespace galdador.PhysX
{
    public partial class FixedJointDesc : JointDesc
    {
        internal unsafe new NxFixedJointDesc* data
        {
            get { return (NxFixedJointDesc*)base.data; }
        }

        internal unsafe new NxFixedJointDesc* GetNx()
        {
            return (NxFixedJointDesc*)base.data;
        }

        /// <summary>
        /// Takes the base pointer type so one signature can serve every joint kind.
        /// </summary>
        internal unsafe static new JointDesc Wrap(NxJointDesc* desc)
        {
            return new FixedJointDesc(desc);
        }

        public unsafe FixedJointDesc Copy(FixedJointDesc From)
        {
            // The write lands in this instance's block; From is only read.
            Module1.CopyFixedJointDesc(data, From.data);
            return this;
        }

        public FixedJointDesc Clone()
        {
            return new FixedJointDesc(this);
        }
    }
}
