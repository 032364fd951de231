/*
 * Turns a native force field shape pointer into the most specific managed shape wrapper, and
 * disposes of that wrapper. Wrap asks the native side whether the shape is a sphere, convex,
 * capsule or box, in that order. It builds the subclass for the first test that returns non-null,
 * and falls back to the plain base wrapper otherwise.
 */
using Native = NxForceFieldShape;

namespace galdador.PhysX
{
    /// <summary>
    /// A base shape to a force field
    /// </summary>
    public partial class ForceFieldShape : ForceFieldShapeBase
    {
        internal static unsafe ForceFieldShape Wrap(Native* a)
        {
            // The test results are only compared with null. Each subclass gets the original base
            // pointer and retypes it later through its own ptr property.
            NxSphereForceFieldShape* spherePtr = Module1.NxForceFieldShape_isSphere(a);
            if (spherePtr != null)
            {
                return new SphereForceFieldShape(a);
            }

            NxConvexForceFieldShape* convexPtr = Module1.NxForceFieldShape_isConvex(a);
            if (convexPtr != null)
            {
                return new ConvexForceFieldShape(a);
            }

            NxCapsuleForceFieldShape* capsulePtr = Module1.NxForceFieldShape_isCapsule(a);
            if (capsulePtr != null)
            {
                return new CapsuleForceFieldShape(a);
            }

            NxBoxForceFieldShape* boxPtr = Module1.NxForceFieldShape_isBox(a);
            if (boxPtr != null)
            {
                return new BoxForceFieldShape(a);
            }

            // Reached only when all four type tests returned null.
            return new ForceFieldShape(a);
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // UniversalDispose runs only on explicit disposal. The finally makes sure
            // base.Dispose(true) still runs if that step throws.
            if (disposing)
            {
                try
                {
                    this.UniversalDispose();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }
}
