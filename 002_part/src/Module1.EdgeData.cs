/*
 * Wraps native OGRE edge-list, vector, string, map and set helpers as static unsafe methods over
 * raw pointers, so managed code can drive native containers without marshalling. Most methods
 * forward a pointer through identity helpers into a construct, emplace, rotate or destroy call, so
 * the same address travels unchanged from caller to native routine. Element access uses fixed
 * layouts: iterators keep their pointer at byte 8, and element strides are 16 bytes for Vector4,
 * 32 for Triangle, 28 for Edge and 36 for EdgeGroup. A further group of methods builds Mogre
 * wrapper objects for native objects and converts between native pointers and wrappers.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// Native size limit used by both AllocatorMaxSize overloads, so every container's maximum size
    /// comes from this one call whatever allocator it holds.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint GetMaxAllocationSize();

    /// <summary>
    /// With ThisCall the target is passed as the native this pointer; CopyVector4sBackward calls it
    /// once per element.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe Ogre.Vector4* AssignVector4(Ogre.Vector4* target, Ogre.Vector4* source);

    /// <summary>
    /// Copies [first, last) so that it ends at dest, working from the last element down, so a
    /// destination that overlaps the tail of the source is read before it is overwritten. Each pass
    /// steps both pointers back one 36-byte EdgeGroup before assigning. Example: three groups span
    /// 108 bytes, so the loop runs three times and returns dest minus 108, the start of the copied
    /// block. An empty range returns dest unchanged.
    /// </summary>
    internal static unsafe Ogre.EdgeData.EdgeGroup* CopyEdgeGroupsBackward(Ogre.EdgeData.EdgeGroup* first, Ogre.EdgeData.EdgeGroup* last, Ogre.EdgeData.EdgeGroup* dest, std._Nonscalar_ptr_iterator_tag category)
    {
        while (first != last)
        {
            last = (Ogre.EdgeData.EdgeGroup*)((byte*)last - 36);
            dest = (Ogre.EdgeData.EdgeGroup*)((byte*)dest - 36);
            AssignEdgeGroup(dest, last);
        }
        return dest;
    }

    /// <summary>
    /// Returns the same pointer with no bounds or range check.
    /// </summary>
    internal static unsafe Ogre.Vector4* UncheckedVector4(Ogre.Vector4* source)
    {
        return source;
    }

    /// <summary>
    /// Same backward walk as CopyEdgeGroupsBackward with a 16-byte stride; for two Vector4s, last -
    /// first is 32 bytes, the loop runs twice and the result is dest - 32.
    /// </summary>
    internal static unsafe Ogre.Vector4* CopyVector4sBackward(Ogre.Vector4* first, Ogre.Vector4* last, Ogre.Vector4* dest, std._Nonscalar_ptr_iterator_tag category)
    {
        while (first != last)
        {
            last = (Ogre.Vector4*)((byte*)last - 16);
            dest = (Ogre.Vector4*)((byte*)dest - 16);
            AssignVector4(dest, last);
        }
        return dest;
    }

    /// <summary>
    /// The null result has no address; only its pointer type reaches RotateEdgeRange, so callers
    /// must never dereference it. The other *ValueType and *DistanceType helpers below follow the
    /// same pattern.
    /// </summary>
    internal static unsafe Ogre.EdgeData.Edge* EdgeValueType(Ogre.EdgeData.Edge* iterator)
    {
        return null;
    }

    internal static unsafe Ogre.EdgeData.Triangle* TriangleValueType(Ogre.EdgeData.Triangle* iterator)
    {
        return null;
    }

    internal static unsafe sbyte* CharValueType(sbyte* iterator)
    {
        return null;
    }

    internal static unsafe Ogre.EdgeData.EdgeGroup* EdgeGroupValueType(Ogre.EdgeData.EdgeGroup* iterator)
    {
        return null;
    }

    internal static unsafe Ogre.Vector4* Vector4ValueType(Ogre.Vector4* iterator)
    {
        return null;
    }

    /// <summary>
    /// The value goes through MoveEdge before EmplaceBackEdge, so it is handed over as a move
    /// rather than a copy; the four PushBack methods below repeat this for their element types.
    /// </summary>
    internal static unsafe void PushBackEdge(std.cwl* vector, Ogre.EdgeData.Edge* value)
    {
        EmplaceBackEdge(vector, MoveEdge(value));
    }

    internal static unsafe void PushBackTriangle(std.cwj* vector, Ogre.EdgeData.Triangle* value)
    {
        EmplaceBackTriangle(vector, MoveTriangle(value));
    }

    internal static unsafe void PushBackChar(std.cwh* vector, sbyte* value)
    {
        EmplaceBackChar(vector, MoveChar(value));
    }

    internal static unsafe void PushBackEdgeGroup(std.cwn* vector, Ogre.EdgeData.EdgeGroup* value)
    {
        EmplaceBackEdgeGroup(vector, MoveEdgeGroup(value));
    }

    internal static unsafe void PushBackVector4(std.ccs* vector, Ogre.Vector4* value)
    {
        EmplaceBackVector4(vector, MoveVector4(value));
    }

    /// <summary>
    /// Returns an empty tag value; neither argument is read.
    /// </summary>
    internal static unsafe std._Nonscalar_ptr_iterator_tag EdgeIteratorCategory(std.cws* iterator, Ogre.EdgeData.Edge** pointer)
    {
        return default(std._Nonscalar_ptr_iterator_tag);
    }

    internal static unsafe Ogre.EdgeData.Edge* ForwardEdge(Ogre.EdgeData.Edge* argument)
    {
        return argument;
    }

    internal static unsafe Ogre.EdgeData.Triangle* ForwardTriangle(Ogre.EdgeData.Triangle* argument)
    {
        return argument;
    }

    internal static unsafe Ogre.EdgeData.EdgeGroup* ForwardEdgeGroup(Ogre.EdgeData.EdgeGroup* argument)
    {
        return argument;
    }

    internal static unsafe Ogre.Vector4* ForwardVector4(Ogre.Vector4* argument)
    {
        return argument;
    }

    /// <summary>
    /// Copy construction: the source passes unchanged through ForwardEdgeToCopy into the
    /// allocator's construct call, which builds the new Edge at dest.
    /// </summary>
    internal static unsafe void ConstructEdge(Ogre.cxc* allocator, Ogre.EdgeData.Edge* dest, Ogre.EdgeData.Edge* source)
    {
        AllocatorConstructEdge(allocator, dest, ForwardEdgeToCopy(source));
    }

    internal static unsafe void ConstructTriangle(Ogre.cxf* allocator, Ogre.EdgeData.Triangle* dest, Ogre.EdgeData.Triangle* source)
    {
        AllocatorConstructTriangle(allocator, dest, ForwardTriangleToCopy(source));
    }

    internal static unsafe void ConstructEdgeGroup(Ogre.cxp* allocator, Ogre.EdgeData.EdgeGroup* dest, Ogre.EdgeData.EdgeGroup* source)
    {
        AllocatorConstructEdgeGroup(allocator, dest, ForwardEdgeGroupToCopy(source));
    }

    internal static unsafe void ConstructVector4(Ogre.cct* allocator, Ogre.Vector4* dest, Ogre.Vector4* source)
    {
        AllocatorConstructVector4(allocator, dest, ForwardVector4ToCopy(source));
    }

    /// <summary>
    /// Random-access rotate that swaps the ranges [first, middle) and [middle, last); the distance
    /// and value arguments are typed nulls from the helpers, so only their types matter.
    /// </summary>
    internal static unsafe void RotateVector4s(Ogre.Vector4* first, Ogre.Vector4* middle, Ogre.Vector4* last, std.random_access_iterator_tag category)
    {
        RotateVector4Range(first, middle, last, Vector4DistanceType(first), Vector4ValueType(first));
    }

    internal static unsafe void RotateChars(sbyte* first, sbyte* middle, sbyte* last, std.random_access_iterator_tag category)
    {
        RotateCharRange(first, middle, last, CharDistanceType(first), CharValueType(first));
    }

    internal static unsafe void RotateTriangles(Ogre.EdgeData.Triangle* first, Ogre.EdgeData.Triangle* middle, Ogre.EdgeData.Triangle* last, std.random_access_iterator_tag category)
    {
        RotateTriangleRange(first, middle, last, TriangleDistanceType(first), TriangleValueType(first));
    }

    internal static unsafe void RotateEdges(Ogre.EdgeData.Edge* first, Ogre.EdgeData.Edge* middle, Ogre.EdgeData.Edge* last, std.random_access_iterator_tag category)
    {
        RotateEdgeRange(first, middle, last, EdgeDistanceType(first), EdgeValueType(first));
    }

    internal static unsafe void RotateEdgeGroups(Ogre.EdgeData.EdgeGroup* first, Ogre.EdgeData.EdgeGroup* middle, Ogre.EdgeData.EdgeGroup* last, std.random_access_iterator_tag category)
    {
        RotateEdgeGroupRange(first, middle, last, EdgeGroupDistanceType(first), EdgeGroupValueType(first));
    }

    /// <summary>
    /// Differs from ConstructEdge only in passing through ForwardEdgeToMove; at this level copy and
    /// move hand over the same address.
    /// </summary>
    internal static unsafe void MoveConstructEdge(Ogre.cxc* allocator, Ogre.EdgeData.Edge* dest, Ogre.EdgeData.Edge* source)
    {
        AllocatorConstructEdge(allocator, dest, ForwardEdgeToMove(source));
    }

    internal static unsafe void MoveConstructTriangle(Ogre.cxf* allocator, Ogre.EdgeData.Triangle* dest, Ogre.EdgeData.Triangle* source)
    {
        AllocatorConstructTriangle(allocator, dest, ForwardTriangleToMove(source));
    }

    internal static unsafe void MoveConstructEdgeGroup(Ogre.cxp* allocator, Ogre.EdgeData.EdgeGroup* dest, Ogre.EdgeData.EdgeGroup* source)
    {
        AllocatorConstructEdgeGroup(allocator, dest, ForwardEdgeGroupToMove(source));
    }

    internal static unsafe void MoveConstructVector4(Ogre.cct* allocator, Ogre.Vector4* dest, Ogre.Vector4* source)
    {
        AllocatorConstructVector4(allocator, dest, ForwardVector4ToMove(source));
    }

    internal static unsafe Ogre.EdgeData.Edge* ForwardEdgeToCopy(Ogre.EdgeData.Edge* argument)
    {
        return argument;
    }

    internal static unsafe Ogre.EdgeData.Triangle* ForwardTriangleToCopy(Ogre.EdgeData.Triangle* argument)
    {
        return argument;
    }

    internal static unsafe void ConstructChar(Ogre.cxm* allocator, sbyte* dest, sbyte* source)
    {
        AllocatorConstructChar(allocator, dest, ForwardCharToCopy(source));
    }

    internal static unsafe Ogre.EdgeData.EdgeGroup* ForwardEdgeGroupToCopy(Ogre.EdgeData.EdgeGroup* argument)
    {
        return argument;
    }

    internal static unsafe Ogre.Vector4* ForwardVector4ToCopy(Ogre.Vector4* argument)
    {
        return argument;
    }

    /// <summary>
    /// Each iterator stores its element pointer at byte 8, so the next four readers use the same
    /// offset for their element types.
    /// </summary>
    internal static unsafe Ogre.Vector4* Vector4IteratorPointer(std.cwg* iterator)
    {
        return *(Ogre.Vector4**)((byte*)iterator + 8);
    }

    internal static unsafe sbyte* CharIteratorPointer(std.cwi* iterator)
    {
        return *(sbyte**)((byte*)iterator + 8);
    }

    internal static unsafe Ogre.EdgeData.Triangle* TriangleIteratorPointer(std.cwk* iterator)
    {
        return *(Ogre.EdgeData.Triangle**)((byte*)iterator + 8);
    }

    internal static unsafe Ogre.EdgeData.Edge* EdgeIteratorPointer(std.cwm* iterator)
    {
        return *(Ogre.EdgeData.Edge**)((byte*)iterator + 8);
    }

    internal static unsafe Ogre.EdgeData.EdgeGroup* EdgeGroupIteratorPointer(std.cwo* iterator)
    {
        return *(Ogre.EdgeData.EdgeGroup**)((byte*)iterator + 8);
    }

    internal static unsafe int* Vector4DistanceType(Ogre.Vector4* iterator)
    {
        return null;
    }

    /// <summary>
    /// Random-access category, so the iterator moves by offset in one add instead of stepping once
    /// per position.
    /// </summary>
    internal static unsafe void AdvanceVector4Iterator(std.cwg* where, int offset, std.random_access_iterator_tag category)
    {
        Vector4IteratorAdd(where, offset);
    }

    internal static unsafe int* CharDistanceType(sbyte* iterator)
    {
        return null;
    }

    internal static unsafe void AdvanceCharIterator(std.cwi* where, int offset, std.random_access_iterator_tag category)
    {
        CharIteratorAdd(where, offset);
    }

    internal static unsafe int* TriangleDistanceType(Ogre.EdgeData.Triangle* iterator)
    {
        return null;
    }

    internal static unsafe void AdvanceTriangleIterator(std.cwk* where, int offset, std.random_access_iterator_tag category)
    {
        TriangleIteratorAdd(where, offset);
    }

    internal static unsafe int* EdgeDistanceType(Ogre.EdgeData.Edge* iterator)
    {
        return null;
    }

    internal static unsafe void AdvanceEdgeIterator(std.cwm* where, int offset, std.random_access_iterator_tag category)
    {
        EdgeIteratorAdd(where, offset);
    }

    internal static unsafe int* EdgeGroupDistanceType(Ogre.EdgeData.EdgeGroup* iterator)
    {
        return null;
    }

    internal static unsafe void AdvanceEdgeGroupIterator(std.cwo* where, int offset, std.random_access_iterator_tag category)
    {
        EdgeGroupIteratorAdd(where, offset);
    }

    internal static unsafe Ogre.EdgeData.Edge* ForwardEdgeToMove(Ogre.EdgeData.Edge* argument)
    {
        return argument;
    }

    internal static unsafe Ogre.EdgeData.Triangle* ForwardTriangleToMove(Ogre.EdgeData.Triangle* argument)
    {
        return argument;
    }

    internal static unsafe void MoveConstructChar(Ogre.cxm* allocator, sbyte* dest, sbyte* source)
    {
        AllocatorConstructChar(allocator, dest, ForwardCharToMove(source));
    }

    internal static unsafe Ogre.EdgeData.EdgeGroup* ForwardEdgeGroupToMove(Ogre.EdgeData.EdgeGroup* argument)
    {
        return argument;
    }

    internal static unsafe Ogre.Vector4* ForwardVector4ToMove(Ogre.Vector4* argument)
    {
        return argument;
    }

    internal static unsafe sbyte* ForwardCharToCopy(sbyte* argument)
    {
        return argument;
    }

    /// <summary>
    /// The mutable iterator is reinterpreted as a const iterator, which relies on both having the
    /// same layout; the four methods below do the same.
    /// </summary>
    internal static unsafe int Vector4IteratorDistance(std.cwg* iterator, std.cwp* right)
    {
        return Vector4ConstIteratorDistance((std.cwp*)iterator, right);
    }

    internal static unsafe int CharIteratorDistance(std.cwi* iterator, std.cwq* right)
    {
        return CharConstIteratorDistance((std.cwq*)iterator, right);
    }

    internal static unsafe int TriangleIteratorDistance(std.cwk* iterator, std.cwr* right)
    {
        return TriangleConstIteratorDistance((std.cwr*)iterator, right);
    }

    internal static unsafe int EdgeIteratorDistance(std.cwm* iterator, std.cws* right)
    {
        return EdgeConstIteratorDistance((std.cws*)iterator, right);
    }

    internal static unsafe int EdgeGroupIteratorDistance(std.cwo* iterator, std.cwt* right)
    {
        return EdgeGroupConstIteratorDistance((std.cwt*)iterator, right);
    }

    /// <summary>
    /// Checks that both iterators are compatible, then subtracts the raw pointers read as int at
    /// byte 8 and shifts right by 4 (divide by 16). Subtraction binds before the shift, so 48 bytes
    /// apart gives 3. If right lies after iterator, the result is negative.
    /// </summary>
    internal static unsafe int Vector4ConstIteratorDistance(std.cwp* iterator, std.cwp* right)
    {
        CheckVector4IteratorsCompatible(iterator, right);
        return *(int*)((byte*)iterator + 8) - *(int*)((byte*)right + 8) >> 4;
    }

    internal static unsafe int CharConstIteratorDistance(std.cwq* iterator, std.cwq* right)
    {
        CheckCharIteratorsCompatible(iterator, right);
        // Elements are one byte, so the byte difference is already the element count.
        return *(int*)((byte*)iterator + 8) - *(int*)((byte*)right + 8);
    }

    internal static unsafe int TriangleConstIteratorDistance(std.cwr* iterator, std.cwr* right)
    {
        CheckTriangleIteratorsCompatible(iterator, right);
        // A shift by 5 divides by the 32-byte Triangle stride: a 96-byte gap gives 3.
        return *(int*)((byte*)iterator + 8) - *(int*)((byte*)right + 8) >> 5;
    }

    internal static unsafe int EdgeConstIteratorDistance(std.cws* iterator, std.cws* right)
    {
        CheckEdgeIteratorsCompatible(iterator, right);
        // A 28-byte stride is not a power of two, so plain division is used: 84 bytes gives 3.
        return (*(int*)((byte*)iterator + 8) - *(int*)((byte*)right + 8)) / 28;
    }

    internal static unsafe int EdgeGroupConstIteratorDistance(std.cwt* iterator, std.cwt* right)
    {
        CheckEdgeGroupIteratorsCompatible(iterator, right);
        // 36-byte stride, matching the steps in CopyEdgeGroupsBackward: 72 bytes gives 2.
        return (*(int*)((byte*)iterator + 8) - *(int*)((byte*)right + 8)) / 36;
    }

    /// <summary>
    /// Does nothing; the iterator, file and line are all ignored, as in every *DebugCheck below.
    /// </summary>
    internal static unsafe void Vector4IteratorDebugCheck(std.cwg* iterator, char* file, uint line)
    {
    }

    internal static unsafe void SwapVector4(Ogre.Vector4* left, Ogre.Vector4* right)
    {
        SwapVector4Values(left, right);
    }

    internal static unsafe void CharIteratorDebugCheck(std.cwi* iterator, char* file, uint line)
    {
    }

    internal static unsafe void SwapChar(sbyte* left, sbyte* right)
    {
        SwapCharValues(left, right);
    }

    internal static unsafe void TriangleIteratorDebugCheck(std.cwk* iterator, char* file, uint line)
    {
    }

    internal static unsafe void SwapTriangle(Ogre.EdgeData.Triangle* left, Ogre.EdgeData.Triangle* right)
    {
        SwapTriangleValues(left, right);
    }

    internal static unsafe void EdgeIteratorDebugCheck(std.cwm* iterator, char* file, uint line)
    {
    }

    internal static unsafe void SwapEdge(Ogre.EdgeData.Edge* left, Ogre.EdgeData.Edge* right)
    {
        SwapEdgeValues(left, right);
    }

    internal static unsafe void EdgeGroupIteratorDebugCheck(std.cwo* iterator, char* file, uint line)
    {
    }

    internal static unsafe void SwapEdgeGroup(Ogre.EdgeData.EdgeGroup* left, Ogre.EdgeData.EdgeGroup* right)
    {
        SwapEdgeGroupValues(left, right);
    }

    internal static unsafe void EdgeConstIteratorDebugCheck(std.cws* iterator, char* file, uint line)
    {
    }

    internal static unsafe sbyte* ForwardCharToMove(sbyte* argument)
    {
        return argument;
    }

    internal static unsafe Ogre.Vector4* ForwardVector4Value(Ogre.Vector4* argument)
    {
        return argument;
    }

    internal static unsafe Ogre.EdgeData.Triangle* ForwardTriangleValue(Ogre.EdgeData.Triangle* argument)
    {
        return argument;
    }

    internal static unsafe Ogre.EdgeData.Edge* ForwardEdgeValue(Ogre.EdgeData.Edge* argument)
    {
        return argument;
    }

    internal static unsafe Ogre.EdgeData.EdgeGroup* ForwardEdgeGroupValue(Ogre.EdgeData.EdgeGroup* argument)
    {
        return argument;
    }

    /// <summary>
    /// Returns the same pointer so calls can be chained; the bza pointer is reinterpreted as the
    /// shared iterator base.
    /// </summary>
    internal static unsafe std.bza* InitIteratorBase(std.bza* iterator)
    {
        IteratorBaseInit((std._Iterator_base12*)iterator);
        return iterator;
    }

    /// <summary>
    /// Assigns other's base state into iterator and returns iterator for chaining.
    /// </summary>
    internal static unsafe std.bza* AssignIteratorBase(std.bza* iterator, std.bza* other)
    {
        IteratorBaseAssign((std._Iterator_base12*)iterator, (std._Iterator_base12*)other);
        return iterator;
    }

    internal static unsafe void DestroyIteratorBase(std.bza* iterator)
    {
        IteratorBaseDestroy((std._Iterator_base12*)iterator);
    }

    /// <summary>
    /// Copy-initializing overload: the new iterator base is set up from other.
    /// </summary>
    internal static unsafe std.bza* InitIteratorBase(std.bza* iterator, std.bza* other)
    {
        IteratorBaseInit((std._Iterator_base12*)iterator, (std._Iterator_base12*)other);
        return iterator;
    }

    /// <summary>
    /// Destruction goes down one layer at a time; the set insert result ends by destroying only the
    /// iterator at the start of the pair.
    /// </summary>
    internal static unsafe void DestroySetInsertResult(std.cyt* pair)
    {
        DestroySetInsertResultBase((std.cyu*)pair);
    }

    internal static unsafe void DestroySetInsertResultBase(std.cyu* pair)
    {
        DestroySetIterator((std.xm*)pair);
    }

    internal static unsafe void DestroyNamedObjectPair(std.cyv* pair)
    {
        DestroyNamedObjectPairBase((std.cyx*)pair);
    }

    internal static unsafe void DestroyMapInsertResult(std.cyw* pair)
    {
        DestroyMapInsertResultBase((std.cyy*)pair);
    }

    /// <summary>
    /// Destroys only the string at the start of the pair; the MovableObject pointer that follows it
    /// at byte 32 is left alone.
    /// </summary>
    internal static unsafe void DestroyNamedObjectPairBase(std.cyx* pair)
    {
        DestroyString((std.dg*)pair);
    }

    internal static unsafe void DestroyMapInsertResultBase(std.cyy* pair)
    {
        DestroyMapIterator((std.xo*)pair);
    }

    /// <summary>
    /// Builds a new Mogre.Entity around the native object and records it through SetClrObject;
    /// every call creates a fresh wrapper. The other Init*ClrObject methods do the same for their
    /// types.
    /// </summary>
    internal static unsafe void InitEntityClrObject(CLRObject* pClrObj)
    {
        SetClrObject(pClrObj, new Mogre.Entity(pClrObj));
    }

    internal static unsafe void InitEntityFactoryClrObject(CLRObject* pClrObj)
    {
        SetClrObject(pClrObj, new Mogre.EntityFactory(pClrObj));
    }

    internal static unsafe std.apm* MapIteratorValue(std.xo* iterator)
    {
        return MapIteratorValueCore(iterator);
    }

    internal static unsafe std.apm* TreeIteratorValue(std.acy* iterator)
    {
        return TreeIteratorValueCore(iterator);
    }

    /// <summary>
    /// The U1 attribute marshals the result as a one-byte bool.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasMoreElements(Ogre.adc* iterator)
    {
        // Compares the two map iterators stored at bytes 12 and 24 of the native object and
        // reports true while they differ; when both sit at the same position, as in an empty map,
        // it returns false.
        return IteratorsDiffer((std.xp*)((byte*)iterator + 12), (std.xp*)((byte*)iterator + 24));
    }

    /// <summary>
    /// Both arguments pass unchanged through identity forwarders; the constructed pair is returned
    /// for chaining.
    /// </summary>
    internal static unsafe std.cyv* ConstructNamedObjectPair(std.cyv* pair, std.dg* name, Ogre.MovableObject** movableObject)
    {
        ConstructNamedObjectPairBase((std.cyx*)pair, ForwardName(name), ForwardMovableObject(movableObject));
        return pair;
    }

    internal static unsafe void DestroyMapIteratorRange(std.cyz* range)
    {
        DestroyMapIteratorRangeBase((std.czc*)range);
    }

    internal static unsafe void DestroyMapConstIteratorRange(std.cza* range)
    {
        DestroyMapConstIteratorRangeBase((std.czd*)range);
    }

    internal static unsafe void DestroySetIteratorRange(std.czb* range)
    {
        DestroySetIteratorRangeBase((std.cze*)range);
    }

    /// <summary>
    /// The key is read straight from the start of the node's value, because PairKey treats the
    /// value pointer as the key string.
    /// </summary>
    internal static unsafe std.dg* MapNodeKey(std.apk._Node* node)
    {
        return PairKey(MapNodeValue(node));
    }

    /// <summary>
    /// Returns the address of the Entity pointer stored in the set node, not a copy of it.
    /// </summary>
    internal static unsafe Ogre.Entity** SetNodeValue(std.apo._Node* node)
    {
        return ForwardEntity(SetNodeValueRef(node));
    }

    /// <summary>
    /// A mutable map iterator is read through the const-iterator path, so both must share one
    /// layout.
    /// </summary>
    internal static unsafe std.apm* MapIteratorValueCore(std.xo* iterator)
    {
        return MapConstIteratorValue((std.xp*)iterator);
    }

    internal static unsafe std.apm* TreeIteratorValueCore(std.acy* iterator)
    {
        // The tree iterator keeps its node pointer at byte 8; the value is taken from that node.
        return MapNodeValue(*(std.apk._Node**)((byte*)iterator + 8));
    }

    internal static unsafe Ogre.Entity** ForwardEntity(Ogre.Entity** value)
    {
        return value;
    }

    /// <summary>
    /// Dereferences once to get the native Entity pointer, then relies on a conversion from that
    /// pointer to the Mogre.Entity wrapper type.
    /// </summary>
    internal static unsafe Mogre.Entity ToManagedEntity(Ogre.Entity** value)
    {
        Mogre.Entity entity = *value;
        return entity;
    }

    /// <summary>
    /// Explicit conversion from wrapper back to native pointer; the reverse of ToManagedEntity.
    /// </summary>
    internal static unsafe Ogre.Entity* ToNativeEntity(Mogre.Entity value)
    {
        return (Ogre.Entity*)value;
    }

    internal static unsafe Mogre.MovableObject ToManagedMovableObject(Ogre.MovableObject** value)
    {
        Mogre.MovableObject movableObject = *value;
        return movableObject;
    }

    internal static unsafe Ogre.MovableObject* ToNativeMovableObject(Mogre.MovableObject value)
    {
        return (Ogre.MovableObject*)value;
    }

    internal static unsafe Ogre.MovableObject** ForwardMovableObject(Ogre.MovableObject** argument)
    {
        return argument;
    }

    /// <summary>
    /// Works only because the key string is the first member of the value, so both share the same
    /// address.
    /// </summary>
    internal static unsafe std.dg* PairKey(std.apm* value)
    {
        return (std.dg*)value;
    }

    /// <summary>
    /// Both bounds pass unchanged through ForwardMapConstIterator; the range is returned for
    /// chaining.
    /// </summary>
    internal static unsafe std.cza* ConstructMapConstIteratorRange(std.cza* range, std.xp* first, std.xp* second)
    {
        ConstructMapConstIteratorRangeBase((std.czd*)range, ForwardMapConstIterator(first), ForwardMapConstIterator(second));
        return range;
    }

    internal static unsafe std.cyz* ConstructMapIteratorRange(std.cyz* range, std.xo* first, std.xo* second)
    {
        ConstructMapIteratorRangeBase((std.czc*)range, ForwardMapIterator(first), ForwardMapIterator(second));
        return range;
    }

    internal static unsafe std.czb* ConstructSetIteratorRange(std.czb* range, std.xm* first, std.xm* second)
    {
        ConstructSetIteratorRangeBase((std.cze*)range, ForwardSetIterator(first), ForwardSetIterator(second));
        return range;
    }

    /// <summary>
    /// Orders entities by native pointer address, not by any entity data, so two different entities
    /// never compare equal and set order follows memory layout. The comparer argument is never
    /// read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool EntityLess(std.zc* comparer, Ogre.Entity** left, Ogre.Entity** right)
    {
        return *left < *right;
    }

    internal static unsafe std.cyt* ConstructSetInsertResult(std.cyt* pair, std.xm* iterator, bool* inserted)
    {
        ConstructSetInsertResultBase((std.cyu*)pair, ForwardSetIteratorArg(iterator), ForwardFlag(inserted));
        return pair;
    }

    internal static unsafe std.cyw* ConstructMapInsertResult(std.cyw* pair, std.xo* iterator, bool* inserted)
    {
        ConstructMapInsertResultBase((std.cyy*)pair, ForwardMapIteratorArg(iterator), ForwardFlag(inserted));
        return pair;
    }

    /// <summary>
    /// The allocator is taken from byte 20 of the container, but AllocatorMaxSize ignores it and
    /// returns the native limit.
    /// </summary>
    internal static unsafe uint ContainerMaxSize(std.alq* container)
    {
        return AllocatorMaxSize((Ogre.alr*)((byte*)container + 20));
    }

    internal static unsafe uint ContainerMaxSize(std.amb* container)
    {
        return AllocatorMaxSize((Ogre.alm*)((byte*)container + 20));
    }

    internal static unsafe uint AllocatorMaxSize(Ogre.alm* allocator)
    {
        return GetMaxAllocationSize();
    }

    internal static unsafe uint AllocatorMaxSize(Ogre.alr* allocator)
    {
        return GetMaxAllocationSize();
    }

    internal static unsafe Ogre.Entity** ForwardEntityArg(Ogre.Entity** argument)
    {
        return argument;
    }

    internal static unsafe std.cyv* ForwardNamedObjectPair(std.cyv* argument)
    {
        return argument;
    }

    internal static unsafe std.xp* ForwardMapConstIterator(std.xp* argument)
    {
        return argument;
    }

    internal static unsafe std.xo* ForwardMapIterator(std.xo* argument)
    {
        return argument;
    }

    internal static unsafe std.xm* ForwardSetIterator(std.xm* argument)
    {
        return argument;
    }

    /// <summary>
    /// Move variant: the flag goes through ForwardFlagRef rather than ForwardFlag, while the
    /// iterator uses the same forwarder as the constructing path.
    /// </summary>
    internal static unsafe std.cyw* MoveConstructMapInsertResult(std.cyw* pair, std.xo* iterator, bool* inserted)
    {
        MoveConstructMapInsertResultBase((std.cyy*)pair, ForwardMapIterator(iterator), ForwardFlagRef(inserted));
        return pair;
    }

    internal static unsafe std.cyt* MoveConstructSetInsertResult(std.cyt* pair, std.xm* iterator, bool* inserted)
    {
        MoveConstructSetInsertResultBase((std.cyu*)pair, ForwardSetIterator(iterator), ForwardFlagRef(inserted));
        return pair;
    }

    internal static unsafe std.xm* ForwardSetIteratorArg(std.xm* argument)
    {
        return argument;
    }

    internal static unsafe std.xo* ForwardMapIteratorArg(std.xo* argument)
    {
        return argument;
    }

    /// <summary>
    /// Builds a map value from a name/object pair: the string is read from the start of the source
    /// and the MovableObject pointer from byte 32.
    /// </summary>
    internal static unsafe std.apm* ConstructMapValue(std.apm* value, std.cyv* source)
    {
        ConstructMapValueBase((std.art*)value, ForwardString((std.dg*)source), ForwardMovableObjectRef((Ogre.MovableObject**)((byte*)source + 32)));
        return value;
    }

    internal static unsafe void InitExternalTextureSourceClrObject(CLRObject* pClrObj)
    {
        SetClrObject(pClrObj, new Mogre.ExternalTextureSource(pClrObj));
    }

    internal static unsafe void InitFileSystemArchiveClrObject(CLRObject* pClrObj)
    {
        SetClrObject(pClrObj, new Mogre.FileSystemArchive(pClrObj));
    }

    /// <summary>
    /// Destroys the pair through its base layer, the same peel-down used by the other Destroy*
    /// helpers.
    /// </summary>
    internal static unsafe void DestroyRangePair(std.czp* pair)
    {
        DestroyRangePairBase((std.czs*)pair);
    }
}
