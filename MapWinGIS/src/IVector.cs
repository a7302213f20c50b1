/*
 * Declares, for IDispatch calls by DispId, a three-component vector whose X, Y and Z can be read
 * and written, with Normalize changing it in place, a dot product returning a number and a cross
 * product returning another vector.
 */
using System.Runtime.InteropServices;

namespace MapWinGIS
{
    [ComImport]
    [Guid("8DD057E5-B979-4D9E-9E75-F6650720FB47")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IVector
    {
        [DispId(1)]
        double X { [DispId(1)] get; [DispId(1)] set; }

        [DispId(2)]
        double Y { [DispId(2)] get; [DispId(2)] set; }

        [DispId(3)]
        double Z { [DispId(3)] get; [DispId(3)] set; }

        [DispId(4)]
        void Normalize();

        [DispId(5)]
        double Dot([In][MarshalAs(UnmanagedType.Interface)]Vector V);

        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Vector CrossProduct([In][MarshalAs(UnmanagedType.Interface)]Vector V);
    }
}
