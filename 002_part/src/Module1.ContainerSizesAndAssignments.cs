/*
 * Implements size, emptiness, clear and assignment helpers over raw native container memory,
 * reading fields at fixed byte offsets rather than through typed members. Three layouts recur. The
 * first is a contiguous array with its first, one-past-last and capacity-end pointers at offsets
 * 4, 8 and 12, and an allocator at 16. The second keeps a stored count at offset 12 and a head
 * pointer at offset 8, and the third is a circular doubly linked list with its head at 4, count at
 * 8 and allocator at 12. The array assignments choose between overwriting in place and releasing
 * then reallocating, by comparing the source count with the target's count and capacity. Most
 * remaining methods reinterpret the pointer, forward to another helper and return the same pointer
 * so calls can chain, and all pointer fields are read and written as 32-bit ints.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;

internal unsafe partial class Module1
{
    /// <summary>
    /// Native entry invoked with the ThisCall convention on a container base. Each array assignment
    /// in this file calls it on the target after the self-assignment check and before any element
    /// is copied or freed.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Runtime.InteropServices.DllImport("", CallingConvention = System.Runtime.InteropServices.CallingConvention.ThisCall, EntryPoint = "", SetLastError = true)]
#pragma warning disable 0626, 0824
    internal static extern void alka(std._Container_base12* container);
#pragma warning restore 0626, 0824

    /// <summary>
    /// Reinterprets the adk as an adl and forwards to nfp, which reinterprets it again as uc for
    /// msk; no field is read along the way.
    /// </summary>
    internal static void nfo(std.adk* self)
    {
        nfp((std.adl*)self);
    }

    internal static void nfp(std.adl* self)
    {
        msk((std.uc*)(self));
    }

    /// <summary>
    /// Builds a new managed Mogre.Animation around the given CLR object and passes both to lho, so
    /// each call creates a separate wrapper.
    /// </summary>
    internal static void nfq(CLRObject* pClrObj)
    {
        lho(pClrObj, new Mogre.Animation(pClrObj));
    }

    /// <summary>
    /// Assignment is done by ohl on the adm view of both operands. Returning self lets assignments
    /// chain, and the other two-operand forwarders in this file follow the same shape.
    /// </summary>
    internal static std.vh* nfs(std.vh* self, std.vh* _Right)
    {
        ohl((std.adm*)(self), ((std.adm*)(_Right)));
        std.vh* result = self;
        return result;
    }

    /// <summary>
    /// This layout stores its element count at offset 12, so the count is read directly instead of
    /// being computed from pointers as in the array layouts.
    /// </summary>
    internal static uint nfw(std.adm* self)
    {
        uint result = (uint)((*(int*)(((nint)self) + 12)));
        return result;
    }

    /// <summary>
    /// Empty exactly when the stored count is zero; the U1 marshal attribute makes the result a
    /// one-byte bool for native callers.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool nfx(std.adm* self)
    {
        int flag;
        if (nfw(self) == 0)
        {
            flag = 1;
        }
        else
        {
            flag = 0;
        }
        bool result = flag != 0;
        return result;
    }

    /// <summary>
    /// Resets the structure to empty while keeping its head. The head pointer at offset 8 is the
    /// value the three slots reached through ohq, ohn and ohp are pointed back at.
    /// </summary>
    internal static void nfz(std.adm* self)
    {
        // ohs runs with self as both arguments and a zero, before anything else is modified.
        ohs(self, self, 0);
        // ohm receives the pointer currently stored in the ohq slot, so it must run before that
        // slot is overwritten on the next line, or that pointer would be lost. The count at offset
        // 12 is zeroed last.
        ohm(self, *(int*)(ohq(self)));
        *(int*)(ohq(self)) = *(int*)(((nint)self) + 8);
        *(int*)(ohn(self)) = *(int*)(((nint)self) + 8);
        *(int*)(ohp(self)) = *(int*)(((nint)self) + 8);
        *(int*)(((nint)self) + 12) = 0;
    }

    /// <summary>
    /// Copy-assigns a contiguous array of 68-byte elements. The path depends on the source count n:
    /// n is 0, n fits in self's current count, n fits in rda(self), or new storage is needed. For
    /// example, with self holding 2 elements, room for 4 and a source of 3, the middle path
    /// overwrites 2 elements and appends 1.
    /// </summary>
    internal static std.vn* nga(std.vn* self, std.vn* _Right)
    {
        // Assigning an object to itself returns it unchanged and does not call alka.
        if ((nint)self != (nint)_Right)
        {
            alka((std._Container_base12*)(self));
            // An empty source empties the target through ngg.
            if (rdd(_Right) == 0)
            {
                ngg(self);
            }
            else
            {
                // Shrinking or equal case. prv copies the whole source over the front of self and
                // returns where the copy ended, and rcx is then given the leftover range from
                // there to the old end. With self at 5 elements and a source of 2, rcx covers
                // elements 2 to 4 and the end becomes first plus 136 bytes.
                if (rdd(_Right) <= rdd(self))
                {
                    Ogre.ParameterDef* copiedEnd = prv(*(int*)(((nint)_Right) + 4), *(int*)(((nint)_Right) + 8), *(int*)(((nint)self) + 4));
                    rcx(self, copiedEnd, *(int*)(((nint)self) + 8));
                    *(int*)(((nint)self) + 8) = *(int*)(((nint)self) + 4) + (int)rdd(_Right) * 68;
                }
                else
                {
                    // Growing case that still fits within rda(self), so the current block is
                    // reused and nothing is released.
                    if (rdd(_Right) <= rda(self))
                    {
                        Ogre.ParameterDef* mid;
                        // mid splits the source at self's current count. Elements before it are
                        // copied over self's existing ones, and the rest are built by prw starting
                        // at self's old end, whose return value becomes the new end. For a self
                        // count of 2, mid is the source first plus 136 bytes.
                        mid = (Ogre.ParameterDef*)(*(int*)(((nint)_Right) + 4) + (int)(rdd(self) * 68));
                        prv(*(int*)(((nint)_Right) + 4), mid, *(int*)(((nint)self) + 4));
                        *(int*)(((nint)self) + 8) = prw(self, mid, *(int*)(((nint)_Right) + 8), *(int*)(((nint)self) + 8));
                    }
                    else
                    {
                        // Source too large for the block. Any existing block is first passed to
                        // rcx over its live range, then to rcy on the allocator at offset 16, with
                        // its size in elements computed as (capacity end minus first) / 68.
                        if (*(int*)(((nint)self) + 4) != 0)
                        {
                            rcx(self, *(int*)(((nint)self) + 4), *(int*)(((nint)self) + 8));
                            rcy(((Ogre.aqz*)(((nint)self) + 16)), *(int*)(((nint)self) + 4), (uint)((*(int*)(((nint)self) + 12) - *(int*)(((nint)self) + 4)) / 68));
                        }
                        // rbe is asked for storage for n elements. Only when it returns true is
                        // the source built at self's first and the returned end stored at offset
                        // 8.
                        if (rbe(self, rdd(_Right)))
                        {
                            *(int*)(((nint)self) + 8) = prw(self, *(int*)(((nint)_Right) + 4), *(int*)(((nint)_Right) + 8), *(int*)(((nint)self) + 4));
                        }
                    }
                }
            }
        }
        std.vn* result = self;
        return result;
    }

    /// <summary>
    /// Arrays have no stored count; they are empty when the pointers at offsets 4 and 8 are equal.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool ngd(std.vn* self)
    {
        int flag;
        if (*(int*)(((nint)self) + 4) == *(int*)(((nint)self) + 8))
        {
            flag = 1;
        }
        else
        {
            flag = 0;
        }
        bool result = flag != 0;
        return result;
    }

    internal static std.vr* ngj(std.vr* self, std.vr* _Right)
    {
        oii((std.adn*)(self), ((std.adn*)(_Right)));
        std.vr* result = self;
        return result;
    }

    internal static uint ngn(std.adn* self)
    {
        uint result = (uint)((*(int*)(((nint)self) + 12)));
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool ngo(std.adn* self)
    {
        int flag;
        if (ngn(self) == 0)
        {
            flag = 1;
        }
        else
        {
            flag = 0;
        }
        bool result = flag != 0;
        return result;
    }

    /// <summary>
    /// Clears in the same order as nfz: oik runs first, then oij on the value in the raw slot,
    /// before the raw, rbj and rav slots are reset to the head at offset 8 and the count is zeroed.
    /// </summary>
    internal static void ngq(std.adn* self)
    {
        oik(self, self, 0);
        oij(self, *(int*)(raw(self)));
        *(int*)(raw(self)) = *(int*)(((nint)self) + 8);
        *(int*)(rbj(self)) = *(int*)(((nint)self) + 8);
        *(int*)(rav(self)) = *(int*)(((nint)self) + 8);
        *(int*)(((nint)self) + 12) = 0;
    }

    /// <summary>
    /// ngr and ngs both view the vs as a vt. ngr forwards to ngt, which hands the abu view to oiq,
    /// while ngs forwards to ngu.
    /// </summary>
    internal static std.vs* ngr(std.vs* self)
    {
        ngt((std.vt*)(self));
        return self;
    }

    internal static std.vs* ngs(std.vs* self)
    {
        ngu((std.vt*)(self));
        std.vs* result = self;
        return result;
    }

    internal static std.vt* ngt(std.vt* self)
    {
        oiq((std.abu*)(self));
        return self;
    }

    /// <summary>
    /// Assignment for sv is carried out by oiu on the adw view of both operands.
    /// </summary>
    internal static std.sv* ngx(std.sv* self, std.sv* _Right)
    {
        oiu((std.adw*)(self), ((std.adw*)(_Right)));
        std.sv* result = self;
        return result;
    }

    internal static uint nhb(std.adw* self)
    {
        uint result = (uint)((*(int*)(((nint)self) + 12)));
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool nhc(std.adw* self)
    {
        int flag;
        if (nhb(self) == 0)
        {
            flag = 1;
        }
        else
        {
            flag = 0;
        }
        bool result = flag != 0;
        return result;
    }

    /// <summary>
    /// Clears with the ordering of nfz, using ojb, oiv and the oiz, oiw and oiy slots.
    /// </summary>
    internal static void nhe(std.adw* self)
    {
        ojb(self, self, 0);
        oiv(self, *(int*)(oiz(self)));
        *(int*)(oiz(self)) = *(int*)(((nint)self) + 8);
        *(int*)(oiw(self)) = *(int*)(((nint)self) + 8);
        *(int*)(oiy(self)) = *(int*)(((nint)self) + 8);
        *(int*)(((nint)self) + 12) = 0;
    }

    /// <summary>
    /// Same copy-assignment strategy as nga, for 2-byte ushort elements. Counts are byte spans
    /// shifted right by 1, and the first path sets the end to first plus n * 2. With self holding 3
    /// and a source of 1, the first path runs and the end becomes first plus 2 bytes.
    /// </summary>
    internal static std.vy* nhj(std.vy* self, std.vy* _Right)
    {
        if ((nint)self != (nint)_Right)
        {
            alka((std._Container_base12*)(self));
            if (nho(_Right) == 0)
            {
                nhs(self);
            }
            else
            {
                if (nho(_Right) <= nho(self))
                {
                    ushort* copiedEnd = psd(*(int*)(((nint)_Right) + 4), *(int*)(((nint)_Right) + 8), *(int*)(((nint)self) + 4));
                    ojr(self, copiedEnd, *(int*)(((nint)self) + 8));
                    *(int*)(((nint)self) + 8) = *(int*)(((nint)self) + 4) + (int)nho(_Right) * 2;
                }
                else
                {
                    if (nho(_Right) <= nhl(self))
                    {
                        ushort* mid;
                        // Split point in the source at self's current count; with self holding 3,
                        // mid is 6 bytes past the source first.
                        mid = (ushort*)(*(int*)(((nint)_Right) + 4) + (int)(nho(self) * 2));
                        psd(*(int*)(((nint)_Right) + 4), mid, *(int*)(((nint)self) + 4));
                        *(int*)(((nint)self) + 8) = pse(self, mid, *(int*)(((nint)_Right) + 8), *(int*)(((nint)self) + 8));
                    }
                    else
                    {
                        if (*(int*)(((nint)self) + 4) != 0)
                        {
                            ojr(self, *(int*)(((nint)self) + 4), *(int*)(((nint)self) + 8));
                            // The size passed to ojz is (capacity end minus first) >> 1, the block
                            // size in ushort elements.
                            ojz(((Ogre.aee*)(((nint)self) + 16)), *(int*)(((nint)self) + 4), (uint)((*(int*)(((nint)self) + 12) - *(int*)(((nint)self) + 4)) >> 1));
                        }
                        // Storage for the full source count is requested from ojq before any
                        // element is written.
                        if (ojq(self, nho(_Right)))
                        {
                            *(int*)(((nint)self) + 8) = pse(self, *(int*)(((nint)_Right) + 4), *(int*)(((nint)_Right) + 8), *(int*)(((nint)self) + 4));
                        }
                    }
                }
            }
        }
        std.vy* result = self;
        return result;
    }

    /// <summary>
    /// Capacity in elements. For first 0x1000 and capacity end 0x1010, this gives 16 bytes &gt;&gt;
    /// 1 = 8.
    /// </summary>
    internal static uint nhl(std.vy* self)
    {
        uint result = (uint)(((*(int*)(((nint)self) + 12) - *(int*)(((nint)self) + 4)) >> 1));
        return result;
    }

    /// <summary>
    /// Current count from the first and end pointers; first 0x1000 and end 0x1006 give 3.
    /// </summary>
    internal static uint nho(std.vy* self)
    {
        uint result = (uint)(((*(int*)(((nint)self) + 8) - *(int*)(((nint)self) + 4)) >> 1));
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool nhp(std.vy* self)
    {
        int flag;
        if (*(int*)(((nint)self) + 4) == *(int*)(((nint)self) + 8))
        {
            flag = 1;
        }
        else
        {
            flag = 0;
        }
        bool result = flag != 0;
        return result;
    }

    /// <summary>
    /// Copy-assignment for 4-byte float elements using the strategy of nga. Shifts by 2 convert
    /// byte spans to counts, and the first path sets the end to first plus n * 4.
    /// </summary>
    internal static std.td* nhx(std.td* self, std.td* _Right)
    {
        if ((nint)self != (nint)_Right)
        {
            alka((std._Container_base12*)(self));
            if (nic(_Right) == 0)
            {
                nig(self);
            }
            else
            {
                if (nic(_Right) <= nic(self))
                {
                    float* copiedEnd = psl(*(int*)(((nint)_Right) + 4), *(int*)(((nint)_Right) + 8), *(int*)(((nint)self) + 4));
                    okd(self, copiedEnd, *(int*)(((nint)self) + 8));
                    *(int*)(((nint)self) + 8) = *(int*)(((nint)self) + 4) + (int)nic(_Right) * 4;
                }
                else
                {
                    // nhz supplies the capacity bound, so this path reuses the existing block.
                    if (nic(_Right) <= nhz(self))
                    {
                        float* mid;
                        mid = (float*)(*(int*)(((nint)_Right) + 4) + (int)(nic(self) * 4));
                        psl(*(int*)(((nint)_Right) + 4), mid, *(int*)(((nint)self) + 4));
                        *(int*)(((nint)self) + 8) = psm(self, mid, *(int*)(((nint)_Right) + 8), *(int*)(((nint)self) + 8));
                    }
                    else
                    {
                        if (*(int*)(((nint)self) + 4) != 0)
                        {
                            okd(self, *(int*)(((nint)self) + 4), *(int*)(((nint)self) + 8));
                            // Releases the old block, passing its capacity in floats, (capacity
                            // end minus first) >> 2.
                            okl(((Ogre.eq*)(((nint)self) + 16)), *(int*)(((nint)self) + 4), (uint)((*(int*)(((nint)self) + 12) - *(int*)(((nint)self) + 4)) >> 2));
                        }
                        if (okc(self, nic(_Right)))
                        {
                            *(int*)(((nint)self) + 8) = psm(self, *(int*)(((nint)_Right) + 4), *(int*)(((nint)_Right) + 8), *(int*)(((nint)self) + 4));
                        }
                    }
                }
            }
        }
        std.td* result = self;
        return result;
    }

    /// <summary>
    /// Capacity in floats; a 40-byte block gives 10.
    /// </summary>
    internal static uint nhz(std.td* self)
    {
        uint result = (uint)(((*(int*)(((nint)self) + 12) - *(int*)(((nint)self) + 4)) >> 2));
        return result;
    }

    /// <summary>
    /// Count in floats; an end 12 bytes past first gives 3.
    /// </summary>
    internal static uint nic(std.td* self)
    {
        uint result = (uint)(((*(int*)(((nint)self) + 8) - *(int*)(((nint)self) + 4)) >> 2));
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool nid(std.td* self)
    {
        int flag;
        if (*(int*)(((nint)self) + 4) == *(int*)(((nint)self) + 8))
        {
            flag = 1;
        }
        else
        {
            flag = 0;
        }
        bool result = flag != 0;
        return result;
    }

    /// <summary>
    /// Assignment for tg is carried out by okn on the aej view of both operands.
    /// </summary>
    internal static std.tg* nik(std.tg* self, std.tg* _Right)
    {
        okn((std.aej*)(self), ((std.aej*)(_Right)));
        std.tg* result = self;
        return result;
    }

    internal static uint nio(std.aej* self)
    {
        uint result = (uint)((*(int*)(((nint)self) + 12)));
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool nip(std.aej* self)
    {
        int flag;
        if (nio(self) == 0)
        {
            flag = 1;
        }
        else
        {
            flag = 0;
        }
        bool result = flag != 0;
        return result;
    }

    /// <summary>
    /// Clears with the ordering of nfz through oku, oko and the oks, okp and okr slots.
    /// </summary>
    internal static void nir(std.aej* self)
    {
        oku(self, self, 0);
        oko(self, *(int*)(oks(self)));
        *(int*)(oks(self)) = *(int*)(((nint)self) + 8);
        *(int*)(okp(self)) = *(int*)(((nint)self) + 8);
        *(int*)(okr(self)) = *(int*)(((nint)self) + 8);
        *(int*)(((nint)self) + 12) = 0;
    }

    /// <summary>
    /// In this list layout, offset 4 holds the head node and offset 8 the element count, which is
    /// returned directly.
    /// </summary>
    internal static uint nja(std.tn* self)
    {
        uint result = (uint)((*(int*)(((nint)self) + 8)));
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool njb(std.tn* self)
    {
        int flag;
        if (*(int*)(((nint)self) + 8) == 0)
        {
            flag = 1;
        }
        else
        {
            flag = 0;
        }
        bool result = flag != 0;
        return result;
    }

    /// <summary>
    /// Empties a circular doubly linked list whose nodes store next at offset 0, previous at 4 and
    /// the value from 8. The head is first made to point at itself and the count zeroed; then the
    /// detached chain is walked, and each node is destroyed and freed.
    /// </summary>
    internal static void nje(std.tn* self)
    {
        olk(self, self, 0);
        // The first real node is taken from the head's next link before that link is reset;
        // otherwise the chain could not be reached afterwards.
        std.ans._Node* node = (std.ans._Node*)(*(int*)(oln(*(int*)(((nint)self) + 4))));
        *(int*)(oln(*(int*)(((nint)self) + 4))) = *(int*)(((nint)self) + 4);
        *(int*)(olo(*(int*)(((nint)self) + 4))) = *(int*)(((nint)self) + 4);
        *(int*)(((nint)self) + 8) = 0;
        // The walk ends on reaching the head again, so an empty list starts at the head and frees
        // nothing.
        while (!((nint)node == *(int*)(((nint)self) + 4)))
        {
            std.ans._Node* next;
            // next is read before the node is freed, since the node's memory must not be read
            // afterwards.
            next = (std.ans._Node*)(*(int*)(oln(node)));
            // psw runs on the node before olq returns it to the allocator at offset 12, with a
            // count of 1.
            psw((Ogre.aet*)(((nint)self) + 12), node);
            olq((Ogre.aet*)(((nint)self) + 12), node, 1u);
            node = next;
        }
    }

    /// <summary>
    /// Removes each node whose 4-byte value at offset 8 equals that of the node kept before it, so
    /// runs of equal neighbours collapse to their first member. Only adjacent nodes are compared,
    /// so values 3, 3, 5, 3 become 3, 5, 3. The count at offset 8 drops by one per removal.
    /// </summary>
    internal static void njf(std.tn* self)
    {
        std.ans._Node* node;
        std.ans._Node* prev;
        std.ans._Node* removed;
        std.ans._Node* head;
        head = (std.ans._Node*)(*(int*)(((nint)self) + 4));
        // prev starts at the first real node and node at its successor. An empty list gives the
        // head for both, and a single node gives node as the head, so the loop does not run in
        // either case.
        prev = (std.ans._Node*)(*(int*)(head));
        node = (std.ans._Node*)(*(int*)(prev));
        while ((nint)node != (nint)head)
        {
            // Values are compared as raw ints, not through any equality operator of the element
            // type.
            if (*(int*)(((nint)prev) + 8) == *(int*)(((nint)node) + 8))
            {
                // The duplicate is unlinked by pointing prev's next at its successor and that
                // successor's previous back at prev. prev stays put, so every node in a run of
                // equal values is checked against the same kept node.
                removed = node;
                node = (std.ans._Node*)(*(int*)(node));
                *(int*)(prev) = (int)node;
                *(int*)(((nint)node) + 4) = (int)prev;
                // The removed node is destroyed and then freed as a single node, matching the
                // order used in nje.
                psw((Ogre.aet*)(((nint)self) + 12), removed);
                olq((Ogre.aet*)(((nint)self) + 12), removed, 1u);
                *(int*)(((nint)self) + 8) = *(int*)(((nint)self) + 8) - 1;
            }
            else
            {
                prev = node;
                node = (std.ans._Node*)(*(int*)(node));
            }
        }
    }

    /// <summary>
    /// Reverses the list in place by swapping the next and previous links of every node, the head
    /// included, starting at the head and following the old next link. For head, A, B, the head's
    /// next becomes B and A's next becomes the head, so forward traversal reads B, A. An empty list
    /// swaps only the head's own two links, which both point at itself.
    /// </summary>
    internal static void njg(std.tn* self)
    {
        std.ans._Node* next;
        std.ans._Node* node;
        std.ans._Node* head;
        head = (std.ans._Node*)(*(int*)(((nint)self) + 4));
        node = head;
        while (true)
        {
            // The old next link is saved before the swap overwrites it, because it is the only way
            // on to the following node.
            next = (std.ans._Node*)(*(int*)(node));
            *(int*)(node) = *(int*)(((nint)node) + 4);
            *(int*)(((nint)node) + 4) = (int)next;
            // Stopping when the saved next is the head means the head's links are swapped exactly
            // once, on the first pass.
            if ((nint)next == (nint)head)
            {
                break;
            }
            else
            {
                node = next;
            }
        }
    }

    /// <summary>
    /// Assignment for ts is carried out by ols on the aeu view of both operands.
    /// </summary>
    internal static std.ts* njk(std.ts* self, std.ts* _Right)
    {
        ols((std.aeu*)(self), ((std.aeu*)(_Right)));
        std.ts* result = self;
        return result;
    }

    internal static uint njp(std.aeu* self)
    {
        uint result = (uint)((*(int*)(((nint)self) + 12)));
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool njq(std.aeu* self)
    {
        int flag;
        if (njp(self) == 0)
        {
            flag = 1;
        }
        else
        {
            flag = 0;
        }
        bool result = flag != 0;
        return result;
    }

    /// <summary>
    /// Clears with the ordering of nfz through omc, olu and the olz, olw and oly slots.
    /// </summary>
    internal static void njs(std.aeu* self)
    {
        omc(self, self, 0);
        olu(self, *(int*)(olz(self)));
        *(int*)(olz(self)) = *(int*)(((nint)self) + 8);
        *(int*)(olw(self)) = *(int*)(((nint)self) + 8);
        *(int*)(oly(self)) = *(int*)(((nint)self) + 8);
        *(int*)(((nint)self) + 12) = 0;
    }

    /// <summary>
    /// Assignment for tu is carried out by omr on the afa view of both operands.
    /// </summary>
    internal static std.tu* nka(std.tu* self, std.tu* _Right)
    {
        omr((std.afa*)(self), ((std.afa*)(_Right)));
        std.tu* result = self;
        return result;
    }

    internal static uint nkf(std.afa* self)
    {
        uint result = (uint)((*(int*)(((nint)self) + 12)));
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool nkg(std.afa* self)
    {
        int flag;
        if (nkf(self) == 0)
        {
            flag = 1;
        }
        else
        {
            flag = 0;
        }
        bool result = flag != 0;
        return result;
    }

    /// <summary>
    /// Clears with the ordering of nfz through onb, omt and the omy, omv and omx slots.
    /// </summary>
    internal static void nki(std.afa* self)
    {
        onb(self, self, 0);
        omt(self, *(int*)(omy(self)));
        *(int*)(omy(self)) = *(int*)(((nint)self) + 8);
        *(int*)(omv(self)) = *(int*)(((nint)self) + 8);
        *(int*)(omx(self)) = *(int*)(((nint)self) + 8);
        *(int*)(((nint)self) + 12) = 0;
    }

    /// <summary>
    /// Assignment for tw is carried out by onq on the afg view of both operands.
    /// </summary>
    internal static std.tw* nkq(std.tw* self, std.tw* _Right)
    {
        onq((std.afg*)(self), ((std.afg*)(_Right)));
        std.tw* result = self;
        return result;
    }

    internal static uint nkv(std.afg* self)
    {
        uint result = (uint)((*(int*)(((nint)self) + 12)));
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool nkw(std.afg* self)
    {
        int flag;
        if (nkv(self) == 0)
        {
            flag = 1;
        }
        else
        {
            flag = 0;
        }
        bool result = flag != 0;
        return result;
    }

    /// <summary>
    /// Clears with the ordering of nfz through ooa, ons and the onx, onu and onw slots.
    /// </summary>
    internal static void nky(std.afg* self)
    {
        ooa(self, self, 0);
        ons(self, *(int*)(onx(self)));
        *(int*)(onx(self)) = *(int*)(((nint)self) + 8);
        *(int*)(onu(self)) = *(int*)(((nint)self) + 8);
        *(int*)(onw(self)) = *(int*)(((nint)self) + 8);
        *(int*)(((nint)self) + 12) = 0;
    }

    /// <summary>
    /// Reads a ushort from the address nll gives for the zx embedded at offset 12 of the zy; nll
    /// itself only forwards to oop.
    /// </summary>
    internal static ushort nlf(Ogre.zy* self)
    {
        ushort result = *(ushort*)(nll((std.zx*)(((nint)self) + 12)));
        return result;
    }

    /// <summary>
    /// Returns whatever ooo reports for the two ud sub-objects at offsets 12 and 24 of the same
    /// aae.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool nlh(Ogre.aae* self)
    {
        bool result = ooo((std.ud*)(((nint)self) + 12), (std.ud*)(((nint)self) + 24));
        return result;
    }

    /// <summary>
    /// Views the ud as a zx for mnz and returns the same pointer; nom builds on this for tt.
    /// </summary>
    internal static std.ud* mnn(std.ud* self)
    {
        mnz((std.zx*)(self));
        return self;
    }

    internal static std.afm* nll(std.zx* self)
    {
        std.afm* result = oop(self);
        return result;
    }

    /// <summary>
    /// Same pattern as nlf for aaa: the zz at offset 12 is resolved through nls and oou, and a
    /// ushort is read from the result.
    /// </summary>
    internal static ushort nlm(Ogre.aaa* self)
    {
        ushort result = *(ushort*)(nls((std.zz*)(((nint)self) + 12)));
        return result;
    }

    /// <summary>
    /// Like nlh, passing the ue sub-objects at offsets 12 and 24 to oot.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool nlo(Ogre.aag* self)
    {
        bool result = oot((std.ue*)(((nint)self) + 12), (std.ue*)(((nint)self) + 24));
        return result;
    }

    internal static std.ue* mnr(std.ue* self)
    {
        mod((std.zz*)(self));
        return self;
    }

    internal static std.afn* nls(std.zz* self)
    {
        std.afn* result = oou(self);
        return result;
    }

    /// <summary>
    /// Same pattern for aac, through nlz and ooz on the aab at offset 12.
    /// </summary>
    internal static ushort nlt(Ogre.aac* self)
    {
        ushort result = *(ushort*)(nlz((std.aab*)(((nint)self) + 12)));
        return result;
    }

    /// <summary>
    /// Passes the uf sub-objects at offsets 12 and 24 to ooy.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool nlv(Ogre.aai* self)
    {
        bool result = ooy((std.uf*)(((nint)self) + 12), (std.uf*)(((nint)self) + 24));
        return result;
    }

    internal static std.uf* mnv(std.uf* self)
    {
        moh((std.aab*)(self));
        return self;
    }

    internal static std.afo* nlz(std.aab* self)
    {
        std.afo* result = ooz(self);
        return result;
    }

    /// <summary>
    /// nma, nmb and nmc each view the sw as an sx. nma reaches mox through mor, while nmb and nmc
    /// forward to nmd and nme.
    /// </summary>
    internal static std.sw* nma(std.sw* self)
    {
        mor((std.sx*)(self));
        return self;
    }

    internal static std.sw* nmb(std.sw* self)
    {
        nmd((std.sx*)(self));
        std.sw* result = self;
        return result;
    }

    internal static std.sw* nmc(std.sw* self)
    {
        nme((std.sx*)(self));
        std.sw* result = self;
        return result;
    }

    internal static std.sx* mor(std.sx* self)
    {
        mox((std.aaj*)(self));
        return self;
    }

    /// <summary>
    /// Treats the wrapper itself as an Ogre.sz and lets oer work from iter, returning self. nnp,
    /// nnx and npd to npf follow the same form.
    /// </summary>
    internal static Mogre.sy* nmg(Mogre.sy* self, Ogre.sz* iter)
    {
        oer((Ogre.sz*)(self), iter);
        return self;
    }

    /// <summary>
    /// Copy-assignment for arrays of Ogre.Pose pointers, 4 bytes each as the stride shows. It uses
    /// the strategy of nga, with opk, ops, opj, ptl and ptm in the matching roles.
    /// </summary>
    internal static std.ta* nmj(std.ta* self, std.ta* _Right)
    {
        if ((nint)self != (nint)_Right)
        {
            alka((std._Container_base12*)(self));
            if (nmo(_Right) == 0)
            {
                nms(self);
            }
            else
            {
                if (nmo(_Right) <= nmo(self))
                {
                    Ogre.Pose** copiedEnd = ptl(*(int*)(((nint)_Right) + 4), *(int*)(((nint)_Right) + 8), *(int*)(((nint)self) + 4));
                    opk(self, copiedEnd, *(int*)(((nint)self) + 8));
                    *(int*)(((nint)self) + 8) = *(int*)(((nint)self) + 4) + (int)nmo(_Right) * 4;
                }
                else
                {
                    if (nmo(_Right) <= nml(self))
                    {
                        Ogre.Pose** mid;
                        // For a self count of 3, mid is 12 bytes past the source first.
                        mid = (Ogre.Pose**)(*(int*)(((nint)_Right) + 4) + (int)(nmo(self) * 4));
                        ptl(*(int*)(((nint)_Right) + 4), mid, *(int*)(((nint)self) + 4));
                        *(int*)(((nint)self) + 8) = ptm(self, mid, *(int*)(((nint)_Right) + 8), *(int*)(((nint)self) + 8));
                    }
                    else
                    {
                        if (*(int*)(((nint)self) + 4) != 0)
                        {
                            opk(self, *(int*)(((nint)self) + 4), *(int*)(((nint)self) + 8));
                            ops(((Ogre.afp*)(((nint)self) + 16)), *(int*)(((nint)self) + 4), (uint)((*(int*)(((nint)self) + 12) - *(int*)(((nint)self) + 4)) >> 2));
                        }
                        if (opj(self, nmo(_Right)))
                        {
                            *(int*)(((nint)self) + 8) = ptm(self, *(int*)(((nint)_Right) + 4), *(int*)(((nint)_Right) + 8), *(int*)(((nint)self) + 4));
                        }
                    }
                }
            }
        }
        std.ta* result = self;
        return result;
    }

    /// <summary>
    /// Capacity in pointers, from the byte span shifted right by 2.
    /// </summary>
    internal static uint nml(std.ta* self)
    {
        uint result = (uint)(((*(int*)(((nint)self) + 12) - *(int*)(((nint)self) + 4)) >> 2));
        return result;
    }

    /// <summary>
    /// Count in pointers; it is used on both operands to choose the assignment path.
    /// </summary>
    internal static uint nmo(std.ta* self)
    {
        uint result = (uint)(((*(int*)(((nint)self) + 8) - *(int*)(((nint)self) + 4)) >> 2));
        return result;
    }

    /// <summary>
    /// Empty when the first and end pointers match, as in ngd.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool nmp(std.ta* self)
    {
        int flag;
        if (*(int*)(((nint)self) + 4) == *(int*)(((nint)self) + 8))
        {
            flag = 1;
        }
        else
        {
            flag = 0;
        }
        bool result = flag != 0;
        return result;
    }

    /// <summary>
    /// nmv, nmw and nmx view the tb as a tc, forwarding to mpl, nmz and nna respectively.
    /// </summary>
    internal static std.tb* nmv(std.tb* self)
    {
        mpl((std.tc*)(self));
        return self;
    }

    internal static std.tb* nmw(std.tb* self)
    {
        nmz((std.tc*)(self));
        std.tb* result = self;
        return result;
    }

    internal static std.tb* nmx(std.tb* self)
    {
        nna((std.tc*)(self));
        std.tb* result = self;
        return result;
    }

    /// <summary>
    /// opw is called with both operands before the comparison; the result is then true only when
    /// the ints at offset 8 of the two objects are equal.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool nnb(std.tc* self, std.tc* _Right)
    {
        opw(self, _Right);
        int flag;
        if (*(int*)(((nint)self) + 8) == *(int*)(((nint)_Right) + 8))
        {
            flag = 1;
        }
        else
        {
            flag = 0;
        }
        bool result = flag != 0;
        return result;
    }

    /// <summary>
    /// The te group mirrors the tb group, using tf, mpx, nng and nnh.
    /// </summary>
    internal static std.te* nnc(std.te* self)
    {
        mpx((std.tf*)(self));
        return self;
    }

    internal static std.te* nnd(std.te* self)
    {
        nng((std.tf*)(self));
        std.te* result = self;
        return result;
    }

    internal static std.te* nne(std.te* self)
    {
        nnh((std.tf*)(self));
        std.te* result = self;
        return result;
    }

    /// <summary>
    /// Same shape as nnb: oqa runs first, then the ints at offset 8 are compared for equality.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool nni(std.tf* self, std.tf* _Right)
    {
        oqa(self, _Right);
        int flag;
        if (*(int*)(((nint)self) + 8) == *(int*)(((nint)_Right) + 8))
        {
            flag = 1;
        }
        else
        {
            flag = 0;
        }
        bool result = flag != 0;
        return result;
    }

    /// <summary>
    /// The th group forwards to mqj, nnm and nnn on the ti view; mqj continues to mqn on aap.
    /// </summary>
    internal static std.th* nnj(std.th* self)
    {
        mqj((std.ti*)(self));
        return self;
    }

    internal static std.th* nnk(std.th* self)
    {
        nnm((std.ti*)(self));
        std.th* result = self;
        return result;
    }

    internal static std.th* nnl(std.th* self)
    {
        nnn((std.ti*)(self));
        std.th* result = self;
        return result;
    }

    internal static std.ti* mqj(std.ti* self)
    {
        mqn((std.aap*)(self));
        return self;
    }

    internal static Mogre.tj* nnp(Mogre.tj* self, Ogre.tk* iter)
    {
        oet((Ogre.tk*)(self), iter);
        return self;
    }

    /// <summary>
    /// The to group forwards to nnt, nnu and nnv on the tp view; nnt continues to ogh on aat.
    /// </summary>
    internal static std.to* nnq(std.to* self)
    {
        nnt((std.tp*)(self));
        return self;
    }

    internal static std.to* nnr(std.to* self)
    {
        nnu((std.tp*)(self));
        std.to* result = self;
        return result;
    }

    internal static std.to* nns(std.to* self)
    {
        nnv((std.tp*)(self));
        std.to* result = self;
        return result;
    }

    internal static std.tp* nnt(std.tp* self)
    {
        ogh((std.aat*)(self));
        return self;
    }

    internal static Mogre.tq* nnx(Mogre.tq* self, Ogre.tr* iter)
    {
        oeu((Ogre.tr*)(self), iter);
        return self;
    }

    /// <summary>
    /// Assignment for ub is carried out by oqg on the aft view of both operands.
    /// </summary>
    internal static std.ub* nnz(std.ub* self, std.ub* _Right)
    {
        oqg((std.aft*)(self), ((std.aft*)(_Right)));
        std.ub* result = self;
        return result;
    }

    internal static uint nod(std.aft* self)
    {
        uint result = (uint)((*(int*)(((nint)self) + 12)));
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool noe(std.aft* self)
    {
        int flag;
        if (nod(self) == 0)
        {
            flag = 1;
        }
        else
        {
            flag = 0;
        }
        bool result = flag != 0;
        return result;
    }

    /// <summary>
    /// Clears with the ordering of nfz through oqq, oqi and the oqn, oqk and oqm slots.
    /// </summary>
    internal static void nog(std.aft* self)
    {
        oqq(self, self, 0);
        oqi(self, *(int*)(oqn(self)));
        *(int*)(oqn(self)) = *(int*)(((nint)self) + 8);
        *(int*)(oqk(self)) = *(int*)(((nint)self) + 8);
        *(int*)(oqm(self)) = *(int*)(((nint)self) + 8);
        *(int*)(((nint)self) + 12) = 0;
    }

    /// <summary>
    /// tt is handled through the ud helpers: nom through mnn, and noo and nop through nli and nlj,
    /// while non returns ord's pointer for the tt itself.
    /// </summary>
    internal static std.tt* nom(std.tt* self)
    {
        mnn((std.ud*)(self));
        return self;
    }

    internal static std.afm* non(std.tt* self)
    {
        std.afm* result = ord(self);
        return result;
    }

    internal static std.tt* noo(std.tt* self)
    {
        nli((std.ud*)(self));
        std.tt* result = self;
        return result;
    }

    internal static std.tt* nop(std.tt* self)
    {
        nlj((std.ud*)(self));
        std.tt* result = self;
        return result;
    }

    /// <summary>
    /// tv mirrors tt over ue, using mnr, nlp and nlq, with nor returning ore's result.
    /// </summary>
    internal static std.tv* noq(std.tv* self)
    {
        mnr((std.ue*)(self));
        return self;
    }

    internal static std.afn* nor(std.tv* self)
    {
        std.afn* result = ore(self);
        return result;
    }

    internal static std.tv* nos(std.tv* self)
    {
        nlp((std.ue*)(self));
        std.tv* result = self;
        return result;
    }

    internal static std.tv* nou(std.tv* self)
    {
        nlq((std.ue*)(self));
        std.tv* result = self;
        return result;
    }

    /// <summary>
    /// ua mirrors tt over uf, using mnv, nlw and nlx, with now returning orf's result.
    /// </summary>
    internal static std.ua* nov(std.ua* self)
    {
        mnv((std.uf*)(self));
        return self;
    }

    internal static std.afo* now(std.ua* self)
    {
        std.afo* result = orf(self);
        return result;
    }

    internal static std.ua* nox(std.ua* self)
    {
        nlw((std.uf*)(self));
        std.ua* result = self;
        return result;
    }

    internal static std.ua* noy(std.ua* self)
    {
        nlx((std.uf*)(self));
        std.ua* result = self;
        return result;
    }

    /// <summary>
    /// Views the uc as an aax for msy; this is the same uc type that nfp passes to msk.
    /// </summary>
    internal static std.uc* msl(std.uc* self)
    {
        msy((std.aax*)(self));
        return self;
    }

    internal static Mogre.ug* npd(Mogre.ug* self, Ogre.uh* iter)
    {
        mnf((Ogre.uh*)(self), iter);
        return self;
    }

    internal static Mogre.ui* npe(Mogre.ui* self, Ogre.uj* iter)
    {
        mni((Ogre.uj*)(self), iter);
        return self;
    }

    internal static Mogre.uk* npf(Mogre.uk* self, Ogre.ul* iter)
    {
        mnl((Ogre.ul*)(self), iter);
        return self;
    }

    /// <summary>
    /// Copy-assignment for 8-byte HardwareAnimationData elements with the strategy of nga. Counts
    /// shift byte spans right by 3, and the first path sets the end to first plus n * 8. With self
    /// holding 4, capacity 8 and a source of 6, mid is 32 bytes past the source first and ptx
    /// appends two elements.
    /// </summary>
    internal static std.uu* npi(std.uu* self, std.uu* _Right)
    {
        if ((nint)self != (nint)_Right)
        {
            alka((std._Container_base12*)(self));
            if (npn(_Right) == 0)
            {
                npr(self);
            }
            else
            {
                if (npn(_Right) <= npn(self))
                {
                    Ogre.VertexData.HardwareAnimationData* copiedEnd = ptw(*(int*)(((nint)_Right) + 4), *(int*)(((nint)_Right) + 8), *(int*)(((nint)self) + 4));
                    oro(self, copiedEnd, *(int*)(((nint)self) + 8));
                    *(int*)(((nint)self) + 8) = *(int*)(((nint)self) + 4) + (int)npn(_Right) * 8;
                }
                else
                {
                    if (npn(_Right) <= npk(self))
                    {
                        Ogre.VertexData.HardwareAnimationData* mid;
                        mid = (Ogre.VertexData.HardwareAnimationData*)(*(int*)(((nint)_Right) + 4) + (int)(npn(self) * 8));
                        ptw(*(int*)(((nint)_Right) + 4), mid, *(int*)(((nint)self) + 4));
                        *(int*)(((nint)self) + 8) = ptx(self, mid, *(int*)(((nint)_Right) + 8), *(int*)(((nint)self) + 8));
                    }
                    else
                    {
                        if (*(int*)(((nint)self) + 4) != 0)
                        {
                            oro(self, *(int*)(((nint)self) + 4), *(int*)(((nint)self) + 8));
                            // The old block size in elements is (capacity end minus first) >> 3.
                            orw(((Ogre.eu*)(((nint)self) + 16)), *(int*)(((nint)self) + 4), (uint)((*(int*)(((nint)self) + 12) - *(int*)(((nint)self) + 4)) >> 3));
                        }
                        if (orn(self, npn(_Right)))
                        {
                            *(int*)(((nint)self) + 8) = ptx(self, *(int*)(((nint)_Right) + 4), *(int*)(((nint)_Right) + 8), *(int*)(((nint)self) + 4));
                        }
                    }
                }
            }
        }
        std.uu* result = self;
        return result;
    }

    /// <summary>
    /// Capacity in 8-byte elements; a 64-byte block gives 8.
    /// </summary>
    internal static uint npk(std.uu* self)
    {
        uint result = (uint)(((*(int*)(((nint)self) + 12) - *(int*)(((nint)self) + 4)) >> 3));
        return result;
    }

    /// <summary>
    /// Count in 8-byte elements; a 24-byte span gives 3.
    /// </summary>
    internal static uint npn(std.uu* self)
    {
        uint result = (uint)(((*(int*)(((nint)self) + 8) - *(int*)(((nint)self) + 4)) >> 3));
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool npo(std.uu* self)
    {
        int flag;
        if (*(int*)(((nint)self) + 4) == *(int*)(((nint)self) + 8))
        {
            flag = 1;
        }
        else
        {
            flag = 0;
        }
        bool result = flag != 0;
        return result;
    }

    /// <summary>
    /// Returns the Resource pointer held at offset 4 without checking it; npz reports whether it is
    /// zero.
    /// </summary>
    internal static Ogre.Resource* npy(Ogre.et* self)
    {
        Ogre.Resource* result = (Ogre.Resource*)(*(int*)(((nint)self) + 4));
        return result;
    }

    /// <summary>
    /// True when the Resource pointer at offset 4 is zero.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool npz(Ogre.et* self)
    {
        int flag;
        if (*(int*)(((nint)self) + 4) == 0)
        {
            flag = 1;
        }
        else
        {
            flag = 0;
        }
        bool result = flag != 0;
        return result;
    }

    /// <summary>
    /// Hands matching fields of both objects to a separate helper, one pair at a time: the Resource
    /// pointer at offset 4 to pue, the uint pointer at offset 8 to lot, and the SharedPtrFreeMethod
    /// at offset 12 to lou.
    /// </summary>
    internal static void nqb(Ogre.et* self, Ogre.et* other)
    {
        pue((Ogre.Resource**)(((nint)self) + 4), (Ogre.Resource**)(((nint)other) + 4));
        lot((uint**)(((nint)self) + 8), (uint**)(((nint)other) + 8));
        lou((Ogre.SharedPtrFreeMethod*)(((nint)self) + 12), (Ogre.SharedPtrFreeMethod*)(((nint)other) + 12));
    }

    /// <summary>
    /// Assignment for wq is carried out by orz on the afw view of both operands.
    /// </summary>
    internal static std.wq* nqd(std.wq* self, std.wq* _Right)
    {
        orz((std.afw*)(self), ((std.afw*)(_Right)));
        std.wq* result = self;
        return result;
    }

    /// <summary>
    /// Stored count at offset 12 of the afw, read the same way as in nfw.
    /// </summary>
    internal static uint nqh(std.afw* self)
    {
        uint result = (uint)((*(int*)(((nint)self) + 12)));
        return result;
    }
}
