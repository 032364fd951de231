/*
 * Exposes a native PhysX force-field descriptor, whose memory is reached through the inherited
 * data pointer, as managed properties that read and write fixed byte offsets in that block. Two
 * embedded native arrays, at offsets 56 and 72, are shown as Collection objects built over list
 * adapters. The groups mask at offset 92 is exposed through a proxy created on first access. The
 * collections are built in the constructor with a factory given no Physics object, and the Init
 * methods rebuild them with one. Dispose releases the collections and the mask proxy before the
 * base class frees the rest.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.ExceptionServices;
using System.Security;
using Microsoft.Xna.Framework;

namespace galdador.PhysX {
    public partial class ForceFieldDesc : ForceFieldDescBase
    {
        /// <summary>
        /// Views the native shape-descriptor array inside the descriptor block.
        /// InitIncludeGroupShapes replaces it, and DeinitIncludeGroupShapes or disposal clears it.
        /// </summary>
        internal Collection<ForceFieldShapeDesc> listIncludeGroupShapes;
        internal Collection<ForceFieldShapeGroup> listShapeGroups;
        /// <summary>
        /// Stays null until the GroupsMask getter first creates it, and is released with DeleteSelf
        /// during disposal.
        /// </summary>
        internal GroupsMask proxyGroupsMask;

        public unsafe ForceFieldDesc()
        {
            try
            {
                this.listIncludeGroupShapes = new Collection<ForceFieldShapeDesc>(new ForceFieldShapeDescList((NxForceFieldShapeDescArray*) ((byte*) this.data + 56), new ForceFieldShapeDescFactory(null)));
                this.listShapeGroups = new Collection<ForceFieldShapeGroup>(new ForceFieldShapeGroupList((NxForceFieldShapeGroupArray*) ((byte*) this.data + 72), new ForceFieldShapeGroupFactory(null)));
            }
            catch
            {
                // If building either collection throws, the caller never receives the object, so
                // the inherited native resources are released here before the exception is
                // rethrown.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Builds a wrapper around an existing native descriptor for the given physics object
        /// instead of going through the parameterless constructor.
        /// </summary>
        internal static unsafe ForceFieldDesc Wrap(Physics physics, NxForceFieldDesc* desc) => 
            new ForceFieldDesc(physics, desc);

        /// <summary>
        /// Disposes each collection whose list is disposable and deletes the mask proxy. All three
        /// fields end up null, so a second call finds nothing left to release.
        /// </summary>
        private void ReleaseResources()
        {
            IDisposable disposable = this.listIncludeGroupShapes as IDisposable;
            if (disposable != null)
            {
                disposable.Dispose();
            }
            this.listIncludeGroupShapes = null;
            IDisposable disposable2 = this.listShapeGroups as IDisposable;
            if (disposable2 != null)
            {
                disposable2.Dispose();
            }
            this.listShapeGroups = null;
            GroupsMask proxyGroupsMask = this.proxyGroupsMask;
            if (proxyGroupsMask != null)
            {
                proxyGroupsMask.DeleteSelf();
                this.proxyGroupsMask = null;
            }
        }

        public unsafe bool IsValid =>
            Module1.NxForceFieldDesc_isValid((NxForceFieldDesc*) this.data);

        public unsafe void SetToDefault()
        {
            Module1.NxForceFieldDesc_setToDefault((NxForceFieldDesc*) this.data);
        }

        internal void DeinitIncludeGroupShapes()
        {
            IDisposable disposable = this.listIncludeGroupShapes as IDisposable;
            if (disposable != null)
            {
                disposable.Dispose();
            }
            this.listIncludeGroupShapes = null;
        }

        public Collection<ForceFieldShapeDesc> IncludeGroupShapes =>
            this.listIncludeGroupShapes;

        /// <summary>
        /// The field is overwritten without disposing the list it held, so DeinitIncludeGroupShapes
        /// is the step that releases the previous one.
        /// </summary>
        internal unsafe void InitIncludeGroupShapes(Physics p)
        {
            this.listIncludeGroupShapes = new Collection<ForceFieldShapeDesc>(new ForceFieldShapeDescList((NxForceFieldShapeDescArray*) ((byte*) this.data + 56), new ForceFieldShapeDescFactory(p)));
        }

        internal void DeinitShapeGroups()
        {
            IDisposable disposable = this.listShapeGroups as IDisposable;
            if (disposable != null)
            {
                disposable.Dispose();
            }
            this.listShapeGroups = null;
        }

        public Collection<ForceFieldShapeGroup> ShapeGroups =>
            this.listShapeGroups;

        /// <summary>
        /// Same as InitIncludeGroupShapes, but for the shape-group array at offset 72; the old list
        /// is not disposed here either.
        /// </summary>
        internal unsafe void InitShapeGroups(Physics p)
        {
            this.listShapeGroups = new Collection<ForceFieldShapeGroup>(new ForceFieldShapeGroupList((NxForceFieldShapeGroupArray*) ((byte*) this.data + 72), new ForceFieldShapeGroupFactory(p)));
        }

        public unsafe GroupsMask GroupsMask
        {
            get
            {
                // The proxy points into the native block, so it is only created when that block
                // exists. Once created, the same instance is returned on every later call.
                if ((this.proxyGroupsMask == null) && (((NxForceFieldDesc*) this.data) != null))
                {
                    this.proxyGroupsMask = new GroupsMask((NxGroupsMask*) ((byte*) this.data + 92));
                }
                return this.proxyGroupsMask;
            }
        }

        public unsafe Actor Actor
        {
            // Write-only: stores the native actor pointer at offset 48, or a null pointer when
            // value is null.
            set => 
                *(NxActor**) ((byte*) this.data + 48) = (value != null) ? ((Actor) value).ptr : null;
        }

        public unsafe ForceFieldKernel ForceFieldKernel
        {
            get
            {
                // The kernel's managed wrapper is found through a pointer stored 4 bytes into the
                // native kernel object, which is passed to CastUserDataOrNull. A null kernel
                // pointer yields null.
                NxForceFieldKernel* forceFieldKernel = *(NxForceFieldKernel**) ((byte*) this.data + 108);
                return ((forceFieldKernel != null) 
                    ? ForceFieldKernel.CastUserDataOrNull(*(void**) ((byte*) forceFieldKernel + 4)) 
                    : null);
            }
            set => 
                *(NxForceFieldKernel**) ((byte*) this.data + 108) = (value != null) ? value.ptr : null;
        }

        [MyDocAttr(typeof(NxForceFieldDesc), "pose", false)]
        public unsafe Matrix Pose =>
            Module1.ToXna((NxMat34*) this.data);

        [MyDocAttr(typeof(NxForceFieldDesc), "coordinates", false)]
        public unsafe ForceFieldCoordinates Coordinates
        {
            get => 
                ((ForceFieldCoordinates) (*(int*) ((byte*) this.data + 52)));
            set => 
                *(int*) ((byte*) this.data + 52) = (int) value;
        }

        [MyDocAttr(typeof(NxForceFieldDesc), "group", false)]
        public unsafe uint Group
        {
            // Stored in 16 bits: the setter keeps only the low 16 bits and the getter zero-extends
            // them, so setting 70000 reads back as 4464.
            get => 
                *(ushort*) ((byte*) this.data + 88);
            set => 
                *(short*) ((byte*) this.data + 88) = unchecked((short) value);
        }

        [MyDocAttr(typeof(NxForceFieldDesc), "forceFieldVariety", false)]
        public unsafe uint ForceFieldVariety
        {
            // Uses the same 16-bit storage as Group, so values above 65535 wrap the same way.
            get => 
                *(ushort*) ((byte*) this.data + 112);
            set => 
                *(short*) ((byte*) this.data + 112) = unchecked((short) value);
        }

        [MyDocAttr(typeof(NxForceFieldDesc), "fluidType", false)]
        public unsafe ForceFieldTypes FluidType
        {
            // Enum values are stored as raw 32-bit ints, so an undefined value is written and read
            // back unchanged. ClothType, SoftBodyType and RigidBodyType follow the same pattern.
            get => 
                ((ForceFieldTypes) (*(int*) ((byte*) this.data + 116)));
            set => 
                *(int*) ((byte*) this.data + 116) = (int) value;
        }

        [MyDocAttr(typeof(NxForceFieldDesc), "clothType", false)]
        public unsafe ForceFieldTypes ClothType
        {
            get => 
                ((ForceFieldTypes) (*(int*) ((byte*) this.data + 120)));
            set => 
                *(int*) ((byte*) this.data + 120) = (int) value;
        }

        [MyDocAttr(typeof(NxForceFieldDesc), "softBodyType", false)]
        public unsafe ForceFieldTypes SoftBodyType
        {
            get => 
                ((ForceFieldTypes) (*(int*) ((byte*) this.data + 124)));
            set => 
                *(int*) ((byte*) this.data + 124) = (int) value;
        }

        [MyDocAttr(typeof(NxForceFieldDesc), "rigidBodyType", false)]
        public unsafe ForceFieldTypes RigidBodyType
        {
            get => 
                ((ForceFieldTypes) (*(int*) ((byte*) this.data + 128)));
            set => 
                *(int*) ((byte*) this.data + 128) = (int) value;
        }

        [MyDocAttr(typeof(NxForceFieldDesc), "flags", false)]
        public unsafe ForceFieldFlags Flags
        {
            // Flag bits are combined in one 32-bit int.
            get => 
                ((ForceFieldFlags) (*(int*) ((byte*) this.data + 132)));
            set => 
                *(int*) ((byte*) this.data + 132) = (int) value;
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // The managed collections and the mask proxy are released only on explicit disposal.
            // The finally block makes sure the base class still frees its part if that release
            // throws.
            if (disposing)
            {
                try
                {
                    this.ReleaseResources();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // On the finalizer path the collections and proxy are left alone, and only the
                // base class cleanup runs.
                base.Dispose(false);
            }
        }
    }
}
