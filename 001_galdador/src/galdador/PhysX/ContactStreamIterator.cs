using System.Runtime.InteropServices;
using Mogre.PhysX;
using Microsoft.Xna.Framework;

namespace galdador.PhysX {
    /// <summary>
    /// ContactStreamIterator provides access to two types of contact points that occur between two shapes.
    /// Interally it has to be aware of two cases: simple pairs or large patches. 
    /// These two cases have different pointers that need to be accessed.
    /// The general method is to call iter.NextPair() until it returns zero.
    /// For every contact pair read, we need to test with iter.NextPatch() and on the other hand iter.NextPoint().
    /// For every non zero result, we can iterate over the patches or points.
    /// </summary>
    public class ContactStreamIterator : ContactStreamIteratorBase {
        internal unsafe ContactStreamIterator(uint* stream) : base(stream) {
        }

        /// <summary>
        /// Moves iterator to the next contact pair.
        /// The next pair will remain active until all it's patches and points are iterated. 
        /// On return, the iterator will hold the next pair's data.
        /// If NextPair() has advanced to the next contact pair return true, otherwise return false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool NextPair() {
            // The iterator keeps no managed state; every member forwards data to the native
            // iterator. Values read here change as NextPair, NextPatch and NextPoint advance it.
            // Call them in that nesting order: pairs, then patches of a pair, then points of a
            // patch.
            return __Ext__.NxContactStreamIterator_goNextPair(data);
        }

        /// <summary>
        /// Moves iterator to the next patch of the contact pair.
        /// the next patch will remain active until all it's points are iterated. 
        /// On return, the iterator will hold the next patches data.
        /// If NextPatch() has advanced to the next contact patch return true, otherwise return false.
        /// </summary>
        /// <returns>true if the next patch is available</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool NextPatch() {
            // This is only meaningful after NextPair has returned true. false means the current
            // pair has no more patches.
            return __Ext__.NxContactStreamIterator_goNextPatch(data);
        }

        /// <summary>
        /// Iterates point of a contact point, that is no patch
        /// If NextPoint() has advanced to the next contact point return true, otherwise return false.
        /// </summary>
        /// <returns>true if the next point is available</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool NextPoint() {
            // false ends the points of the current patch. Call NextPatch to move on, or NextPair
            // once the patches are exhausted.
            return __Ext__.NxContactStreamIterator_goNextPoint(data);
        }

        /// <summary>
        /// Gets the total number of contact pairs between the two shapes in this frame.
        /// </summary>
        public unsafe uint PairCount {
            get { return __Ext__.NxContactStreamIterator_getNumPairs(data); }
        }

        /// <summary>
        /// Gets the total number of patches for the current pair in this frame. 
        /// The value returned for contact points is always zero.
        /// </summary>
        public unsafe uint PatchCount {
            get { return __Ext__.NxContactStreamIterator_getNumPatches(data); }
        }

        /// <summary>
        /// Gets the remaining count of returned patches for the current pair.
        /// </summary>
        public unsafe uint PatchesRemaining {
            get { return __Ext__.NxContactStreamIterator_currentPatchRemainded(data); }
        }

        /// <summary>
        /// Gets the total number of contact point for the current pair in this frame. 
        /// The value returned for patches is always zero.
        /// </summary>
        public unsafe uint PointCount {
            get { return __Ext__.NxContactStreamIterator_getNumPoints(data); }
        }

        /// <summary>
        /// Gets the remaining count of returned contact points for the current pair.
        /// </summary>
        public unsafe uint PointsRemaining {
            get { return __Ext__.NxContactStreamIterator_currentPointRemainded(data); }
        }

        /// <summary>
        /// Gets the feature index of the current contact patch or point which the NxShape provided.
        /// </summary>
        public unsafe uint FeatureIndex0 {
            get { return __Ext__.NxContactStreamIterator_getPointFeatureIndex0(data); }
        }

        /// <summary>
        /// Gets the feature index of the current contact patch or point which the NxShape provided.
        /// </summary>
        public unsafe uint FeatureIndex1 {
            get { return __Ext__.NxContactStreamIterator_getPointFeatureIndex1(data); }
        }

        /// <summary>
        /// Gets the shape flags for the current pair, find an explanation in NxShape::NxShapeFlags. The only users of this are
        /// NX_SF_POINT_CONTACT_FORCE, NX_SF_TRIGGER_TRIGGER_EVENT and NX_SF_TRIGGER_CALLBACK.
        /// </summary>
        public unsafe ShapeFlags ShapeFlags {
            // The raw native value is cast to ShapeFlags without validation, so bits the enum does
            // not name pass through unchanged.
            get { return (ShapeFlags) __Ext__.NxContactStreamIterator_getShapeFlags(data); }
        }
        
        /// <summary>
        /// The normal of the current patch.
        /// </summary>
        public unsafe Vector3 PatchNormal {
            // Each read returns a copy, and later iterator moves do not update a value already
            // read.
            get { return Module1.ToXna(__Ext__.NxContactStreamIterator_getPatchNormal(data)); }
        }

        /// <summary>
        /// The point from the NxContactStreamIterator parameter struct. This contains the contact point in world space.
        /// </summary>
        public unsafe Vector3 Point {
            get { return Module1.ToXna(__Ext__.NxContactStreamIterator_getPoint(data)); }
        }

        /// <summary>
        /// Gets the separation for the point.
        /// </summary>
        public unsafe float Separation {
            get { return __Ext__.NxContactStreamIterator_getSeparation(data); }
        }
        
        /// <summary>
        /// The normal force. from the NxContactStreamIterator parameter struct for this contact point.
        /// </summary>
        public unsafe float PointNormalForce {
            get { return __Ext__.NxContactStreamIterator_getPointNormalForce(data); }
        }
    }
}
