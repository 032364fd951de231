using System.Runtime.InteropServices;

namespace Mogre.PhysX {
	internal static class __Ext__ 
	{
		[System.Security.SuppressUnmanagedCodeSecurity]
		[DllImport("PhysXWrapper", CallingConvention = CallingConvention.Cdecl)]
		#if _MSC_VER || __MWERKS__
		[return: MarshalAs(UnmanagedType.I1)]
		#else
		[return: MarshalAs(UnmanagedType.U1)]
		#endif
		public static unsafe extern bool NxContactStreamIterator_goNextPair(NxContactStreamIterator* _unmanaged);
		[System.Security.SuppressUnmanagedCodeSecurity]
		[DllImport("PhysXWrapper", CallingConvention = CallingConvention.Cdecl)]
		#if _MSC_VER || __MWERKS__
		[return: MarshalAs(UnmanagedType.I1)]
		#else
		[return: MarshalAs(UnmanagedType.U1)]
		#endif
		public static unsafe extern bool NxContactStreamIterator_goNextPatch(NxContactStreamIterator* _unmanaged);
		[System.Security.SuppressUnmanagedCodeSecurity]
		[DllImport("PhysXWrapper", CallingConvention = CallingConvention.Cdecl)]
		#if _MSC_VER || __MWERKS__
		[return: MarshalAs(UnmanagedType.I1)]
		#else
		[return: MarshalAs(UnmanagedType.U1)]
		#endif
		public static unsafe extern bool NxContactStreamIterator_goNextPoint(NxContactStreamIterator* _unmanaged);
		[System.Security.SuppressUnmanagedCodeSecurity]
		[DllImport("PhysXWrapper", CallingConvention = CallingConvention.Cdecl)]
		public static unsafe extern uint NxContactStreamIterator_getNumPairs(NxContactStreamIterator* _unmanaged);
		[System.Security.SuppressUnmanagedCodeSecurity]
		[DllImport("PhysXWrapper", CallingConvention = CallingConvention.Cdecl)]
		public static unsafe extern uint NxContactStreamIterator_getNumPatches(NxContactStreamIterator* _unmanaged);
		[System.Security.SuppressUnmanagedCodeSecurity]
		[DllImport("PhysXWrapper", CallingConvention = CallingConvention.Cdecl)]
		public static unsafe extern uint NxContactStreamIterator_currentPatchRemainded(NxContactStreamIterator* _unmanaged);
		[System.Security.SuppressUnmanagedCodeSecurity]
		[DllImport("PhysXWrapper", CallingConvention = CallingConvention.Cdecl)]
		public static unsafe extern uint NxContactStreamIterator_getNumPoints(NxContactStreamIterator* _unmanaged);
		[System.Security.SuppressUnmanagedCodeSecurity]
		[DllImport("PhysXWrapper", CallingConvention = CallingConvention.Cdecl)]
		public static unsafe extern uint NxContactStreamIterator_currentPointRemainded(NxContactStreamIterator* _unmanaged);
		[System.Security.SuppressUnmanagedCodeSecurity]
		[DllImport("PhysXWrapper", CallingConvention = CallingConvention.Cdecl)]
		public static unsafe extern uint NxContactStreamIterator_getPointFeatureIndex0(NxContactStreamIterator* _unmanaged);
		[System.Security.SuppressUnmanagedCodeSecurity]
		[DllImport("PhysXWrapper", CallingConvention = CallingConvention.Cdecl)]
		public static unsafe extern uint NxContactStreamIterator_getPointFeatureIndex1(NxContactStreamIterator* _unmanaged);
		[System.Security.SuppressUnmanagedCodeSecurity]
		[DllImport("PhysXWrapper", CallingConvention = CallingConvention.Cdecl)]
		public static unsafe extern uint NxContactStreamIterator_getShapeFlags(NxContactStreamIterator* _unmanaged);
		[System.Security.SuppressUnmanagedCodeSecurity]
		[DllImport("PhysXWrapper", CallingConvention = CallingConvention.Cdecl)]
		public static unsafe extern NxVec3* NxContactStreamIterator_getPatchNormal(NxContactStreamIterator* _unmanaged);
		[System.Security.SuppressUnmanagedCodeSecurity]
		[DllImport("PhysXWrapper", CallingConvention = CallingConvention.Cdecl)]
		public static unsafe extern NxVec3* NxContactStreamIterator_getPoint(NxContactStreamIterator* _unmanaged);
		[System.Security.SuppressUnmanagedCodeSecurity]
		[DllImport("PhysXWrapper", CallingConvention = CallingConvention.Cdecl)]
		public static unsafe extern float NxContactStreamIterator_getSeparation(NxContactStreamIterator* _unmanaged);
		[System.Security.SuppressUnmanagedCodeSecurity]
		[DllImport("PhysXWrapper", CallingConvention = CallingConvention.Cdecl)]
		public static unsafe extern float NxContactStreamIterator_getPointNormalForce(NxContactStreamIterator* _unmanaged);
	}
}
