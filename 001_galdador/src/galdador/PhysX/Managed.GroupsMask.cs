/*
 * Exposes the four 32-bit words of a native NxGroupsMask, reached through the data pointer held by
 * the Desc base, as unsigned properties. Each setter writes its word into native memory and then
 * passes the pointer to the OnChanged callback, if there is one. Getters only read. Clone builds a
 * new instance from this one, and the obsolete Copy forwards to CopyFrom.
 */
using System;

namespace galdador.PhysX
{
    public partial class GroupsMask : Desc<NxGroupsMask>
    {
        /// <summary>
        /// The callback may be null; every setter checks for that before invoking it.
        /// </summary>
        internal unsafe GroupsMask(ChangedDelegate OnChanged, NxGroupsMask* desc) : base(OnChanged, desc) { }

        [Obsolete("Use GroupsMask::CopyFrom instead.")] public GroupsMask Copy(GroupsMask From) { return CopyFrom(From); }
        public GroupsMask Clone() { return new GroupsMask(this); }

        [MyDocAttr(typeof(NxGroupsMask), "bits0", false)]
        public unsafe uint Bits0
        {
            get { return (uint)data->bits0; }
            set
            {
                // The uint is cast into the native signed int field, and the getter casts it back
                // to uint.
                data->bits0 = (int)value;
                // The callback is read into a local first so it cannot turn null between the check
                // and the call.
                var OnChanged = this.OnChanged;
                if (OnChanged != null) OnChanged(data);
            }
        }

        [MyDocAttr(typeof(NxGroupsMask), "bits1", false)]
        public unsafe uint Bits1
        {
            get { return (uint)data->bits1; }
            set
            {
                data->bits1 = (int)value;
                var OnChanged = this.OnChanged;
                if (OnChanged != null) OnChanged(data);
            }
        }

        [MyDocAttr(typeof(NxGroupsMask), "bits2", false)]
        public unsafe uint Bits2
        {
            get { return (uint)data->bits2; }
            set
            {
                data->bits2 = (int)value;
                var OnChanged = this.OnChanged;
                if (OnChanged != null) OnChanged(data);
            }
        }

        [MyDocAttr(typeof(NxGroupsMask), "bits3", false)]
        public unsafe uint Bits3
        {
            get { return (uint)data->bits3; }
            set
            {
                data->bits3 = (int)value;
                var OnChanged = this.OnChanged;
                if (OnChanged != null) OnChanged(data);
            }
        }
    }
}
