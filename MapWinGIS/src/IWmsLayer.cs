/*
 * Exposes through IDispatch only three calls: closing the layer, writing its state as text, and
 * reading state from text, with the bool result telling whether the text was taken.
 */
using System.Runtime.InteropServices;

namespace MapWinGIS
{
    [ComImport]
    [Guid("B99BB048-8B19-4FFB-9374-EC2D3079D42A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IWmsLayer
    {
        [DispId(13)]
        void Close();

        [DispId(14)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Serialize();

        [DispId(15)]
        bool Deserialize([In][MarshalAs(UnmanagedType.BStr)]string state);
    }
}
