/*
 * Declares, for IDispatch, each notification the map control sends to its sink, with DispIds 1 to
 * 35. Because the control calls through IDispatch, a method is matched by its DispId and its
 * arguments by position, not by name, so changing a DispId or reordering parameters would send the
 * data to the wrong place. Methods with ref parameters let the receiver send an answer back to the
 * control.
 */
using System.Runtime.InteropServices;

namespace MapWinGIS
{
    /// <summary>
    /// The event interface that the control calls on its sink.
    /// </summary>
    [ComImport]
    [Guid("0A91D2B9-92DE-424B-90D6-B904DA5F35A9")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DMapEvents
    {
        [DispId(1)]
        void DblClick();

        [DispId(2)]
        void MouseDown(short button, short shift, int x, int y);

        [DispId(3)]
        void MouseUp(short button, short shift, int x, int y);

        [DispId(4)]
        void MouseMove(short button, short shift, int x, int y);

        [DispId(5)]
        void FileDropped([In][MarshalAs(UnmanagedType.BStr)]string filename);

        /// <summary>
        /// The order is left, right, bottom, top, not the left, top, right, bottom order common for
        /// rectangles; SelectBoxDrag uses the same order.
        /// </summary>
        [DispId(6)]
        void SelectBoxFinal(int left, int right, int bottom, int top);

        [DispId(7)]
        void SelectBoxDrag(int left, int right, int bottom, int top);

        [DispId(8)]
        void ExtentsChanged();

        [DispId(9)]
        void MapState(int layerHandle);

        [DispId(10)]
        void OnDrawBackBuffer(int backBuffer);

        [DispId(11)]
        void ShapeHighlighted(int layerHandle, int shapeIndex);

        /// <summary>
        /// The drawn box comes as xMin, xMax, yMin, yMax, and handled is passed by reference so its
        /// value after the call returns to the control, as with the other ref flags below.
        /// </summary>
        [DispId(12)]
        void BeforeDrawing(int hDC, int xMin, int xMax, int yMin, int yMax, ref tkMwBoolean handled);

        [DispId(13)]
        void AfterDrawing(int hDC, int xMin, int xMax, int yMin, int yMax, ref tkMwBoolean handled);

        [DispId(14)]
        void TilesLoaded(bool snapShot, [In][MarshalAs(UnmanagedType.BStr)]string key, bool fromCache);

        [DispId(15)]
        void MeasuringChanged(tkMeasuringAction action);

        [DispId(16)]
        void BeforeShapeEdit(int layerHandle, int shapeIndex, ref tkMwBoolean cancel);

        [DispId(17)]
        void ValidateShape(int layerHandle, [In][MarshalAs(UnmanagedType.Interface)]Shape shape, ref tkMwBoolean cancel);

        [DispId(18)]
        void AfterShapeEdit(tkUndoOperation operation, int layerHandle, int shapeIndex);

        /// <summary>
        /// layerHandle is both input and output: the value left in it after the call is what goes
        /// back to the control.
        /// </summary>
        [DispId(19)]
        void ChooseLayer(double xProj, double yProj, ref int layerHandle);

        [DispId(20)]
        void ShapeValidationFailed([In][MarshalAs(UnmanagedType.BStr)]string errorMessage);

        [DispId(21)]
        void BeforeDeleteShape(tkDeleteTarget target, ref tkMwBoolean cancel);

        [DispId(22)]
        void ProjectionChanged();

        [DispId(23)]
        void UndoListChanged();

        [DispId(24)]
        void SelectionChanged(int layerHandle);

        [DispId(25)]
        void ShapeIdentified(int layerHandle, int shapeIndex, double pointX, double pointY);

        [DispId(26)]
        void LayerProjectionIsEmpty(int layerHandle, ref tkMwBoolean cancelAdding);

        /// <summary>
        /// The only notification with two ref answers; cancelAdding and reproject return
        /// separately.
        /// </summary>
        [DispId(27)]
        void ProjectionMismatch(int layerHandle, ref tkMwBoolean cancelAdding, ref tkMwBoolean reproject);

        [DispId(28)]
        void LayerReprojected(int layerHandle, bool success);

        [DispId(29)]
        void LayerAdded(int layerHandle);

        [DispId(30)]
        void LayerRemoved(int layerHandle, bool fromRemoveAllLayers);

        [DispId(31)]
        void BackgroundLoadingStarted(int taskId, int layerHandle);

        [DispId(32)]
        void BackgroundLoadingFinished(int taskId, int layerHandle, int numFeatures, int numLoaded);

        [DispId(33)]
        void GridOpened(int layerHandle, [In][MarshalAs(UnmanagedType.BStr)]string gridFilename, int bandIndex, bool isUsingProxy);

        /// <summary>
        /// The selection arrives as a COM interface pointer, as does the shape in ValidateShape.
        /// </summary>
        [DispId(34)]
        void ShapesIdentified([In][MarshalAs(UnmanagedType.Interface)]SelectionList selectedShapes, double projX, double projY);

        [DispId(35)]
        void OnDrawBackBuffer2(int height, int width, int stride, int pixelFormat, int scan0);
    }
}
