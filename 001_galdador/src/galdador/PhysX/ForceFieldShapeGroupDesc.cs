/*
 * Wraps a native force-field shape group descriptor reached through `data`. Its flags word sits at
 * offset 0 and its shape-descriptor array at offset 4, and the shapes are exposed as a managed
 * Collection built over a ForceFieldShapeDescList view of that array. The constructor builds this
 * view with a factory holding no Physics, while InitShapes rebuilds it with a factory holding the
 * given Physics. Disposing with disposing true first disposes and drops the shape collection, then
 * disposes the base.
 */
#pragma warning disable 169 // Never used warning

using System;
using System.Collections.ObjectModel;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using galdador.PhysX;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace galdador.PhysX {
	/// <summary>
	/// Descriptor for a <see cref="T:galdador.PhysX.ForceFieldShapeGroup"></see>.
	/// </summary>       
	public partial class ForceFieldShapeGroupDesc : ForceFieldShapeGroupDescBase {
	
	  internal System.Collections.ObjectModel.Collection<ForceFieldShapeDesc> listShapes;

	  /// <summary>
	  /// Constructor sets to default.
	  /// </summary>
	  unsafe public ForceFieldShapeGroupDesc() {
		 try {
			// The array view starts 4 bytes into the native struct, just past the 4-byte flags int
			// that Flags reads at offset 0.
			this.listShapes = new System.Collections.ObjectModel.Collection<ForceFieldShapeDesc>(new ForceFieldShapeDescList((NxForceFieldShapeDescArray*)(4 + (byte*)data), new ForceFieldShapeDescFactory(null)));
		 } catch {
			// If building the view fails, the base part is disposed before rethrowing, so a
			// half-built descriptor does not keep it.
			base.Dispose(true);
			throw;
		 }
	  }

	  unsafe internal static galdador.PhysX.ForceFieldShapeGroupDesc Wrap(Physics physics, NxForceFieldShapeGroupDesc* desc) {
		 return new galdador.PhysX.ForceFieldShapeGroupDesc(physics, desc);
	  }
	
	  private void ClearProxys() {
		 {
			System.IDisposable tmp = this.listShapes as System.IDisposable;
			if (tmp != null) {
			   tmp.Dispose();
			}
			this.listShapes = null;
		 }
	  }

	  unsafe public bool IsValid {
		 [return: MarshalAs(UnmanagedType.U1)]
		 get {
			return Module1.NxForceFieldShapeGroupDesc_isValid(this.data);
		 }
	  }

	  unsafe public void SetToDefault() {
		 Module1.NxForceFieldShapeGroupDesc_setToDefault(this.data);
	  }

	  internal void DeinitShapes() {
		 {
			System.IDisposable tmp = this.listShapes as System.IDisposable;
			if (tmp != null) {
			   tmp.Dispose();
			}
			this.listShapes = null;
		 }
	  }

	  unsafe public System.Collections.ObjectModel.Collection<ForceFieldShapeDesc> Shapes {
		 get {
			return listShapes;
		 }
	  }

	  internal unsafe void InitShapes(Physics p) {
		 // Replaces any current list with a new view over the same array at offset 4, this time
		 // with a factory that receives p.
		 this.listShapes = new System.Collections.ObjectModel.Collection<ForceFieldShapeDesc>(new ForceFieldShapeDescList((NxForceFieldShapeDescArray*)(4 + (byte*)data), new ForceFieldShapeDescFactory(p)));
	  }

	  [MyDocAttr(typeof(NxForceFieldShapeGroupDesc), "flags", false)]
	  unsafe internal galdador.PhysX.ForceFieldShapeGroupFlags Flags {
		 get {
			return (galdador.PhysX.ForceFieldShapeGroupFlags)(*((int*)this.data));
		 } set {
			*((int*)this.data) = (int)value;
		 }
	  }

	  [HandleProcessCorruptedStateExceptions]
	  protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
		 // Managed fields are touched only when disposing is true. The finally block ensures the
		 // base is disposed even if clearing the proxies throws.
		 if (disposing) {
			try {
			   ClearProxys();
			} finally {
			   base.Dispose(true);
			}
		 } else {
			base.Dispose(false);
		 }
	  }
	}
}
