/*
 * Treats the native data held by the base JointDesc as a point-in-plane joint descriptor. It can
 * wrap a raw native descriptor, copy another wrapper's values in, or create a fresh wrapper from
 * itself.
 */
using Microsoft.Xna.Framework;

#pragma warning disable 0169

#pragma warning disable 1591
namespace galdador.PhysX
{
    public partial class PointInPlaneJointDesc : JointDesc
    {
        /// <summary>
        /// The new modifier hides the base member, so typed access holds only through this class's
        /// static type.
        /// </summary>
        internal unsafe new NxPointInPlaneJointDesc* data
        {
            get { return (NxPointInPlaneJointDesc*)base.data; }
        }

        internal unsafe new NxPointInPlaneJointDesc* GetNx()
        {
            return (NxPointInPlaneJointDesc*)base.data;
        }

        internal unsafe static new JointDesc Wrap(NxJointDesc* desc)
        {
            return new PointInPlaneJointDesc(desc);
        }

        public unsafe PointInPlaneJointDesc Copy(PointInPlaneJointDesc From)
        {
            // Fills this block from From's and returns this for chaining.
            Module1.CopyPointInPlaneJointDesc(data, From.data);
            return this;
        }

        public PointInPlaneJointDesc Clone()
        {
            return new PointInPlaneJointDesc(this);
        }
    }
}
