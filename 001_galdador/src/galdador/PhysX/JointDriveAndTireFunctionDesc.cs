/*
 * Two managed views over native descriptor structs. JointDriveDesc holds a drive's spring,
 * damping, force limit and drive type. It is built either from values or over a drive borrowed
 * from a D6 joint descriptor, and each property reads or writes that native block directly.
 * TireFunctionDesc is a proxy over a tire function struct that calls the owner-supplied OnChanged
 * callback after every write, so the owner learns of each change. CopyFrom overwrites native field
 * values in place, while Clone builds a new object through a copy constructor.
 */
using Microsoft.Xna.Framework;

namespace galdador.PhysX
{
	public class JointDriveDesc : NxObject
	{
		/// <summary>
		/// Each value constructor sets only the fields it is given, and the rest keep whatever the
		/// base constructor left. If a write throws, Dispose(true) runs before the exception leaves
		/// the constructor.
		/// </summary>
		public unsafe JointDriveDesc(float Spring, float Damping, float ForceLimit, D6JointDriveTypes DriveType)
		{
			bool success = false;
			try {
				data->spring = Spring;
				data->damping = Damping;
				data->forceLimit = ForceLimit;
				data->driveType = (int)DriveType;
				success = true;
			}
			finally {
				if (!success) Dispose(true);
			}
		}

		public unsafe JointDriveDesc(float Spring, float Damping, float ForceLimit)
		{
			bool success = false;
			try {
				data->spring = Spring;
				data->damping = Damping;
				data->forceLimit = ForceLimit;
				success = true;
			}
			finally {
				if (!success) Dispose(true);
			}
		}

		public unsafe JointDriveDesc(float Spring, float Damping)
		{
			bool success = false;
			try {
				data->spring = Spring;
				data->damping = Damping;
				success = true;
			}
			finally {
				if (!success) Dispose(true);
			}
		}

		public unsafe JointDriveDesc(float Spring)
		{
			bool success = false;
			try {
				data->spring = Spring;
				success = true;
			}
			finally {
				if (!success) Dispose(true);
			}
		}

		public JointDriveDesc() {}

		/// <summary>
		/// Hands the original's native pointer to the base constructor; Clone uses this constructor
		/// to make its new instance.
		/// </summary>
		public unsafe JointDriveDesc(JointDriveDesc Original) : base(Original.data) {}
		/// <summary>
		/// Borrows a drive of a D6 joint descriptor.
		/// </summary>
		internal unsafe JointDriveDesc(NxJointDriveDesc* desc) : base(null, desc) {}

		/// <summary>
		/// Does the same whole-struct copy as CopyFrom.
		/// </summary>
		[System.Obsolete("Use JointDriveDesc::CopyFrom instead.")]
		public unsafe JointDriveDesc Copy(JointDriveDesc From)
		{
			*data = *From.data;
			return this;
		}
			
		/// <summary>
		/// Struct assignment copies every native field from From in one step, and returning this
		/// lets calls be chained.
		/// </summary>
		public unsafe JointDriveDesc CopyFrom(JointDriveDesc From)
		{
			*data = *From.data;
			return this;
		}

		public JointDriveDesc Clone()
		{
			return new JointDriveDesc(this);
		}

		[MyDocAttr(typeof(NxJointDriveDesc), "spring", false)]
		public unsafe float Spring {
			get { return data->spring; }
			set { data->spring = value; }
		}

		[MyDocAttr(typeof(NxJointDriveDesc), "damping", false)]
		public unsafe float Damping {
			get { return data->damping; }
			set { data->damping = value; }
		}

		[MyDocAttr(typeof(NxJointDriveDesc), "forceLimit", false)]
		public unsafe float ForceLimit {
			get { return data->forceLimit; }
			set { data->forceLimit = value; }
		}

		[MyDocAttr(typeof(NxJointDriveDesc), "driveType.bitField", false)]
		public unsafe D6JointDriveTypes DriveType {
			// Stored as an int in the native struct; the enum value passes through unchanged in
			// both directions.
			get { return (D6JointDriveTypes)data->driveType; }
			set { data->driveType = (int)value; }
		}
	}

	public partial class TireFunctionDesc : NxProxyObject<NxTireFunctionDesc>
	{
		/// <summary>
		/// The callback may be null; every write below uses ?. so a proxy without one still works.
		/// </summary>
		internal unsafe TireFunctionDesc(ChangedDelegate OnChanged, NxTireFunctionDesc* desc)
			: base (OnChanged, desc) {}

		[System.Obsolete("Use TireFunctionDesc::CopyFrom instead.")]
		public TireFunctionDesc Copy(TireFunctionDesc From)
		{
			return CopyFrom(From);
		}

		/// <summary>
		/// Copies the five fields one at a time and calls OnChanged once at the end, so the owner
		/// sees one change rather than five.
		/// </summary>
		public unsafe TireFunctionDesc CopyFrom(TireFunctionDesc From)
		{
			var dest = data;
			var src = From.data;
			dest->extremumSlip = src->extremumSlip;
			dest->extremumValue = src->extremumValue;
			dest->asymptoteSlip = src->asymptoteSlip;
			dest->asymptoteValue = src->asymptoteValue;
			dest->stiffnessFactor = src->stiffnessFactor;
			OnChanged?.Invoke(data);
			return this;
		}

		public TireFunctionDesc Clone()
		{
			return new TireFunctionDesc(this);
		}

		[MyDocAttr(typeof(NxTireFunctionDesc), "extremumSlip", false)]
		public unsafe float ExtremumSlip {
			get { return data->extremumSlip; }
			set {
				data->extremumSlip = value;
				// Notifies after the write so the callback sees the new value; the other setters
				// follow the same order.
				OnChanged?.Invoke(data);
			}
		}

		[MyDocAttr(typeof(NxTireFunctionDesc), "extremumValue", false)]
		public unsafe float ExtremumValue {
			get { return data->extremumValue; }
			set {
				data->extremumValue = value;
				OnChanged?.Invoke(data);
			}
		}

		[MyDocAttr(typeof(NxTireFunctionDesc), "asymptoteSlip", false)]
		public unsafe float AsymptoteSlip {
			get { return data->asymptoteSlip; }
			set {
				data->asymptoteSlip = value;
				OnChanged?.Invoke(data);
			}
		}

		[MyDocAttr(typeof(NxTireFunctionDesc), "asymptoteValue", false)]
		public unsafe float AsymptoteValue {
			get { return data->asymptoteValue; }
			set {
				data->asymptoteValue = value;
				OnChanged?.Invoke(data);
			}
		}

		[MyDocAttr(typeof(NxTireFunctionDesc), "stiffnessFactor", false)]
		public unsafe float StiffnessFactor {
			get { return data->stiffnessFactor; }
			set {
				data->stiffnessFactor = value;
				OnChanged?.Invoke(data);
			}
		}

		/// <summary>
		/// Evaluation is done natively from the current fields, so it reflects any values set
		/// through the properties above.
		/// </summary>
		public unsafe float HermiteEval(float t)
		{
			return Module1.NxTireFunctionDesc_hermiteEval(data, t);
		}
	}
}
