/*
 * Declares a managed wrapper for a COM class whose members have no managed body, so the runtime
 * forwards every call through COM interop to the native object registered under the class Guid.
 * Each property and method carries a DispId so late-bound callers can reach it by number, and any
 * Vector argument or result crosses the boundary as an interface pointer.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MapWinGIS
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("D226C4B1-C97C-469D-8CBC-8E3DF2139612")]
    [ClassInterface(ClassInterfaceType.None)]
    public class VectorClass : IVector, Vector
    {
        [DispId(1)]
        public virtual extern double X
        {
            // The getter and setter share DispId 1, forming one property get/put pair for
            // IDispatch callers; Y and Z follow the same pattern.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            set;
        }

        [DispId(2)]
        public virtual extern double Y
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            set;
        }

        [DispId(3)]
        public virtual extern double Z
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void Normalize();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern double Dot([In][MarshalAs(UnmanagedType.Interface)]Vector V);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Vector CrossProduct([In][MarshalAs(UnmanagedType.Interface)]Vector V);
    }
}
