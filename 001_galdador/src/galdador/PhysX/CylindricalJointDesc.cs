/*
 * Gives a cylindrical joint descriptor typed access to the native block held in the base
 * JointDesc's data. It can wrap an existing native descriptor, copy another wrapper's values in,
 * or produce a new wrapper from this one.
 */
using Microsoft.Xna.Framework;

#pragma warning disable 0169

#pragma warning disable 1591
namespace galdador.PhysX
{
    public partial class CylindricalJointDesc : JointDesc
    {
        internal unsafe new NxCylindricalJointDesc* data
        {
            get { return (NxCylindricalJointDesc*)base.data; }
        }

        internal unsafe new NxCylindricalJointDesc* GetNx()
        {
            return (NxCylindricalJointDesc*)base.data;
        }

        internal unsafe static new JointDesc Wrap(NxJointDesc* desc)
        {
            return new CylindricalJointDesc(desc);
        }

        public unsafe CylindricalJointDesc Copy(CylindricalJointDesc From)
        {
            // Copies From's native fields into this wrapper's own block, and returning this lets
            // calls be chained.
            Module1.CopyCylindricalJointDesc(data, From.data);
            return this;
        }

        public CylindricalJointDesc Clone()
        {
            return new CylindricalJointDesc(this);
        }
    }
}
