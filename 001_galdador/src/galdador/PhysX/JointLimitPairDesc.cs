using System;
using System.Runtime.InteropServices;

namespace galdador.PhysX{
	/// <summary>
	///  Descriptor for a joint limit pair.
	/// </summary>
	public unsafe partial class JointLimitPairDesc:UnknownObject{
		internal JointLimitPairDesc(ChangedDelegate OnChanged,NxJointLimitPairDesc* desc):base(OnChanged,desc){

		}
		
		/// <summary>
		///  Copies the structure.
		/// </summary>
		[Obsolete("Use JointLimitPairDesc::CopyFrom instead.")]
		public JointLimitPairDesc Copy(JointLimitPairDesc From){
			return CopyFrom(From);
		}

		public JointLimitPairDesc Clone(){
			return new JointLimitPairDesc(this);
		}

		/// <summary>
		///  Returns true if the current settings are valid
		/// </summary>
		public bool IsValid{
			[return:MarshalAs(UnmanagedType.U1)]
			get{
				return Module1.NxJointLimitPairDesc_isValid( data );
			}
		}
		
		/// <summary>
		///  (Re)sets the structure to the default.
		/// </summary>
		public void SetToDefault(){
			Module1.NxJointLimitPairDesc_setToDefault(data);
			// The delegate is copied to a local so it cannot turn null between the check and the
			// call.
			UnknownObject.ChangedDelegate cb=OnChanged;
			if (cb !=null)
				cb(data);
		}

		/// <summary>
		/// A change to either child limit is reported as a change of the whole pair, passing the
		/// pair pointer. The child pointer argument is not used.
		/// </summary>
		public void OnLowChanged(NxJointLimitDesc* a){
			UnknownObject.ChangedDelegate cb=OnChanged;
			if (cb !=null)
				cb(data);
		}

		public void OnHighChanged(NxJointLimitDesc* a){
			UnknownObject.ChangedDelegate cb=OnChanged;
			if (cb !=null)
				cb(data);
		}

		internal JointLimitDesc proxyLow;
		internal JointLimitDesc proxyHigh;
		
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
		public unsafe JointLimitDesc Low{
			get{
				if (proxyLow==null){
					NxJointLimitPairDesc* pDtc=data;
					if (pDtc!=null){
						// The low limit aliases the start of the pair. The proxy is made on first
						// access, and it stays null while data is null and is retried on the next
						// call.
						proxyLow=new JointLimitDesc(new JointLimitDesc.ChangedDelegate(OnLowChanged),(NxJointLimitDesc*)(pDtc));
					}
				}
				return proxyLow;
			}
		}


		/// <summary>
		///  The high limit.
		/// </summary>	
		public unsafe JointLimitDesc High{
			get{
				if (proxyHigh==null){
					NxJointLimitPairDesc* pDtc=data;
					if (pDtc!=null){
						// The high limit starts 12 bytes in, so each hard limit occupies 12 bytes.
						proxyHigh=new JointLimitDesc(new JointLimitDesc.ChangedDelegate(OnHighChanged),(NxJointLimitDesc*)((byte*)pDtc+12));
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
					// Child proxies are deleted only on the managed path, because a finalizer must
					// not touch other managed objects.
					DeleteProxyObjects();
				}finally{
					base.Dispose(true);
				}
			} else {
				try {
	} finally{
					base.Dispose(false);
				}
			}
			
		}
	}
}
