/*
 * Declares the COM wrapper for WmsLayer, whose three members are forwarded through interop to the
 * native object; their DispIds start at 13.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MapWinGIS
{
    [Guid("EE9A0CDA-162C-4663-A48F-A5A29C1071C6")]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class WmsLayerClass : IWmsLayer, WmsLayer
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern void Close();

        /// <summary>
        /// Strings cross the boundary as BSTRs in both directions, and Deserialize passes back the
        /// native object's bool result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Serialize();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern bool Deserialize([In][MarshalAs(UnmanagedType.BStr)]string state);
    }
}
