/*
 * AxChartX is a Windows Forms host that passes calls through to the control object held in the ocx
 * field. It covers low-level drawing with pen, brush and font state, per-series points, markers
 * and lines, axis labels, legend entries, pixel and value conversions, and settings files. Every
 * public method is virtual and has the same shape: it checks ocx for null, throws an
 * InvalidActiveXStateException if it is null, and otherwise forwards its arguments unchanged and
 * in the same order. The wrapper itself keeps no state and validates nothing, so ranges, indexes,
 * file paths and array contents reach the control exactly as the caller gave them. Methods with
 * out parameters zero them and then pass them by ref, and one color getter turns the control's
 * uint into a System.Drawing.Color.
 */
namespace AxIChartX {
    using System.Windows.Forms;
    using System.Drawing;
    
    
    public partial class AxChartX : System.Windows.Forms.AxHost {

        /// <summary>
        /// DrawFillRect takes four edges (left, top, right, bottom), not a width and height.
        /// DrawRect and DrawEllipse use the same order, so one set of four values can be passed to
        /// any of them. A subclass that overrides any method here should keep the null check before
        /// it touches ocx.
        /// </summary>
        public virtual void DrawFillRect(double aLeft, double aTop, double aRight, double aBottom) {
            if ((this.ocx == null)) {
                // The exception carries the method name and MethodInvoke, so the error names the
                // failing call and marks it as a method call rather than a property get or set.
                // The forwarding line below is never reached when ocx is null.
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawFillRect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DrawFillRect(aLeft, aTop, aRight, aBottom);
        }

        public virtual void DrawEllipse(double aLeft, double aTop, double aRight, double aBottom) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawEllipse", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DrawEllipse(aLeft, aTop, aRight, aBottom);
        }

        /// <summary>
        /// DrawCircle takes a point and a radius instead of four edges. Nothing here rejects a zero
        /// or negative radius; such values go to the control as given.
        /// </summary>
        public virtual void DrawCircle(double aX, double aY, double aRadius) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawCircle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DrawCircle(aX, aY, aRadius);
        }

        /// <summary>
        /// The radius comes last, after both angles, while in DrawCircle it follows the point
        /// directly. All five arguments are double, so putting them in the wrong order still
        /// compiles and only shows up in the drawing.
        /// </summary>
        public virtual void DrawArc(double aX, double aY, double aStartAngle, double aEndAngle, double aRadius) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawArc", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DrawArc(aX, aY, aStartAngle, aEndAngle, aRadius);
        }

        public virtual void DrawRect(double aLeft, double aTop, double aRight, double aBottom) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawRect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DrawRect(aLeft, aTop, aRight, aBottom);
        }

        /// <summary>
        /// Both arrays are typed as object, so under COM interop they travel as VARIANTs and the
        /// compiler checks neither their element type nor their length. Nothing here checks that
        /// the X and Y arrays have the same length.
        /// </summary>
        public virtual void DrawPolyLine(object aXArray, object aYArray) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawPolyLine", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DrawPolyLine(aXArray, aYArray);
        }

        /// <summary>
        /// SetFontName, SetFontHeight, SetFontColor and SetFontCharset each pass one font property.
        /// SetFont below passes all of them, plus pitch and style, in a single call.
        /// </summary>
        public virtual void SetFontName(string aValue) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetFontName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetFontName(aValue);
        }

        public virtual void SetFontHeight(int aValue) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetFontHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetFontHeight(aValue);
        }

        /// <summary>
        /// Colors in this class travel as uint. SeriesGetPointColor reads one back through
        /// GetColorFromOleColor, which treats the value as an OLE color with red in the low byte,
        /// so 0x0000FF is red and 0xFF0000 is blue. To build a matching value from a Color, use
        /// ColorTranslator.ToOle and cast the result to uint.
        /// </summary>
        public virtual void SetFontColor(uint aValue) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetFontColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetFontColor(aValue);
        }

        public virtual void SetFontCharset(IChartX.TxFontCharSet aValue) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetFontCharset", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetFontCharset(aValue);
        }

        /// <summary>
        /// The order is charset, color, name, pitch, size, style, which follows none of the single
        /// setters above. The integer here is named aSize while its single setter is SetFontHeight;
        /// nothing shown says whether the two use the same unit.
        /// </summary>
        public virtual void SetFont(IChartX.TxFontCharSet aCharset, uint aColor, string aName, IChartX.TxFontPitch aPitch, int aSize, IChartX.TxFontStyle aStyle) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetFont", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetFont(aCharset, aColor, aName, aPitch, aSize, aStyle);
        }

        /// <summary>
        /// SetBrushStyle and SetBrushColor each change one brush property. SetBrush below takes
        /// both, with the color first.
        /// </summary>
        public virtual void SetBrushStyle(IChartX.TxBrushStyle aStyle) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetBrushStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetBrushStyle(aStyle);
        }

        public virtual void SetBrushColor(uint aColor) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetBrushColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetBrushColor(aColor);
        }

        /// <summary>
        /// The width is an int passed without a range check, so zero or negative widths reach the
        /// control unchanged.
        /// </summary>
        public virtual void SetPenWidth(int aWidth) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPenWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetPenWidth(aWidth);
        }

        public virtual void SetPenStyle(IChartX.TxPenStyle aStyle) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPenStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetPenStyle(aStyle);
        }

        public virtual void SetPenMode(IChartX.TxPenMode aMode) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPenMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetPenMode(aMode);
        }

        public virtual void SetPenColor(uint aColor) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPenColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetPenColor(aColor);
        }

        /// <summary>
        /// Color comes first and style second. SetPen below also starts with color, so the two
        /// combined setters can be called side by side with matching first arguments.
        /// </summary>
        public virtual void SetBrush(uint aColor, IChartX.TxBrushStyle aStyle) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetBrush", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetBrush(aColor, aStyle);
        }

        /// <summary>
        /// This one call covers SetPenColor, SetPenMode, SetPenStyle and SetPenWidth, in that
        /// argument order. Mode and style are different enum types, so swapping them will not
        /// compile, but color and width must be kept in place by hand.
        /// </summary>
        public virtual void SetPen(uint aColor, IChartX.TxPenMode aMode, IChartX.TxPenStyle aStyle, int aWidth) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPen", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetPen(aColor, aMode, aStyle, aWidth);
        }

        /// <summary>
        /// The line runs from (x1, y1) to (x2, y2). Like the other Draw methods it takes doubles,
        /// while GetGraphRect and GetPlotRect report ints.
        /// </summary>
        public virtual void DrawLine(double x1, double y1, double x2, double y2) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawLine", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DrawLine(x1, y1, x2, y2);
        }

        /// <summary>
        /// Unlike the Draw methods, this rectangle is given as left, top, width and height. To use
        /// it with a four-edge method, compute right = left + width; for example, left 10 and width
        /// 300 give 310, keeping in mind that the two sides also differ in type.
        /// </summary>
        public virtual void GetGraphRect(out int left, out int top, out int width, out int height) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetGraphRect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // C# requires an out parameter to be definitely assigned before it is passed by ref,
            // so all four are set to zero first. Any of them the control does not write stays 0
            // for the caller.
            left = 0;
            top = 0;
            width = 0;
            height = 0;
            // Under COM interop the ref arguments are marshalled in and out, and this is how the
            // control's values reach the caller's out variables.
            this.ocx.GetGraphRect(out left, out top, out width, out height);
        }

        /// <summary>
        /// SetPosition takes the same left, top, width, height shape that GetGraphRect returns, so
        /// values read from one can be passed to the other without conversion.
        /// </summary>
        public virtual void SetPosition(int left, int top, int width, int height) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPosition", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetPosition(left, top, width, height);
        }

        /// <summary>
        /// GetPlotRect returns the same shape and uses the same zero-then-ref pattern as
        /// GetGraphRect. A caller cannot tell a rectangle the control wrote as all zeros from one
        /// it did not write at all.
        /// </summary>
        public virtual void GetPlotRect(out int left, out int top, out int width, out int height) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPlotRect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            left = 0;
            top = 0;
            width = 0;
            height = 0;
            this.ocx.GetPlotRect(out left, out top, out width, out height);
        }

        /// <summary>
        /// LL2WY and LL2WX take an int and return a double. The explicit cast only fixes the
        /// wrapper's declared return type and does no conversion of its own.
        /// </summary>
        public virtual double LL2WY(int aYLength) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LL2WY", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.LL2WY(aYLength);
        }

        public virtual double LL2WX(int aXLength) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LL2WX", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.LL2WX(aXLength);
        }

        /// <summary>
        /// W2LA, W2LY and W2LX go the other way from the L2W methods: they take a double and return
        /// an int. W2LA handles an angle rather than a coordinate.
        /// </summary>
        public virtual int W2LA(double aAngle) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("W2LA", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.W2LA(aAngle);
        }

        public virtual int W2LY(double aY) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("W2LY", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.W2LY(aY);
        }

        public virtual int W2LX(double aX) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("W2LX", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.W2LX(aX);
        }

        /// <summary>
        /// L2WY and L2WX take the int values that W2LY and W2LX return. The names are kept as the
        /// control gives them.
        /// </summary>
        public virtual double L2WY(int aY) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("L2WY", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.L2WY(aY);
        }

        public virtual double L2WX(int aX) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("L2WX", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.L2WX(aX);
        }

        /// <summary>
        /// This is the only shown getter for an index. SelectSeries sets one, so the value read
        /// here can be passed back to SelectSeries later.
        /// </summary>
        public virtual int SeriesGetCurrentIndex() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SeriesGetCurrentIndex", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SeriesGetCurrentIndex();
        }

        /// <summary>
        /// SeriesSetDefaultMouseUp and SeriesSetDefaultMouseDn each pass one flag and are set
        /// independently; changing one leaves the other as it was.
        /// </summary>
        public virtual void SeriesSetDefaultMouseUp(bool aCanDefault) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SeriesSetDefaultMouseUp", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SeriesSetDefaultMouseUp(aCanDefault);
        }

        public virtual void SeriesSetDefaultMouseDn(bool aCanDefault) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SeriesSetDefaultMouseDn", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SeriesSetDefaultMouseDn(aCanDefault);
        }

        public virtual void SeriesSetVolumeStyle(IChartX.TxVolumeStyle aStyle) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SeriesSetVolumeStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SeriesSetVolumeStyle(aStyle);
        }

        /// <summary>
        /// The name is spelled as the control spells it; renaming the wrapper method would break
        /// existing callers.
        /// </summary>
        public virtual void SeriesSetGradienColor(bool aGradient) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SeriesSetGradienColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SeriesSetGradienColor(aGradient);
        }

        public virtual void SeriesDrawMarkersWithSelfColor(bool aSelfColor) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SeriesDrawMarkersWithSelfColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SeriesDrawMarkersWithSelfColor(aSelfColor);
        }

        /// <summary>
        /// aN is passed without checks, so 0 or negative values reach the control as given.
        /// </summary>
        public virtual void SeriesSetShowEachNthMarker(int aN) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SeriesSetShowEachNthMarker", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SeriesSetShowEachNthMarker(aN);
        }

        public virtual void SeriesSetWisker(bool aWisker) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SeriesSetWisker", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SeriesSetWisker(aWisker);
        }

        /// <summary>
        /// Unlike the other series setters, this one returns a bool. Its meaning is left to the
        /// control; the cast only fixes the declared type.
        /// </summary>
        public virtual bool SeriesSetMarkersPenColor(uint aColor) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SeriesSetMarkersPenColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SeriesSetMarkersPenColor(aColor);
        }

        /// <summary>
        /// The point is chosen by aIndex with no range check here, and the color is a raw uint. The
        /// matching getter returns a Color, so a value read back must be converted with
        /// ColorTranslator.ToOle before it is set again.
        /// </summary>
        public virtual void SeriesSetPointColor(int aIndex, uint aColor) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SeriesSetPointColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SeriesSetPointColor(aIndex, aColor);
        }

        public virtual System.Drawing.Color SeriesGetPointColor(int aIndex) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SeriesGetPointColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The control's value is cast to uint and turned into a Color through its OLE color
            // bytes. For example, 0x00FF00 becomes a Color with red 0, green 255 and blue 0.
            return GetColorFromOleColor(this.ocx.SeriesGetPointColor(aIndex));
        }

        /// <summary>
        /// Captions are stored per point index. SeriesGetPointCaption reads back what this method
        /// sets for the same index.
        /// </summary>
        public virtual void SeriesSetPointCaption(int aIndex, string aCaption) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SeriesSetPointCaption", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SeriesSetPointCaption(aIndex, aCaption);
        }

        public virtual string SeriesGetPointCaption(int aIndex) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SeriesGetPointCaption", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SeriesGetPointCaption(aIndex);
        }

        /// <summary>
        /// The index comes first, then X, then Y. SeriesGetPointsValue below reads back the same
        /// pair through out parameters.
        /// </summary>
        public virtual void SeriesSetPointsValue(int aIndex, double aX, double aY) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SeriesSetPointsValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SeriesSetPointsValue(aIndex, aX, aY);
        }

        public virtual void SeriesGetPointsValue(int aIndex, out double aX, out double aY) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SeriesGetPointsValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Both outputs are zeroed so they can be passed by ref; if the control leaves them
            // unwritten, the caller sees (0, 0).
            aX = 0;
            aY = 0;
            this.ocx.SeriesGetPointsValue(aIndex, out aX, out aY);
        }

        /// <summary>
        /// Only a getter for marker visibility is shown. Markers are otherwise changed through
        /// their color, size, style and pen-color setters.
        /// </summary>
        public virtual bool SeriesGetMarkersVisible() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SeriesGetMarkersVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SeriesGetMarkersVisible();
        }

        public virtual void SeriesSetMarkersColor(uint aColor) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SeriesSetMarkersColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SeriesSetMarkersColor(aColor);
        }

        /// <summary>
        /// SeriesGetLineWidth and SeriesSetLineWidth use int widths, and the setter passes its
        /// value unchecked. SeriesSetLineStyle below reuses the pen style enum, TxPenStyle.
        /// </summary>
        public virtual int SeriesGetLineWidth() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SeriesGetLineWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SeriesGetLineWidth();
        }

        public virtual void SeriesSetLineWidth(int aWidth) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SeriesSetLineWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SeriesSetLineWidth(aWidth);
        }

        public virtual void SeriesSetLineStyle(IChartX.TxPenStyle aPenStyle) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SeriesSetLineStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SeriesSetLineStyle(aPenStyle);
        }

        /// <summary>
        /// SeriesGetStyle and SeriesSetStyle share the TxSeriesStyles enum, so a value read here
        /// can be restored later by passing it to SeriesSetStyle.
        /// </summary>
        public virtual IChartX.TxSeriesStyles SeriesGetStyle() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SeriesGetStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SeriesGetStyle();
        }

        public virtual void SeriesSetStyle(IChartX.TxSeriesStyles aStyle) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SeriesSetStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SeriesSetStyle(aStyle);
        }

        /// <summary>
        /// The Y and X secondary-axis flags are separate calls, so a series can be switched to
        /// either one without changing the other.
        /// </summary>
        public virtual void SeriesSetUseYAxis2(bool aUseYAxis2) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SeriesSetUseYAxis2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SeriesSetUseYAxis2(aUseYAxis2);
        }

        public virtual void SeriesSetUseXAxis2(bool aUseXAxis2) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SeriesSetUseXAxis2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SeriesSetUseXAxis2(aUseXAxis2);
        }

        /// <summary>
        /// The point-index methods take aIndex without any range check here. This count is the
        /// value to compare against before calling them, though the index base is left to the
        /// control.
        /// </summary>
        public virtual int SeriesPointCount() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SeriesPointCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SeriesPointCount();
        }

        public virtual void SeriesSetColor(uint aColor) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SeriesSetColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SeriesSetColor(aColor);
        }

        public virtual void SeriesSetVisible(bool aVisible) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SeriesSetVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SeriesSetVisible(aVisible);
        }

        /// <summary>
        /// The outputs come in the order xmin, ymin, xmax, ymax, not xmin, xmax. GetMinMax below
        /// uses the same order, so a caller's variables must be listed in that order.
        /// </summary>
        public virtual void SeriesGetMinMax(out double aXmin, out double aYmin, out double aXmax, out double aYmax) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SeriesGetMinMax", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            aXmin = 0;
            aYmin = 0;
            aXmax = 0;
            aYmax = 0;
            this.ocx.SeriesGetMinMax(out aXmin, out aYmin, out aXmax, out aYmax);
        }

        /// <summary>
        /// This has the same signature and zero-then-ref handling as SeriesGetMinMax but takes no
        /// series prefix. A caller needing both sets of bounds calls both methods.
        /// </summary>
        public virtual void GetMinMax(out double aXmin, out double aYmin, out double aXmax, out double aYmax) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetMinMax", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            aXmin = 0;
            aYmin = 0;
            aXmax = 0;
            aYmax = 0;
            this.ocx.GetMinMax(out aXmin, out aYmin, out aXmax, out aYmax);
        }

        /// <summary>
        /// SeriesClear passes no arguments; which points it removes is up to the control.
        /// SeriesPointCount is the way to check the result afterward.
        /// </summary>
        public virtual void SeriesClear() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SeriesClear", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SeriesClear();
        }

        /// <summary>
        /// SeriesDraw takes no arguments. The adders and setters above do not call it, so any
        /// redraw after them is left to the caller or the control.
        /// </summary>
        public virtual void SeriesDraw() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SeriesDraw", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SeriesDraw();
        }

        /// <summary>
        /// SeriesInsert takes the same arguments as SeriesAddLine plus aIndex in second place.
        /// Shifting that index by one is easy to miss, because every argument after aPointName is
        /// numeric.
        /// </summary>
        public virtual void SeriesInsert(string aPointName, int aIndex, double aX1, double aY1, double aX2, double aY2, uint aColor) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SeriesInsert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SeriesInsert(aPointName, aIndex, aX1, aY1, aX2, aY2, aColor);
        }

        /// <summary>
        /// Each call takes a name, two points and a color. SeriesAddXY below takes a single point
        /// instead.
        /// </summary>
        public virtual void SeriesAddLine(string aPointName, double aX1, double aY1, double aX2, double aY2, uint aColor) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SeriesAddLine", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SeriesAddLine(aPointName, aX1, aY1, aX2, aY2, aColor);
        }

        /// <summary>
        /// The path is passed as given; nothing here checks that the file exists or can be read.
        /// Errors from the control come back through COM interop rather than from this wrapper.
        /// </summary>
        public virtual void AddDXF(string aFileName, bool aUseDXFLimits) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddDXF", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddDXF(aFileName, aUseDXFLimits);
        }

        /// <summary>
        /// X, Y and Z are passed by ref as object, so the control may replace the caller's
        /// references, and after the call they can point to other objects. The odd parameter name
        /// aNoZerro is kept as the control declares it.
        /// </summary>
        public virtual void AddColContMap(string aName, ref object aX, ref object aY, ref object aZ, int aContoursNo, IChartX.TxColConTypes aType, bool aNoZerro) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddColContMap", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddColContMap(aName, ref aX, ref aY, ref aZ, aContoursNo, aType, aNoZerro);
        }

        /// <summary>
        /// Axes are named by string in AxisClearCustomLabels and AxisAddCustomLabel, and the
        /// wrapper does not check the name. Clearing and then adding with the same name replaces
        /// that axis's custom labels as a set.
        /// </summary>
        public virtual void AxisClearCustomLabels(string aAxisName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxisClearCustomLabels", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AxisClearCustomLabels(aAxisName);
        }

        public virtual void AxisAddCustomLabel(string aAxisName, double aValue, string aLegend) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxisAddCustomLabel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AxisAddCustomLabel(aAxisName, aValue, aLegend);
        }

        /// <summary>
        /// SeriesGetMarkersSize pairs with SeriesSetMarkersSize below; both use int and pass no
        /// bounds check.
        /// </summary>
        public virtual int SeriesGetMarkersSize() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SeriesGetMarkersSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SeriesGetMarkersSize();
        }

        /// <summary>0 Parameter Method</summary>
        public virtual void SeriesAddToLegend() {
            // SeriesAddToLegend takes no arguments, so nothing here names the legend entry.
            // LegendClear further down is the only shown call that removes entries.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SeriesAddToLegend", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SeriesAddToLegend();
        }

        public virtual void SeriesSetMarkersSize(int aSize) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SeriesSetMarkersSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SeriesSetMarkersSize(aSize);
        }

        /// <summary>
        /// SeriesGetMarkersStyle and SeriesSetMarkersStyle share TxMarkerStyles, so a saved style
        /// can be restored directly.
        /// </summary>
        public virtual IChartX.TxMarkerStyles SeriesGetMarkersStyle() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SeriesGetMarkersStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SeriesGetMarkersStyle();
        }

        public virtual void SeriesSetMarkersStyle(IChartX.TxMarkerStyles aMarkerStyle) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SeriesSetMarkersStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SeriesSetMarkersStyle(aMarkerStyle);
        }

        /// <summary>
        /// The arguments are a name, one X and Y pair, and a uint color in the same OLE format as
        /// the other color arguments.
        /// </summary>
        public virtual void SeriesAddXY(string aPointName, double aX, double aY, uint aColor) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SeriesAddXY", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SeriesAddXY(aPointName, aX, aY, aColor);
        }

        /// <summary>
        /// SelectSeriesByName and SelectSeries pick a series by name or by int index; the wrapper
        /// checks neither for existence.
        /// </summary>
        public virtual void SelectSeriesByName(string aName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectSeriesByName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SelectSeriesByName(aName);
        }

        public virtual void SelectSeries(int aIndex) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectSeries", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SelectSeries(aIndex);
        }

        /// <summary>0 Parameter Method</summary>
        public virtual void AboutBox() {
            // AboutBox takes no arguments and is forwarded like every other method, including the
            // null check.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }

        /// <summary>0 Parameter Method</summary>
        public virtual bool UseRightToLeftScrollBar() {
            // UseRightToLeftScrollBar, UseRightToLeftReading and IsRightToLeft are three separate
            // bool queries; each is one call to the control.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UseRightToLeftScrollBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.UseRightToLeftScrollBar();
        }

        /// <summary>0 Parameter Method</summary>
        public virtual bool UseRightToLeftReading() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UseRightToLeftReading", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.UseRightToLeftReading();
        }

        /// <summary>0 Parameter Method</summary>
        public virtual bool IsRightToLeft() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsRightToLeft", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.IsRightToLeft();
        }

        /// <summary>0 Parameter Method</summary>
        public virtual void InitiateAction() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InitiateAction", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitiateAction();
        }

        /// <summary>0 Parameter Method</summary>
        public virtual int DrawTextBiDiModeFlagsReadingOnly() {
            // The int returned is passed through unchanged; the wrapper gives no meaning to its
            // bits.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawTextBiDiModeFlagsReadingOnly", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DrawTextBiDiModeFlagsReadingOnly();
        }

        /// <summary>0 Parameter Method</summary>
        public virtual void D2D3Switch() {
            // D2D3Switch takes no arguments, unlike Set2DAxisStyle and Set3DAxisStyle below, which
            // each name a fixed choice.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("D2D3Switch", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.D2D3Switch();
        }

        /// <summary>0 Parameter Method</summary>
        public virtual void RainbowColors() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RainbowColors", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RainbowColors();
        }

        /// <summary>0 Parameter Method</summary>
        public virtual void Annotate() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Annotate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Annotate();
        }

        /// <summary>0 Parameter Method</summary>
        public virtual void Properties() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Properties", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Properties();
        }
        /// <summary>
        /// Set2DAxisStyle and Set3DAxisStyle are separate calls with no arguments. The wrapper
        /// keeps no record of which one was called last.
        /// </summary>
        public virtual void Set2DAxisStyle() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set2DAxisStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Set2DAxisStyle();
        }

        /// <summary>0 Parameter Method</summary>
        public virtual void Set3DAxisStyle() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Set3DAxisStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Set3DAxisStyle();
        }

        /// <summary>0 Parameter Method</summary>
        public virtual void LegendClear() {
            // LegendClear takes no arguments and does not touch series data.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LegendClear", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.LegendClear();
        }

        /// <summary>
        /// Delete takes an unchecked int index, and unlike the series methods its name has no
        /// Series prefix.
        /// </summary>
        public virtual void Delete(int index) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Delete", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Delete(index);
        }

        /// <summary>
        /// LoadSettings and SaveSettings pass file paths straight through. Missing files, bad paths
        /// and access failures surface from the control through COM interop.
        /// </summary>
        public virtual void LoadSettings(string aFileName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadSettings", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.LoadSettings(aFileName);
        }

        public virtual void SaveSettings(string aFileName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveSettings", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveSettings(aFileName);
        }

        /// <summary>0 Parameter Method</summary>
        public virtual void SaveSeries() {
            // SaveSeries takes no file name, unlike SaveSettings, so where it writes is decided
            // entirely by the control.
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveSeries", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveSeries();
        }
    }
}
