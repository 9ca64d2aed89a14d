/*
 * Wraps a hosted ActiveX charting control so Windows Forms code can call its methods with typed
 * arguments and subscribe to its events. Every method follows one pattern: if ocx is null it
 * throws AxHost.InvalidActiveXStateException carrying its own name and MethodInvoke, otherwise it
 * forwards its arguments in the same order to the same-named member of ocx and returns that
 * result. The wrapper keeps no chart state of its own, so selections, pen position, clipping and
 * visibility all live in the control between calls. Colours go in as raw uint values, while colour
 * getters come back as System.Drawing.Color decoded from an OLE colour. Event handlers are kept as
 * delegate chains whose updates lock on the instance. Warning 1591, which flags public members
 * that lack XML documentation, is switched off for the undocumented members below.
 */
#pragma warning disable 1591

namespace AxIChartX
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// Represents the ActiveX control container Axhost objects hosting asset type ChartX, and exposes type-safe
    /// properties and events. 
    /// </summary>
    public partial  class AxChartX : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Handlers added or removed here are stored in a delegate chain, which RaiseOnOnCanResize
        /// invokes.
        /// </summary>
        public event IChartXEvents_OnCanResizeEventHandler OnCanResize
        {
            // Synchronized on an instance accessor locks on this, so the read, combine and
            // write-back happen as one step; without the lock, two threads adding at once could
            // each read the old chain and one handler would be lost.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // Delegate.Combine returns the other operand when one side is null, so the first
                // subscription simply becomes the chain; adding the same handler twice makes it
                // run twice.
                this.canResizeHandler = ((IChartXEvents_OnCanResizeEventHandler)(System.Delegate.Combine(this.canResizeHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                // Delegate.Remove drops the last occurrence of the handler and returns the chain
                // unchanged if it is absent; removing the only handler leaves null, which is why
                // any raising code must check for null before invoking.
                this.canResizeHandler = ((IChartXEvents_OnCanResizeEventHandler)(System.Delegate.Remove(this.canResizeHandler, value)));
            }
        }
        
        /// <summary>
        /// Same add and remove pattern as OnCanResize, with a separate chain so handlers for the
        /// two events never mix.
        /// </summary>
        public event IChartXEvents_OnZoomEndedEventHandler OnZoomEnded
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.zoomEndedHandler = ((IChartXEvents_OnZoomEndedEventHandler)(System.Delegate.Combine(this.zoomEndedHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.zoomEndedHandler = ((IChartXEvents_OnZoomEndedEventHandler)(System.Delegate.Remove(this.zoomEndedHandler, value)));
            }
        }
        
        /// <summary>
        /// Uses the plain System.EventHandler signature, unlike the two events above, which use
        /// their own handler types; the same locking and Combine/Remove rules apply.
        /// </summary>
        public event System.EventHandler OnChange
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.changeHandler = ((System.EventHandler)(System.Delegate.Combine(this.changeHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.changeHandler = ((System.EventHandler)(System.Delegate.Remove(this.changeHandler, value)));
            }
        }
        
        /// <summary>
        /// Named CtlInvalidate instead of Invalidate because AxHost inherits Control.Invalidate; a
        /// method with the same name would hide the Windows Forms repaint request. This one reaches
        /// the control's own Invalidate instead.
        /// </summary>
        public virtual void CtlInvalidate()
        {
            // The null test is the only guard any wrapper makes; arguments are never checked here,
            // so out-of-range or null values reach the control as given.
            if ((this.ocx == null))
            {
                // The exception records the method name and that a method call, not a property
                // access, was attempted, so the trace names the wrapper that was called too early.
                throw new AxHost.InvalidActiveXStateException("CtlInvalidate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Invalidate();
        }
        
        /// <summary>
        /// Coordinates run left, bottom, right, top, which differs from SeriesAddRect and
        /// SetClipRect (left, top, right, bottom); placing an image over x 0..100 and y 0..50 is
        /// LoadBMP(file, 0, 0, 100, 50), but the matching rectangle is SeriesAddRect(name, 0, 50,
        /// 100, 0, colour).
        /// </summary>
        public virtual void LoadBMP(string aFileName, double aLeft, double aBottom, double aRight, double aTop)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("LoadBMP", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The file name is handed over unchanged; no existence or format check happens on this
            // side, so a bad path fails only inside the control.
            this.ocx.LoadBMP(aFileName, aLeft, aBottom, aRight, aTop);
        }
        
        /// <summary>
        /// Takes a single flag and returns nothing, so the previous setting cannot be read back
        /// through this wrapper.
        /// </summary>
        public virtual void ColContMapShowAll(bool aValue)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ColContMapShowAll", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ColContMapShowAll(aValue);
        }
        
        /// <summary>
        /// The flag is forwarded as is; no getter for it appears in this class.
        /// </summary>
        public virtual void ColContMapSetExtrapolate(bool aValue)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ColContMapSetExtrapolate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ColContMapSetExtrapolate(aValue);
        }
        
        /// <summary>
        /// Passes a double value where SeriesAddArrow passes a uint colour, so how that value turns
        /// into a colour is up to the control; endpoints run (aX1, aY1) to (aX2, aY2).
        /// </summary>
        public virtual void SeriesAddColoredArrow(string aPointName, double aX1, double aY1, double aX2, double aY2, double aColoredValue)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SeriesAddColoredArrow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SeriesAddColoredArrow(aPointName, aX1, aY1, aX2, aY2, aColoredValue);
        }
        
        /// <summary>
        /// Takes only a name and returns nothing, so an unknown name is neither reported nor
        /// checked here.
        /// </summary>
        public virtual void DrawLayerByName(string aName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DrawLayerByName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DrawLayerByName(aName);
        }
        
        /// <summary>
        /// Has no matching enable call in this class; it acts on whatever series the control
        /// currently treats as active, since no series is named.
        /// </summary>
        public virtual void SeriesDisablePopUpMenu()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SeriesDisablePopUpMenu", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SeriesDisablePopUpMenu();
        }
        
        /// <summary>
        /// The boolean is forwarded unchanged; the wrapper adds no mouse handling of its own.
        /// </summary>
        public virtual void SeriesSetDefaultMouseMove(bool aCanDefault)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SeriesSetDefaultMouseMove", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SeriesSetDefaultMouseMove(aCanDefault);
        }
        
        /// <summary>
        /// Same argument layout as SeriesAddColoredArrow: a name, two endpoints and a double value
        /// in place of a colour.
        /// </summary>
        public virtual void SeriesAddColoredLine(string aPointName, double aX1, double aY1, double aX2, double aY2, double aColoredValue)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SeriesAddColoredLine", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SeriesAddColoredLine(aPointName, aX1, aY1, aX2, aY2, aColoredValue);
        }
        
        /// <summary>
        /// The boolean result comes straight from the control and is returned uninterpreted, so
        /// callers must check it themselves to learn whether anything was deleted.
        /// </summary>
        public virtual bool DeleteByName(string aLayerName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DeleteByName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DeleteByName(aLayerName);
        }
        
        /// <summary>
        /// The returned int is passed back unchanged; the wrapper gives no meaning to particular
        /// values such as a not-found result, so check against what the control returns.
        /// </summary>
        public virtual int IndexOf(string aLayerName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("IndexOf", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.IndexOf(aLayerName);
        }
        
        /// <summary>
        /// Takes a layer name, not an index, unlike SelectLayer; the name is not validated here.
        /// </summary>
        public virtual void ColorLegendLayer(string aLayerName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ColorLegendLayer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ColorLegendLayer(aLayerName);
        }
        
        /// <summary>
        /// Uses a point (aX, aY) rather than a contour value, so which contour is removed depends
        /// on the control's lookup at that position.
        /// </summary>
        public virtual void ColContMapDeleteContourAt(double aX, double aY)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ColContMapDeleteContourAt", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ColContMapDeleteContourAt(aX, aY);
        }
        
        /// <summary>
        /// Takes the IChartX.TxColContState enum; the enum value is passed through without range
        /// checks, so a cast integer outside the defined members also reaches the control.
        /// </summary>
        public virtual void ColContMapSetState(IChartX.TxColContState aState)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ColContMapSetState", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ColContMapSetState(aState);
        }
        
        /// <summary>
        /// aColor is a raw uint forwarded with no conversion; if the OLE encoding used by the
        /// colour getters is wanted, Color.Red becomes 0x000000FF (red sits in the low byte), for
        /// example via (uint)ColorTranslator.ToOle(Color.Red).
        /// </summary>
        public virtual void SeriesAddArrow(string aPointName, double aX1, double aY1, double aX2, double aY2, uint aColor)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SeriesAddArrow", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SeriesAddArrow(aPointName, aX1, aY1, aX2, aY2, aColor);
        }
        
        /// <summary>
        /// A single flag; whether panning is turned on or off is decided entirely by the control.
        /// </summary>
        public virtual void ZoomPan(bool aValue)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ZoomPan", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ZoomPan(aValue);
        }
        
        /// <summary>
        /// Takes no argument, so the name returned is that of whichever layer the control currently
        /// holds as selected, typically set with SelectLayer or SelectLayerByName.
        /// </summary>
        public virtual string LayerGetName()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("LayerGetName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.LayerGetName();
        }
        
        /// <summary>
        /// The name is not checked against IndexOf first; a missing name is handled, or ignored, by
        /// the control.
        /// </summary>
        public virtual void SelectLayerByName(string aName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SelectLayerByName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SelectLayerByName(aName);
        }
        
        /// <summary>
        /// The index is forwarded unchecked, so a negative or too-large value is not caught here.
        /// </summary>
        public virtual void SelectLayer(int aIndex)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SelectLayer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SelectLayer(aIndex);
        }
        
        /// <summary>
        /// Takes no name; it removes whatever series the control treats as current, so select or
        /// name the series before calling.
        /// </summary>
        public virtual void DeleteSeries()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DeleteSeries", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteSeries();
        }
        
        /// <summary>
        /// Order comes first and the name second, which is the reverse of most name-first calls
        /// here; swapping them will not compile because the types differ.
        /// </summary>
        public virtual void SetZOrder(int aOrder, string aName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetZOrder", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetZOrder(aOrder, aName);
        }
        
        /// <summary>
        /// Returns a boolean from the control as is, while SeriesRemoveFromLegend returns nothing,
        /// so only adding reports an outcome.
        /// </summary>
        public virtual bool SeriesIntoLegend()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SeriesIntoLegend", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SeriesIntoLegend();
        }
        
        /// <summary>
        /// No result is returned, so the caller cannot tell from this call whether the series was
        /// in the legend.
        /// </summary>
        public virtual void SeriesRemoveFromLegend()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SeriesRemoveFromLegend", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SeriesRemoveFromLegend();
        }
        
        /// <summary>
        /// A cheap way to avoid a duplicate before calling AddSeries, which itself reports nothing.
        /// </summary>
        public virtual bool SeriesExists(string aValue)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SeriesExists", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SeriesExists(aValue);
        }
        
        /// <summary>
        /// Renames the series the control treats as current; it takes no old name, so the target
        /// depends on prior selection.
        /// </summary>
        public virtual void SeriesSetName(string aValue)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SeriesSetName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SeriesSetName(aValue);
        }
        
        /// <summary>
        /// The index is passed through unchecked; deleting several points by increasing index will
        /// shift later points if the control reindexes after each removal, so deleting from the
        /// highest index down avoids that.
        /// </summary>
        public virtual void SeriesDeletePoint(int aIndex)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SeriesDeletePoint", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SeriesDeletePoint(aIndex);
        }
        
        /// <summary>
        /// Returns the current series name as a string straight from the control.
        /// </summary>
        public virtual string SeriesGetName()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SeriesGetName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SeriesGetName();
        }
        
        /// <summary>
        /// aColor is a raw uint with no conversion, while SeriesGetColor returns a decoded Color,
        /// so reading back and writing again needs (uint)ColorTranslator.ToOle on the returned
        /// value.
        /// </summary>
        public virtual void AddSeries(string aName, IChartX.TxSeriesStyles aStyle, uint aColor)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AddSeries", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddSeries(aName, aStyle, aColor);
        }
        
        /// <summary>
        /// Returns a flag, not a colour, despite the name; it is forwarded unchanged.
        /// </summary>
        public virtual bool SeriesGetGradientColor()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SeriesGetGradientColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SeriesGetGradientColor();
        }
        
        /// <summary>
        /// The control's value is decoded by AxHost.GetColorFromOleColor, which treats the low
        /// three bytes as red, green and blue; 0x0000FF00 decodes to green.
        /// </summary>
        public virtual Color SeriesGetMarkersPenColor()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SeriesGetMarkersPenColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Conversion happens only on the way out; no setter in this class accepts a Color, so
            // the decoded value cannot be passed back without re-encoding.
            return GetColorFromOleColor(this.ocx.SeriesGetMarkersPenColor());
        }
        
        public virtual Color SeriesGetMarkersColor()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SeriesGetMarkersColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return GetColorFromOleColor(this.ocx.SeriesGetMarkersColor());
        }
        
        /// <summary>
        /// Returns an int straight from the control; the wrapper gives no meaning to zero or
        /// negative values.
        /// </summary>
        public virtual int SeriesGetShowEachNthMarker()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SeriesGetShowEachNthMarker", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SeriesGetShowEachNthMarker();
        }
        
        /// <summary>
        /// Returns the IChartX.TxPenStyle enum directly with no conversion, unlike the colour
        /// getters.
        /// </summary>
        public virtual IChartX.TxPenStyle SeriesGetLineStyle()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SeriesGetLineStyle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SeriesGetLineStyle();
        }
        
        /// <summary>
        /// Reports which vertical axis the current series uses, returned as the control gives it.
        /// </summary>
        public virtual bool SeriesGetUseYAxis2()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SeriesGetUseYAxis2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SeriesGetUseYAxis2();
        }
        
        public virtual bool SeriesGetUseXAxis2()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SeriesGetUseXAxis2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SeriesGetUseXAxis2();
        }
        
        public virtual Color SeriesGetColor()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SeriesGetColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return GetColorFromOleColor(this.ocx.SeriesGetColor());
        }
        
        public virtual bool SeriesGetVisible()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SeriesGetVisible", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SeriesGetVisible();
        }
        
        /// <summary>
        /// Returns an int while ColContMapSetType takes IChartX.TxColConTypes, so comparing a
        /// read-back with a set value needs a cast such as (int)aType.
        /// </summary>
        public virtual int ColContMapGetType()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ColContMapGetType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ColContMapGetType();
        }
        
        /// <summary>
        /// Coordinates run left, top, right, bottom, unlike LoadBMP; aColor is a raw uint passed
        /// unconverted.
        /// </summary>
        public virtual void SeriesAddRect(string aRectName, double aLeft, double aTop, double aRight, double aBottom, uint aColor)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SeriesAddRect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SeriesAddRect(aRectName, aLeft, aTop, aRight, aBottom, aColor);
        }
        
        /// <summary>
        /// The layer is addressed by name; unknown names are not detected on this side.
        /// </summary>
        public virtual bool DXFGetLayerVisible(string aLayerName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DXFGetLayerVisible", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DXFGetLayerVisible(aLayerName);
        }
        
        /// <summary>
        /// Sets the marker style for one sign of the matrix values; the positive and negative
        /// styles are set by separate calls or together through AddMatrix.
        /// </summary>
        public virtual void MatrixSetNegativeMarkerStyle(IChartX.TxMarkerStyles aStyle)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("MatrixSetNegativeMarkerStyle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.MatrixSetNegativeMarkerStyle(aStyle);
        }
        
        public virtual void MatrixSetPositiveMarkerStyle(IChartX.TxMarkerStyles aStyle)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("MatrixSetPositiveMarkerStyle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.MatrixSetPositiveMarkerStyle(aStyle);
        }
        
        /// <summary>
        /// Takes a flag only; the matrix data set through AddMatrix is not touched by this call.
        /// </summary>
        public virtual void MatrixSetVisible(bool aValue)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("MatrixSetVisible", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.MatrixSetVisible(aValue);
        }
        
        /// <summary>
        /// aMatrix is passed by ref and handed on by ref, so if the control replaces the object the
        /// caller's variable sees the new one after the call returns.
        /// </summary>
        public virtual void AddMatrix(ref object aMatrix, uint aPositiveColor, uint aNegativeColor, IChartX.TxMarkerStyles aPositiveMarker, IChartX.TxMarkerStyles aNegativeMarker, bool aColorMap)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AddMatrix", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Both colours are raw uint values and both marker styles are IChartX.TxMarkerStyles,
            // forwarded in positive-then-negative order along with the aColorMap flag.
            this.ocx.AddMatrix(ref aMatrix, aPositiveColor, aNegativeColor, aPositiveMarker, aNegativeMarker, aColorMap);
        }
        
        /// <summary>
        /// Decodes the layer's colour through GetColorFromOleColor; DXFSetLayerColor takes a raw
        /// uint, so re-encoding is needed for a round trip.
        /// </summary>
        public virtual Color DXFGetLayerColor(string aLayerName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DXFGetLayerColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return GetColorFromOleColor(this.ocx.DXFGetLayerColor(aLayerName));
        }
        
        /// <summary>
        /// A single flag forwarded unchanged; per-layer colours set through DXFSetLayerColor are
        /// not altered by this wrapper.
        /// </summary>
        public virtual void DXFSetMonoColor(bool aValue)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DXFSetMonoColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DXFSetMonoColor(aValue);
        }
        
        /// <summary>
        /// The angle is a double passed as given; units and pivot are decided by the control, and
        /// repeated calls are forwarded one by one with nothing accumulated here.
        /// </summary>
        public virtual void DXFRotate(double aAngle)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DXFRotate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DXFRotate(aAngle);
        }
        
        /// <summary>
        /// Distances are forwarded as given; this wrapper keeps no offset, so each call is
        /// independent on this side.
        /// </summary>
        public virtual void DXFMove(double aXDistance, double aYDistance)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DXFMove", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DXFMove(aXDistance, aYDistance);
        }
        
        /// <summary>
        /// Name and visibility flag go through together; pair with DXFGetLayerVisible to read the
        /// state back.
        /// </summary>
        public virtual void DXFSetLayerVisible(string aLayerName, bool aVisible)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DXFSetLayerVisible", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DXFSetLayerVisible(aLayerName, aVisible);
        }
        
        /// <summary>
        /// aColor is a raw uint with no conversion, matching the other colour setters in this
        /// class.
        /// </summary>
        public virtual void DXFSetLayerColor(string aLayerName, uint aColor)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DXFSetLayerColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DXFSetLayerColor(aLayerName, aColor);
        }
        
        /// <summary>
        /// Spelled Gat as it stands; callers must use this name. The index is not checked against
        /// DXFGetLayersCount here.
        /// </summary>
        public virtual string DXFGatLayerName(int aIndex)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DXFGatLayerName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DXFGatLayerName(aIndex);
        }
        
        /// <summary>
        /// The count and DXFGatLayerName together allow enumerating layer names, with each index
        /// checked by the caller against this count.
        /// </summary>
        public virtual int DXFGetLayersCount()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DXFGetLayersCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DXFGetLayersCount();
        }
        
        public virtual void DXFSetVisible(bool aValue)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DXFSetVisible", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DXFSetVisible(aValue);
        }
        
        /// <summary>
        /// A single flag forwarded unchanged; other contour map settings are not reset by it.
        /// </summary>
        public virtual void ColContMapSetVisible(bool aValue)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ColContMapSetVisible", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ColContMapSetVisible(aValue);
        }
        
        /// <summary>
        /// Sets one uint colour for contours; ColContMapContourSetColorStyle chooses a colour
        /// style, and the two calls are forwarded independently.
        /// </summary>
        public virtual void ColContMapContourSetColor(uint aColor)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ColContMapContourSetColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ColContMapContourSetColor(aColor);
        }
        
        public virtual void ColContMapContourSetColorStyle(IChartX.TxColorStyle aStyle)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ColContMapContourSetColorStyle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ColContMapContourSetColorStyle(aStyle);
        }
        
        /// <summary>
        /// Argument order is charset, colour, name, pitch, size, style, so the font name is third;
        /// aColor is a raw uint and aSize an int, none validated here.
        /// </summary>
        public virtual void ColContMapLabelsSetFont(IChartX.TxFontCharSet aCharset, uint aColor, string aName, IChartX.TxFontPitch aPitch, int aSize, IChartX.TxFontStyle aStyle)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ColContMapLabelsSetFont", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ColContMapLabelsSetFont(aCharset, aColor, aName, aPitch, aSize, aStyle);
        }
        
        /// <summary>
        /// Takes IChartX.TxFontStyle and forwards it; no font object is built on this side.
        /// </summary>
        public virtual void SetFontStyle(IChartX.TxFontStyle aValue)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetFontStyle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetFontStyle(aValue);
        }
        
        public virtual void SetFontSize(int aValue)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetFontSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetFontSize(aValue);
        }
        
        /// <summary>
        /// The interval is an int passed unchecked, so zero or negative values reach the control as
        /// given.
        /// </summary>
        public virtual void ColContMapLabelsInterval(int aInterval)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ColContMapLabelsInterval", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ColContMapLabelsInterval(aInterval);
        }
        
        /// <summary>
        /// The digit count is forwarded unchecked; any limit is the control's.
        /// </summary>
        public virtual void ColContMapLabelsDecimalDigits(int aNumberOfDigits)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ColContMapLabelsDecimalDigits", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ColContMapLabelsDecimalDigits(aNumberOfDigits);
        }
        
        public virtual void ColContMapLabelsVisible(bool aValue)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ColContMapLabelsVisible", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ColContMapLabelsVisible(aValue);
        }
        
        /// <summary>
        /// Adds a contour chosen by position (aX, aY), the counterpart of
        /// ColContMapDeleteContourAt.
        /// </summary>
        public virtual void ColContMapAddContourAt(double aX, double aY)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ColContMapAddContourAt", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ColContMapAddContourAt(aX, aY);
        }
        
        /// <summary>
        /// Adds a contour by its value rather than by position; repeated calls forward each value,
        /// with no duplicate check here.
        /// </summary>
        public virtual void ColContMapAddManualContour(double aZValue)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ColContMapAddManualContour", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ColContMapAddManualContour(aZValue);
        }
        
        /// <summary>
        /// Clears contours added by value; takes no argument, so all of them are affected at once.
        /// </summary>
        public virtual void ColContMapClearManualContours()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ColContMapClearManualContours", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ColContMapClearManualContours();
        }
        
        /// <summary>
        /// Spelled Manul as it stands; the flag is forwarded unchanged.
        /// </summary>
        public virtual void ColContMapSetManulContourVisible(bool aValue)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ColContMapSetManulContourVisible", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ColContMapSetManulContourVisible(aValue);
        }
        
        public virtual void ColContMapSetAutoContorsVisible(bool aValue)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ColContMapSetAutoContorsVisible", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ColContMapSetAutoContorsVisible(aValue);
        }
        
        /// <summary>
        /// The interval is a double forwarded unchecked; zero or negative values are not rejected
        /// here.
        /// </summary>
        public virtual void ColContMapSetContourInterval(double aInterval)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ColContMapSetContourInterval", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ColContMapSetContourInterval(aInterval);
        }
        
        /// <summary>
        /// Sets the number of contours as an int; this and ColContMapSetContourInterval are both
        /// forwarded without reconciling one against the other.
        /// </summary>
        public virtual void ColContMapSetNumberOfContours(int aNo)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ColContMapSetNumberOfContours", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ColContMapSetNumberOfContours(aNo);
        }
        
        /// <summary>
        /// No comparison with the value set by ColContMapSetMinValue is made here, so the order in
        /// which min and max are set is not checked.
        /// </summary>
        public virtual void ColContMapSetMaxValue(double aValue)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ColContMapSetMaxValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ColContMapSetMaxValue(aValue);
        }
        
        public virtual void ColContMapSetMinValue(double aValue)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ColContMapSetMinValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ColContMapSetMinValue(aValue);
        }
        
        /// <summary>
        /// The flag is forwarded unchanged; the wrapper does not clear a value set through
        /// ColContMapSetMaxValue.
        /// </summary>
        public virtual void ColContMapSetAutoMax(bool aValue)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ColContMapSetAutoMax", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ColContMapSetAutoMax(aValue);
        }
        
        public virtual void ColContMapSetAutoMin(bool aValue)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ColContMapSetAutoMin", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ColContMapSetAutoMin(aValue);
        }
        
        /// <summary>
        /// Takes IChartX.TxShadingQuality and passes it on unchanged.
        /// </summary>
        public virtual void ColContMapSetQuality(IChartX.TxShadingQuality aQuality)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ColContMapSetQuality", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ColContMapSetQuality(aQuality);
        }
        
        /// <summary>
        /// A single transparency flag forwarded as is.
        /// </summary>
        public virtual void ColContMapSetTransparent(bool aTransparent)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ColContMapSetTransparent", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ColContMapSetTransparent(aTransparent);
        }
        
        public virtual void ColContMapSetZebra(bool aZebra)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ColContMapSetZebra", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ColContMapSetZebra(aZebra);
        }
        
        /// <summary>
        /// The IChartX.TxColContPalette value goes through without range checks.
        /// </summary>
        public virtual void ColContMapSetPalette(IChartX.TxColContPalette aPalette)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ColContMapSetPalette", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ColContMapSetPalette(aPalette);
        }
        
        public virtual void ColContMapSetType(IChartX.TxColConTypes aType)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ColContMapSetType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ColContMapSetType(aType);
        }
        
        /// <summary>
        /// Chooses a layer by name; the selection is kept by the control, not by this wrapper.
        /// </summary>
        public virtual void SelectDXFByName(string aName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SelectDXFByName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SelectDXFByName(aName);
        }
        
        public virtual void SelectColContMapByName(string aName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SelectColContMapByName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SelectColContMapByName(aName);
        }
        
        /// <summary>
        /// Coordinates run left, top, right, bottom; the rectangle and the SetClip flag are sent
        /// separately, and this class keeps neither.
        /// </summary>
        public virtual void SetClipRect(double aLeft, double aTop, double aRight, double aBottom)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetClipRect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetClipRect(aLeft, aTop, aRight, aBottom);
        }
        
        /// <summary>
        /// No current point is stored here; any position set by MoveTo is kept inside the control,
        /// so MoveTo then LineTo is the order that gives a defined starting point.
        /// </summary>
        public virtual void LineTo(double aX, double aY)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("LineTo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.LineTo(aX, aY);
        }
        
        /// <summary>
        /// Moves the drawing position to (aX, aY) in the control; nothing is drawn by this wrapper.
        /// </summary>
        public virtual void MoveTo(double aX, double aY)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("MoveTo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.MoveTo(aX, aY);
        }
        
        /// <summary>
        /// The flag is forwarded unchanged; the clip rectangle itself comes from SetClipRect.
        /// </summary>
        public virtual void SetClip(bool aCliped)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetClip", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetClip(aCliped);
        }
        
        /// <summary>
        /// Both arrays are typed as object and forwarded untouched, so no length, element type or
        /// null check happens here; any mismatch surfaces only inside the control.
        /// </summary>
        public virtual void DrawPolygon(object aXArray, object aYArray)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DrawPolygon", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DrawPolygon(aXArray, aYArray);
        }
        
        /// <summary>
        /// Text, position, size, angle and alignment are forwarded in that order with no
        /// conversion; an empty or null string reaches the control as given.
        /// </summary>
        public virtual void DrawText(string aText, double aX, double aY, double aSize, double anAngle, IChartX.TxTextAlignment anAlignment)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DrawText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DrawText(aText, aX, aY, aSize, anAngle, anAlignment);
        }
    }
}
