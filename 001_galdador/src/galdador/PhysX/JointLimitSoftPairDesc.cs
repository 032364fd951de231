using System.Runtime.InteropServices;

namespace galdador.PhysX{
	/// <summary>
	///  Descriptor for a soft joint limit pair.
	/// </summary>
	public unsafe class JointLimitSoftPairDesc:TransientJointLimitSoftPairObject{
		/// <summary>
		///  Creates the structure.
		/// </summary>		
		public JointLimitSoftPairDesc(){
		}

		/// <summary>
		///  Copy constructor.
		/// </summary>
		public JointLimitSoftPairDesc(JointLimitSoftPairDesc Original):base(Original.data){
		}
		// Borrows the twist limit of a D6 joint descriptor.
		internal JointLimitSoftPairDesc(NxJointLimitSoftPairDesc* desc):base(null,desc){
		}
		
		public JointLimitSoftPairDesc Clone(){
			return new JointLimitSoftPairDesc(this);
		}

		/// <summary>
		///  Returns true if the current settings are valid
		/// </summary>
		public bool IsValid{
			[return:MarshalAs(UnmanagedType.U1)]
			get{
				return Module1.NxJointLimitSoftPairDesc_isValid( data );
			}
		}
		
		/// <summary>
		///  (Re)sets the structure to the default.
		/// </summary>
		public void SetToDefault(){
			Module1.NxJointLimitSoftPairDesc_setToDefault(data);
		}

		internal JointLimitSoftDesc proxyLow;
		internal JointLimitSoftDesc proxyHigh;

		/// <summary>
		///  Destroys the proxy objects for the contained structures.
		/// </summary>
		void DeleteProxyObjects(){
			if (proxyLow!=null){
				proxyLow.DeleteSelf();
				proxyLow=null;
			}
			if (proxyHigh!=null){
				proxyHigh.DeleteSelf();
				proxyHigh=null;
			}
		}

		/// <summary>
		///  Does nothing. All the proxies are created lazily when requested.
		/// </summary>
		void CreateProxyObjects(){
		}

		/// <summary>
		///  The low limit.
		/// </summary>		
		public unsafe JointLimitSoftDesc Low{
			get{
				if (proxyLow==null){
					NxJointLimitSoftPairDesc* pDtc=data;
					if (pDtc!=null){
						// Soft proxies are built without a change callback, unlike the hard pair,
						// so edits made through them notify no owner.
						proxyLow=new JointLimitSoftDesc((NxJointLimitSoftDesc*)(pDtc));
					}
				}
				return proxyLow;
			}
		}

		/// <summary>
		///  The high limit.
		/// </summary>		
		public unsafe JointLimitSoftDesc High{
			get{
				if (proxyHigh==null){
					NxJointLimitSoftPairDesc* pDtc=data;
					if (pDtc!=null){
						// The high limit starts 16 bytes in, so each soft limit occupies 16 bytes,
						// compared with 12 in the hard pair.
						proxyHigh=new JointLimitSoftDesc((NxJointLimitSoftDesc*)((byte*)pDtc+16));
					}
				}
				return proxyHigh;
			}
		}

		/// <summary>
		///  Destructor.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
			if (disposing) {
				try {
					// Proxies are deleted before the base is disposed. The base call sits in
					// finally so it still runs if a DeleteSelf throws.
					DeleteProxyObjects();
				}finally{
					base.Dispose(true);
				}
	} else {
				try {
				} finally {
					base.Dispose(false);
				}
			}
			
		}
	}
}
