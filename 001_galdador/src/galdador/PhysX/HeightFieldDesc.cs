/*
 * Wraps a native height-field descriptor held in the base class's data block and exposes its
 * fields as properties that read and write that memory directly. Sample data comes either from a
 * managed array pinned through pinSamples, whose address goes into the native samples field, or
 * from a raw pointer set through SamplesPtr. Copying, resetting, unpinning and disposing free the
 * pin and clear samples together, so the native pointer does not outlive the handle that fixes its
 * array.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices; 
using System.Runtime.ExceptionServices;
#pragma warning disable 1591

namespace galdador.PhysX {
	public partial class HeightFieldDesc : Shared
    {
		/// <summary>
		/// Pinned handle on the managed sample array; while it is allocated, native samples points
		/// into that array, and each descriptor owns its own handle.
		/// </summary>
		internal GCHandle pinSamples;
		
		/// <summary>
		/// Copies the base data from Original, then gives this copy its own pin; if that step
		/// throws, the partly built object is disposed before the exception propagates.
		/// </summary>
		public unsafe HeightFieldDesc(HeightFieldDesc Original) : base(Original.data) {
			bool h = false;
			try {
				CopyCustom(Original);
				h = true;
			} finally {
				if (!h) base.Dispose(true);
			}
		}
		
		/// <summary>
		/// Fills rows, columns, thickness and flags and sets a stride of 4, read back by
		/// SamplesByteStride; the h flag disposes the object if any write throws.
		/// </summary>
		public unsafe HeightFieldDesc(uint RowCount, uint ColumnCount, float Thickness, HeightFieldFlags Flags) {
			bool h = false;
			try {
				((NxHeightFieldDesc*)this.data)->nbRows = (int)RowCount;
				((NxHeightFieldDesc*)this.data)->nbColumns = (int)ColumnCount;
				((NxHeightFieldDesc*)this.data)->thickness = (float)Thickness;
				((NxHeightFieldDesc*)this.data)->flags = (int)Flags;
				((NxHeightFieldDesc*)this.data)->samplesStride = 4;
				h = true;
			} finally {
				if (!h) base.Dispose(true);
			}
		}
		
		public HeightFieldDesc() {
		}
		
		internal static unsafe HeightFieldDesc Wrap(NxHeightFieldDesc* data)
        {
			return new HeightFieldDesc(data);
		}
		
		void UnpinAll_private()
        {
			
			UnpinPinned();
		}

        /// <summary>
        /// Returns whether the current parameters are valid.
        /// </summary>
        public unsafe bool IsValid {
			[return: MarshalAs (UnmanagedType.U1)]
			get { return Module1.NxHeightFieldDesc_isValid((NxHeightFieldDesc*)this.data); }
		}

        /// <summary>
        /// (Re)sets the structure to the default.
        /// </summary>
        public unsafe void SetToDefault()
        {
			Module1.NxHeightFieldDesc_setToDefault((NxHeightFieldDesc*)this.data);
			// Runs after the native reset so the pin is released and samples is left null.
			UnpinPinned();
		}
		
		public HeightFieldDesc Clone()
        {
			return new HeightFieldDesc(this);
		}
		
		internal unsafe void CopyCustom(HeightFieldDesc source)
        {
			if (this.pinSamples.IsAllocated)
                this.pinSamples.Free();
            ((NxHeightFieldDesc*)data)->samples = (void*)0;
			if (source.pinSamples.IsAllocated) {
				// A second pinned handle on the same target keeps the array fixed for this
				// descriptor even after the source frees its own, so the copied samples address
				// stays usable.
				GCHandle newHandle = GCHandle.Alloc(source.pinSamples.Target, GCHandleType.Pinned);
				pinSamples = newHandle;
				((NxHeightFieldDesc*)data)->samples = ((NxHeightFieldDesc*)source.data)->samples;
			}
		}
		
		/// <summary>
		/// Unlike UnpinSamples, this clears samples even when nothing is pinned, so a pointer set
		/// by hand through SamplesPtr is dropped too.
		/// </summary>
		internal unsafe void UnpinPinned()
        {
			if (this.pinSamples.IsAllocated)
                this.pinSamples.Free();
            ((NxHeightFieldDesc*)data)->samples = (void*)0;
		}
		
		public void UnpinAll()
        {
			UnpinAll_private();
		}
		
		public Object SamplesPinnedObject {
			get { return (pinSamples.IsAllocated) ? pinSamples.Target : null; }
		}
		
		public unsafe void UnpinSamples()
        {			
			if (this.pinSamples.IsAllocated)
            {
				pinSamples.Free();
				((NxHeightFieldDesc*)this.data)->samples = (void*)0;
			}
		}
		
		public unsafe IntPtr SamplesPtr
        {
			get { return new IntPtr(((NxHeightFieldDesc*)this.data)->samples); }
			// Throws while a pin is held, so a raw pointer cannot replace the pinned array's
			// address while the handle still pins that array.
			set {
				if (pinSamples.IsAllocated)
                    throw new InvalidOperationException("Samples is currently pinned. Unpin it to manage SamplesPtr yourself.");
                ((NxHeightFieldDesc*)data)->samples = value.ToPointer();
			}
		}
		
		public unsafe uint SamplesByteStride {
			get { return (uint)((NxHeightFieldDesc*)this.data)->samplesStride; }
			set { ((NxHeightFieldDesc*)this.data)->samplesStride = (int)value; }
		}

        [MyDocAttr(typeof(NxHeightFieldDesc), "nbRows", false)]
        public unsafe uint RowCount {
			// The uint crosses an unchecked cast to the native int: 3000000000 is stored as a
			// negative int and the getter casts it back to 3000000000.
			get { return (uint)((NxHeightFieldDesc*)this.data)->nbRows; }
			set { ((NxHeightFieldDesc*)this.data)->nbRows = (int)value; }
		}

        [MyDocAttr(typeof(NxHeightFieldDesc), "nbColumns", false)]
        public unsafe uint ColumnCount {
			get { return (uint)((NxHeightFieldDesc*)this.data)->nbColumns; }
			set { ((NxHeightFieldDesc*)this.data)->nbColumns = (int)value; }
		}

        [MyDocAttr(typeof(NxHeightFieldDesc), "format", false)]
        public unsafe HeightFieldFormats Format {
			get { return (HeightFieldFormats)((NxHeightFieldDesc*)this.data)->format; }
			set { ((NxHeightFieldDesc*)this.data)->format = (int)value; }
		}
		
		[MyDocAttr(typeof(NxHeightFieldDesc), "thickness", false)]
		public unsafe float Thickness {
			get { return (float)((NxHeightFieldDesc*)this.data)->thickness; }
			set { ((NxHeightFieldDesc*)this.data)->thickness = (float)value; }
		}

        [MyDocAttr(typeof(NxHeightFieldDesc), "convexEdgeThreshold", false)]
        public unsafe float ConvexEdgeThreshold {
			get { return (float)((NxHeightFieldDesc*)this.data)->convexEdgeThreshold; }
			set { ((NxHeightFieldDesc*)this.data)->convexEdgeThreshold = (float)value; }
		}

        [MyDocAttr(typeof(NxHeightFieldDesc), "flags", false)]
        public unsafe HeightFieldFlags Flags {
			get { return (HeightFieldFlags)((NxHeightFieldDesc*)this.data)->flags; }
			set { ((NxHeightFieldDesc*)this.data)->flags = (int)value; }
		}

        public unsafe HeightFieldSample[] MakePinnedSampleArray(uint RowCount, uint ColumnCount)
        {
			((NxHeightFieldDesc*)this.data)->nbRows = (int)RowCount;
			((NxHeightFieldDesc*)this.data)->nbColumns = (int)ColumnCount;
			// One element per grid point, e.g. 3 rows by 4 columns gives 12 samples, then handed
			// to PinSamples.
			HeightFieldSample[] ret = new HeightFieldSample[(int)RowCount * (int)ColumnCount];
			this.PinSamples<HeightFieldSample>(ret, 0u, 0u);
			return ret;
		}
		
		public unsafe HeightFieldSample[,] MakePinnedSampleArray2D(uint RowCount, uint ColumnCount)
        {
			((NxHeightFieldDesc*)this.data)->nbRows = (int)RowCount;
			((NxHeightFieldDesc*)this.data)->nbColumns = (int)ColumnCount;
			// A rectangular C# array stores its elements row by row in one contiguous block, so it
			// has the same layout as the one-dimensional version.
			HeightFieldSample[,] ret = new HeightFieldSample[(int)RowCount, (int)ColumnCount];
			this.PinSamples<HeightFieldSample>(ret, 0u, 0u);
			return ret;
		}
		
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs (UnmanagedType.U1)] bool disposing) {
			if (disposing == true)
            {
				// The pin is released first and base.Dispose sits in finally so the native block
				// is still freed if unpinning throws; the false path skips the handle work.
				try {
					UnpinAll_private();
				}
                finally {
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
