/*
 * Wraps an ActiveX chart control in a Windows Forms AxHost so that a form can call its commands
 * and receive its notifications. AttachInterfaces stores the control's interface in ocx. Every
 * command method checks ocx before forwarding to it, so commands fail with
 * InvalidActiveXStateException until that has happened. CreateSink builds an
 * AxChartXEventMulticaster bound to this host and connects it to the control's event interface.
 * Each incoming callback is packed into an argument object and passed to the matching RaiseOn
 * method. For callbacks with by-reference parameters, the multicaster copies the fields that
 * handlers edited back, so the control sees the host's answers.
 */
namespace AxIChartX {
    
    
    /// <summary>AxHost class.</summary>
    public partial class AxChartX : System.Windows.Forms.AxHost {
        
        /// <summary>
        /// Every command follows the same pattern. If ocx is null, because AttachInterfaces has not
        /// run or its cast failed, the command throws InvalidActiveXStateException naming the
        /// method with MethodInvoke as the kind. Otherwise it calls the same-named member on ocx
        /// with the arguments unchanged. Exceptions raised by the control itself are not caught
        /// here and reach the caller.
        /// </summary>
        public virtual void LoadSeriesFromClipboard() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadSeriesFromClipboard", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.LoadSeriesFromClipboard();
        }
        
        /// <summary>
        /// The file name goes to the control exactly as given. No path, existence or extension
        /// checks happen on this side, so a null name is passed straight through and its handling
        /// is up to the control.
        /// </summary>
        public virtual void SaveAsText(string aFileName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveAsText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveAsText(aFileName);
        }
        
        /// <summary>
        /// The four DXF variants differ only in which control method they reach. The host adds
        /// nothing to tell them apart.
        /// </summary>
        public virtual void SaveAsDXF(string aFileName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveAsDXF", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveAsDXF(aFileName);
        }
        
        public virtual void SaveAsDXFv2(string aFileName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveAsDXFv2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveAsDXFv2(aFileName);
        }
        
        public virtual void SaveAsDXFv9(string aFileName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveAsDXFv9", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveAsDXFv9(aFileName);
        }
        
        public virtual void SaveAsDXFv10(string aFileName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveAsDXFv10", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveAsDXFv10(aFileName);
        }
        
        public virtual void SaveAsWindowsMetaFile(string aFileName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveAsWindowsMetaFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveAsWindowsMetaFile(aFileName);
        }
        
        public virtual void SaveAsEnhancedMetaFile(string aFileName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveAsEnhancedMetaFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveAsEnhancedMetaFile(aFileName);
        }
        
        public virtual void SaveAsBitmap(string aFileName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveAsBitmap", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveAsBitmap(aFileName);
        }
        
        public virtual void SaveAsTo(string aInitialDir) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveAsTo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveAsTo(aInitialDir);
        }
        
        public virtual void SaveAs() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveAs", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveAs();
        }
        
        /// <summary>
        /// The load happens inside the control only. The host caches nothing about the chart, so no
        /// state here needs refreshing afterwards.
        /// </summary>
        public virtual void LoadFromFile(string aFileName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadFromFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.LoadFromFile(aFileName);
        }
        
        public virtual void SaveToFile(string aFileName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveToFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveToFile(aFileName);
        }
        
        public virtual void SaveToFileAs(string aFileName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveToFileAs", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveToFileAs(aFileName);
        }
        
        public virtual void CopyToClipboard() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CopyToClipboard", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.CopyToClipboard();
        }
        
        public virtual void ZoomDisabled() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ZoomDisabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ZoomDisabled();
        }
        
        public virtual void ZoomAnime() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ZoomAnime", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ZoomAnime();
        }
        
        public virtual void ZoomIn() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ZoomIn", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ZoomIn();
        }
        
        public virtual void ZoomOut() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ZoomOut", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ZoomOut();
        }
        
        /// <summary>
        /// This is the only command with a result. The bool from the control's ZoomPrev is returned
        /// as is, and the null check still throws before any value can be produced.
        /// </summary>
        public virtual bool ZoomPrev() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ZoomPrev", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ZoomPrev();
        }
        
        public virtual void ClearLayers() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClearLayers", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ClearLayers();
        }
        
        public virtual void ClearAll() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClearAll", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ClearAll();
        }
        
        public virtual void Draw() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Draw", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Draw();
        }
        
        public virtual void PrintWithoutDialog() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintWithoutDialog", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PrintWithoutDialog();
        }
        
        public virtual void PrintWithDialog() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintWithDialog", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PrintWithDialog();
        }
        
        /// <summary>
        /// This wrapper is named CtlReSize but calls the control's ReSize, so a search for the
        /// control's method name will not find it under that name.
        /// </summary>
        public virtual void CtlReSize() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlReSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ReSize();
        }
        
        /// <summary>
        /// The multicaster is built first because the connection needs a live sink object. It is
        /// then connected to ocx for the IChartXEvents interface, and the returned cookie is kept
        /// for DetachSink. This depends on ocx already holding the control. If construction or
        /// connection throws, the exception is swallowed and cookie keeps its previous value. In
        /// that case no notifications arrive, but commands still work.
        /// </summary>
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxChartXEventMulticaster(this);
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(IChartX.IChartXEvents));
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// Disconnects the sink registered by CreateSink. If CreateSink never set cookie, the call
        /// on a null cookie throws and is caught like any other failure, so detaching never lets an
        /// exception escape.
        /// </summary>
        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// Casts the object from GetOcx to IChartXInt and stores it in ocx, the field every command
        /// checks. A null from GetOcx simply leaves ocx null. If the cast throws, the failure is
        /// hidden and ocx keeps its prior value, so later commands throw
        /// InvalidActiveXStateException instead of this method failing.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((IChartX.IChartXInt)(this.GetOcx()));
            }
            catch (System.Exception) {
            }
        }
        
        /// <summary>
        /// The multicaster calls this with the host as sender. Nothing happens unless mouseDownHandler is
        /// non-null, so a mouse-down with no subscriber is dropped without error.
        /// </summary>
        internal void RaiseOnOnMouseDown(object sender, IChartXEvents_OnMouseDownEvent e) {
            if ((this.mouseDownHandler != null)) {
                this.mouseDownHandler(sender, e);
            }
        }
        
        internal void RaiseOnOnMouseUp(object sender, IChartXEvents_OnMouseUpEvent e) {
            if ((this.mouseUpHandler != null)) {
                this.mouseUpHandler(sender, e);
            }
        }
        
        internal void RaiseOnOnMouseMove(object sender, IChartXEvents_OnMouseMoveEvent e) {
            if ((this.mouseMoveHandler != null)) {
                this.mouseMoveHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Handlers may set e.aCanDefault. Because the same object is handed on, OnSeriesMouseUp
        /// reads that value back after this returns and passes it to the control.
        /// </summary>
        internal void RaiseOnOnSeriesMouseUp(object sender, IChartXEvents_OnSeriesMouseUpEvent e) {
            if ((this.seriesMouseUpHandler != null)) {
                this.seriesMouseUpHandler(sender, e);
            }
        }
        
        internal void RaiseOnOnSeriesMouseDown(object sender, IChartXEvents_OnSeriesMouseDownEvent e) {
            if ((this.seriesMouseDownHandler != null)) {
                this.seriesMouseDownHandler(sender, e);
            }
        }
        
        internal void RaiseOnOnSeriesMouseMove(object sender, IChartXEvents_OnSeriesMouseMoveEvent e) {
            if ((this.seriesMouseMoveHandler != null)) {
                this.seriesMouseMoveHandler(sender, e);
            }
        }
        
        /// <summary>
        /// This is a plain notification with an EventArgs. Nothing is read back, so handlers cannot
        /// send anything to the control through it.
        /// </summary>
        internal void RaiseOnOnAfterDraw(object sender, System.EventArgs e) {
            if ((this.afterDrawHandler != null)) {
                this.afterDrawHandler(sender, e);
            }
        }
        
        internal void RaiseOnOnResize(object sender, System.EventArgs e) {
            if ((this.resizeHandler != null)) {
                this.resizeHandler(sender, e);
            }
        }
        
        internal void RaiseOnOnDblClick(object sender, System.EventArgs e) {
            if ((this.dblClickHandler != null)) {
                this.dblClickHandler(sender, e);
            }
        }
        
        /// <summary>
        /// OnConstrainedResize reads the four size limits in e back after this returns, so handlers
        /// adjust them by assigning the fields.
        /// </summary>
        internal void RaiseOnOnConstrainedResize(object sender, IChartXEvents_OnConstrainedResizeEvent e) {
            if ((this.constrainedResizeHandler != null)) {
                this.constrainedResizeHandler(sender, e);
            }
        }
        
        internal void RaiseOnOnClick(object sender, System.EventArgs e) {
            if ((this.clickHandler != null)) {
                this.clickHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Handlers can change newWidth, newHeight and reSize on e, and OnCanResize copies all
        /// three back to the control's by-reference parameters.
        /// </summary>
        internal void RaiseOnOnCanResize(object sender, IChartXEvents_OnCanResizeEvent e) {
            if ((this.canResizeHandler != null)) {
                this.canResizeHandler(sender, e);
            }
        }
        
        /// <summary>
        /// The zoom rectangle arrives by value, so edits that handlers make to e are never sent
        /// back.
        /// </summary>
        internal void RaiseOnOnZoomEnded(object sender, IChartXEvents_OnZoomEndedEvent e) {
            if ((this.zoomEndedHandler != null)) {
                this.zoomEndedHandler(sender, e);
            }
        }
        
        /// <summary>
        /// Raised from OnChange with a fresh EventArgs. Nothing happens unless changeHandler is non-null.
        /// </summary>
        internal void RaiseOnOnChange(object sender, System.EventArgs e) {
            if ((this.changeHandler != null)) {
                this.changeHandler(sender, e);
            }
        }
    }
}
namespace AxIChartX {
    
    #pragma warning disable 1591
    
    /// <summary>
    /// Holds the mouse-down arguments as public mutable fields, copied as received. OnMouseDown
    /// never reads them back, so changing them in a handler has no effect on the control.
    /// </summary>
    public class IChartXEvents_OnMouseDownEvent {
        
        /// <summary>
        /// Integer and double coordinate pairs arrive together. The constructor copies both pairs
        /// without converting one into the other.
        /// </summary>
        public int aXi;
        
        public int aYi;
        
        public double aX;
        
        public double aY;
        
        public IChartX.TxMouseButton aMouseButton;
        
        public IChartX.TxShiftState aMouseState;
        
        public IChartXEvents_OnMouseDownEvent(int aXi, int aYi, double aX, double aY, IChartX.TxMouseButton aMouseButton, IChartX.TxShiftState aMouseState) {
            this.aXi = aXi;
            this.aYi = aYi;
            this.aX = aX;
            this.aY = aY;
            this.aMouseButton = aMouseButton;
            this.aMouseState = aMouseState;
        }
    }
    
    public class IChartXEvents_OnMouseUpEvent {
        
        public int aXi;
        
        public int aYi;
        
        public double aX;
        
        public double aY;
        
        public IChartX.TxMouseButton aMouseButton;
        
        public IChartX.TxShiftState aMouseState;
        
        public IChartXEvents_OnMouseUpEvent(int aXi, int aYi, double aX, double aY, IChartX.TxMouseButton aMouseButton, IChartX.TxShiftState aMouseState) {
            this.aXi = aXi;
            this.aYi = aYi;
            this.aX = aX;
            this.aY = aY;
            this.aMouseButton = aMouseButton;
            this.aMouseState = aMouseState;
        }
    }
    
    public class IChartXEvents_OnMouseMoveEvent {
        
        public int aXi;
        
        public int aYi;
        
        public double aX;
        
        public double aY;
        
        public IChartX.TxShiftState aMouseState;
        
        public IChartXEvents_OnMouseMoveEvent(int aXi, int aYi, double aX, double aY, IChartX.TxShiftState aMouseState) {
            this.aXi = aXi;
            this.aYi = aYi;
            this.aX = aX;
            this.aY = aY;
            this.aMouseState = aMouseState;
        }
    }
    
    /// <summary>
    /// Same fields as the series mouse-down event. aCanDefault is the one field read back into the
    /// control after handlers run.
    /// </summary>
    public class IChartXEvents_OnSeriesMouseUpEvent {
        
        public string aSeriesName;
        
        public double aX;
        
        public double aY;
        
        public IChartX.TxMouseButton aMouseButton;
        
        public IChartX.TxShiftState aShiftState;
        
        /// <summary>
        /// Starts as the control's value, and whatever a handler leaves here is returned through
        /// the by-reference parameter. For example, if true comes in and a handler sets false, the
        /// control receives false.
        /// </summary>
        public bool aCanDefault;
        
        public IChartXEvents_OnSeriesMouseUpEvent(string aSeriesName, double aX, double aY, IChartX.TxMouseButton aMouseButton, IChartX.TxShiftState aShiftState, bool aCanDefault) {
            this.aSeriesName = aSeriesName;
            this.aX = aX;
            this.aY = aY;
            this.aMouseButton = aMouseButton;
            this.aShiftState = aShiftState;
            this.aCanDefault = aCanDefault;
        }
    }
    
    public class IChartXEvents_OnSeriesMouseDownEvent {
        
        public string aSeriesName;
        
        public double aX;
        
        public double aY;
        
        public IChartX.TxMouseButton aMouseButton;
        
        public IChartX.TxShiftState aShiftState;
        
        public bool aCanDefault;
        
        public IChartXEvents_OnSeriesMouseDownEvent(string aSeriesName, double aX, double aY, IChartX.TxMouseButton aMouseButton, IChartX.TxShiftState aShiftState, bool aCanDefault) {
            this.aSeriesName = aSeriesName;
            this.aX = aX;
            this.aY = aY;
            this.aMouseButton = aMouseButton;
            this.aShiftState = aShiftState;
            this.aCanDefault = aCanDefault;
        }
    }
    
    /// <summary>
    /// Unlike the up and down series events, this one has no button or shift fields, but
    /// aCanDefault still makes the round trip.
    /// </summary>
    public class IChartXEvents_OnSeriesMouseMoveEvent {
        
        public string aSeriesName;
        
        public double aX;
        
        public double aY;
        
        public bool aCanDefault;
        
        public IChartXEvents_OnSeriesMouseMoveEvent(string aSeriesName, double aX, double aY, bool aCanDefault) {
            this.aSeriesName = aSeriesName;
            this.aX = aX;
            this.aY = aY;
            this.aCanDefault = aCanDefault;
        }
    }
    
    /// <summary>
    /// Every field makes the round trip. The control's four limits go in, handlers may overwrite
    /// any of them, and OnConstrainedResize writes all four back.
    /// </summary>
    public class IChartXEvents_OnConstrainedResizeEvent {
        
        public int minWidth;
        
        public int minHeight;
        
        public int maxWidth;
        
        public int maxHeight;
        
        public IChartXEvents_OnConstrainedResizeEvent(int minWidth, int minHeight, int maxWidth, int maxHeight) {
            this.minWidth = minWidth;
            this.minHeight = minHeight;
            this.maxWidth = maxWidth;
            this.maxHeight = maxHeight;
        }
    }
    
    /// <summary>
    /// For example, a request that arrives as 300, 200 and true, with a handler setting reSize to
    /// false, returns 300, 200 and false to the control.
    /// </summary>
    public class IChartXEvents_OnCanResizeEvent {
        
        public int newWidth;
        
        public int newHeight;
        
        public bool reSize;
        
        public IChartXEvents_OnCanResizeEvent(int newWidth, int newHeight, bool reSize) {
            this.newWidth = newWidth;
            this.newHeight = newHeight;
            this.reSize = reSize;
        }
    }
    
    /// <summary>
    /// Carries four edges as doubles. Nothing here checks the order between left and right or
    /// between top and bottom.
    /// </summary>
    public class IChartXEvents_OnZoomEndedEvent {
        
        public double aLeft;
        
        public double aTop;
        
        public double aRight;
        
        public double aBottom;
        
        public IChartXEvents_OnZoomEndedEvent(double aLeft, double aTop, double aRight, double aBottom) {
            this.aLeft = aLeft;
            this.aTop = aTop;
            this.aRight = aRight;
            this.aBottom = aBottom;
        }
    }

    #pragma warning restore 1591

    /// <summary>
    /// Handler signatures for the events with custom arguments. The sender a handler receives is
    /// always the AxChartX host, never the multicaster, because every call site passes parent.
    /// </summary>
    public delegate void IChartXEvents_OnCanResizeEventHandler(object sender, IChartXEvents_OnCanResizeEvent e);

    public delegate void IChartXEvents_OnConstrainedResizeEventHandler(object sender, IChartXEvents_OnConstrainedResizeEvent e);

    public delegate void IChartXEvents_OnMouseDownEventHandler(object sender, IChartXEvents_OnMouseDownEvent e);

    public delegate void IChartXEvents_OnMouseMoveEventHandler(object sender, IChartXEvents_OnMouseMoveEvent e);

    public delegate void IChartXEvents_OnMouseUpEventHandler(object sender, IChartXEvents_OnMouseUpEvent e);

    public delegate void IChartXEvents_OnSeriesMouseDownEventHandler(object sender, IChartXEvents_OnSeriesMouseDownEvent e);

    public delegate void IChartXEvents_OnSeriesMouseMoveEventHandler(object sender, IChartXEvents_OnSeriesMouseMoveEvent e);

    public delegate void IChartXEvents_OnSeriesMouseUpEventHandler(object sender, IChartXEvents_OnSeriesMouseUpEvent e);

    public delegate void IChartXEvents_OnZoomEndedEventHandler(object sender, IChartXEvents_OnZoomEndedEvent e);

    /// <summary>
    /// Implements the control's event interface and is the object registered with the connection
    /// point. Its only state is the host. Each method turns one callback into an argument object
    /// and calls the host's matching RaiseOn method synchronously.
    /// </summary>
    public class AxChartXEventMulticaster : IChartX.IChartXEvents {
        
        /// <summary>
        /// Set once in the constructor and never changed afterwards. CreateSink passes the host
        /// itself.
        /// </summary>
        private AxChartX parent;
        
        public AxChartXEventMulticaster(AxChartX parent) {
            this.parent = parent;
        }
        
        /// <summary>
        /// A fresh argument object is created for each callback, so nothing is shared between
        /// notifications.
        /// </summary>
        public virtual void OnMouseDown(int aXi, int aYi, double aX, double aY, IChartX.TxMouseButton aMouseButton, IChartX.TxShiftState aMouseState) {
            IChartXEvents_OnMouseDownEvent e = new IChartXEvents_OnMouseDownEvent(aXi, aYi, aX, aY, aMouseButton, aMouseState);
            this.parent.RaiseOnOnMouseDown(parent, e);
        }
        
        public virtual void OnMouseUp(int aXi, int aYi, double aX, double aY, IChartX.TxMouseButton aMouseButton, IChartX.TxShiftState aMouseState) {
            IChartXEvents_OnMouseUpEvent e = new IChartXEvents_OnMouseUpEvent(aXi, aYi, aX, aY, aMouseButton, aMouseState);
            this.parent.RaiseOnOnMouseUp(parent, e);
        }
        
        public virtual void OnMouseMove(int aXi, int aYi, double aX, double aY, IChartX.TxShiftState aMouseState) {
            IChartXEvents_OnMouseMoveEvent e = new IChartXEvents_OnMouseMoveEvent(aXi, aYi, aX, aY, aMouseState);
            this.parent.RaiseOnOnMouseMove(parent, e);
        }
        
        /// <summary>
        /// The by-reference aCanDefault is copied into e, the handlers run, and only then is
        /// e.aCanDefault copied back. If the write-back came before the raise, the control would
        /// always get its own incoming value back.
        /// </summary>
        public virtual void OnSeriesMouseUp(string aSeriesName, double aX, double aY, IChartX.TxMouseButton aMouseButton, IChartX.TxShiftState aShiftState, ref bool aCanDefault) {
            IChartXEvents_OnSeriesMouseUpEvent e = new IChartXEvents_OnSeriesMouseUpEvent(aSeriesName, aX, aY, aMouseButton, aShiftState, aCanDefault);
            this.parent.RaiseOnOnSeriesMouseUp(parent, e);
            aCanDefault = e.aCanDefault;
        }
        
        public virtual void OnSeriesMouseDown(string aSeriesName, double aX, double aY, IChartX.TxMouseButton aMouseButton, IChartX.TxShiftState aShiftState, ref bool aCanDefault) {
            IChartXEvents_OnSeriesMouseDownEvent e = new IChartXEvents_OnSeriesMouseDownEvent(aSeriesName, aX, aY, aMouseButton, aShiftState, aCanDefault);
            this.parent.RaiseOnOnSeriesMouseDown(parent, e);
            aCanDefault = e.aCanDefault;
        }
        
        /// <summary>
        /// Same round trip as the other series callbacks, carrying only the name, the coordinates
        /// and aCanDefault.
        /// </summary>
        public virtual void OnSeriesMouseMove(string aSeriesName, double aX, double aY, ref bool aCanDefault) {
            IChartXEvents_OnSeriesMouseMoveEvent e = new IChartXEvents_OnSeriesMouseMoveEvent(aSeriesName, aX, aY, aCanDefault);
            this.parent.RaiseOnOnSeriesMouseMove(parent, e);
            aCanDefault = e.aCanDefault;
        }
        
        /// <summary>
        /// Callbacks without data build a new EventArgs each time.
        /// </summary>
        public virtual void OnAfterDraw() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnAfterDraw(parent, e);
        }
        
        public virtual void OnResize() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnResize(parent, e);
        }
        
        public virtual void OnDblClick() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnDblClick(parent, e);
        }
        
        /// <summary>
        /// Copies the four limits in, raises the event, then writes each one back. If the control
        /// passes 50 for minWidth and a handler sets e.minWidth to 100, the control sees 100.
        /// Fields no handler touches return unchanged.
        /// </summary>
        public virtual void OnConstrainedResize(ref int minWidth, ref int minHeight, ref int maxWidth, ref int maxHeight) {
            IChartXEvents_OnConstrainedResizeEvent e = new IChartXEvents_OnConstrainedResizeEvent(minWidth, minHeight, maxWidth, maxHeight);
            this.parent.RaiseOnOnConstrainedResize(parent, e);
            minWidth = e.minWidth;
            minHeight = e.minHeight;
            maxWidth = e.maxWidth;
            maxHeight = e.maxHeight;
        }
        
        public virtual void OnClick() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnClick(parent, e);
        }
        
        /// <summary>
        /// All three values are written back even when no handler is attached, in which case they
        /// return exactly as received.
        /// </summary>
        public virtual void OnCanResize(ref int newWidth, ref int newHeight, ref bool reSize) {
            IChartXEvents_OnCanResizeEvent e = new IChartXEvents_OnCanResizeEvent(newWidth, newHeight, reSize);
            this.parent.RaiseOnOnCanResize(parent, e);
            newWidth = e.newWidth;
            newHeight = e.newHeight;
            reSize = e.reSize;
        }
        
        /// <summary>
        /// There are no by-reference parameters here, so unlike the resize callbacks, nothing flows
        /// back to the control.
        /// </summary>
        public virtual void OnZoomEnded(double aLeft, double aTop, double aRight, double aBottom) {
            IChartXEvents_OnZoomEndedEvent e = new IChartXEvents_OnZoomEndedEvent(aLeft, aTop, aRight, aBottom);
            this.parent.RaiseOnOnZoomEnded(parent, e);
        }
        
        public virtual void OnChange() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnChange(parent, e);
        }
    }
}
