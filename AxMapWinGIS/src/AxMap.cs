/*
 * Hosts the map ActiveX control in Windows Forms and turns its COM notifications into .NET events.
 * The constructor gives AxHost the control's class ID, and once the control object exists AxHost
 * calls CreateSink, which subscribes an AxMapEventMulticaster bound to this wrapper at the
 * control's _DMapEvents connection point; DetachSink ends that subscription. Each notification
 * then reaches an internal RaiseOn method, which passes the sender and args unchanged to the
 * public event of the same name. For notifications that expect an answer, handlers write it into
 * the args object, which all handlers of one raise share.
 */
namespace AxMapWinGIS {

    /// <summary>
    /// The control's wrapper. The control raises its events through the AxMapEventMulticaster
    /// that CreateSink connects to it, and each reaches the handlers of the event named after it.
    /// </summary>
    public class AxMap : System.Windows.Forms.AxHost {

        /// <summary>
        /// Holds the subscription made by CreateSink; DetachSink relies on it having been set
        /// there.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// AxHost creates the COM control from this class ID, so it has to match the registered
        /// control; events are connected only later, in CreateSink.
        /// </summary>
        public AxMap() : base("431DAD04-DFFA-46DB-AD5A-81F6F8B3E6A9") {
        }

        /// <summary>
        /// Passes the control's COM object, a sink bound to this wrapper and the event interface
        /// type; from then on each control notification arrives as a call on the sink.
        /// </summary>
        protected override void CreateSink() {
            this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.GetOcx(), new AxMapEventMulticaster(this), typeof(MapWinGIS._DMapEvents));
        }

        /// <summary>
        /// After Disconnect no notification reaches the RaiseOn methods, even while handlers are
        /// still attached to the events.
        /// </summary>
        protected override void DetachSink() {
            this.cookie.Disconnect();
        }

        /// <summary>
        /// Notifications without arguments are plain EventHandler events; the RaiseOn method
        /// forwards whatever EventArgs the sink supplies.
        /// </summary>
        public event System.EventHandler DblClick;

        /// <summary>
        /// ?.Invoke reads the delegate once, so a raise with no subscribers does nothing; with
        /// several subscribers they run in the order they were added.
        /// </summary>
        internal void RaiseOnDblClick(object sender, System.EventArgs e) {
            DblClick?.Invoke(sender, e);
        }

        /// <summary>
        /// The Event suffix keeps this apart from the MouseDown event that Control, a base of
        /// AxHost, already defines with another delegate type; MouseUpEvent and MouseMoveEvent
        /// follow the same rule.
        /// </summary>
        public event _DMapEvents_MouseDownEventHandler MouseDownEvent;

        internal void RaiseOnMouseDownEvent(object sender, _DMapEvents_MouseDownEvent e) {
            MouseDownEvent?.Invoke(sender, e);
        }

        public event _DMapEvents_MouseUpEventHandler MouseUpEvent;

        internal void RaiseOnMouseUpEvent(object sender, _DMapEvents_MouseUpEvent e) {
            MouseUpEvent?.Invoke(sender, e);
        }

        public event _DMapEvents_MouseMoveEventHandler MouseMoveEvent;

        internal void RaiseOnMouseMoveEvent(object sender, _DMapEvents_MouseMoveEvent e) {
            MouseMoveEvent?.Invoke(sender, e);
        }

        public event _DMapEvents_FileDroppedEventHandler FileDropped;

        internal void RaiseOnFileDropped(object sender, _DMapEvents_FileDroppedEvent e) {
            FileDropped?.Invoke(sender, e);
        }

        public event _DMapEvents_SelectBoxFinalEventHandler SelectBoxFinal;

        internal void RaiseOnSelectBoxFinal(object sender, _DMapEvents_SelectBoxFinalEvent e) {
            SelectBoxFinal?.Invoke(sender, e);
        }

        public event _DMapEvents_SelectBoxDragEventHandler SelectBoxDrag;

        internal void RaiseOnSelectBoxDrag(object sender, _DMapEvents_SelectBoxDragEvent e) {
            SelectBoxDrag?.Invoke(sender, e);
        }

        public event System.EventHandler ExtentsChanged;

        internal void RaiseOnExtentsChanged(object sender, System.EventArgs e) {
            ExtentsChanged?.Invoke(sender, e);
        }

        public event _DMapEvents_MapStateEventHandler MapState;

        internal void RaiseOnMapState(object sender, _DMapEvents_MapStateEvent e) {
            MapState?.Invoke(sender, e);
        }

        public event _DMapEvents_OnDrawBackBufferEventHandler OnDrawBackBuffer;

        internal void RaiseOnOnDrawBackBuffer(object sender, _DMapEvents_OnDrawBackBufferEvent e) {
            OnDrawBackBuffer?.Invoke(sender, e);
        }

        public event _DMapEvents_ShapeHighlightedEventHandler ShapeHighlighted;

        internal void RaiseOnShapeHighlighted(object sender, _DMapEvents_ShapeHighlightedEvent e) {
            ShapeHighlighted?.Invoke(sender, e);
        }

        /// <summary>
        /// Handlers answer through e.handled; because every handler of one raise gets the same args
        /// object, the last one to set it decides, and AfterDrawing works the same way.
        /// </summary>
        public event _DMapEvents_BeforeDrawingEventHandler BeforeDrawing;

        internal void RaiseOnBeforeDrawing(object sender, _DMapEvents_BeforeDrawingEvent e) {
            BeforeDrawing?.Invoke(sender, e);
        }

        public event _DMapEvents_AfterDrawingEventHandler AfterDrawing;

        internal void RaiseOnAfterDrawing(object sender, _DMapEvents_AfterDrawingEvent e) {
            AfterDrawing?.Invoke(sender, e);
        }

        public event _DMapEvents_TilesLoadedEventHandler TilesLoaded;

        internal void RaiseOnTilesLoaded(object sender, _DMapEvents_TilesLoadedEvent e) {
            TilesLoaded?.Invoke(sender, e);
        }

        public event _DMapEvents_MeasuringChangedEventHandler MeasuringChanged;

        internal void RaiseOnMeasuringChanged(object sender, _DMapEvents_MeasuringChangedEvent e) {
            MeasuringChanged?.Invoke(sender, e);
        }

        /// <summary>
        /// The answer is e.cancel, as in ValidateShape and BeforeDeleteShape; it is a tkMwBoolean
        /// with False = 0 and True = 1, not a bool.
        /// </summary>
        public event _DMapEvents_BeforeShapeEditEventHandler BeforeShapeEdit;

        internal void RaiseOnBeforeShapeEdit(object sender, _DMapEvents_BeforeShapeEditEvent e) {
            BeforeShapeEdit?.Invoke(sender, e);
        }

        public event _DMapEvents_ValidateShapeEventHandler ValidateShape;

        internal void RaiseOnValidateShape(object sender, _DMapEvents_ValidateShapeEvent e) {
            ValidateShape?.Invoke(sender, e);
        }

        public event _DMapEvents_AfterShapeEditEventHandler AfterShapeEdit;

        internal void RaiseOnAfterShapeEdit(object sender, _DMapEvents_AfterShapeEditEvent e) {
            AfterShapeEdit?.Invoke(sender, e);
        }

        /// <summary>
        /// Here the answer is a number rather than a flag: a handler stores the chosen layer handle
        /// in e.layerHandle, and with several handlers the last write is the one left in the args.
        /// </summary>
        public event _DMapEvents_ChooseLayerEventHandler ChooseLayer;

        internal void RaiseOnChooseLayer(object sender, _DMapEvents_ChooseLayerEvent e) {
            ChooseLayer?.Invoke(sender, e);
        }

        public event _DMapEvents_ShapeValidationFailedEventHandler ShapeValidationFailed;

        internal void RaiseOnShapeValidationFailed(object sender, _DMapEvents_ShapeValidationFailedEvent e) {
            ShapeValidationFailed?.Invoke(sender, e);
        }

        public event _DMapEvents_BeforeDeleteShapeEventHandler BeforeDeleteShape;

        internal void RaiseOnBeforeDeleteShape(object sender, _DMapEvents_BeforeDeleteShapeEvent e) {
            BeforeDeleteShape?.Invoke(sender, e);
        }

        public event System.EventHandler ProjectionChanged;

        internal void RaiseOnProjectionChanged(object sender, System.EventArgs e) {
            ProjectionChanged?.Invoke(sender, e);
        }

        public event System.EventHandler UndoListChanged;

        internal void RaiseOnUndoListChanged(object sender, System.EventArgs e) {
            UndoListChanged?.Invoke(sender, e);
        }

        public event _DMapEvents_SelectionChangedEventHandler SelectionChanged;

        internal void RaiseOnSelectionChanged(object sender, _DMapEvents_SelectionChangedEvent e) {
            SelectionChanged?.Invoke(sender, e);
        }

        public event _DMapEvents_ShapeIdentifiedEventHandler ShapeIdentified;

        internal void RaiseOnShapeIdentified(object sender, _DMapEvents_ShapeIdentifiedEvent e) {
            ShapeIdentified?.Invoke(sender, e);
        }

        public event _DMapEvents_LayerProjectionIsEmptyEventHandler LayerProjectionIsEmpty;

        internal void RaiseOnLayerProjectionIsEmpty(object sender, _DMapEvents_LayerProjectionIsEmptyEvent e) {
            LayerProjectionIsEmpty?.Invoke(sender, e);
        }

        /// <summary>
        /// Carries two independent answers, e.cancelAdding and e.reproject, so a handler can cancel
        /// adding the layer and choose whether to reproject it separately.
        /// </summary>
        public event _DMapEvents_ProjectionMismatchEventHandler ProjectionMismatch;

        internal void RaiseOnProjectionMismatch(object sender, _DMapEvents_ProjectionMismatchEvent e) {
            ProjectionMismatch?.Invoke(sender, e);
        }

        public event _DMapEvents_LayerReprojectedEventHandler LayerReprojected;

        internal void RaiseOnLayerReprojected(object sender, _DMapEvents_LayerReprojectedEvent e) {
            LayerReprojected?.Invoke(sender, e);
        }

        public event _DMapEvents_LayerAddedEventHandler LayerAdded;

        internal void RaiseOnLayerAdded(object sender, _DMapEvents_LayerAddedEvent e) {
            LayerAdded?.Invoke(sender, e);
        }

        public event _DMapEvents_LayerRemovedEventHandler LayerRemoved;

        internal void RaiseOnLayerRemoved(object sender, _DMapEvents_LayerRemovedEvent e) {
            LayerRemoved?.Invoke(sender, e);
        }

        public event _DMapEvents_BackgroundLoadingStartedEventHandler BackgroundLoadingStarted;

        internal void RaiseOnBackgroundLoadingStarted(object sender, _DMapEvents_BackgroundLoadingStartedEvent e) {
            BackgroundLoadingStarted?.Invoke(sender, e);
        }

        public event _DMapEvents_BackgroundLoadingFinishedEventHandler BackgroundLoadingFinished;

        internal void RaiseOnBackgroundLoadingFinished(object sender, _DMapEvents_BackgroundLoadingFinishedEvent e) {
            BackgroundLoadingFinished?.Invoke(sender, e);
        }

        public event _DMapEvents_GridOpenedEventHandler GridOpened;

        internal void RaiseOnGridOpened(object sender, _DMapEvents_GridOpenedEvent e) {
            GridOpened?.Invoke(sender, e);
        }

        public event _DMapEvents_ShapesIdentifiedEventHandler ShapesIdentified;

        internal void RaiseOnShapesIdentified(object sender, _DMapEvents_ShapesIdentifiedEvent e) {
            ShapesIdentified?.Invoke(sender, e);
        }

        /// <summary>
        /// Unlike OnDrawBackBuffer, which passes a single int, this passes the buffer's height,
        /// width, stride, pixel format and scan0 as separate ints, which the wrapper hands on
        /// untouched.
        /// </summary>
        public event _DMapEvents_OnDrawBackBuffer2EventHandler OnDrawBackBuffer2;

        internal void RaiseOnOnDrawBackBuffer2(object sender, _DMapEvents_OnDrawBackBuffer2Event e) {
            OnDrawBackBuffer2?.Invoke(sender, e);
        }
    }
}
