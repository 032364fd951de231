/*
 * Attribute that ties a managed member to a native type and member name, and records whether that
 * member is a method.
 */
using Microsoft.Xna.Framework;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace galdador.PhysX
{
    public class MyDocAttrAttribute : Attribute
    {
        public string nxtype;
        public string nxmemb;
        public bool method;
        public MyDocAttrAttribute(Type nxtype, string nxmemb, [MarshalAs(UnmanagedType.U1)] bool method)
        {
            // Only the type's full name is kept, so a null type argument throws here.
            this.nxtype = nxtype.FullName;
            this.nxmemb = nxmemb;
            this.method = method;
        }
        public MyDocAttrAttribute(Type nxtype, string nxmemb) : this(nxtype, nxmemb, false) { }
    }
}
