/*
 * Passes map control callbacks from the COM event interface MapWinGIS._DMapEvents on to .NET
 * handlers on AxMap. AxMapEventMulticaster receives each callback and packs its arguments into the
 * matching event-argument class, or into a plain System.EventArgs when the callback has none. It
 * then hands that object, with the parent AxMap as sender, to the parent's RaiseOn method for that
 * event. The argument classes are plain holders whose public fields are set once by their
 * constructors, and the delegate types give handlers their (sender, e) shape. For callbacks with
 * ref parameters, the multicaster reads the matching field back after the parent returns, so a
 * handler can change what the caller gets.
 */
namespace AxMapWinGIS {
    
    
    /// <summary>
    ///_DMapEvents_MouseDownEvent
    ///</summary>
    public delegate void _DMapEvents_MouseDownEventHandler(object sender, _DMapEvents_MouseDownEvent e);
    
    /// <summary>
    ///_DMapEvents_MouseUpEvent
    ///</summary>
    public delegate void _DMapEvents_MouseUpEventHandler(object sender, _DMapEvents_MouseUpEvent e);
    
    /// <summary>
    ///_DMapEvents_MouseMoveEvent
    ///</summary>
    public delegate void _DMapEvents_MouseMoveEventHandler(object sender, _DMapEvents_MouseMoveEvent e);
    
    /// <summary>
    ///_DMapEvents_OnDrawBackBufferEvent
    ///</summary>
    public delegate void _DMapEvents_OnDrawBackBufferEventHandler(object sender, _DMapEvents_OnDrawBackBufferEvent e);
    
    /// <summary>
    ///_DMapEvents_FileDroppedEvent
    ///</summary>
    public delegate void _DMapEvents_FileDroppedEventHandler(object sender, _DMapEvents_FileDroppedEvent e);
    
    /// <summary>
    ///_DMapEvents_SelectBoxFinalEvent
    ///</summary>
    public delegate void _DMapEvents_SelectBoxFinalEventHandler(object sender, _DMapEvents_SelectBoxFinalEvent e);
    
    /// <summary>
    ///_DMapEvents_SelectBoxDragEvent
    ///</summary>
    public delegate void _DMapEvents_SelectBoxDragEventHandler(object sender, _DMapEvents_SelectBoxDragEvent e);
    
    /// <summary>
    ///_DMapEvents_MapStateEvent
    ///</summary>
    public delegate void _DMapEvents_MapStateEventHandler(object sender, _DMapEvents_MapStateEvent e);
    
    /// <summary>
    ///_DMapEvents_ShapeHighlightedEvent
    ///</summary>
    public delegate void _DMapEvents_ShapeHighlightedEventHandler(object sender, _DMapEvents_ShapeHighlightedEvent e);
    
    /// <summary>
    ///_DMapEvents_BeforeDrawingEvent
    ///</summary>
    public delegate void _DMapEvents_BeforeDrawingEventHandler(object sender, _DMapEvents_BeforeDrawingEvent e);
    
    /// <summary>
    ///_DMapEvents_AfterDrawingEvent
    ///</summary>
    public delegate void _DMapEvents_AfterDrawingEventHandler(object sender, _DMapEvents_AfterDrawingEvent e);
    
    /// <summary>
    ///_DMapEvents_TilesLoadedEvent
    ///</summary>
    public delegate void _DMapEvents_TilesLoadedEventHandler(object sender, _DMapEvents_TilesLoadedEvent e);
    
    /// <summary>
    ///_DMapEvents_MeasuringChangedEvent
    ///</summary>
    public delegate void _DMapEvents_MeasuringChangedEventHandler(object sender, _DMapEvents_MeasuringChangedEvent e);
    
    /// <summary>
    ///_DMapEvents_BeforeShapeEditEvent
    ///</summary>
    public delegate void _DMapEvents_BeforeShapeEditEventHandler(object sender, _DMapEvents_BeforeShapeEditEvent e);
    
    /// <summary>
    ///_DMapEvents_ValidateShapeEvent
    ///</summary>
    public delegate void _DMapEvents_ValidateShapeEventHandler(object sender, _DMapEvents_ValidateShapeEvent e);
    
    /// <summary>
    ///_DMapEvents_AfterShapeEditEvent
    ///</summary>
    public delegate void _DMapEvents_AfterShapeEditEventHandler(object sender, _DMapEvents_AfterShapeEditEvent e);
    
    /// <summary>
    ///_DMapEvents_ChooseLayerEvent
    ///</summary>
    public delegate void _DMapEvents_ChooseLayerEventHandler(object sender, _DMapEvents_ChooseLayerEvent e);
    
    /// <summary>
    ///_DMapEvents_ShapeValidationFailedEvent
    ///</summary>
    public delegate void _DMapEvents_ShapeValidationFailedEventHandler(object sender, _DMapEvents_ShapeValidationFailedEvent e);
    
    /// <summary>
    ///_DMapEvents_BeforeDeleteShapeEvent
    ///</summary>
    public delegate void _DMapEvents_BeforeDeleteShapeEventHandler(object sender, _DMapEvents_BeforeDeleteShapeEvent e);
    
    /// <summary>
    ///_DMapEvents_SelectionChangedEvent
    ///</summary>
    public delegate void _DMapEvents_SelectionChangedEventHandler(object sender, _DMapEvents_SelectionChangedEvent e);
    
    /// <summary>
    ///_DMapEvents_ShapeIdentifiedEvent
    ///</summary>
    public delegate void _DMapEvents_ShapeIdentifiedEventHandler(object sender, _DMapEvents_ShapeIdentifiedEvent e);
    
    /// <summary>
    ///_DMapEvents_LayerProjectionIsEmptyEvent
    ///</summary>
    public delegate void _DMapEvents_LayerProjectionIsEmptyEventHandler(object sender, _DMapEvents_LayerProjectionIsEmptyEvent e);
    
    /// <summary>
    ///_DMapEvents_ProjectionMismatchEvent
    ///</summary>
    public delegate void _DMapEvents_ProjectionMismatchEventHandler(object sender, _DMapEvents_ProjectionMismatchEvent e);
    
    /// <summary>
    ///_DMapEvents_LayerReprojectedEvent
    ///</summary>
    public delegate void _DMapEvents_LayerReprojectedEventHandler(object sender, _DMapEvents_LayerReprojectedEvent e);
    
    /// <summary>
    ///_DMapEvents_LayerAddedEvent
    ///</summary>
    public delegate void _DMapEvents_LayerAddedEventHandler(object sender, _DMapEvents_LayerAddedEvent e);
    
    /// <summary>
    ///_DMapEvents_LayerRemovedEvent
    ///</summary>
    public delegate void _DMapEvents_LayerRemovedEventHandler(object sender, _DMapEvents_LayerRemovedEvent e);
    
    /// <summary>
    ///_DMapEvents_BackgroundLoadingStartedEvent
    ///</summary>
    public delegate void _DMapEvents_BackgroundLoadingStartedEventHandler(object sender, _DMapEvents_BackgroundLoadingStartedEvent e);
    
    /// <summary>
    ///_DMapEvents_BackgroundLoadingFinishedEvent
    ///</summary>
    public delegate void _DMapEvents_BackgroundLoadingFinishedEventHandler(object sender, _DMapEvents_BackgroundLoadingFinishedEvent e);
    
    /// <summary>
    ///_DMapEvents_GridOpenedEvent
    ///</summary>
    public delegate void _DMapEvents_GridOpenedEventHandler(object sender, _DMapEvents_GridOpenedEvent e);
    
    /// <summary>
    ///_DMapEvents_ShapesIdentifiedEvent
    ///</summary>
    public delegate void _DMapEvents_ShapesIdentifiedEventHandler(object sender, _DMapEvents_ShapesIdentifiedEvent e);
    
    /// <summary>
    ///_DMapEvents_OnDrawBackBuffer2Event
    ///</summary>
    public delegate void _DMapEvents_OnDrawBackBuffer2EventHandler(object sender, _DMapEvents_OnDrawBackBuffer2Event e);

    
    /// <summary>
    ///_DMapEvents_MouseDownEvent
    ///</summary>
    public class _DMapEvents_MouseDownEvent {
        
        /// <summary>
        /// Button value exactly as handed to AxMapEventMulticaster.MouseDown; no decoding or range
        /// check is done here.
        /// </summary>
        public short button;

        /// <summary>
        /// Shift value, stored unchanged like button.
        /// </summary>
        public short shift;

        /// <summary>
        /// Horizontal position as an int passed straight through; no scaling or conversion takes
        /// place between the callback and the handler.
        /// </summary>
        public int x;

        public int y;

        /// <summary>
        /// Copies the four arguments into the fields one for one; negative or out-of-control x and
        /// y values are kept as given.
        /// </summary>
        public _DMapEvents_MouseDownEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    ///_DMapEvents_MouseUpEvent
    ///</summary>
    public class _DMapEvents_MouseUpEvent {

        /// <summary>
        /// Same layout as the mouse-down holder, filled from AxMapEventMulticaster.MouseUp.
        /// </summary>
        public short button;

        public short shift;

        public int x;

        public int y;

        /// <summary>
        /// Plain field-by-field copy; nothing from this object is read back after handlers run, so
        /// a handler that edits these fields affects no one else.
        /// </summary>
        public _DMapEvents_MouseUpEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    ///_DMapEvents_MouseMoveEvent
    ///</summary>
    public class _DMapEvents_MouseMoveEvent {

        /// <summary>
        /// Filled from AxMapEventMulticaster.MouseMove; a new object is built for every move
        /// callback, so handlers should not keep one expecting it to update.
        /// </summary>
        public short button;

        public short shift;

        public int x;

        public int y;

        /// <summary>
        /// Same one-for-one copy as the other mouse holders; the parameter order is button, shift,
        /// x, y.
        /// </summary>
        public _DMapEvents_MouseMoveEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    ///_DMapEvents_FileDroppedEvent
    ///</summary>
    public class _DMapEvents_FileDroppedEvent {

        /// <summary>
        /// File name as passed to FileDropped; a null or empty string is stored as is, and nothing
        /// checks that the file exists.
        /// </summary>
        public string filename;
        
        /// <summary>
        /// Stores the name only; handler edits to filename are not passed back to the callback.
        /// </summary>
        public _DMapEvents_FileDroppedEvent(string filename) {
            this.filename = filename;
        }
    }

    /// <summary>
    ///_DMapEvents_SelectBoxFinalEvent
    ///</summary>
    public class _DMapEvents_SelectBoxFinalEvent {

        /// <summary>
        /// Edges of the finished selection box as ints, stored exactly as passed to SelectBoxFinal.
        /// </summary>
        public int left;

        public int right;

        public int bottom;

        public int top;
        
        /// <summary>
        /// Parameter order is left, right, bottom, top. All four are int, so a positional call
        /// written as left, top, right, bottom compiles and silently swaps sides; for example,
        /// passing (10, 20, 30, 40) meaning top=20 would instead set right=20.
        /// </summary>
        public _DMapEvents_SelectBoxFinalEvent(int left, int right, int bottom, int top) {
            this.left = left;
            this.right = right;
            this.bottom = bottom;
            this.top = top;
        }
    }

    /// <summary>
    ///_DMapEvents_SelectBoxDragEvent
    ///</summary>
    public class _DMapEvents_SelectBoxDragEvent {

        /// <summary>
        /// Same edge layout as the final-box holder, but built by SelectBoxDrag, which may be
        /// called many times during one drag, each time with a fresh object.
        /// </summary>
        public int left;

        public int right;

        public int bottom;

        public int top;

        /// <summary>
        /// Same left, right, bottom, top order as the final-box constructor; keep the two in step
        /// when changing either.
        /// </summary>
        public _DMapEvents_SelectBoxDragEvent(int left, int right, int bottom, int top) {
            this.left = left;
            this.right = right;
            this.bottom = bottom;
            this.top = top;
        }
    }

    /// <summary>
    ///_DMapEvents_MapStateEvent
    ///</summary>
    public class _DMapEvents_MapStateEvent {
        
        /// <summary>
        /// Layer handle passed to MapState, stored unchanged.
        /// </summary>
        public int layerHandle;

        /// <summary>
        /// Single-field copy; nothing is read back.
        /// </summary>
        public _DMapEvents_MapStateEvent(int layerHandle) {
            this.layerHandle = layerHandle;
        }
    }

    /// <summary>
    ///_DMapEvents_OnDrawBackBufferEvent
    ///</summary>
    public class _DMapEvents_OnDrawBackBufferEvent {

        /// <summary>
        /// Back buffer value kept as an int exactly as received.
        /// </summary>
        public int backBuffer;

        /// <summary>
        /// Stores the value; changes a handler makes are not returned to OnDrawBackBuffer's caller.
        /// </summary>
        public _DMapEvents_OnDrawBackBufferEvent(int backBuffer) {
            this.backBuffer = backBuffer;
        }
    }

    /// <summary>
    ///_DMapEvents_ShapeHighlightedEvent
    ///</summary>
    public class _DMapEvents_ShapeHighlightedEvent {

        /// <summary>
        /// Handle of the layer named in ShapeHighlighted.
        /// </summary>
        public int layerHandle;

        /// <summary>
        /// Shape index within that layer, with no range check.
        /// </summary>
        public int shapeIndex;

        /// <summary>
        /// Copies both values; the order is layerHandle then shapeIndex, which matters because both
        /// are int.
        /// </summary>
        public _DMapEvents_ShapeHighlightedEvent(int layerHandle, int shapeIndex) {
            this.layerHandle = layerHandle;
            this.shapeIndex = shapeIndex;
        }
    }

    /// <summary>
    ///_DMapEvents_BeforeDrawingEvent
    ///</summary>
    public class _DMapEvents_BeforeDrawingEvent {

        /// <summary>
        /// Kept as an int exactly as passed to BeforeDrawing.
        /// </summary>
        public int hDC;

        /// <summary>
        /// Bounds as passed; nothing here checks that xMin is at most xMax or that yMin is at most
        /// yMax.
        /// </summary>
        public int xMin;

        public int xMax;

        public int yMin;

        public int yMax;

        /// <summary>
        /// The only field of this class that flows back: BeforeDrawing copies e.handled into its
        /// ref argument after the parent returns, so setting it in a handler changes the caller's
        /// value.
        /// </summary>
        public MapWinGIS.tkMwBoolean handled;

        /// <summary>
        /// Parameter order is hDC, xMin, xMax, yMin, yMax, handled, all ints but the last, so
        /// swapping two bounds in a positional call compiles without complaint.
        /// </summary>
        public _DMapEvents_BeforeDrawingEvent(int hDC, int xMin, int xMax, int yMin, int yMax, MapWinGIS.tkMwBoolean handled) {
            this.hDC = hDC;
            this.xMin = xMin;
            this.xMax = xMax;
            this.yMin = yMin;
            this.yMax = yMax;
            this.handled = handled;
        }
    }

    /// <summary>
    ///_DMapEvents_AfterDrawingEvent
    ///</summary>
    public class _DMapEvents_AfterDrawingEvent {

        /// <summary>
        /// Same layout as the before-drawing holder, built by AfterDrawing.
        /// </summary>
        public int hDC;

        public int xMin;

        public int xMax;

        public int yMin;

        public int yMax;

        /// <summary>
        /// Copied back by AfterDrawing into its ref argument after handlers run; the other fields
        /// are one-way.
        /// </summary>
        public MapWinGIS.tkMwBoolean handled;

        /// <summary>
        /// Same order and copy rules as the before-drawing constructor.
        /// </summary>
        public _DMapEvents_AfterDrawingEvent(int hDC, int xMin, int xMax, int yMin, int yMax, MapWinGIS.tkMwBoolean handled) {
            this.hDC = hDC;
            this.xMin = xMin;
            this.xMax = xMax;
            this.yMin = yMin;
            this.yMax = yMax;
            this.handled = handled;
        }
    }

    /// <summary>
    ///_DMapEvents_TilesLoadedEvent
    ///</summary>
    public class _DMapEvents_TilesLoadedEvent {

        /// <summary>
        /// Flags and key as passed to TilesLoaded; none of them are checked or read back.
        /// </summary>
        public bool snapShot;

        public string key;

        public bool fromCache;

        /// <summary>
        /// Copies snapShot, key and fromCache; a null key is stored as null.
        /// </summary>
        public _DMapEvents_TilesLoadedEvent(bool snapShot, string key, bool fromCache) {
            this.snapShot = snapShot;
            this.key = key;
            this.fromCache = fromCache;
        }
    }

    /// <summary>
    ///_DMapEvents_MeasuringChangedEvent
    ///</summary>
    public class _DMapEvents_MeasuringChangedEvent {
        /// <summary>
        /// Measuring action value as passed; no value is singled out here.
        /// </summary>
        public MapWinGIS.tkMeasuringAction action;

        /// <summary>
        /// Single-field copy; nothing returns to MeasuringChanged's caller.
        /// </summary>
        public _DMapEvents_MeasuringChangedEvent(MapWinGIS.tkMeasuringAction action) {
            this.action = action;
        }
    }

    /// <summary>
    ///_DMapEvents_BeforeShapeEditEvent
    ///</summary>
    public class _DMapEvents_BeforeShapeEditEvent {

        /// <summary>
        /// Layer and shape that BeforeShapeEdit names, stored without range checks.
        /// </summary>
        public int layerHandle;

        public int shapeIndex;

        /// <summary>
        /// In-out flag: BeforeShapeEdit copies this field back into its ref cancel after the parent
        /// returns, so a handler can change whether the caller sees a cancel.
        /// </summary>
        public MapWinGIS.tkMwBoolean cancel;

        /// <summary>
        /// Starts cancel at the caller's value, so a handler that leaves it alone hands the same
        /// value back.
        /// </summary>
        public _DMapEvents_BeforeShapeEditEvent(int layerHandle, int shapeIndex, MapWinGIS.tkMwBoolean cancel) {
            this.layerHandle = layerHandle;
            this.shapeIndex = shapeIndex;
            this.cancel = cancel;
        }
    }

    /// <summary>
    ///_DMapEvents_ValidateShapeEvent
    ///</summary>
    public class _DMapEvents_ValidateShapeEvent {

        /// <summary>
        /// Layer handle for ValidateShape.
        /// </summary>
        public int layerHandle;

        /// <summary>
        /// Shape object as passed to ValidateShape; handlers get it through this field.
        /// </summary>
        public MapWinGIS.Shape shape;

        /// <summary>
        /// Read back by ValidateShape into its ref cancel; the caller sees whatever value this
        /// holds once handlers finish.
        /// </summary>
        public MapWinGIS.tkMwBoolean cancel;

        /// <summary>
        /// Copies all three arguments in the order layerHandle, shape, cancel.
        /// </summary>
        public _DMapEvents_ValidateShapeEvent(int layerHandle, MapWinGIS.Shape shape, MapWinGIS.tkMwBoolean cancel) {
            this.layerHandle = layerHandle;
            this.shape = shape;
            this.cancel = cancel;
        }
    }

    /// <summary>
    ///_DMapEvents_AfterShapeEditEvent
    ///</summary>
    public class _DMapEvents_AfterShapeEditEvent {

        /// <summary>
        /// Undo operation value from AfterShapeEdit, stored unchanged.
        /// </summary>
        public MapWinGIS.tkUndoOperation operation;

        public int layerHandle;

        public int shapeIndex;

        /// <summary>
        /// Operation comes first here, unlike most other holders, where layerHandle leads;
        /// layerHandle and shapeIndex are both int, so their order must match the callback.
        /// </summary>
        public _DMapEvents_AfterShapeEditEvent(MapWinGIS.tkUndoOperation operation, int layerHandle, int shapeIndex) {
            this.operation = operation;
            this.layerHandle = layerHandle;
            this.shapeIndex = shapeIndex;
        }
    }

    /// <summary>
    ///_DMapEvents_ChooseLayerEvent
    ///</summary>
    public class _DMapEvents_ChooseLayerEvent {

        /// <summary>
        /// Coordinates as passed to ChooseLayer, kept as doubles.
        /// </summary>
        public double xProj;

        public double yProj;

        /// <summary>
        /// In-out field: ChooseLayer seeds it from its ref argument and copies it back after
        /// handlers run, so a handler picks a layer by assigning it.
        /// </summary>
        public int layerHandle;


        /// <summary>
        /// Copies xProj, yProj and the incoming layerHandle in that order.
        /// </summary>
        public _DMapEvents_ChooseLayerEvent(double xProj, double yProj, int layerHandle) {
            this.xProj = xProj;
            this.yProj = yProj;
            this.layerHandle = layerHandle;
        }
    }

    /// <summary>
    ///_DMapEvents_ShapeValidationFailedEvent
    ///</summary>
    public class _DMapEvents_ShapeValidationFailedEvent {

        /// <summary>
        /// Message text from ShapeValidationFailed, stored as is, including null.
        /// </summary>
        public string errorMessage;


        /// <summary>
        /// Single copy; nothing flows back.
        /// </summary>
        public _DMapEvents_ShapeValidationFailedEvent(string errorMessage) {
            this.errorMessage = errorMessage;
        }
    }


    /// <summary>
    ///_DMapEvents_BeforeDeleteShapeEvent
    ///</summary>
    public class _DMapEvents_BeforeDeleteShapeEvent {

        /// <summary>
        /// Target value as passed to BeforeDeleteShape.
        /// </summary>
        public MapWinGIS.tkDeleteTarget target;

        /// <summary>
        /// Read back by BeforeDeleteShape into its ref cancel after the parent returns.
        /// </summary>
        public MapWinGIS.tkMwBoolean cancel;


        /// <summary>
        /// Starts cancel at the caller's value, so unchanged handlers return it untouched.
        /// </summary>
        public _DMapEvents_BeforeDeleteShapeEvent(MapWinGIS.tkDeleteTarget target, MapWinGIS.tkMwBoolean cancel) {
            this.target = target;
            this.cancel = cancel;
        }
    }

    /// <summary>
    ///_DMapEvents_SelectionChangedEvent
    ///</summary>
    public class _DMapEvents_SelectionChangedEvent {

        /// <summary>
        /// Layer handle from SelectionChanged, stored unchanged.
        /// </summary>
        public int layerHandle;

        /// <summary>
        /// Single copy; nothing flows back.
        /// </summary>
        public _DMapEvents_SelectionChangedEvent(int layerHandle) {
            this.layerHandle = layerHandle;
        }
    }

    /// <summary>
    ///_DMapEvents_ShapeIdentifiedEvent
    ///</summary>
    public class _DMapEvents_ShapeIdentifiedEvent {

        /// <summary>
        /// Layer and shape index named by ShapeIdentified, stored without checks.
        /// </summary>
        public int layerHandle;

        public int shapeIndex;

        /// <summary>
        /// Point coordinates as doubles, passed through without conversion.
        /// </summary>
        public double pointX;

        public double pointY;

        /// <summary>
        /// Parameter order is layerHandle, shapeIndex, pointX, pointY; the two ints and the two
        /// doubles can each be swapped by mistake without a compile error.
        /// </summary>
        public _DMapEvents_ShapeIdentifiedEvent(int layerHandle, int shapeIndex, double pointX, double pointY) {
            this.layerHandle = layerHandle;
            this.shapeIndex = shapeIndex;
            this.pointX = pointX;
            this.pointY = pointY;
        }
    }

    /// <summary>
    ///_DMapEvents_LayerProjectionIsEmptyEvent
    ///</summary>
    public class _DMapEvents_LayerProjectionIsEmptyEvent {
        /// <summary>
        /// Handle of the layer for LayerProjectionIsEmpty.
        /// </summary>
        public int layerHandle;

        /// <summary>
        /// Copied back by LayerProjectionIsEmpty into its ref cancelAdding, so a handler's
        /// assignment decides what the caller receives.
        /// </summary>
        public MapWinGIS.tkMwBoolean cancelAdding;

        /// <summary>
        /// Seeds cancelAdding from the caller, so if no handler writes it, the original value goes
        /// back.
        /// </summary>
        public _DMapEvents_LayerProjectionIsEmptyEvent(int layerHandle, MapWinGIS.tkMwBoolean cancelAdding) {
            this.layerHandle = layerHandle;
            this.cancelAdding = cancelAdding;
        }
    }

    /// <summary>
    ///_DMapEvents_ProjectionMismatchEvent
    ///</summary>
    public class _DMapEvents_ProjectionMismatchEvent {
        /// <summary>
        /// Handle of the layer for ProjectionMismatch.
        /// </summary>
        public int layerHandle;

        /// <summary>
        /// One of two in-out flags; ProjectionMismatch copies it back to its ref argument after
        /// handlers run.
        /// </summary>
        public MapWinGIS.tkMwBoolean cancelAdding;

        /// <summary>
        /// Second in-out flag, copied back independently of cancelAdding; a handler may set either,
        /// both or neither.
        /// </summary>
        public MapWinGIS.tkMwBoolean reproject;

        /// <summary>
        /// Seeds both flags from the caller's ref values in the order cancelAdding, reproject.
        /// </summary>
        public _DMapEvents_ProjectionMismatchEvent(int layerHandle, MapWinGIS.tkMwBoolean cancelAdding, MapWinGIS.tkMwBoolean reproject) {
            this.layerHandle = layerHandle;
            this.cancelAdding = cancelAdding;
            this.reproject = reproject;
        }
    }

    /// <summary>
    ///_DMapEvents_LayerReprojectedEvent
    ///</summary>
    public class _DMapEvents_LayerReprojectedEvent {
        /// <summary>
        /// Layer handle and success flag from LayerReprojected, stored unchanged and not read back.
        /// </summary>
        public int layerHandle;

        public bool success;

        /// <summary>
        /// Plain two-field copy.
        /// </summary>
        public _DMapEvents_LayerReprojectedEvent(int layerHandle, bool success) {
            this.layerHandle = layerHandle;
            this.success = success;
        }
    }

    /// <summary>
    ///_DMapEvents_LayerAddedEvent
    ///</summary>
    public class _DMapEvents_LayerAddedEvent {

        /// <summary>
        /// Layer handle from LayerAdded.
        /// </summary>
        public int layerHandle;

        /// <summary>
        /// Single copy; nothing flows back.
        /// </summary>
        public _DMapEvents_LayerAddedEvent(int layerHandle) {
            this.layerHandle = layerHandle;
        }
    }

    /// <summary>
    ///_DMapEvents_LayerRemovedEvent
    ///</summary>
    public class _DMapEvents_LayerRemovedEvent {

        /// <summary>
        /// Layer handle from LayerRemoved.
        /// </summary>
        public int layerHandle;

        /// <summary>
        /// Flag as passed to LayerRemoved, stored unchanged.
        /// </summary>
        public bool fromRemoveAllLayers;

        /// <summary>
        /// Copies both values; nothing is returned to the callback.
        /// </summary>
        public _DMapEvents_LayerRemovedEvent(int layerHandle, bool fromRemoveAllLayers) {
            this.layerHandle = layerHandle;
            this.fromRemoveAllLayers = fromRemoveAllLayers;
        }
    }

    /// <summary>
    ///_DMapEvents_BackgroundLoadingStartedEvent
    ///</summary>
    public class _DMapEvents_BackgroundLoadingStartedEvent {

        /// <summary>
        /// Task id and layer handle from BackgroundLoadingStarted, both int; the constructor takes
        /// taskId first.
        /// </summary>
        public int taskId;

        public int layerHandle;

        /// <summary>
        /// Plain copy; swapping the two int arguments would compile silently.
        /// </summary>
        public _DMapEvents_BackgroundLoadingStartedEvent(int taskId, int layerHandle) {
            this.taskId = taskId;
            this.layerHandle = layerHandle;
        }
    }

    /// <summary>
    ///_DMapEvents_BackgroundLoadingFinishedEvent
    ///</summary>
    public class _DMapEvents_BackgroundLoadingFinishedEvent {

        /// <summary>
        /// Same taskId, layerHandle order as the started holder, so handlers can pair the two
        /// events by these values.
        /// </summary>
        public int taskId;

        public int layerHandle;

        /// <summary>
        /// Counts as passed to BackgroundLoadingFinished; no check ties numLoaded to numFeatures or
        /// rejects negatives.
        /// </summary>
        public int numFeatures;

        public int numLoaded;

        /// <summary>
        /// Copies four ints in the order taskId, layerHandle, numFeatures, numLoaded.
        /// </summary>
        public _DMapEvents_BackgroundLoadingFinishedEvent(int taskId, int layerHandle, int numFeatures, int numLoaded) {
            this.taskId = taskId;
            this.layerHandle = layerHandle;
            this.numFeatures = numFeatures;
            this.numLoaded = numLoaded;
        }
    }

    /// <summary>
    ///_DMapEvents_GridOpenedEvent
    ///</summary>
    public class _DMapEvents_GridOpenedEvent {

        /// <summary>
        /// Values from GridOpened, stored unchanged.
        /// </summary>
        public int layerHandle;

        public string gridFilename;

        /// <summary>
        /// Band index as passed, with no range check.
        /// </summary>
        public int bandIndex;

        public bool isUsingProxy;

        /// <summary>
        /// Copies layerHandle, gridFilename, bandIndex and isUsingProxy in that order; nothing is
        /// read back.
        /// </summary>
        public _DMapEvents_GridOpenedEvent(int layerHandle, string gridFilename, int bandIndex, bool isUsingProxy) {
            this.layerHandle = layerHandle;
            this.gridFilename = gridFilename;
            this.bandIndex = bandIndex;
            this.isUsingProxy = isUsingProxy;
        }
    }

    /// <summary>
    ///_DMapEvents_ShapesIdentifiedEvent
    ///</summary>
    public class _DMapEvents_ShapesIdentifiedEvent {

        /// <summary>
        /// Selection list object from ShapesIdentified, stored as passed.
        /// </summary>
        public MapWinGIS.SelectionList selectedShapes;

        /// <summary>
        /// Coordinates as doubles, passed through without conversion.
        /// </summary>
        public double projX;

        public double projY;

        /// <summary>
        /// Copies the list and both coordinates; nothing flows back.
        /// </summary>
        public _DMapEvents_ShapesIdentifiedEvent(MapWinGIS.SelectionList selectedShapes, double projX, double projY) {
            this.selectedShapes = selectedShapes;
            this.projX = projX;
            this.projY = projY;
        }
    }

    /// <summary>
    ///_DMapEvents_OnDrawBackBuffer2Event
    ///</summary>
    public class _DMapEvents_OnDrawBackBuffer2Event {

        /// <summary>
        /// Values from OnDrawBackBuffer2, each stored as an int exactly as received.
        /// </summary>
        public int height;

        public int width;

        public int stride;

        public int pixelFormat;

        public int scan0;

        /// <summary>
        /// Parameter order is height, width, stride, pixelFormat, scan0, with height before width;
        /// since all are int, a call written as width, height compiles and swaps them.
        /// </summary>
        public _DMapEvents_OnDrawBackBuffer2Event(int height, int width, int stride, int pixelFormat, int scan0) {
            this.height = height;
            this.width = width;
            this.stride = stride;
            this.pixelFormat = pixelFormat;
            this.scan0 = scan0;
        }
    }
    
    /// <summary>
    /// ClassInterfaceType.None stops COM interop from generating a class interface, so COM sees
    /// this object only through the interfaces it implements, here MapWinGIS._DMapEvents.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxMapEventMulticaster : MapWinGIS._DMapEvents {
        /// <summary>
        /// Every callback sends its event object to this AxMap and names it as sender. It is set
        /// once by the constructor and never checked, so a null parent makes the first callback
        /// throw NullReferenceException.
        /// </summary>
        private AxMap parent;
        
        /// <summary>
        /// Stores the target only; all methods are virtual, so a subclass can change how single
        /// callbacks are forwarded without redoing the rest.
        /// </summary>
        public AxMapEventMulticaster(AxMap parent) {
            this.parent = parent;
        }

        /// <summary>
        /// No arguments, so a new System.EventArgs is made on each call and passed with parent as
        /// sender.
        /// </summary>
        public virtual void DblClick() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnDblClick(parent, e);
        }
        
        /// <summary>
        /// Builds a fresh holder from the four arguments and hands it on; nothing is read back
        /// after the parent returns.
        /// </summary>
        public virtual void MouseDown(short button, short shift, int x, int y) {
            _DMapEvents_MouseDownEvent e = new _DMapEvents_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
        }
        
        public virtual void MouseUp(short button, short shift, int x, int y) {
            _DMapEvents_MouseUpEvent e = new _DMapEvents_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
        }
        
        /// <summary>
        /// Called for every move, so one holder is allocated per call.
        /// </summary>
        public virtual void MouseMove(short button, short shift, int x, int y) {
            _DMapEvents_MouseMoveEvent e = new _DMapEvents_MouseMoveEvent(button, shift, x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);
        }
        
        public virtual void FileDropped(string filename) {
            _DMapEvents_FileDroppedEvent e = new _DMapEvents_FileDroppedEvent(filename);
            parent.RaiseOnFileDropped(parent, e);
        }
        
        /// <summary>
        /// Passes the edges on in the same left, right, bottom, top order the holder's constructor
        /// expects.
        /// </summary>
        public virtual void SelectBoxFinal(int left, int right, int bottom, int top) {
            _DMapEvents_SelectBoxFinalEvent e = new _DMapEvents_SelectBoxFinalEvent(left, right, bottom, top);
            parent.RaiseOnSelectBoxFinal(parent, e);
        }
        
        public virtual void SelectBoxDrag(int left, int right, int bottom, int top) {
            _DMapEvents_SelectBoxDragEvent e = new _DMapEvents_SelectBoxDragEvent(left, right, bottom, top);
            parent.RaiseOnSelectBoxDrag(parent, e);
        }
        
        /// <summary>
        /// No arguments, so a fresh System.EventArgs is forwarded.
        /// </summary>
        public virtual void ExtentsChanged() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnExtentsChanged(parent, e);
        }
        
        public virtual void MapState(int layerHandle) {
            _DMapEvents_MapStateEvent e = new _DMapEvents_MapStateEvent(layerHandle);
            parent.RaiseOnMapState(parent, e);
        }
        
        public virtual void OnDrawBackBuffer(int backBuffer) {
            _DMapEvents_OnDrawBackBufferEvent e = new _DMapEvents_OnDrawBackBufferEvent(backBuffer);
            parent.RaiseOnOnDrawBackBuffer(parent, e);
        }
        
        public virtual void ShapeHighlighted(int layerHandle, int shapeIndex) {
            _DMapEvents_ShapeHighlightedEvent e = new _DMapEvents_ShapeHighlightedEvent(layerHandle, shapeIndex);
            parent.RaiseOnShapeHighlighted(parent, e);
        }
        
        /// <summary>
        /// handled goes in through the event object and is read back after RaiseOnBeforeDrawing
        /// returns; the read-back must come after the raise, or the caller would get its own value
        /// back. For example, if the caller passes value A and a handler sets e.handled to B, the
        /// caller's handled is B on return; if no handler writes it, A comes back.
        /// </summary>
        public virtual void BeforeDrawing(int hDC, int xMin, int xMax, int yMin, int yMax, ref MapWinGIS.tkMwBoolean handled) {
            _DMapEvents_BeforeDrawingEvent e = new _DMapEvents_BeforeDrawingEvent(hDC, xMin, xMax, yMin, yMax, handled);
            parent.RaiseOnBeforeDrawing(parent, e);
            handled = e.handled;
        }

        /// <summary>
        /// Same in-out pattern as BeforeDrawing, with the handled value read back from the
        /// after-drawing holder.
        /// </summary>
        public virtual void AfterDrawing(int hDC, int xMin, int xMax, int yMin, int yMax, ref MapWinGIS.tkMwBoolean handled) {
            _DMapEvents_AfterDrawingEvent e = new _DMapEvents_AfterDrawingEvent(hDC, xMin, xMax, yMin , yMax, handled);
            parent.RaiseOnAfterDrawing(parent, e);
            handled = e.handled;
        }

        /// <summary>
        /// One-way forward; the three values reach handlers unchanged.
        /// </summary>
        public virtual void TilesLoaded(bool snapShot, string key, bool fromCache) {
            _DMapEvents_TilesLoadedEvent e = new _DMapEvents_TilesLoadedEvent(snapShot, key, fromCache);
            parent.RaiseOnTilesLoaded(parent, e);
        }
        
        public virtual void MeasuringChanged(MapWinGIS.tkMeasuringAction action) {
            _DMapEvents_MeasuringChangedEvent e = new _DMapEvents_MeasuringChangedEvent(action);
            parent.RaiseOnMeasuringChanged(parent, e);
        }
        
        /// <summary>
        /// cancel is seeded into the holder and copied back after the parent returns, so handlers
        /// decide the value the caller sees.
        /// </summary>
        public virtual void BeforeShapeEdit(int layerHandle, int shapeIndex, ref MapWinGIS.tkMwBoolean cancel) {
            _DMapEvents_BeforeShapeEditEvent e = new _DMapEvents_BeforeShapeEditEvent(layerHandle, shapeIndex, cancel);
            parent.RaiseOnBeforeShapeEdit(parent, e);
            cancel = e.cancel;
        }
        
        /// <summary>
        /// Same cancel read-back as BeforeShapeEdit; the shape argument is forwarded but not
        /// returned.
        /// </summary>
        public virtual void ValidateShape(int layerHandle, MapWinGIS.Shape shape, ref MapWinGIS.tkMwBoolean cancel) {
            _DMapEvents_ValidateShapeEvent e = new _DMapEvents_ValidateShapeEvent(layerHandle, shape, cancel);
            parent.RaiseOnValidateShape(parent, e);
            cancel = e.cancel;
        }
        
        public virtual void AfterShapeEdit(MapWinGIS.tkUndoOperation operation, int layerHandle, int shapeIndex) {
            _DMapEvents_AfterShapeEditEvent e = new _DMapEvents_AfterShapeEditEvent(operation, layerHandle, shapeIndex);
            parent.RaiseOnAfterShapeEdit(parent, e);
        }
        
        /// <summary>
        /// layerHandle is both input and output. For example, if the caller passes 3 and a handler
        /// sets e.layerHandle to 7, the caller sees 7; with no handler writing it, 3 comes back.
        /// </summary>
        public virtual void ChooseLayer(double xProj, double yProj, ref int layerHandle) {
            _DMapEvents_ChooseLayerEvent e = new _DMapEvents_ChooseLayerEvent(xProj, yProj, layerHandle);
            parent.RaiseOnChooseLayer(parent, e);
            layerHandle = e.layerHandle;
        }
        
        public virtual void ShapeValidationFailed(string errorMessage) {
            _DMapEvents_ShapeValidationFailedEvent e = new _DMapEvents_ShapeValidationFailedEvent(errorMessage);
            parent.RaiseOnShapeValidationFailed(parent, e);
        }
        
        /// <summary>
        /// cancel round-trips through the holder; target is one-way.
        /// </summary>
        public virtual void BeforeDeleteShape(MapWinGIS.tkDeleteTarget target, ref MapWinGIS.tkMwBoolean cancel) {
            _DMapEvents_BeforeDeleteShapeEvent e = new _DMapEvents_BeforeDeleteShapeEvent(target, cancel);
            parent.RaiseOnBeforeDeleteShape(parent, e);
            cancel = e.cancel;
        }
        
        /// <summary>
        /// No arguments; forwards a fresh System.EventArgs.
        /// </summary>
        public virtual void ProjectionChanged() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnProjectionChanged(parent, e);
        }

        /// <summary>
        /// No arguments; forwards a fresh System.EventArgs.
        /// </summary>
        public virtual void UndoListChanged() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnUndoListChanged(parent, e);
        }
        
        public virtual void SelectionChanged(int layerHandle) {
            _DMapEvents_SelectionChangedEvent e = new _DMapEvents_SelectionChangedEvent(layerHandle);
            parent.RaiseOnSelectionChanged(parent, e);
        }
        
        public virtual void ShapeIdentified(int layerHandle, int shapeIndex, double pointX, double pointY) {
            _DMapEvents_ShapeIdentifiedEvent e = new _DMapEvents_ShapeIdentifiedEvent(layerHandle, shapeIndex, pointX, pointY);
            parent.RaiseOnShapeIdentified(parent, e);
        }
        
        /// <summary>
        /// cancelAdding round-trips: it is seeded from the caller and copied back once handlers
        /// finish.
        /// </summary>
        public virtual void LayerProjectionIsEmpty(int layerHandle, ref MapWinGIS.tkMwBoolean cancelAdding) {
            _DMapEvents_LayerProjectionIsEmptyEvent e = new _DMapEvents_LayerProjectionIsEmptyEvent(layerHandle, cancelAdding);
            parent.RaiseOnLayerProjectionIsEmpty(parent, e);
            cancelAdding = e.cancelAdding;
        }
        
        /// <summary>
        /// Both ref flags round-trip through the holder and are copied back one after the other,
        /// each from its own field, so a handler changing only reproject leaves cancelAdding as the
        /// caller passed it.
        /// </summary>
        public virtual void ProjectionMismatch(int layerHandle, ref MapWinGIS.tkMwBoolean cancelAdding, ref MapWinGIS.tkMwBoolean reproject) {
            _DMapEvents_ProjectionMismatchEvent e = new _DMapEvents_ProjectionMismatchEvent(layerHandle, cancelAdding, reproject);
            parent.RaiseOnProjectionMismatch(parent, e);
            cancelAdding = e.cancelAdding;
            reproject = e.reproject;
        }
        
        /// <summary>
        /// One-way forward of the handle and success flag.
        /// </summary>
        public virtual void LayerReprojected(int layerHandle, bool success) {
            _DMapEvents_LayerReprojectedEvent e = new _DMapEvents_LayerReprojectedEvent(layerHandle, success);
            parent.RaiseOnLayerReprojected(parent, e);
        }
        
        public virtual void LayerAdded(int layerHandle) {
            _DMapEvents_LayerAddedEvent e = new _DMapEvents_LayerAddedEvent(layerHandle);
            parent.RaiseOnLayerAdded(parent, e);
        }
        
        /// <summary>
        /// One-way forward; the flag reaches handlers unchanged.
        /// </summary>
        public virtual void LayerRemoved(int layerHandle, bool fromRemoveAllLayers) {
            _DMapEvents_LayerRemovedEvent e = new _DMapEvents_LayerRemovedEvent(layerHandle, fromRemoveAllLayers);
            parent.RaiseOnLayerRemoved(parent, e);
        }
        
        public virtual void BackgroundLoadingStarted(int taskId, int layerHandle) {
            _DMapEvents_BackgroundLoadingStartedEvent e = new _DMapEvents_BackgroundLoadingStartedEvent(taskId, layerHandle);
            parent.RaiseOnBackgroundLoadingStarted(parent, e);
        }
        
        /// <summary>
        /// Forwards the four ints in the holder's constructor order; nothing returns.
        /// </summary>
        public virtual void BackgroundLoadingFinished(int taskId, int layerHandle, int numFeatures, int numLoaded) {
            _DMapEvents_BackgroundLoadingFinishedEvent e = new _DMapEvents_BackgroundLoadingFinishedEvent(taskId, layerHandle, numFeatures, numLoaded);
            parent.RaiseOnBackgroundLoadingFinished(parent, e);
        }
        
        public virtual void GridOpened(int layerHandle, string gridFilename, int bandIndex, bool isUsingProxy) {
            _DMapEvents_GridOpenedEvent e = new _DMapEvents_GridOpenedEvent(layerHandle, gridFilename, bandIndex, isUsingProxy);
            parent.RaiseOnGridOpened(parent, e);
        }
        
        /// <summary>
        /// Forwards the selection list and coordinates; no value is read back.
        /// </summary>
        public virtual void ShapesIdentified(MapWinGIS.SelectionList selectedShapes, double projX, double projY) {
            _DMapEvents_ShapesIdentifiedEvent e = new _DMapEvents_ShapesIdentifiedEvent(selectedShapes, projX, projY);
            parent.RaiseOnShapesIdentified(parent, e);
        }
        
        /// <summary>
        /// Forwards five ints in the order height, width, stride, pixelFormat, scan0, matching the
        /// holder's constructor.
        /// </summary>
        public virtual void OnDrawBackBuffer2(int height, int width, int stride, int pixelFormat, int scan0) {
            _DMapEvents_OnDrawBackBuffer2Event e = new _DMapEvents_OnDrawBackBuffer2Event(height, width, stride, pixelFormat, scan0);
            parent.RaiseOnOnDrawBackBuffer2(parent, e);
        }
    }
}
