/*
 * Helpers over native StaticGeometry container memory in which every pointer is 4 bytes wide. They
 * provide bounds-checked element addressing, filling and block-moving of pointer ranges, in-place
 * construction of two-field pairs, conversions between native pointers and Mogre wrapper types,
 * and a gcd-based cycle walk over a range split at a middle position. Most members cast their
 * pointer arguments and forward to other Module1 members, often through identity pass-throughs.
 * The element accessors read the data pointer stored at byte offset 4 of the container and scale
 * the index by the element size. That size is 4 for pointer elements and 8 for
 * SubMeshLodGeometryLink.
 */
using _1 = System.Runtime.InteropServices.DllImportAttribute;
using _7 = System.Runtime.InteropServices.CallingConvention;
using _13 = System.Runtime.CompilerServices.MethodImplAttribute;
using _16 = System.Runtime.CompilerServices.MethodImplOptions;
using _19 = System.Security.SuppressUnmanagedCodeSecurityAttribute;

internal unsafe partial class Module1
{
    /// <summary>
    /// Extern taking no arguments and returning a uint; akfo, akfp and akfq return its value
    /// unchanged.
    /// </summary>
    [_1("", EntryPoint = "", CallingConvention = _7.Cdecl, SetLastError = true)]
    [_13(_16.Unmanaged)]
    [_19()]
    internal extern static uint aljq();

    /// <summary>
    /// Extern taking destination, source and a byte count; akeg and akek call it to shift blocks of
    /// pointers.
    /// </summary>
    [_1("", EntryPoint = "", CallingConvention = _7.Cdecl, SetLastError = true)]
    [_13(_16.Unmanaged)]
    [_19()]
    internal extern static void* memmove(void* p0, void* p1, uint p2);

    /// <summary>
    /// Forwards the container, count and value pointer to akbb unchanged.
    /// </summary>
    internal static void ajyv(std.ekj* a, uint _Count, Ogre.StaticGeometry.QueuedGeometry** _Val)
    {
        akbb(a, _Count, _Val);
    }

    /// <summary>
    /// Returns the address of slot _Pos in a pointer array whose start is stored at offset 4 of a.
    /// When _Pos is not below aimp(a), akbk runs first; the address is computed after that call.
    /// </summary>
    internal static Ogre.StaticGeometry.LODBucket** ajzd(std.eks* a, uint _Pos)
    {
        // The comparison is unsigned, so the only out-of-range case is a _Pos at or past aimp(a).
        if (aimp(a) <= _Pos)
        {
            akbk(a);
        }

        Ogre.StaticGeometry.LODBucket** v_2;
        // Each slot is 4 bytes, so _Pos 3 yields the stored base plus 12 bytes.
        v_2 = (Ogre.StaticGeometry.LODBucket**) ((byte*) *((Ogre.StaticGeometry.LODBucket***) ((byte*) a + 4)) + ((int) (_Pos * 4u)));
        return v_2;
    }

    /// <summary>
    /// Same check and address arithmetic as ajzd, line for line.
    /// </summary>
    internal static Ogre.StaticGeometry.LODBucket** atcc(std.eks* a, uint _Pos)
    {
        if (aimp(a) <= _Pos)
        {
            akbk(a);
        }

        Ogre.StaticGeometry.LODBucket** v_2;
        v_2 = (Ogre.StaticGeometry.LODBucket**) ((byte*) *((Ogre.StaticGeometry.LODBucket***) ((byte*) a + 4)) + ((int) (_Pos * 4u)));
        return v_2;
    }

    /// <summary>
    /// Forwards to akbi with the count and value pointer unchanged.
    /// </summary>
    internal static void ajzg(std.eks* a, uint _Count, Ogre.StaticGeometry.LODBucket** _Val)
    {
        akbi(a, _Count, _Val);
    }

    /// <summary>
    /// Like ajzd, but ainz gives the bound, akbw handles the out-of-range case, and elements are 8
    /// bytes wide.
    /// </summary>
    internal static Ogre.StaticGeometry.SubMeshLodGeometryLink* ajzt(std.ekf* a, uint _Pos)
    {
        if (ainz(a) <= _Pos)
        {
            akbw(a);
        }

        Ogre.StaticGeometry.SubMeshLodGeometryLink* v_2;
        // With 8-byte elements, _Pos 3 yields the stored base plus 24 bytes.
        v_2 = (Ogre.StaticGeometry.SubMeshLodGeometryLink*) ((byte*) *((Ogre.StaticGeometry.SubMeshLodGeometryLink**) ((byte*) a + 4)) + ((int) (_Pos * 8u)));
        return v_2;
    }

    /// <summary>
    /// Same check and 8-byte element arithmetic as ajzt.
    /// </summary>
    internal static Ogre.StaticGeometry.SubMeshLodGeometryLink* atcf(std.ekf* a, uint _Pos)
    {
        if (ainz(a) <= _Pos)
        {
            akbw(a);
        }

        Ogre.StaticGeometry.SubMeshLodGeometryLink* v_2;
        v_2 = (Ogre.StaticGeometry.SubMeshLodGeometryLink*) ((byte*) *((Ogre.StaticGeometry.SubMeshLodGeometryLink**) ((byte*) a + 4)) + ((int) (_Pos * 8u)));
        return v_2;
    }

    /// <summary>
    /// Forwards to akbu unchanged.
    /// </summary>
    internal static void ajzw(std.ekf* a, uint _Count, Ogre.StaticGeometry.SubMeshLodGeometryLink* _Val)
    {
        akbu(a, _Count, _Val);
    }

    /// <summary>
    /// Returns what akbx gives, which in turn comes from akcs on the same object.
    /// </summary>
    internal static std.enw* ajzy(std.eko* a)
    {
        std.enw* v_0;
        v_0 = akbx(a);
        return v_0;
    }

    /// <summary>
    /// Returns what akby gives: the pointer stored at offset 8 of a, passed through airw.
    /// </summary>
    internal static std.enw* ajzz(std.eln* a)
    {
        std.enw* v_0;
        v_0 = akby(a);
        return v_0;
    }

    /// <summary>
    /// Returns aiup applied to the two std.ekp members at offsets 12 and 24 of a. The U1
    /// marshalling makes the return a single byte.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool akac(Ogre.elz* a)
    {
        bool v_0;
        v_0 = aiup((std.ekp*) ((byte*) a + 12), (std.ekp*) ((byte*) a + 24));
        return v_0;
    }

    /// <summary>
    /// Same pattern as akac, using aiuu on the std.eku members at offsets 12 and 24.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool akae(Ogre.ema* a)
    {
        bool v_0;
        v_0 = aiuu((std.eku*) ((byte*) a + 12), (std.eku*) ((byte*) a + 24));
        return v_0;
    }

    internal static std.eoa* akaf(std.eki* a)
    {
        std.eoa* v_0;
        v_0 = akcd(a);
        return v_0;
    }

    internal static std.eoa* akag(std.elq* a)
    {
        std.eoa* v_0;
        v_0 = akce(a);
        return v_0;
    }

    internal static std.eod* akah(std.ekm* a)
    {
        std.eod* v_0;
        v_0 = akch(a);
        return v_0;
    }

    internal static std.eod* akai(std.els* a)
    {
        std.eod* v_0;
        v_0 = akci(a);
        return v_0;
    }

    /// <summary>
    /// Takes the std.ekm member at offset 12, gets a pointer from akah, and reads the int there.
    /// The int is reinterpreted as uint, so -1 would come back as 4294967295.
    /// </summary>
    internal static uint akaj(Ogre.ely* a)
    {
        uint v_1;
        v_1 = ((uint) (*((int*) akah((std.ekm*) ((byte*) a + 12)))));
        return v_1;
    }

    /// <summary>
    /// Same pattern as akac, using aivj on the std.ela members at offsets 12 and 24.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool akal(Ogre.emb* a)
    {
        bool v_0;
        v_0 = aivj((std.ela*) ((byte*) a + 12), (std.ela*) ((byte*) a + 24));
        return v_0;
    }

    /// <summary>
    /// Constructs a pair in the memory at a from the two arguments via akcj and returns a, so the
    /// call can be chained.
    /// </summary>
    internal static std.eql* akam(std.eql* a, std.dg* _Val1, Ogre.StaticGeometry.MaterialBucket** _Val2)
    {
        akcj((std.eqn*) a, mmw(_Val1), akeb(_Val2));
        return a;
    }

    /// <summary>
    /// Builds the pair in place through akck, which stores the SubMesh pointer at offset 0 and the
    /// std.ekf pointer at offset 4.
    /// </summary>
    internal static std.eqt* akan(std.eqt* a, Ogre.SubMesh** _Val1, std.ekf** _Val2)
    {
        akck((std.erh*) a, akdv(_Val1), akec(_Val2));
        return a;
    }

    /// <summary>
    /// Builds the pair in place through akcl, which stores the uint at offset 0 and the Region
    /// pointer at offset 4.
    /// </summary>
    internal static std.equ* akao(std.equ* a, uint* _Val1, Ogre.StaticGeometry.Region** _Val2)
    {
        akcl((std.eri*) a, aavk(_Val1), aked(_Val2));
        return a;
    }

    /// <summary>
    /// These one-line members only retype the pointer and forward to the matching akav to akba
    /// helper.
    /// </summary>
    internal static void akap(std.eqv* a)
    {
        akav((std.erb*) a);
    }

    internal static void akaq(std.eqw* a)
    {
        akaw((std.erc*) a);
    }

    internal static void akar(std.eqx* a)
    {
        akax((std.erd*) a);
    }

    /// <summary>
    /// Applies aihz from b onto a and returns a, so the result can feed another call.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static std.eki* aipc(std.eki* a, std.eki* b)
    {
        aihz((std.eky*) a, (std.eky*) b);
        return a;
    }

    internal static void akas(std.eqy* a)
    {
        akay((std.ere*) a);
    }

    internal static void akat(std.eqz* a)
    {
        akaz((std.erf*) a);
    }

    internal static void akau(std.era* a)
    {
        akba((std.erg*) a);
    }

    /// <summary>
    /// Treats the node pointer as a std.enw, passes it through airw, and reinterprets the result as
    /// std.dg* via akeh.
    /// </summary>
    internal static std.dg* akbh(std.enu._Node* _Pnode)
    {
        std.dg* v_0;
        v_0 = akeh(airw(((std.enw*) _Pnode)));
        return v_0;
    }

    /// <summary>
    /// Same path as akbh, using aitd and akel to reach the SubMesh pointer stored in the node.
    /// </summary>
    internal static Ogre.SubMesh** akbo(std.eny._Node* _Pnode)
    {
        Ogre.SubMesh** v_0;
        v_0 = akel(aitd(((std.eoa*) _Pnode)));
        return v_0;
    }

    /// <summary>
    /// Orders SubMesh pointers by address only and ignores a. Equal pointers give false, so this
    /// acts as a strict less-than.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool akbp(std.elj* a, Ogre.SubMesh** _Left, Ogre.SubMesh** _Right)
    {
        bool v_0;
        v_0 = *((Ogre.SubMesh**) _Left) < *((Ogre.SubMesh**) _Right);
        return v_0;
    }

    /// <summary>
    /// Same path as akbh, using aity and akem to reach the uint stored in the node.
    /// </summary>
    internal static uint* akbt(std.eob._Node* _Pnode)
    {
        uint* v_0;
        v_0 = akem(aity(((std.eod*) _Pnode)));
        return v_0;
    }

    internal static std.enw* akbx(std.eko* a)
    {
        std.enw* v_0;
        v_0 = akcs((std.ekp*) a);
        return v_0;
    }

    /// <summary>
    /// Reads the std.enw pointer held at offset 8 of a and passes it through airw.
    /// </summary>
    internal static std.enw* akby(std.eln* a)
    {
        std.enw* v_0;
        v_0 = airw(*((std.enw**) ((byte*) a + 8)));
        return v_0;
    }

    internal static std.eoa* akcd(std.eki* a)
    {
        std.eoa* v_0;
        v_0 = akcx((std.eky*) a);
        return v_0;
    }

    /// <summary>
    /// Reads the std.eoa pointer at offset 8 of a and passes it through aitd.
    /// </summary>
    internal static std.eoa* akce(std.elq* a)
    {
        std.eoa* v_0;
        v_0 = aitd(*((std.eoa**) ((byte*) a + 8)));
        return v_0;
    }

    internal static std.eod* akch(std.ekm* a)
    {
        std.eod* v_0;
        v_0 = akda((std.ela*) a);
        return v_0;
    }

    /// <summary>
    /// Reads the std.eod pointer at offset 8 of a and passes it through aity.
    /// </summary>
    internal static std.eod* akci(std.els* a)
    {
        std.eod* v_0;
        v_0 = aity(*((std.eod**) ((byte*) a + 8)));
        return v_0;
    }

    /// <summary>
    /// Writes the pointed-to SubMesh pointer into the first 4 bytes and the pointed-to std.ekf
    /// pointer into the next 4, giving an 8-byte pair.
    /// </summary>
    internal static std.erh* akck(std.erh* a, Ogre.SubMesh** _Val1, std.ekf** _Val2)
    {
        *((Ogre.SubMesh**) a) = *akdv(_Val1);
        *((std.ekf**) ((byte*) a + 4)) = *akec(_Val2);
        return a;
    }

    /// <summary>
    /// The uint key goes in the first 4 bytes and the Region pointer in the next 4.
    /// </summary>
    internal static std.eri* akcl(std.eri* a, uint* _Val1, Ogre.StaticGeometry.Region** _Val2)
    {
        *((uint*) a) = *((uint*) aavk(_Val1));
        *((Ogre.StaticGeometry.Region**) ((byte*) a + 4)) = *aked(_Val2);
        return a;
    }

    /// <summary>
    /// Fills _Count slots from _Ptr with *_Pval through akeq, using the object at offset 16 of a.
    /// Returns the slot after the last one written, so _Count 5 gives _Ptr plus 20 bytes.
    /// </summary>
    internal static Ogre.StaticGeometry.QueuedGeometry** akcm(std.ekj* a, Ogre.StaticGeometry.QueuedGeometry** _Ptr, uint _Count, Ogre.StaticGeometry.QueuedGeometry** _Pval)
    {
        akeq(_Ptr, _Count, _Pval, ((Ogre.emc*) ((byte*) a + 16)));
        Ogre.StaticGeometry.QueuedGeometry** v_2;
        v_2 = ((Ogre.StaticGeometry.QueuedGeometry**) ((byte*) _Ptr + ((int) (_Count * 4))));
        return v_2;
    }

    /// <summary>
    /// Same fill as akcm for LODBucket pointers, using the object at offset 16 of a, and returns
    /// _Ptr plus _Count*4 bytes.
    /// </summary>
    internal static Ogre.StaticGeometry.LODBucket** akco(std.eks* a, Ogre.StaticGeometry.LODBucket** _Ptr, uint _Count, Ogre.StaticGeometry.LODBucket** _Pval)
    {
        aket(_Ptr, _Count, _Pval, ((Ogre.emt*) ((byte*) a + 16)));
        Ogre.StaticGeometry.LODBucket** v_2;
        v_2 = ((Ogre.StaticGeometry.LODBucket**) ((byte*) _Ptr + ((int) (_Count * 4))));
        return v_2;
    }

    /// <summary>
    /// Same fill for 8-byte SubMeshLodGeometryLink elements, so _Count 5 returns _Ptr plus 40
    /// bytes.
    /// </summary>
    internal static Ogre.StaticGeometry.SubMeshLodGeometryLink* akcr(std.ekf* a, Ogre.StaticGeometry.SubMeshLodGeometryLink* _Ptr, uint _Count, Ogre.StaticGeometry.SubMeshLodGeometryLink* _Pval)
    {
        akey(_Ptr, _Count, _Pval, ((Ogre.enn*) ((byte*) a + 16)));
        Ogre.StaticGeometry.SubMeshLodGeometryLink* v_2;
        v_2 = ((Ogre.StaticGeometry.SubMeshLodGeometryLink*) ((byte*) _Ptr + ((int) (_Count * 8u))));
        return v_2;
    }

    /// <summary>
    /// Moves backward by negating _Off before calling aiut, so _Off 3 becomes aiut(a, -3); akcu to
    /// akcz follow the same pattern.
    /// </summary>
    internal static std.ekt* akct(std.ekt* a, int _Off)
    {
        std.ekt* v_0;
        v_0 = aiut(a, -_Off);
        return v_0;
    }

    internal static std.eku* akcu(std.eku* a, int _Off)
    {
        std.eku* v_0;
        v_0 = aiwi(a, -_Off);
        return v_0;
    }

    internal static std.ekg* akcv(std.ekg* a, int _Off)
    {
        std.ekg* v_0;
        v_0 = aiux(a, -_Off);
        return v_0;
    }

    internal static std.ekx* akcw(std.ekx* a, int _Off)
    {
        std.ekx* v_0;
        v_0 = aiwj(a, -_Off);
        return v_0;
    }

    internal static std.ekk* akcy(std.ekk* a, int _Off)
    {
        std.ekk* v_0;
        v_0 = aivf(a, -_Off);
        return v_0;
    }

    internal static std.ekz* akcz(std.ekz* a, int _Off)
    {
        std.ekz* v_0;
        v_0 = aiwk(a, -_Off);
        return v_0;
    }

    /// <summary>
    /// Dereferences the slot and converts the native pointer it holds to the Mogre wrapper with an
    /// explicit conversion.
    /// </summary>
    internal static Mogre.StaticGeometry.MaterialBucket akdb(Ogre.StaticGeometry.MaterialBucket** value)
    {
        Mogre.StaticGeometry.MaterialBucket v_0;
        v_0 = ((Mogre.StaticGeometry.MaterialBucket) (*value));
        return v_0;
    }

    /// <summary>
    /// Converts in the other direction, from wrapper to native pointer, with no dereference.
    /// </summary>
    internal static Ogre.StaticGeometry.MaterialBucket* akdc(Mogre.StaticGeometry.MaterialBucket value)
    {
        Ogre.StaticGeometry.MaterialBucket* v_0;
        v_0 = ((Ogre.StaticGeometry.MaterialBucket*) value);
        return v_0;
    }

    internal static Mogre.StaticGeometry.LODBucket akde(Ogre.StaticGeometry.LODBucket** value)
    {
        Mogre.StaticGeometry.LODBucket v_0;
        v_0 = ((Mogre.StaticGeometry.LODBucket) (*value));
        return v_0;
    }

    internal static Ogre.StaticGeometry.LODBucket* akdf(Mogre.StaticGeometry.LODBucket value)
    {
        Ogre.StaticGeometry.LODBucket* v_0;
        v_0 = ((Ogre.StaticGeometry.LODBucket*) value);
        return v_0;
    }

    internal static Mogre.StaticGeometry.SubMeshLodGeometryLink_NativePtr akdh(Ogre.StaticGeometry.SubMeshLodGeometryLink* value)
    {
        Mogre.StaticGeometry.SubMeshLodGeometryLink_NativePtr v_0;
        v_0 = ((Mogre.StaticGeometry.SubMeshLodGeometryLink_NativePtr) value);
        return v_0;
    }

    /// <summary>
    /// Reads the std.ekf pointer from the slot and converts it to the list wrapper; akdl reverses
    /// this.
    /// </summary>
    internal static Mogre.StaticGeometry.SubMeshLodGeometryLinkList akdk(std.ekf** value)
    {
        Mogre.StaticGeometry.SubMeshLodGeometryLinkList v_0;
        v_0 = ((Mogre.StaticGeometry.SubMeshLodGeometryLinkList) (*value));
        return v_0;
    }

    internal static std.ekf* akdl(Mogre.StaticGeometry.SubMeshLodGeometryLinkList value)
    {
        std.ekf* v_0;
        v_0 = ((std.ekf*) value);
        return v_0;
    }

    /// <summary>
    /// Dereferences the slot and wraps the QueuedGeometry pointer in its _NativePtr type; akdo
    /// unwraps it.
    /// </summary>
    internal static Mogre.StaticGeometry.QueuedGeometry_NativePtr akdn(Ogre.StaticGeometry.QueuedGeometry** value)
    {
        Mogre.StaticGeometry.QueuedGeometry_NativePtr v_0;
        v_0 = ((Mogre.StaticGeometry.QueuedGeometry_NativePtr) (*value));
        return v_0;
    }

    internal static Ogre.StaticGeometry.QueuedGeometry* akdo(Mogre.StaticGeometry.QueuedGeometry_NativePtr value)
    {
        Ogre.StaticGeometry.QueuedGeometry* v_0;
        v_0 = ((Ogre.StaticGeometry.QueuedGeometry*) value);
        return v_0;
    }

    /// <summary>
    /// Dereferences the slot to get a Region wrapper; akdr converts a wrapper back to a native
    /// pointer.
    /// </summary>
    internal static Mogre.StaticGeometry.Region akdq(Ogre.StaticGeometry.Region** value)
    {
        Mogre.StaticGeometry.Region v_0;
        v_0 = ((Mogre.StaticGeometry.Region) (*value));
        return v_0;
    }

    internal static Ogre.StaticGeometry.Region* akdr(Mogre.StaticGeometry.Region value)
    {
        Ogre.StaticGeometry.Region* v_0;
        v_0 = ((Ogre.StaticGeometry.Region*) value);
        return v_0;
    }

    /// <summary>
    /// Identity pass-through, used when forwarding pair arguments in akan and akck; the later
    /// one-line _Arg and _Src helpers behave the same way.
    /// </summary>
    internal static Ogre.SubMesh** akdv(Ogre.SubMesh** _Arg)
    {
        Ogre.SubMesh** v_0;
        v_0 = _Arg;
        return v_0;
    }

    internal static Ogre.StaticGeometry.MaterialBucket** akeb(Ogre.StaticGeometry.MaterialBucket** _Arg)
    {
        Ogre.StaticGeometry.MaterialBucket** v_0;
        v_0 = _Arg;
        return v_0;
    }

    internal static std.ekf** akec(std.ekf** _Arg)
    {
        std.ekf** v_0;
        v_0 = _Arg;
        return v_0;
    }

    internal static Ogre.StaticGeometry.Region** aked(Ogre.StaticGeometry.Region** _Arg)
    {
        Ogre.StaticGeometry.Region** v_0;
        v_0 = _Arg;
        return v_0;
    }

    internal static Ogre.StaticGeometry.QueuedGeometry** akee(Ogre.StaticGeometry.QueuedGeometry** _Val)
    {
        Ogre.StaticGeometry.QueuedGeometry** v_0;
        v_0 = _Val;
        return v_0;
    }

    /// <summary>
    /// Gets an iterator tag from ajbh and calls the four-argument akeg overload, which moves the
    /// range so it ends at _Dest.
    /// </summary>
    internal static Ogre.StaticGeometry.QueuedGeometry** akeg(Ogre.StaticGeometry.QueuedGeometry** _First, Ogre.StaticGeometry.QueuedGeometry** _Last, Ogre.StaticGeometry.QueuedGeometry** _Dest)
    {
        Ogre.StaticGeometry.QueuedGeometry** v_0;
        std._Scalar_ptr_iterator_tag v_1;
        v_1 = ajbh(_First, _Dest);
        v_0 = akeg(_First, _Last, _Dest, v_1);
        return v_0;
    }

    /// <summary>
    /// Reinterprets the std.enw pointer as std.dg* without changing the address.
    /// </summary>
    internal static std.dg* akeh(std.enw* _Val)
    {
        std.dg* v_0;
        v_0 = ((std.dg*) _Val);
        return v_0;
    }

    internal static Ogre.StaticGeometry.LODBucket** akei(Ogre.StaticGeometry.LODBucket** _Val)
    {
        Ogre.StaticGeometry.LODBucket** v_0;
        v_0 = _Val;
        return v_0;
    }

    /// <summary>
    /// Same dispatch as the three-argument akeg, using ajbl for the LODBucket pointer range.
    /// </summary>
    internal static Ogre.StaticGeometry.LODBucket** akek(Ogre.StaticGeometry.LODBucket** _First, Ogre.StaticGeometry.LODBucket** _Last, Ogre.StaticGeometry.LODBucket** _Dest)
    {
        Ogre.StaticGeometry.LODBucket** v_0;
        std._Scalar_ptr_iterator_tag v_1;
        v_1 = ajbl(_First, _Dest);
        v_0 = akek(_First, _Last, _Dest, v_1);
        return v_0;
    }

    /// <summary>
    /// Reinterprets the std.eoa pointer as the address of a SubMesh pointer, with no offset.
    /// </summary>
    internal static Ogre.SubMesh** akel(std.eoa* _Val)
    {
        Ogre.SubMesh** v_0;
        v_0 = ((Ogre.SubMesh**) _Val);
        return v_0;
    }

    /// <summary>
    /// Reinterprets the std.eod pointer as a uint pointer, with no offset.
    /// </summary>
    internal static uint* akem(std.eod* _Val)
    {
        uint* v_0;
        v_0 = ((uint*) _Val);
        return v_0;
    }

    internal static Ogre.StaticGeometry.SubMeshLodGeometryLink* aken(Ogre.StaticGeometry.SubMeshLodGeometryLink* _Val)
    {
        Ogre.StaticGeometry.SubMeshLodGeometryLink* v_0;
        v_0 = _Val;
        return v_0;
    }

    /// <summary>
    /// Takes a std._Nonscalar_ptr_iterator_tag from ajbp and calls the akep overload that accepts
    /// that tag.
    /// </summary>
    internal static Ogre.StaticGeometry.SubMeshLodGeometryLink* akep(Ogre.StaticGeometry.SubMeshLodGeometryLink* _First, Ogre.StaticGeometry.SubMeshLodGeometryLink* _Last, Ogre.StaticGeometry.SubMeshLodGeometryLink* _Dest)
    {
        Ogre.StaticGeometry.SubMeshLodGeometryLink* v_0;
        std._Nonscalar_ptr_iterator_tag v_1;
        v_1 = ajbp(_First, _Dest);
        v_0 = akep(_First, _Last, _Dest, v_1);
        return v_0;
    }

    /// <summary>
    /// Passes the range, the value, the allocator object and ajcj(_First) to akgs, along with the
    /// tag from ajbh.
    /// </summary>
    internal static void akeq(Ogre.StaticGeometry.QueuedGeometry** _First, uint _Count, Ogre.StaticGeometry.QueuedGeometry** _Pval, Ogre.emc* _Al)
    {
        std._Scalar_ptr_iterator_tag v_1;
        v_1 = ajbh(_First, _First);
        akgs(_First, _Count, _Pval, _Al, ajcj(_First), v_1);
    }

    /// <summary>
    /// Builds the pair in a from two std.ekp values through akgu; the constructors down to akex
    /// follow the same shape with their own types.
    /// </summary>
    internal static std.eqw* aker(std.eqw* a, std.ekp* _Val1, std.ekp* _Val2)
    {
        akgu((std.erc*) a, akgt(_Val1), akgt(_Val2));
        return a;
    }

    internal static std.eqv* akes(std.eqv* a, std.eko* _Val1, std.eko* _Val2)
    {
        akgw((std.erb*) a, akgv(_Val1), akgv(_Val2));
        return a;
    }

    /// <summary>
    /// The LODBucket version of akeq; it passes ajcm(_First) and the tag from ajbl on to akgx.
    /// </summary>
    internal static void aket(Ogre.StaticGeometry.LODBucket** _First, uint _Count, Ogre.StaticGeometry.LODBucket** _Pval, Ogre.emt* _Al)
    {
        std._Scalar_ptr_iterator_tag v_1;
        v_1 = ajbl(_First, _First);
        akgx(_First, _Count, _Pval, _Al, ajcm(_First), v_1);
    }

    internal static std.eqy* akeu(std.eqy* a, std.eky* _Val1, std.eky* _Val2)
    {
        akgz((std.ere*) a, akgy(_Val1), akgy(_Val2));
        return a;
    }

    internal static std.eqx* akev(std.eqx* a, std.eki* _Val1, std.eki* _Val2)
    {
        akhb((std.erd*) a, akha(_Val1), akha(_Val2));
        return a;
    }

    internal static std.era* akew(std.era* a, std.ela* _Val1, std.ela* _Val2)
    {
        akhd((std.erg*) a, akhc(_Val1), akhc(_Val2));
        return a;
    }

    internal static std.eqz* akex(std.eqz* a, std.ekm* _Val1, std.ekm* _Val2)
    {
        akhf((std.erf*) a, akhe(_Val1), akhe(_Val2));
        return a;
    }

    /// <summary>
    /// The SubMeshLodGeometryLink version; it takes a nonscalar tag from ajbp and calls akhg with
    /// ajcp(_First).
    /// </summary>
    internal static void akey(Ogre.StaticGeometry.SubMeshLodGeometryLink* _First, uint _Count, Ogre.StaticGeometry.SubMeshLodGeometryLink* _Pval, Ogre.enn* _Al)
    {
        std._Nonscalar_ptr_iterator_tag v_1;
        v_1 = ajbp(_First, _First);
        akhg(_First, _Count, _Pval, _Al, ajcp(_First), v_1);
    }

    /// <summary>
    /// Builds a pair of a std.eko and a bool pointer through akfl, after akhk and mbo. akfg and
    /// akfh do the same for their own element types.
    /// </summary>
    internal static std.eqm* akff(std.eqm* a, std.eko* _Val1, bool* _Val2)
    {
        akfl((std.eqo*) a, akhk(_Val1), mbo(_Val2));
        return a;
    }

    internal static std.eqp* akfg(std.eqp* a, std.eki* _Val1, bool* _Val2)
    {
        akfm((std.eqq*) a, akhl(_Val1), mbo(_Val2));
        return a;
    }

    internal static std.eqr* akfh(std.eqr* a, std.ekm* _Val1, bool* _Val2)
    {
        akfn((std.eqs*) a, akhm(_Val1), mbo(_Val2));
        return a;
    }

    /// <summary>
    /// Passes the member at offset 20 to akfo, whose result does not depend on it; akfj and akfk do
    /// the same.
    /// </summary>
    internal static uint akfi(std.eml* a)
    {
        uint v_1;
        v_1 = akfo(((Ogre.emm*) ((byte*) a + 20)));
        return v_1;
    }

    internal static uint akfj(std.ena* a)
    {
        uint v_1;
        v_1 = akfp(((Ogre.enb*) ((byte*) a + 20)));
        return v_1;
    }

    internal static uint akfk(std.enh* a)
    {
        uint v_1;
        v_1 = akfq(((Ogre.eni*) ((byte*) a + 20)));
        return v_1;
    }

    /// <summary>
    /// The parameter is unused, so the result is whatever aljq returns.
    /// </summary>
    internal static uint akfo(Ogre.emm* a)
    {
        uint v_1;
        v_1 = aljq();
        return v_1;
    }

    internal static uint akfp(Ogre.enb* a)
    {
        uint v_1;
        v_1 = aljq();
        return v_1;
    }

    internal static uint akfq(Ogre.eni* a)
    {
        uint v_1;
        v_1 = aljq();
        return v_1;
    }

    internal static std.eql* akfr(std.eql* _Arg)
    {
        std.eql* v_0;
        v_0 = _Arg;
        return v_0;
    }

    internal static std.eqt* akfv(std.eqt* _Arg)
    {
        std.eqt* v_0;
        v_0 = _Arg;
        return v_0;
    }

    internal static std.equ* akfy(std.equ* _Arg)
    {
        std.equ* v_0;
        v_0 = _Arg;
        return v_0;
    }

    internal static Ogre.StaticGeometry.QueuedGeometry** akgm(Ogre.StaticGeometry.QueuedGeometry** _Src)
    {
        Ogre.StaticGeometry.QueuedGeometry** v_0;
        v_0 = _Src;
        return v_0;
    }

    /// <summary>
    /// Writes *_Val into each 4-byte slot from _First up to but not including _Last. Equal pointers
    /// write nothing. _Last must be reachable from _First in 4-byte steps, or the loop does not
    /// stop.
    /// </summary>
    internal static void akgn(Ogre.StaticGeometry.QueuedGeometry** _First, Ogre.StaticGeometry.QueuedGeometry** _Last, Ogre.StaticGeometry.QueuedGeometry** _Val)
    {
        while (!(_First == _Last))
        {
            *_First = *_Val;
            _First = ((Ogre.StaticGeometry.QueuedGeometry**) ((byte*) _First + 4));
        }
    }

    /// <summary>
    /// Moves the pointers in [_First, _Last) so that the block ends at _Dest, and returns the new
    /// start. With three pointers (12 bytes) and _Dest at D, the 12 bytes land at D-12 and D-12 is
    /// returned.
    /// </summary>
    internal static Ogre.StaticGeometry.QueuedGeometry** akeg(Ogre.StaticGeometry.QueuedGeometry** _First, Ogre.StaticGeometry.QueuedGeometry** _Last, Ogre.StaticGeometry.QueuedGeometry** _Dest, std._Scalar_ptr_iterator_tag __unnamed003)
    {
        Ogre.StaticGeometry.QueuedGeometry** v_2;
        int v_0;
        // Shifting the byte difference right by 2 turns it into an element count of 4-byte
        // pointers.
        v_0 = ((int) ((byte*) _Last - (byte*) _First >> 2));
        // The whole block goes in a single call, so the order of element copies is left to
        // memmove.
        memmove(((void*) ((byte*) _Dest - v_0 * 4)), ((void*) _First), ((uint) (v_0 * 4)));
        v_2 = ((Ogre.StaticGeometry.QueuedGeometry**) ((byte*) _Dest - v_0 * 4));
        return v_2;
    }

    internal static Ogre.StaticGeometry.LODBucket** akgo(Ogre.StaticGeometry.LODBucket** _Src)
    {
        Ogre.StaticGeometry.LODBucket** v_0;
        v_0 = _Src;
        return v_0;
    }

    /// <summary>
    /// Same fill loop as akgn, for LODBucket pointers.
    /// </summary>
    internal static void akgp(Ogre.StaticGeometry.LODBucket** _First, Ogre.StaticGeometry.LODBucket** _Last, Ogre.StaticGeometry.LODBucket** _Val)
    {
        while (!(_First == _Last))
        {
            *_First = *_Val;
            _First = ((Ogre.StaticGeometry.LODBucket**) ((byte*) _First + 4));
        }
    }

    /// <summary>
    /// Same block move as the QueuedGeometry akeg, for LODBucket pointers.
    /// </summary>
    internal static Ogre.StaticGeometry.LODBucket** akek(Ogre.StaticGeometry.LODBucket** _First, Ogre.StaticGeometry.LODBucket** _Last, Ogre.StaticGeometry.LODBucket** _Dest, std._Scalar_ptr_iterator_tag __unnamed003)
    {
        Ogre.StaticGeometry.LODBucket** v_2;
        int v_0;
        v_0 = ((int) ((byte*) _Last - (byte*) _First >> 2));
        memmove(((void*) ((byte*) _Dest - v_0 * 4)), ((void*) _First), ((uint) (v_0 * 4)));
        v_2 = ((Ogre.StaticGeometry.LODBucket**) ((byte*) _Dest - v_0 * 4));
        return v_2;
    }

    internal static Ogre.StaticGeometry.SubMeshLodGeometryLink* akgq(Ogre.StaticGeometry.SubMeshLodGeometryLink* _Src)
    {
        Ogre.StaticGeometry.SubMeshLodGeometryLink* v_0;
        v_0 = _Src;
        return v_0;
    }

    internal static std.ekp* akgt(std.ekp* _Arg)
    {
        std.ekp* v_0;
        v_0 = _Arg;
        return v_0;
    }

    internal static std.eko* akgv(std.eko* _Arg)
    {
        std.eko* v_0;
        v_0 = _Arg;
        return v_0;
    }

    internal static std.eky* akgy(std.eky* _Arg)
    {
        std.eky* v_0;
        v_0 = _Arg;
        return v_0;
    }

    internal static std.eki* akha(std.eki* _Arg)
    {
        std.eki* v_0;
        v_0 = _Arg;
        return v_0;
    }

    internal static std.ela* akhc(std.ela* _Arg)
    {
        std.ela* v_0;
        v_0 = _Arg;
        return v_0;
    }

    internal static std.ekm* akhe(std.ekm* _Arg)
    {
        std.ekm* v_0;
        v_0 = _Arg;
        return v_0;
    }

    /// <summary>
    /// Differs from akff only in its forwarders: akgv and mbn, then akhx; akhi and akhj mirror akfg
    /// and akfh in the same way.
    /// </summary>
    internal static std.eqm* akhh(std.eqm* a, std.eko* _Val1, bool* _Val2)
    {
        akhx((std.eqo*) a, akgv(_Val1), mbn(_Val2));
        return a;
    }

    internal static std.eqp* akhi(std.eqp* a, std.eki* _Val1, bool* _Val2)
    {
        akhy((std.eqq*) a, akha(_Val1), mbn(_Val2));
        return a;
    }

    internal static std.eqr* akhj(std.eqr* a, std.ekm* _Val1, bool* _Val2)
    {
        akhz((std.eqs*) a, akhe(_Val1), mbn(_Val2));
        return a;
    }

    internal static std.eko* akhk(std.eko* _Arg)
    {
        std.eko* v_0;
        v_0 = _Arg;
        return v_0;
    }

    internal static std.eki* akhl(std.eki* _Arg)
    {
        std.eki* v_0;
        v_0 = _Arg;
        return v_0;
    }

    internal static std.ekm* akhm(std.ekm* _Arg)
    {
        std.ekm* v_0;
        v_0 = _Arg;
        return v_0;
    }

    /// <summary>
    /// Passes the value pointer through aizy and hands it to aiws; akho and akhp do the same
    /// through ajab/aiww and ajaf/aixc.
    /// </summary>
    internal static void akhn(std.ekj* a, Ogre.StaticGeometry.QueuedGeometry** _Val)
    {
        aiws(a, aizy(_Val));
    }

    internal static void akho(std.eks* a, Ogre.StaticGeometry.LODBucket** _Val)
    {
        aiww(a, ajab(_Val));
    }

    internal static void akhp(std.ekf* a, Ogre.StaticGeometry.SubMeshLodGeometryLink* _Val)
    {
        aixc(a, ajaf(_Val));
    }

    /// <summary>
    /// Passes the source through the identity akix, then calls ajbc to act on the destination slot.
    /// </summary>
    internal static void akhw(Ogre.enn* _Alval, Ogre.StaticGeometry.SubMeshLodGeometryLink* _Pdest, Ogre.StaticGeometry.SubMeshLodGeometryLink* _Src)
    {
        ajbc(_Alval, _Pdest, akix(_Src));
    }

    /// <summary>
    /// Fills node a from _Right: the std.dg part starts at offset 0, and the MaterialBucket pointer
    /// is read at offset 32.
    /// </summary>
    internal static std.enw* akia(std.enw* a, std.eql* _Right)
    {
        akjc((std.eoi*) a, mbm(((std.dg*) _Right)), akjb((Ogre.StaticGeometry.MaterialBucket**) ((byte*) _Right + 32)));
        return a;
    }

    /// <summary>
    /// Calls akjf on the three positions, together with the null pointer from akje and
    /// ajcm(_First).
    /// </summary>
    internal static void akie(Ogre.StaticGeometry.LODBucket** _First, Ogre.StaticGeometry.LODBucket** _Mid, Ogre.StaticGeometry.LODBucket** _Last, std.random_access_iterator_tag __unnamed003)
    {
        akjf(_First, _Mid, _Last, akje(_First), ajcm(_First));
    }

    /// <summary>
    /// Same dispatch for SubMeshLodGeometryLink ranges, using akjj and ajcp and handing off to
    /// akjk.
    /// </summary>
    internal static void akik(Ogre.StaticGeometry.SubMeshLodGeometryLink* _First, Ogre.StaticGeometry.SubMeshLodGeometryLink* _Mid, Ogre.StaticGeometry.SubMeshLodGeometryLink* _Last, std.random_access_iterator_tag __unnamed003)
    {
        akjk(_First, _Mid, _Last, akjj(_First), ajcp(_First));
    }

    /// <summary>
    /// Fills node a from _Right: the SubMesh pointer at offset 0 and the std.ekf pointer at offset
    /// 4, each through its forwarder.
    /// </summary>
    internal static std.eoa* akin(std.eoa* a, std.eqt* _Right)
    {
        akjo((std.eoj*) a, zin((Ogre.SubMesh**) _Right), akjn((std.ekf**) ((byte*) _Right + 4)));
        return a;
    }

    /// <summary>
    /// QueuedGeometry version of akie; it calls akjr with akjq(_First) and ajcj(_First).
    /// </summary>
    internal static void akir(Ogre.StaticGeometry.QueuedGeometry** _First, Ogre.StaticGeometry.QueuedGeometry** _Mid, Ogre.StaticGeometry.QueuedGeometry** _Last, std.random_access_iterator_tag __unnamed003)
    {
        akjr(_First, _Mid, _Last, akjq(_First), ajcj(_First));
    }

    /// <summary>
    /// Fills node a from _Right: the uint at offset 0 through acpe and the Region pointer at offset
    /// 4 through akju.
    /// </summary>
    internal static std.eod* akiu(std.eod* a, std.equ* _Right)
    {
        akjv((std.eok*) a, acpe(((uint*) _Right)), akju((Ogre.StaticGeometry.Region**) ((byte*) _Right + 4)));
        return a;
    }

    /// <summary>
    /// Passes the source through akjw and calls ajas with the allocator object and the destination;
    /// akiw does the same through akjx and ajaw.
    /// </summary>
    internal static void akiv(Ogre.emc* _Alval, Ogre.StaticGeometry.QueuedGeometry** _Pdest, Ogre.StaticGeometry.QueuedGeometry** _Src)
    {
        ajas(_Alval, _Pdest, akjw(_Src));
    }

    internal static void akiw(Ogre.emt* _Alval, Ogre.StaticGeometry.LODBucket** _Pdest, Ogre.StaticGeometry.LODBucket** _Src)
    {
        ajaw(_Alval, _Pdest, akjx(_Src));
    }

    internal static Ogre.StaticGeometry.SubMeshLodGeometryLink* akix(Ogre.StaticGeometry.SubMeshLodGeometryLink* _Arg)
    {
        Ogre.StaticGeometry.SubMeshLodGeometryLink* v_0;
        v_0 = _Arg;
        return v_0;
    }

    /// <summary>
    /// Returns the LODBucket pointer stored at offset 8 of a; akiz and akja read the same offset
    /// for their own types.
    /// </summary>
    internal static Ogre.StaticGeometry.LODBucket** akiy(std.ekt* a)
    {
        Ogre.StaticGeometry.LODBucket** v_0;
        v_0 = *((Ogre.StaticGeometry.LODBucket***) ((byte*) a + 8));
        return v_0;
    }

    internal static Ogre.StaticGeometry.SubMeshLodGeometryLink* akiz(std.ekg* a)
    {
        Ogre.StaticGeometry.SubMeshLodGeometryLink* v_0;
        v_0 = *((Ogre.StaticGeometry.SubMeshLodGeometryLink**) ((byte*) a + 8));
        return v_0;
    }

    internal static Ogre.StaticGeometry.QueuedGeometry** akja(std.ekk* a)
    {
        Ogre.StaticGeometry.QueuedGeometry** v_0;
        v_0 = *((Ogre.StaticGeometry.QueuedGeometry***) ((byte*) a + 8));
        return v_0;
    }

    internal static Ogre.StaticGeometry.MaterialBucket** akjb(Ogre.StaticGeometry.MaterialBucket** _Arg)
    {
        Ogre.StaticGeometry.MaterialBucket** v_0;
        v_0 = _Arg;
        return v_0;
    }

    /// <summary>
    /// Always returns a null int pointer. Its only use is as an argument to akjf, which ignores it.
    /// </summary>
    internal static int* akje(Ogre.StaticGeometry.LODBucket** a)
    {
        int* v_0;
        v_0 = ((int*) 0);
        return v_0;
    }

    /// <summary>
    /// Walks [_First, _Last) in gcd(n, k) cycles, where n is the range length and k is the distance
    /// from _First to _Mid. Within a cycle each step moves forward k slots modulo n, and akjz is
    /// called on each pair of consecutive cycle positions.
    /// </summary>
    internal static void akjf(Ogre.StaticGeometry.LODBucket** _First, Ogre.StaticGeometry.LODBucket** _Mid, Ogre.StaticGeometry.LODBucket** _Last, int* __unnamed003, Ogre.StaticGeometry.LODBucket** __unnamed004)
    {
        int index;
        int v_6;
        v_6 = ((int) ((byte*) _Mid - (byte*) _First >> 2));
        index = ((int) ((byte*) _Last - (byte*) _First >> 2));

        int v_1 = v_6;
        // Euclid's algorithm leaves gcd(n, k) in index. For n 6 and k 2 it ends with index 2; for
        // k 0 the loop never runs and index stays n.
        while (v_1 != 0)
        {
            int num = index % v_1;
            index = v_1;
            v_1 = num;
        }

        // No work is done when the gcd equals n, which happens when _Mid is at _First or at _Last.
        if (!(index >= (byte*) _Last - (byte*) _First >> 2))
        {
            // Cycle starts are offsets gcd down to 1. Together they cover every residue modulo the
            // gcd, so each slot is visited in exactly one cycle.
            for (; 0 < index; index = index - 1)
            {
                Ogre.StaticGeometry.LODBucket** v_7 = ((Ogre.StaticGeometry.LODBucket**) ((byte*) _First + index * 4));
                Ogre.StaticGeometry.LODBucket** v_5 = v_7;
                Ogre.StaticGeometry.LODBucket** v_3;
                // The start offset is at most the gcd, which is at most n-k, so the first step can
                // reach _Last but never pass it; reaching it wraps to _First.
                if ((byte*) v_5 + v_6 * 4 == (byte*) _Last)
                {
                    v_3 = _First;
                }
                else
                {
                    v_3 = ((Ogre.StaticGeometry.LODBucket**) ((byte*) v_5 + v_6 * 4));
                }

                while (true)
                {
                    akjz(v_5, v_3);
                    v_5 = v_3;
                    // Step forward when more than k slots remain; otherwise wrap around past
                    // _First by the shortfall.
                    if (!(v_6 >= (byte*) _Last - (byte*) v_3 >> 2))
                    {
                        v_3 = ((Ogre.StaticGeometry.LODBucket**) ((byte*) v_3 + v_6 * 4));
                    }
                    else
                    {
                        v_3 = ((Ogre.StaticGeometry.LODBucket**) ((byte*) _First + (v_6 - ((byte*) _Last - (byte*) v_3 >> 2)) * 4));
                    }

                    // For n 6 and k 2, the cycle from offset 2 visits 2, 4 and 0, then stops on
                    // returning to 2. Offset 1 then visits 1, 3 and 5.
                    if (v_3 == v_7)
                    {
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Moves _Where forward by _Off through aiut, the opposite of akct, which negates the offset.
    /// </summary>
    internal static void akjh(std.ekt* _Where, int _Off, std.random_access_iterator_tag __unnamed002)
    {
        aiut(_Where, _Off);
    }

    /// <summary>
    /// Always returns a null int pointer; it is only passed to akjk by akik.
    /// </summary>
    internal static int* akjj(Ogre.StaticGeometry.SubMeshLodGeometryLink* a)
    {
        int* v_0;
        v_0 = ((int*) 0);
        return v_0;
    }
}
