/*
 * Reinterprets the base JointDesc's native data as a point-on-line joint descriptor. It can wrap a
 * raw native descriptor, pull another wrapper's values in, or clone itself into a new wrapper.
 */
using Microsoft.Xna.Framework;

#pragma warning disable 0169

#pragma warning disable 1591
namespace galdador.PhysX
{
    public partial class PointOnLineJointDesc : JointDesc
    {
        internal unsafe new NxPointOnLineJointDesc* data
        {
            get { return (NxPointOnLineJointDesc*)base.data; }
        }

        internal unsafe new NxPointOnLineJointDesc* GetNx()
        {
            return (NxPointOnLineJointDesc*)base.data;
        }

        /// <summary>
        /// Builds a managed wrapper around a native descriptor that already exists, not a new
        /// native one.
        /// </summary>
        internal unsafe static new JointDesc Wrap(NxJointDesc* desc)
        {
            return new PointOnLineJointDesc(desc);
        }

        public unsafe PointOnLineJointDesc Copy(PointOnLineJointDesc From)
        {
            // Overwrites this block with From's values, then returns this.
            Module1.CopyPointOnLineJointDesc(data, From.data);
            return this;
        }

        public PointOnLineJointDesc Clone()
        {
            return new PointOnLineJointDesc(this);
        }
    }
}
