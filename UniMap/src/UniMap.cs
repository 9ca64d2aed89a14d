/*
 * Declares the managed side of a COM mapping component. It has enums whose values count up from
 * zero, and coclass wrappers whose methods have no bodies, so the runtime carries every call to
 * the COM object through its interfaces. A caller creates UniMapObjectClass, loads a map file, and
 * then adds shapes or fetches them by index. Each shape comes back as a COM interface that can be
 * moved, rotated, scaled or tested for containing a point. Polygons also hold a vertex list edited
 * by index. No class here has fields, so all map state lives in the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UniMap
{
    /// <summary>
    /// The Guid gives the enum an identity in the type library. Members take implicit values from
    /// zero in order, so dtPoint is 1, dtPolygon is 9 and dtCollection is 14. Inserting or
    /// reordering a member shifts every later value, and those numbers would then disagree with
    /// whatever the COM side uses.
    /// </summary>
    [Guid("82FEA3ED-6995-489D-8CD6-AE1225E7C5B7")]
    public enum TMapDataType
    {
        dtData,
        dtPoint,
        dtLine,
        dtQuadrangle,
        dtCircle,
        dtArc,
        dtText,
        dtPoints,
        dtMultiLine,
        dtPolygon,
        dtPolygons,
        dtPolyLines,
        dtEllipse,
        dtRectangle,
        dtCollection
    }

    /// <summary>
    /// Values run from zero, so mtNone is 0, mtESRIShape is 1, mtDXF is 2, mtMAP is 3 and mtMapInfo
    /// is 4.
    /// </summary>
    [Guid("E77578AD-4174-49FC-ABF9-37B1CF40D0BA")]
    public enum TMapType
    {
        mtNone,
        mtESRIShape,
        mtDXF,
        mtMAP,
        mtMapInfo
    }

    /// <summary>
    /// Values count from zero like the other enums: psClear is 0, psSolid is 1 and psDot is 2.
    /// </summary>
    [Guid("337B36E0-702A-420F-90E4-6EC3D52BF180")]
    public enum TMapPenStyle
    {
        psClear,
        psSolid,
        psDot
    }

    /// <summary>
    /// bsClear is 0, bsSolid is 1 and bsHatched is 2, so keep the member order as it is.
    /// </summary>
    [Guid("EF8C8900-8A47-45CF-9F7C-5168C858F409")]
    public enum TMapBrushStyle
    {
        bsClear,
        bsSolid,
        bsHatched
    }

    /// <summary>
    /// taNear is 0, taCenter is 1 and taFar is 2.
    /// </summary>
    [Guid("C80B4783-0032-4B4A-B75F-D8D7B30C35F2")]
    public enum TMapTextAlign
    {
        taNear,
        taCenter,
        taFar
    }

    /// <summary>
    /// Because of ComImport and the Guid, new MapQuadrangleClass() creates the COM object with that
    /// class ID rather than a managed object. ClassInterface None means no class interface is
    /// generated, so members are reached through the implemented interfaces.
    /// </summary>
    [ComImport]
    [Guid("9E5F6144-8914-4FD5-A663-1A10E4C5370D")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MapQuadrangleClass : IMapQuadrangle, MapQuadrangle
    {
        /// <summary>
        /// Because the method is extern with InternalCall and has no body, the runtime forwards
        /// each call to the COM object. Inside, Move, Rotate and Scale carry the DispIds 202, 204,
        /// 205 and 206 on every shape class here. This lets late-bound code call them on any shape
        /// by the same IDs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(202)]
        public extern virtual bool Inside([In] double aX, [In] double aY);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(204)]
        public extern virtual void Move([In] double aX, [In] double aY);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(205)]
        public extern virtual void Rotate([In] double aX, [In] double aY, [In] double anAngle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(206)]
        public extern virtual void Scale([In] double aX, [In] double aY);
    }

    /// <summary>
    /// Follows the same pattern as MapQuadrangleClass: a COM-created object that exposes only the
    /// four shared shape members.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("3915118E-0025-41DD-A5DD-5529C4A57428")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class MapTextClass : IMapText, MapText
    {
        [DispId(202)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool Inside([In] double aX, [In] double aY);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(204)]
        public extern virtual void Move([In] double aX, [In] double aY);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(205)]
        public extern virtual void Rotate([In] double aX, [In] double aY, [In] double anAngle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(206)]
        public extern virtual void Scale([In] double aX, [In] double aY);
    }

    /// <summary>
    /// Besides the shared shape members, it keeps a vertex list edited by index. Add, Insert and
    /// Delete change the list and each return an int, while the X, Y and Z accessor pairs read or
    /// write one coordinate of one vertex.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("DA85A9F9-8570-4990-99F0-D85657D0AB74")]
    public class MapPolygonClass : IMapPolygon, MapPolygon
    {
        /// <summary>
        /// Each vertex carries a Z value as well as X and Y. Add, Delete and Insert take DispIds
        /// 209 to 211, next to the accessors at 212 to 214.
        /// </summary>
        [DispId(209)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int Add([In] double aX, [In] double aY, [In] double aZ);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(210)]
        public extern virtual int Delete([In] int aIndex);

        [DispId(211)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int Insert([In] int aIndex, [In] double aX, [In] double aY, [In] double aZ);

        [DispId(202)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool Inside([In] double aX, [In] double aY);

        [DispId(204)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Move([In] double aX, [In] double aY);

        [DispId(205)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Rotate([In] double aX, [In] double aY, [In] double anAngle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(206)]
        public extern virtual void Scale([In] double aX, [In] double aY);

        /// <summary>
        /// get_X and set_X share DispId 212 because COM treats them as the get and put halves of
        /// one indexed property. C# cannot declare a named property that takes an index, so the
        /// pair appears as plain methods marked SpecialName and is called as get_X(i) and set_X(i,
        /// v).
        /// </summary>
        [DispId(212)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual double get_X([In] int aIndex);

        /// <summary>
        /// This is the put half of X for the vertex at aIndex. The same pattern holds for Y at 213
        /// and Z at 214.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(212)]
        public extern virtual void set_X([In] int aIndex, [In] double Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(213)]
        public extern virtual double get_Y([In] int aIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(213)]
        public extern virtual void set_Y([In] int aIndex, [In] double Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(214)]
        public extern virtual double get_Z([In] int aIndex);

        [DispId(214)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void set_Z([In] int aIndex, [In] double Value);

        /// <summary>
        /// Takes no arguments, so its result depends only on the polygon's current state in the COM
        /// object.
        /// </summary>
        [DispId(217)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool ClockWise();
    }

    /// <summary>
    /// Groups several polygons. New members are made through AddPolygon and read back through
    /// get_Polygon, and both hand out MapPolygon interfaces.
    /// </summary>
    [ComImport]
    [Guid("9E0D5F69-7036-4975-8039-5A39DD2ED6E2")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class MapPolygonsClass : IMapPolygons, MapPolygons
    {
        /// <summary>
        /// The method takes no coordinates, so the new polygon starts without them. The caller
        /// fills it through Add on the returned MapPolygon, which means AddPolygon must come before
        /// any vertex is added to that member.
        /// </summary>
        [DispId(209)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual MapPolygon AddPolygon();

        [DispId(202)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool Inside([In] double aX, [In] double aY);

        [DispId(204)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Move([In] double aX, [In] double aY);

        [DispId(205)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Rotate([In] double aX, [In] double aY, [In] double anAngle);

        [DispId(206)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Scale([In] double aX, [In] double aY);

        /// <summary>
        /// Only a getter is declared for DispId 210, so members can be fetched by index but not
        /// replaced.
        /// </summary>
        [DispId(210)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual MapPolygon get_Polygon([In] int aIndex);
    }

    /// <summary>
    /// Another COM-created shape that exposes only Inside, Move, Rotate and Scale with the shared
    /// DispIds.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("7712A8FC-2DD6-4906-900F-7713D5931DC4")]
    [ClassInterface(ClassInterfaceType.None)]
    public class MapRectangleClass : IMapRectangle, MapRectangle
    {
        [DispId(202)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool Inside([In] double aX, [In] double aY);

        [DispId(204)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Move([In] double aX, [In] double aY);

        [DispId(205)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Rotate([In] double aX, [In] double aY, [In] double anAngle);

        [DispId(206)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Scale([In] double aX, [In] double aY);
    }

    /// <summary>
    /// ComSourceInterfaces takes a list of event interface names, each ended by a null character,
    /// with an extra null closing the list; that is why the string ends in two. Together with
    /// IUniMapObjectEvents_Event, this lets managed code subscribe to the COM object's events.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("UniMap.IUniMapObjectEvents\0\0")]
    [Guid("6FCE1BD6-90AB-4E3D-BD85-FA53BEDDAFDF")]
    public partial class UniMapObjectClass : IUniMapObject, UniMapObject, IUniMapObjectEvents_Event
    {
        /// <summary>
        /// Each Add method takes no arguments and returns the new shape as an interface wrapped by
        /// the runtime, which the caller then fills in. These methods use DispIds 225 to 239 in the
        /// order declared.
        /// </summary>
        [DispId(225)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual MapArc AddArc();

        [DispId(226)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual MapCircle AddCircle();

        [DispId(227)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual MapCollection AddCollection();

        [DispId(228)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual MapData AddData();

        [DispId(229)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual MapEllipse AddEllipse();

        [DispId(230)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual MapLine AddLine();

        /// <summary>
        /// The method name AddMultLine differs from MapMultiLine and get_MultiLine, and callers
        /// must use it exactly as spelled.
        /// </summary>
        [DispId(231)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual MapMultiLine AddMultLine();

        [DispId(232)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual MapPoint AddPoint();

        [DispId(233)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual MapPoints AddPoints();

        [DispId(234)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual MapPolygon AddPolygon();

        [DispId(235)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual MapPolygons AddPolygons();

        [DispId(236)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual MapPolyLines AddPolyLines();

        [DispId(237)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual MapQuadrangle AddQuadrangle();

        [DispId(238)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual MapRectangle AddRectangle();

        [DispId(239)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual MapText AddText();

        /// <summary>
        /// The runtime copies the file name into a BSTR and frees it after the call. The bool is
        /// the COM object's answer about the load.
        /// </summary>
        [DispId(201)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool LoadFromFile([In] [MarshalAs(UnmanagedType.BStr)] string aFileName);

        /// <summary>
        /// Marshals the file name the same way as LoadFromFile and returns the COM object's bool
        /// for the save.
        /// </summary>
        [DispId(202)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual bool SaveToFile([In] [MarshalAs(UnmanagedType.BStr)] string aFileName);

        /// <summary>
        /// Each get_ accessor returns one shape of its kind by index, as a COM interface. Only
        /// getters exist, so shapes are added through the Add methods and never assigned. Their
        /// DispIds run from 211 to 224, with get_Text at 240.
        /// </summary>
        [DispId(211)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual MapData get_Data([In] int aIndex);

        [DispId(212)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual MapPoint get_Point([In] int aIndex);

        [DispId(213)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual MapArc get_Arc([In] int aIndex);

        [DispId(214)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual MapCircle get_Circle([In] int aIndex);

        [DispId(215)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual MapCollection get_Collection([In] int aIndex);

        [DispId(216)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual MapEllipse get_Ellipse([In] int aIndex);

        [DispId(217)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual MapLine get_Line([In] int aIndex);

        [DispId(218)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual MapMultiLine get_MultiLine([In] int aIndex);

        [DispId(219)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual MapPoints get_Points([In] int aIndex);

        [DispId(220)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual MapPolygon get_Polygon([In] int aIndex);

        [DispId(221)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual MapPolygons get_Polygons([In] int aIndex);

        [DispId(222)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual MapPolyLines get_PolyLines([In] int aIndex);

        [DispId(223)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual MapQuadrangle get_Quadrangle([In] int aIndex);

        [DispId(224)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual MapRectangle get_Rectangle([In] int aIndex);

        [DispId(240)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual MapText get_Text([In] int aIndex);

        /// <summary>
        /// Returns a plain int rather than TMapType, so comparing it with the enum needs a cast;
        /// for example, (TMapType)2 is mtDXF.
        /// </summary>
        [DispId(203)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int get_MapType([In] int Index);

        /// <summary>
        /// Gives how many record names the map at MapIndex has, which bounds the RecIndex values
        /// passed to get_RecordNames for that map.
        /// </summary>
        [DispId(207)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual int get_RecordNameCount([In] int MapIndex);

        /// <summary>
        /// Takes two indexes: the map and then the record within it. The returned BSTR is copied
        /// into a managed string, and the marshaler frees it.
        /// </summary>
        [DispId(208)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string get_RecordNames([In] int MapIndex, [In] int RecIndex);

        /// <summary>
        /// Returns the name for the map at Index as a BSTR that the marshaler converts and frees.
        /// </summary>
        [DispId(246)]
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string get_MapNames([In] int Index);

        /// <summary>
        /// Takes an int Index and returns nothing, so a caller learns of any failure only through a
        /// COM error raised as an exception.
        /// </summary>
        [DispId(247)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void DeleteMap([In] int Index);

        /// <summary>
        /// Takes no arguments. Like every member here it has no managed body, so what it removes is
        /// decided entirely by the COM object.
        /// </summary>
        [DispId(248)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public extern virtual void Clear();
    }
}
