using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    internal static void zbo(std.ctq* self)
    {
        if (*(int*)((nint)self + 4) != 0)
        {
            alka((std._Container_base12*)self);
            zbn(self, *(Ogre.MeshLodUsage**)((nint)self + 4), *(Ogre.MeshLodUsage**)((nint)self + 8));
            zbv((Ogre.aiy*)((nint)self + 16), *(Ogre.MeshLodUsage**)((nint)self + 4), (uint)((*(int*)((nint)self + 12) - *(int*)((nint)self + 4)) / 92));
        }
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        *(int*)((nint)self + 12) = 0;
    }

    internal static Ogre.MeshLodUsage* zbu(Ogre.aiy* self, uint count, void* ptr)
    {
        Ogre.MeshLodUsage* result;
        Ogre.MeshLodUsage* ptr2;
        uint num = count * 92u;
        ptr2 = (Ogre.MeshLodUsage*)aljv(num, 0, 0, 0);
        result = ptr2;
        return result;
    }

    internal static void zbv(Ogre.aiy* self, Ogre.MeshLodUsage* ptr, uint count)
    {
        alju((void*)ptr);
    }

    internal static std.abd* mty(std.abd* self, Ogre.SubMesh** _Parg, std._Container_base12* _Pvector)
    {
        muc((std.abf*)self, _Parg, _Pvector);
        return self;
    }

    internal static std.abd* zbw(std.abd* self, int _Off)
    {
        zdv((std.abf*)self, _Off);
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool zbx(std.abf* self, std.abf* _Right)
    {
        int num;
        if (!yxi(self, _Right))
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        return num != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool zby(std.abf* self, std.abf* _Right)
    {
        zbz(self, _Right);
        int num;
        if ((uint)(*(int*)((nint)self + 8)) < (uint)(*(int*)((nint)_Right + 8)))
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        return num != 0;
    }

    internal static std.ctn* astq(std.ctn* self, std.ctn* _Right)
    {
        zdw(self, zij(_Right));
        return self;
    }

    internal static uint zcb(std.ctn* self)
    {
        return zdx((Ogre.cuy*)((nint)self + 16));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool zcc(std.ctn* self, uint _Capacity)
    {
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        *(int*)((nint)self + 12) = 0;
        bool result;
        if (_Capacity == 0)
        {
            result = false;
        }
        else
        {
            if (zcb(self) < _Capacity)
            {
                zcf(self);
            }
            else
            {
                *(Ogre.IndexData***)((nint)self + 4) = zck((Ogre.cuy*)((nint)self + 16), _Capacity, null);
                *(int*)((nint)self + 8) = *(int*)((nint)self + 4);
                *(int*)((nint)self + 12) = *(int*)((nint)self + 4) + (int)_Capacity * 4;
            }
            result = true;
        }
        return result;
    }

    internal static void zcd(std.ctn* self, Ogre.IndexData** _First, Ogre.IndexData** _Last)
    {
        zik(_First, _Last, (Ogre.cuy*)((nint)self + 16));
    }

    internal static void zce(std.ctn* self)
    {
        if (*(int*)((nint)self + 4) != 0)
        {
            alka((std._Container_base12*)self);
            zcd(self, *(Ogre.IndexData***)((nint)self + 4), *(Ogre.IndexData***)((nint)self + 8));
            zcl((Ogre.cuy*)((nint)self + 16), *(Ogre.IndexData***)((nint)self + 4), (uint)(*(int*)((nint)self + 12) - *(int*)((nint)self + 4) >> 2));
        }
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        *(int*)((nint)self + 12) = 0;
    }

    internal static Ogre.IndexData** zck(Ogre.cuy* self, uint count, void* ptr)
    {
        Ogre.IndexData** result;
        Ogre.IndexData** ptr2;
        uint num = count * 4u;
        ptr2 = (Ogre.IndexData**)aljv(num, 0, 0, 0);
        result = ptr2;
        return result;
    }

    internal static void zcl(Ogre.cuy* self, Ogre.IndexData** ptr, uint count)
    {
        alju((void*)ptr);
    }

    internal static std.cto* yxx(std.cto* self, Ogre.IndexData** _Parg, std._Container_base12* _Pvector)
    {
        ysq((std.ctp*)self, _Parg, _Pvector);
        return self;
    }

    internal static std.cto* zcm(std.cto* self, int _Off)
    {
        zdy((std.ctp*)self, _Off);
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool zcn(std.ctp* self, std.ctp* _Right)
    {
        int num;
        if (!yyd(self, _Right))
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        return num != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool zco(std.ctp* self, std.ctp* _Right)
    {
        zcp(self, _Right);
        int num;
        if ((uint)(*(int*)((nint)self + 8)) < (uint)(*(int*)((nint)_Right + 8)))
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        return num != 0;
    }

    internal static std.ctr* yye(std.ctr* self, Ogre.MeshLodUsage* _Parg, std._Container_base12* _Pvector)
    {
        ytb((std.ctw*)self, _Parg, _Pvector);
        return self;
    }

    internal static std.ctr* zcq(std.ctr* self, int _Off)
    {
        zdz((std.ctw*)self, _Off);
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool zcr(std.ctw* self, std.ctw* _Right)
    {
        int num;
        if (!yyk(self, _Right))
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        return num != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool zcs(std.ctw* self, std.ctw* _Right)
    {
        zct(self, _Right);
        int num;
        if ((uint)(*(int*)((nint)self + 8)) < (uint)(*(int*)((nint)_Right + 8)))
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        return num != 0;
    }

    internal static std.ctt* yyl(std.ctt* self, std.cvm._Node* _Pnode, std.cvn* _Plist)
    {
        ytj((std.ctx*)self, _Pnode, _Plist);
        return self;
    }

    internal static std.ctx* ytj(std.ctx* self, std.cvm._Node* _Pnode, std.cvn* _Plist)
    {
        yuh((std.cuk*)self, _Pnode, _Plist);
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool zcu(std.ctx* self, std.ctx* _Right)
    {
        int num;
        if (!yyq(self, _Right))
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        return num != 0;
    }

    internal static std.cuk* zcv(std.cuk* self)
    {
        if (*zbb(*(std.cvm._Node**)((nint)self + 8)) == 0)
        {
            if (*zbb(*(std.cvm._Node**)zbe(*(std.cvm._Node**)((nint)self + 8))) == 0)
            {
                *(std.cvm._Node**)((nint)self + 8) = zbh(*(std.cvm._Node**)zbe(*(std.cvm._Node**)((nint)self + 8)));
            }
            else
            {
                std.cvm._Node* num3;
                while (true)
                {
                    num3 = *(std.cvm._Node**)zbd(*(std.cvm._Node**)((nint)self + 8));
                    if (*zbb(num3) != 0)
                    {
                        break;
                    }
                    if (*(std.cvm._Node**)((nint)self + 8) != *(std.cvm._Node**)zbe(num3))
                    {
                        break;
                    }
                    *(std.cvm._Node**)((nint)self + 8) = num3;
                }
                *(std.cvm._Node**)((nint)self + 8) = num3;
            }
        }
        return self;
    }

    internal static std.cuk* zcw(std.cuk* self)
    {
        if (*zbb(*(std.cvm._Node**)((nint)self + 8)) != 0)
        {
            *(std.cvm._Node**)((nint)self + 8) = *(std.cvm._Node**)zbe(*(std.cvm._Node**)((nint)self + 8));
        }
        else if (*zbb(*(std.cvm._Node**)zbc(*(std.cvm._Node**)((nint)self + 8))) == 0)
        {
            *(std.cvm._Node**)((nint)self + 8) = zbg(*(std.cvm._Node**)zbc(*(std.cvm._Node**)((nint)self + 8)));
        }
        else
        {
            std.cvm._Node* num3;
            while (true)
            {
                num3 = *(std.cvm._Node**)zbd(*(std.cvm._Node**)((nint)self + 8));
                if (*zbb(num3) != 0)
                {
                    break;
                }
                if (*(std.cvm._Node**)((nint)self + 8) != *(std.cvm._Node**)zbc(num3))
                {
                    break;
                }
                *(std.cvm._Node**)((nint)self + 8) = num3;
            }
            if (*zbb(*(std.cvm._Node**)((nint)self + 8)) == 0)
            {
                *(std.cvm._Node**)((nint)self + 8) = num3;
            }
        }
        return self;
    }

    internal static std.cvm._Node* zcx(std.cuk* self)
    {
        return *(std.cvm._Node**)((nint)self + 8);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool zcz(std.cty* self, std.cty* _Right)
    {
        int num;
        if (!yyw(self, _Right))
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        return num != 0;
    }

    internal static std.cum* yus(std.cum* self)
    {
        lrj((std._Iterator_base12*)self);
        return self;
    }

    internal static std.cun* yuv(std.cun* self)
    {
        lrj((std._Iterator_base12*)self);
        return self;
    }

    internal static uint zdb(Ogre.ais* self)
    {
        return aljq();
    }

    internal static std.ctv* zdc(std.cut* self, uint _Bucket)
    {
        return zei((std.cvl*)((nint)self + 24), _Bucket * 2u);
    }

    internal static std.ctv* zdd(std.cut* self, uint _Bucket)
    {
        return zei((std.cvl*)((nint)self + 24), _Bucket * 2u + 1u);
    }

    internal static void zdh(std.cvi* self)
    {
        zal(self);
    }

    internal static std.cvr* zdk(std.cvk._Node* _Pnode)
    {
        return (std.cvr*)((nint)_Pnode + 8);
    }

    internal static void zdl(std.cvs* self, std.cvk._Node* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    internal static void zdn(std.cvl* self, uint _Count, std.ctv* _Val)
    {
        zej(self, _Count, _Val);
    }

    internal static void zdo(std.cvl* self)
    {
        if (*(int*)((nint)self + 4) != 0)
        {
            alka((std._Container_base12*)self);
            zek(self, *(std.ctv**)((nint)self + 4), *(std.ctv**)((nint)self + 8));
            zen((std.cvt*)((nint)self + 16), *(std.ctv**)((nint)self + 4), (uint)((*(int*)((nint)self + 12) - *(int*)((nint)self + 4)) / 12));
        }
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
        *(int*)((nint)self + 12) = 0;
    }

    internal static void zdq(std.cuu* self, std.cuu* _Right)
    {
        *(std.cvm._Node**)zav(self) = zdq(self, *(std.cvm._Node**)zav(_Right), *(std.cvm._Node**)((nint)self + 8));
        *(int*)((nint)self + 12) = (int)ywj(_Right);
        if (*zbb(*(std.cvm._Node**)zav(self)) == 0)
        {
            *(std.cvm._Node**)zas(self) = zbh(*(std.cvm._Node**)zav(self));
            *(std.cvm._Node**)zau(self) = zbg(*(std.cvm._Node**)zav(self));
        }
        else
        {
            *(std.cvm._Node**)zas(self) = *(std.cvm._Node**)((nint)self + 8);
            *(std.cvm._Node**)zau(self) = *(std.cvm._Node**)((nint)self + 8);
        }
    }

    internal static uint zdu(Ogre.aiy* self)
    {
        return aljq();
    }

    internal static uint zdx(Ogre.cuy* self)
    {
        return aljq();
    }

    internal static std.ctv* yyr(std.ctv* self, std.cvk._Node* _Pnode, std.cvj* _Plist)
    {
        ytw((std.cty*)self, _Pnode, _Plist);
        return self;
    }

    internal static std.cty* ytw(std.cty* self, std.cvk._Node* _Pnode, std.cvj* _Plist)
    {
        yum((std.cul*)self, _Pnode, _Plist);
        return self;
    }

    internal static std.cvk._Node* zea(std.cul* self)
    {
        return *(std.cvk._Node**)((nint)self + 8);
    }

    internal static void zeb(std.cvx* self)
    {
        aljz((std._Container_base12*)self);
    }

    internal static void zec(std.air* self, Ogre.SubMesh** _Val)
    {
        if (zfe(self, ziv(_Val)))
        {
            uint num2 = (uint)(int)((nint)ziv(_Val) - *(int*)((nint)self + 4) >> 2);
            if (*(int*)((nint)self + 8) == *(int*)((nint)self + 12))
            {
                zff(self, 1u);
            }
            yzs(self, *(Ogre.SubMesh***)((nint)self + 8), *(Ogre.SubMesh***)((nint)self + 8));
            ziw((Ogre.ais*)((nint)self + 16), *(Ogre.SubMesh***)((nint)self + 8), zin((Ogre.SubMesh**)(*(int*)((nint)self + 4) + (int)(num2 * 4u))));
            *(int*)((nint)self + 8) = *(int*)((nint)self + 8) + 4;
        }
        else
        {
            if (*(int*)((nint)self + 8) == *(int*)((nint)self + 12))
            {
                zff(self, 1u);
            }
            yzs(self, *(Ogre.SubMesh***)((nint)self + 8), *(Ogre.SubMesh***)((nint)self + 8));
            ziw((Ogre.ais*)((nint)self + 16), *(Ogre.SubMesh***)((nint)self + 8), zin(_Val));
            *(int*)((nint)self + 8) = *(int*)((nint)self + 8) + 4;
        }
    }

    [SpecialName]
    internal static std.cvd* zad(std.cvd* self, std.cvd* other)
    {
        return self;
    }

    internal static uint zeh(std.cvl* self)
    {
        return (uint)((*(int*)((nint)self + 8) - *(int*)((nint)self + 4)) / 12);
    }

    internal static void zek(std.cvl* self, std.ctv* _First, std.ctv* _Last)
    {
        ziy(_First, _Last, (std.cvt*)((nint)self + 16));
    }

    [SpecialName]
    internal static std.cvt* zem(std.cvt* self, std.cvt* other)
    {
        return self;
    }

    internal static void zen(std.cvt* self, std.ctv* _Ptr, uint count)
    {
        delete((void*)_Ptr);
    }

    internal static std.cvm._Node* zep(Ogre.aix* self, uint count, void* ptr)
    {
        std.cvm._Node* result;
        std.cvm._Node* ptr2;
        uint num = count * 32u;
        ptr2 = (std.cvm._Node*)aljv(num, 0, 0, 0);
        result = ptr2;
        return result;
    }

    internal static void zeq(std.ctq* self, Ogre.MeshLodUsage* _Val)
    {
        if (zfo(self, zjb(_Val)))
        {
            uint num2 = (uint)(int)(((nint)zjb(_Val) - *(int*)((nint)self + 4)) / 92);
            if (*(int*)((nint)self + 8) == *(int*)((nint)self + 12))
            {
                zfp(self, 1u);
            }
            zbq(self, *(Ogre.MeshLodUsage**)((nint)self + 8), *(Ogre.MeshLodUsage**)((nint)self + 8));
            zjc((Ogre.aiy*)((nint)self + 16), *(Ogre.MeshLodUsage**)((nint)self + 8), zis((Ogre.MeshLodUsage*)(*(int*)((nint)self + 4) + (int)(num2 * 92u))));
            *(int*)((nint)self + 8) = *(int*)((nint)self + 8) + 92;
        }
        else
        {
            if (*(int*)((nint)self + 8) == *(int*)((nint)self + 12))
            {
                zfp(self, 1u);
            }
            zbq(self, *(Ogre.MeshLodUsage**)((nint)self + 8), *(Ogre.MeshLodUsage**)((nint)self + 8));
            zjc((Ogre.aiy*)((nint)self + 16), *(Ogre.MeshLodUsage**)((nint)self + 8), zis(_Val));
            *(int*)((nint)self + 8) = *(int*)((nint)self + 8) + 92;
        }
    }

    internal static Ogre.SubMesh** zes(std.abd* self)
    {
        return zfq((std.abf*)self);
    }

    internal static void zet(std.ctn* self, Ogre.IndexData** _Val)
    {
        if (zfr(self, zjd(_Val)))
        {
            uint num2 = (uint)(int)((nint)zjd(_Val) - *(int*)((nint)self + 4) >> 2);
            if (*(int*)((nint)self + 8) == *(int*)((nint)self + 12))
            {
                zfs(self, 1u);
            }
            zcg(self, *(Ogre.IndexData***)((nint)self + 8), *(Ogre.IndexData***)((nint)self + 8));
            zje((Ogre.cuy*)((nint)self + 16), *(Ogre.IndexData***)((nint)self + 8), ziu((Ogre.IndexData**)(*(int*)((nint)self + 4) + (int)(num2 * 4u))));
            *(int*)((nint)self + 8) = *(int*)((nint)self + 8) + 4;
        }
        else
        {
            if (*(int*)((nint)self + 8) == *(int*)((nint)self + 12))
            {
                zfs(self, 1u);
            }
            zcg(self, *(Ogre.IndexData***)((nint)self + 8), *(Ogre.IndexData***)((nint)self + 8));
            zje((Ogre.cuy*)((nint)self + 16), *(Ogre.IndexData***)((nint)self + 8), ziu(_Val));
            *(int*)((nint)self + 8) = *(int*)((nint)self + 8) + 4;
        }
    }

    internal static Ogre.IndexData** zev(std.cto* self)
    {
        return zft((std.ctp*)self);
    }

    internal static Ogre.MeshLodUsage* zew(std.ctr* self)
    {
        return zfu((std.ctw*)self);
    }

    internal static void zex(std.cvy* self)
    {
        zfb((std.cwb*)self);
    }

    internal static void zey(std.cvz* self)
    {
        zfa((std.cwa*)self);
    }

    internal static void zfa(std.cwa* self)
    {
        zfd((std.cwc*)self);
    }

    internal static void zfb(std.cwb* self)
    {
        ytv((std.ctv*)self);
    }

    [SpecialName]
    internal static std.cwc* zfc(std.cwc* self, std.cwc* other)
    {
        lrj((std._Iterator_base12*)self, (std._Iterator_base12*)other);
        return self;
    }

    internal static void zfd(std.cwc* self)
    {
        lsd((std._Iterator_base12*)self);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool zfe(std.air* self, Ogre.SubMesh** _Ptr)
    {
        int num;
        if (!((nuint)_Ptr >= (uint)(*(int*)((nint)self + 8))) && (uint)(*(int*)((nint)self + 4)) <= (nuint)_Ptr)
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        return num != 0;
    }

    internal static void zff(std.air* self, uint _Count)
    {
        uint num = yvo(self);
        if (yzn(self) - _Count < num)
        {
            yzr(self);
        }
        else
        {
            num += _Count;
            if (num > yvl(self))
            {
                yvk(self, zfx(self, num));
            }
        }
    }

    internal static std.cvk._Node* zfi(std.cvs* self, uint _Count)
    {
        return zjh(_Count, 0);
    }

    internal static std.cvx* zfn(std.cvx* self, std.ye _Parg)
    {
        aljx((std._Container_base12*)self);
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool zfo(std.ctq* self, Ogre.MeshLodUsage* _Ptr)
    {
        int num;
        if (!((nuint)_Ptr >= (uint)(*(int*)((nint)self + 8))) && (uint)(*(int*)((nint)self + 4)) <= (nuint)_Ptr)
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        return num != 0;
    }

    internal static void zfp(std.ctq* self, uint _Count)
    {
        uint num = yww(self);
        if (zbl(self) - _Count < num)
        {
            zbp(self);
        }
        else
        {
            num += _Count;
            if (num > ywt(self))
            {
                yws(self, zgg(self, num));
            }
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool zfr(std.ctn* self, Ogre.IndexData** _Ptr)
    {
        int num;
        if (!((nuint)_Ptr >= (uint)(*(int*)((nint)self + 8))) && (uint)(*(int*)((nint)self + 4)) <= (nuint)_Ptr)
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        return num != 0;
    }

    internal static void zfs(std.ctn* self, uint _Count)
    {
        uint num = yxq(self);
        if (zcb(self) - _Count < num)
        {
            zcf(self);
        }
        else
        {
            num += _Count;
            if (num > yxn(self))
            {
                yxm(self, zgh(self, num));
            }
        }
    }

    internal static std.cvr* zfv(std.ctv* self)
    {
        return zcy((std.cty*)self);
    }

    [SpecialName]
    internal static std.cvz* zfw(std.cvz* self, std.cvz* other)
    {
        zez((std.cwa*)self, (std.cwa*)other);
        return self;
    }

    internal static uint zfx(std.air* self, uint _Count)
    {
        uint num = yvl(self);
        int num2;
        if (yzn(self) - num / 2u < num)
        {
            num2 = 0;
        }
        else
        {
            num2 = (int)(num + num / 2u);
        }
        num = (uint)num2;
        if (num < _Count)
        {
            num = _Count;
        }
        return num;
    }

    internal static uint zgg(std.ctq* self, uint _Count)
    {
        uint num = ywt(self);
        int num2;
        if (zbl(self) - num / 2u < num)
        {
            num2 = 0;
        }
        else
        {
            num2 = (int)(num + num / 2u);
        }
        num = (uint)num2;
        if (num < _Count)
        {
            num = _Count;
        }
        return num;
    }

    internal static uint zgh(std.ctn* self, uint _Count)
    {
        uint num = yxn(self);
        int num2;
        if (zcb(self) - num / 2u < num)
        {
            num2 = 0;
        }
        else
        {
            num2 = (int)(num + num / 2u);
        }
        num = (uint)num2;
        if (num < _Count)
        {
            num = _Count;
        }
        return num;
    }

    internal static std.cvz* zfw(std.cvz* self, std.ctv* _Parg, std._Container_base12* _Pvector)
    {
        zez((std.cwa*)self, _Parg, _Pvector);
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool zgi(std.cwa* self, std.cwa* _Right)
    {
        int num;
        if (!zgu(self, _Right))
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        return num != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool zgj(std.cwa* self, std.cwa* _Right)
    {
        zgv(self, _Right);
        int num;
        if ((uint)(*(int*)((nint)self + 8)) < (uint)(*(int*)((nint)_Right + 8)))
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        return num != 0;
    }

    internal static uint zgk(std.cut* self)
    {
        return (uint)(*(int*)((nint)self + 48));
    }

    internal static float zgl(std.cut* self)
    {
        return (float)((double)(float)(double)ywa(self) / (double)(float)(double)zgk(self));
    }

    internal static float zgm(std.cut* self)
    {
        return *(float*)((nint)self + 52);
    }

    internal static uint zgo(std.cvl* self)
    {
        return (uint)((*(int*)((nint)self + 12) - *(int*)((nint)self + 4)) / 12);
    }

    internal static uint zgp(std.cvl* self)
    {
        return zgx((std.cvt*)((nint)self + 16));
    }

    internal static uint zgq(std.cvl* self, uint _Count)
    {
        uint num = zgo(self);
        int num2;
        if (zgp(self) - num / 2u < num)
        {
            num2 = 0;
        }
        else
        {
            num2 = (int)(num + num / 2u);
        }
        num = (uint)num2;
        if (num < _Count)
        {
            num = _Count;
        }
        return num;
    }

    internal static std.ctv* zgr(std.cvl* self, std.ctv* _Ptr, uint _Count, std.ctv* _Pval)
    {
        zjo(_Ptr, _Count, _Pval, (std.cvt*)((nint)self + 16));
        return (std.ctv*)((nint)_Ptr + (int)(_Count * 12u));
    }

    internal static std.ctv* zgt(std.cvt* self, uint _Count)
    {
        return zjp(_Count, 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool zgu(std.cwa* self, std.cwa* _Right)
    {
        zgv(self, _Right);
        int num;
        if (*(int*)((nint)self + 8) == *(int*)((nint)_Right + 8))
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        return num != 0;
    }

    internal static std.cwc* zfc(std.cwc* self)
    {
        lrj((std._Iterator_base12*)self);
        return self;
    }

    internal static uint zgw(std.cvi* self)
    {
        return zgy((std.cvd*)((nint)self + 13));
    }

    internal static uint zgx(std.cvt* self)
    {
        uint result = 357913941u;
        uint result2;
        if (result > 0)
        {
            result2 = result;
        }
        else
        {
            result2 = 1u;
        }
        return result2;
    }

    internal static uint zgy(std.cvd* self)
    {
        uint result = 119304647u;
        uint result2;
        if (result > 0)
        {
            result2 = result;
        }
        else
        {
            result2 = 1u;
        }
        return result2;
    }

    internal static Ogre.SubMesh** zgz(Ogre.SubMesh** _First, Ogre.SubMesh** _Last, Ogre.SubMesh** _Dest)
    {
        Ogre.SubMesh** result = zgz(_First, _Last, _Dest, zka(_First, _Dest));
        return result;
    }

    internal static Ogre.SubMesh** zha(std.air* self, Ogre.SubMesh** _First, Ogre.SubMesh** _Last, Ogre.SubMesh** _Ptr)
    {
        Ogre.SubMesh** result = zkb(_First, _Last, _Ptr, (Ogre.ais*)((nint)self + 16));
        return result;
    }

    internal static Ogre.SubMesh** zhb(std.air* self, Ogre.SubMesh** _First, Ogre.SubMesh** _Last, Ogre.SubMesh** _Ptr)
    {
        Ogre.SubMesh** result = zkc(_First, _Last, _Ptr, (Ogre.ais*)((nint)self + 16));
        return result;
    }

    internal static void zhc(Ogre.ais* _Alval, Ogre.SubMesh** _Pdest)
    {
        zjr(_Alval, _Pdest);
    }

    internal static Ogre.SubMesh** zhd(Ogre.SubMesh** _First, Ogre.SubMesh** _Last, Ogre.SubMesh** _Dest)
    {
        Ogre.SubMesh** result = zhd(_First, _Last, _Dest, zka(_First, _Dest));
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool zhe(Ogre.ais* self, Ogre.ais* other)
    {
        return true;
    }

    internal static std.air* zhg(std.air* _Arg)
    {
        return _Arg;
    }

    internal static std.dg* zhh(std.cvr* _Val)
    {
        return (std.dg*)_Val;
    }

    internal static std.cvo* zhj(std.cvo* _Val)
    {
        return _Val;
    }

    internal static void zhk(Ogre.aiu* _Alval, std.cvo* _Pdest)
    {
        zju(_Alval, _Pdest);
    }

    internal static Ogre.MeshLodUsage* zhl(Ogre.MeshLodUsage* _First, Ogre.MeshLodUsage* _Last, Ogre.MeshLodUsage* _Dest)
    {
        Ogre.MeshLodUsage* result = zhl(_First, _Last, _Dest, zkg(_First, _Dest));
        return result;
    }

    internal static Ogre.MeshLodUsage* zhm(std.ctq* self, Ogre.MeshLodUsage* _First, Ogre.MeshLodUsage* _Last, Ogre.MeshLodUsage* _Ptr)
    {
        Ogre.MeshLodUsage* result = zkh(_First, _Last, _Ptr, (Ogre.aiy*)((nint)self + 16));
        return result;
    }

    internal static Ogre.MeshLodUsage* zhn(std.ctq* self, Ogre.MeshLodUsage* _First, Ogre.MeshLodUsage* _Last, Ogre.MeshLodUsage* _Ptr)
    {
        Ogre.MeshLodUsage* result = zki(_First, _Last, _Ptr, (Ogre.aiy*)((nint)self + 16));
        return result;
    }

    internal static void zho(Ogre.aiy* _Alval, Ogre.MeshLodUsage* _Pdest)
    {
        zjw(_Alval, _Pdest);
    }

    internal static Ogre.MeshLodUsage* zhp(Ogre.MeshLodUsage* _First, Ogre.MeshLodUsage* _Last, Ogre.MeshLodUsage* _Dest)
    {
        Ogre.MeshLodUsage* result = zhp(_First, _Last, _Dest, zkg(_First, _Dest));
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool zhq(Ogre.aiy* self, Ogre.aiy* other)
    {
        return true;
    }

    internal static std.ctq* zhs(std.ctq* _Arg)
    {
        return _Arg;
    }

    internal static Ogre.IndexData** zht(Ogre.IndexData** _First, Ogre.IndexData** _Last, Ogre.IndexData** _Dest)
    {
        Ogre.IndexData** result = zht(_First, _Last, _Dest, zkk(_First, _Dest));
        return result;
    }
}
