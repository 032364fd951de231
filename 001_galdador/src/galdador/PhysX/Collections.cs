using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;

namespace galdador.PhysX
{
    /// <summary>
    /// A list of wrappers that mirrors a native NxArray of object or descriptor pointers (the
    /// shape descriptors of an actor descriptor, the shapes and shape groups of the force field
    /// descriptors). The list keeps the wrappers; every change writes the pointers back to the
    /// native array, which the SDK reads when it creates the object.
    /// </summary>
    internal abstract unsafe class NativePointerList<T> : IList<T>, IDisposable where T : class
    {
        readonly List<T> items = new List<T>();

        protected abstract uint NativeCount { get; }
        protected abstract void* NativeItem(uint index);
        protected abstract void NativeClear();
        protected abstract void NativeAdd(void* item);
        protected abstract void* PointerOf(T item);
        protected abstract T Wrap(void* item);

        /// <summary>
        /// Wraps the pointers the native array already holds.
        /// </summary>
        protected void Load()
        {
            uint count = NativeCount;
            for (uint i = 0; i < count; i++)
                items.Add(Wrap(NativeItem(i)));
        }

        void Store()
        {
            NativeClear();
            foreach (T item in items)
                NativeAdd(PointerOf(item));
        }

        public T this[int index]
        {
            get { return items[index]; }
            set { items[index] = value; Store(); }
        }

        public int Count { get { return items.Count; } }
        public bool IsReadOnly { get { return false; } }
        public void Add(T item) { items.Add(item); NativeAdd(PointerOf(item)); }
        public void Insert(int index, T item) { items.Insert(index, item); Store(); }
        public void RemoveAt(int index) { items.RemoveAt(index); Store(); }
        public bool Remove(T item) { bool removed = items.Remove(item); if (removed) Store(); return removed; }
        public void Clear() { items.Clear(); NativeClear(); }
        public int IndexOf(T item) { return items.IndexOf(item); }
        public bool Contains(T item) { return items.Contains(item); }
        public void CopyTo(T[] array, int index) { items.CopyTo(array, index); }
        public IEnumerator<T> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }

        /// <summary>
        /// Forgets the wrappers; the native array stays with its descriptor.
        /// </summary>
        public void Dispose()
        {
            items.Clear();
        }
    }

    /// <summary>
    /// Wraps the shape descriptors an actor descriptor holds; a mesh shape descriptor finds its
    /// mesh through the physics.
    /// </summary>
    internal class CreateNxShapeFunc
    {
        readonly Physics physics;

        internal CreateNxShapeFunc(Physics physics)
        {
            this.physics = physics;
        }

        internal unsafe ShapeDesc Create(NxShapeDesc* desc)
        {
            return ShapeDesc.Wrap(physics, desc);
        }
    }

    /// <summary>
    /// The shape descriptors of an actor descriptor (NxActorDesc.shapes).
    /// </summary>
    internal unsafe class ActorShapeList : NativePointerList<ShapeDesc>
    {
        readonly NxShapeDescArray* array;
        readonly CreateNxShapeFunc create;

        internal ActorShapeList(NxShapeDescArray* array, CreateNxShapeFunc create)
        {
            this.array = array;
            this.create = create;
            Load();
        }

        protected override uint NativeCount { get { return Module1.NxShapeDescArray_size(array); } }
        protected override void* NativeItem(uint index) { return *Module1.NxShapeDescArray_index(array, index); }
        protected override void NativeClear() { Module1.NxShapeDescArray_clear(array); }
        protected override void NativeAdd(void* item) { NxShapeDesc* p = (NxShapeDesc*)item; Module1.NxShapeDescArray_pushBack(array, &p); }
        protected override void* PointerOf(ShapeDesc item) { return item.data; }
        protected override ShapeDesc Wrap(void* item) { return create.Create((NxShapeDesc*)item); }
    }

    /// <summary>
    /// How PhysXArray turns an element of a native array into its wrapper.
    /// </summary>
    internal abstract unsafe class PhysXArrayNativeConversion
    {
        /// <summary>
        /// Elements stored by value: the wrapper borrows the element, and an added wrapper's
        /// value is copied in.
        /// </summary>
        internal sealed class SingleIndirection<TManaged, TNative> : PhysXArrayNativeConversion
            where TManaged : NativeValue<TNative> where TNative : unmanaged
        {
            internal static readonly SingleIndirection<TManaged, TNative> Instance = new SingleIndirection<TManaged, TNative>();

            /// <summary>
            /// The wrapper borrowing element: FluidEmitterDesc.Wrap, for the emitters of a fluid
            /// descriptor, the one array of this kind.
            /// </summary>
            internal TManaged Wrap(TNative* element)
            {
                return (TManaged)(object)FluidEmitterDesc.Wrap((NxFluidEmitterDesc*)element);
            }
        }
    }

    /// <summary>
    /// The elements of a native NxArray of descriptors stored by value (NxFluidDesc.emitters),
    /// given by the array's first field, its begin pointer.
    /// </summary>
    internal unsafe class PhysXArray<TManaged, TNative> : IList<TManaged>, IDisposable
        where TManaged : NativeValue<TNative> where TNative : unmanaged
    {
        NxFluidEmitterDescArray* array;
        readonly PhysXArrayNativeConversion.SingleIndirection<TManaged, TNative> conversion;

        internal PhysXArray(TNative** array, PhysXArrayNativeConversion.SingleIndirection<TManaged, TNative> conversion)
        {
            this.array = (NxFluidEmitterDescArray*)array;
            this.conversion = conversion;
        }

        TNative* At(int index)
        {
            return (TNative*)Module1.NxFluidEmitterDescArray_index(array, (uint)index);
        }

        public TManaged this[int index]
        {
            get { return conversion.Wrap(At(index)); }
            set { *At(index) = *value.data; }
        }

        public int Count { get { return (int)Module1.NxFluidEmitterDescArray_size(array); } }
        public bool IsReadOnly { get { return false; } }
        public void Add(TManaged item) { Module1.NxFluidEmitterDescArray_pushBack(array, (NxFluidEmitterDesc*)item.data); }

        public void Insert(int index, TManaged item)
        {
            NxFluidEmitterDesc* position = Module1.NxFluidEmitterDescArray_begin(array) + index;
            Module1.NxFluidEmitterDescArray_insert(array, position, 1, (NxFluidEmitterDesc*)item.data);
        }

        /// <summary>
        /// The array has no erase: the other elements are put back without it.
        /// </summary>
        public void RemoveAt(int index)
        {
            int count = Count;
            TNative[] rest = new TNative[count - 1];
            for (int i = 0, j = 0; i < count; i++)
                if (i != index)
                    rest[j++] = *At(i);
            Clear();
            fixed (TNative* p = rest)
                for (int i = 0; i < rest.Length; i++)
                    Module1.NxFluidEmitterDescArray_pushBack(array, (NxFluidEmitterDesc*)(p + i));
        }

        public bool Remove(TManaged item)
        {
            int index = IndexOf(item);
            if (index < 0)
                return false;
            RemoveAt(index);
            return true;
        }

        public void Clear() { Module1.NxFluidEmitterDescArray_clear(array); }

        public int IndexOf(TManaged item)
        {
            for (int i = 0; i < Count; i++)
                if (At(i) == item.data)
                    return i;
            return -1;
        }

        public bool Contains(TManaged item) { return IndexOf(item) >= 0; }
        public void CopyTo(TManaged[] destination, int index) { for (int i = 0; i < Count; i++) destination[index + i] = this[i]; }

        public IEnumerator<TManaged> GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
                yield return this[i];
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

        public void Dispose()
        {
            array = null;
        }
    }

    /// <summary>
    /// Base of ActiveTransforms: the actors a scene moved in its last step, read from the
    /// array the scene returns, which stays valid until the next simulation step.
    /// </summary>
    public abstract unsafe class AtsList : ReadOnlyCollection<ActiveTransform>, IDisposable
    {
        internal AtsList(NxActiveTransform* items, int count) : base(Wrap(items, count)) { }

        static IList<ActiveTransform> Wrap(NxActiveTransform* items, int count)
        {
            List<ActiveTransform> list = new List<ActiveTransform>(count);
            for (int i = 0; i < count; i++)
                list.Add(ActiveTransform.Cast(items + i));
            return list;
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// A read-only list over a chain that changes (the scenes of a Physics, the controllers of
    /// a manager): it walks the chain each time it is read.
    /// </summary>
    internal sealed class ChainList<T> : IList<T>
    {
        readonly Func<IEnumerable<T>> chain;

        internal ChainList(Func<IEnumerable<T>> chain)
        {
            this.chain = chain;
        }

        public T this[int index]
        {
            get { return new List<T>(chain())[index]; }
            set { throw new NotSupportedException(); }
        }

        public int Count { get { return new List<T>(chain()).Count; } }
        public bool IsReadOnly { get { return true; } }
        public void Add(T item) { throw new NotSupportedException(); }
        public void Insert(int index, T item) { throw new NotSupportedException(); }
        public void RemoveAt(int index) { throw new NotSupportedException(); }
        public bool Remove(T item) { throw new NotSupportedException(); }
        public void Clear() { throw new NotSupportedException(); }
        public int IndexOf(T item) { return new List<T>(chain()).IndexOf(item); }
        public bool Contains(T item) { return IndexOf(item) >= 0; }
        public void CopyTo(T[] array, int index) { new List<T>(chain()).CopyTo(array, index); }
        public IEnumerator<T> GetEnumerator() { return chain().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>
    /// The scenes of a Physics (the chain from Physics.First).
    /// </summary>
    internal sealed class ScenesReadOnlyCollection : ReadOnlyCollection<Scene>, IDisposable
    {
        internal ScenesReadOnlyCollection(Physics physics) : base(new ChainList<Scene>(() => Walk(physics))) { }

        static IEnumerable<Scene> Walk(Physics physics)
        {
            for (ObjectLink link = physics.First; link != null; link = link.Next)
                yield return (Scene)link;
        }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// The controllers of a controller manager (the chain from ControllerManager.First).
    /// </summary>
    internal sealed class ControllerList : ReadOnlyCollection<Controller>, IDisposable
    {
        internal ControllerList(ControllerManager manager) : base(new ChainList<Controller>(() => Walk(manager))) { }

        static IEnumerable<Controller> Walk(ControllerManager manager)
        {
            for (ControllerListNode node = manager.First; node != null; node = node.Next)
                yield return (Controller)node;
        }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// A list read once from the SDK, with its count.
    /// </summary>
    internal sealed class ListWithCount<T> : IEnumerableWithCount<T>
    {
        readonly List<T> items;

        internal ListWithCount(List<T> items)
        {
            this.items = items;
        }

        public int Count { get { return items.Count; } }
        public IEnumerator<T> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }
    /// <summary>
    /// The items of a native array, read in place: a DebugRenderable element has the layout of
    /// its native debug point, line or triangle.
    /// </summary>
    internal unsafe sealed class NativeItems<T> : IList<T> where T : unmanaged
    {
        readonly T* items;
        readonly int count;

        internal NativeItems(T* items, int count)
        {
            this.items = items;
            this.count = count;
        }

        public T this[int index]
        {
            get
            {
                if ((uint)index >= (uint)count)
                    throw new ArgumentOutOfRangeException("index");
                return items[index];
            }
            set { throw new NotSupportedException(); }
        }

        public int Count { get { return count; } }
        public bool IsReadOnly { get { return true; } }
        public void Add(T item) { throw new NotSupportedException(); }
        public void Insert(int index, T item) { throw new NotSupportedException(); }
        public void RemoveAt(int index) { throw new NotSupportedException(); }
        public bool Remove(T item) { throw new NotSupportedException(); }
        public void Clear() { throw new NotSupportedException(); }
        public bool Contains(T item) { return IndexOf(item) >= 0; }

        public int IndexOf(T item)
        {
            for (int i = 0; i < count; i++)
                if (EqualityComparer<T>.Default.Equals(items[i], item))
                    return i;
            return -1;
        }

        public void CopyTo(T[] array, int index)
        {
            for (int i = 0; i < count; i++)
                array[index + i] = items[i];
        }

        public IEnumerator<T> GetEnumerator()
        {
            for (int i = 0; i < count; i++)
                yield return this[i];
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>
    /// The debug points of a DebugRenderable; ptr holds the native array's items and count for
    /// the copy methods.
    /// </summary>
    internal unsafe sealed class DebugPointList : ReadOnlyCollection<DebugRenderable.DebugPoint>, IDisposable
    {
        internal NativeDebugPointArray* ptr;

        internal DebugPointList(NxDebugPoint* items, int count)
            : base(new NativeItems<DebugRenderable.DebugPoint>((DebugRenderable.DebugPoint*)items, count))
        {
            ptr = (NativeDebugPointArray*)Marshal.AllocHGlobal(sizeof(NativeDebugPointArray));
            ptr->items = items;
            ptr->count = count;
        }

        public void Dispose()
        {
            Marshal.FreeHGlobal((IntPtr)ptr);
            ptr = null;
        }
    }

    /// <summary>
    /// The debug lines of a DebugRenderable.
    /// </summary>
    internal unsafe sealed class DebugLineList : ReadOnlyCollection<DebugRenderable.DebugLine>, IDisposable
    {
        internal NativeDebugLineArray* ptr;

        internal DebugLineList(NxDebugLine* items, int count)
            : base(new NativeItems<DebugRenderable.DebugLine>((DebugRenderable.DebugLine*)items, count))
        {
            ptr = (NativeDebugLineArray*)Marshal.AllocHGlobal(sizeof(NativeDebugLineArray));
            ptr->items = items;
            ptr->count = count;
        }

        public void Dispose()
        {
            Marshal.FreeHGlobal((IntPtr)ptr);
            ptr = null;
        }
    }

    /// <summary>
    /// The debug triangles of a DebugRenderable.
    /// </summary>
    internal unsafe sealed class DebugTriangleList : ReadOnlyCollection<DebugRenderable.DebugTriangle>, IDisposable
    {
        internal NativeDebugTriangleArray* ptr;

        internal DebugTriangleList(NxDebugTriangle* items, int count)
            : base(new NativeItems<DebugRenderable.DebugTriangle>((DebugRenderable.DebugTriangle*)items, count))
        {
            ptr = (NativeDebugTriangleArray*)Marshal.AllocHGlobal(sizeof(NativeDebugTriangleArray));
            ptr->items = items;
            ptr->count = count;
        }

        public void Dispose()
        {
            Marshal.FreeHGlobal((IntPtr)ptr);
            ptr = null;
        }
    }
    /// <summary>
    /// The actors a wake or sleep notification hands over, found through their user data, for
    /// the time of the call.
    /// </summary>
    internal unsafe sealed class ActorEnumerator : ReadOnlyCollection<Actor>, IDisposable
    {
        internal ActorEnumerator(NxActor** actors, int count) : base(new List<Actor>(count))
        {
            for (int i = 0; i < count; i++)
                Items.Add(Actor.CastUserDataOrNull(actors[i]->userData));
        }

        public void Dispose()
        {
            Items.Clear();
        }
    }

    /// <summary>
    /// The hits a sweep reports, each over its native record, for the time of the call.
    /// </summary>
    internal unsafe sealed class SweepQueryHitEnumerator : ReadOnlyCollection<SweepQueryHit>, IDisposable
    {
        internal SweepQueryHitEnumerator(NxSweepQueryHit* entities, int count) : base(new List<SweepQueryHit>(count))
        {
            for (int i = 0; i < count; i++)
                Items.Add(SweepQueryHit.Cast(entities + i));
        }

        public void Dispose()
        {
            Items.Clear();
        }
    }
}
