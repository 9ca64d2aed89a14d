/*
 * Declares the managed side of a COM map library: each class is a ComImport coclass whose extern
 * methods the runtime forwards to the COM object, so no geometry logic runs in managed code. Every
 * shape exposes the same four operations under the same dispatch IDs (Inside 202, Move 204, Rotate
 * 205, Scale 206), so callers can hit-test or transform any shape the same way. A collection
 * object is the factory: each of its Add methods takes no arguments and returns an object of the
 * named kind as a COM interface, and a poly-lines object hands out multi-lines in the same way.
 * Point-list classes expose per-vertex coordinates as indexed get_/set_ pairs plus Add, Insert and
 * Delete, and a grid adds a height lookup. The dispatch IDs for point-list members differ between
 * classes, so a late-bound caller must use the ID that belongs to the concrete type.
 */
namespace UniMap {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Because of ComImport and the Guid attribute, `new MapCircleClass()` asks COM to create the
    /// object registered under that class ID, and construction fails with an exception if that
    /// class is not registered on the machine. ClassInterfaceType.None means no automatic class
    /// interface is generated, so callers reach these members through the class itself or through
    /// the interfaces it lists. TypeLibType value 2 is the FCanCreate flag, which marks the coclass
    /// as creatable.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("8FCDBF33-2BF3-4B62-883C-35C449BFAD9F")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(2)]
    [System.Runtime.InteropServices.ComImport()]
    public class MapCircleClass : IMapCircle, MapCircle {
        
        /// <summary>
        /// Hit-test: the point (aX, aY) is passed to the COM object and its boolean answer comes
        /// back. The method has no PreserveSig, so a failing HRESULT from the COM side is thrown as
        /// a managed exception instead of being returned as false.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(202)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Inside([System.Runtime.InteropServices.InAttribute()] double aX, [System.Runtime.InteropServices.InAttribute()] double aY);
        
        /// <summary>
        /// Both coordinates are marked In, so they are marshalled into the call only and never
        /// copied back; any change happens on the COM object, not in the caller's variables.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(204)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Move([System.Runtime.InteropServices.InAttribute()] double aX, [System.Runtime.InteropServices.InAttribute()] double aY);
        
        /// <summary>
        /// Takes two coordinates and an angle; the angle's unit and direction are decided entirely
        /// by the COM implementation, since nothing here converts or checks the value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(205)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Rotate([System.Runtime.InteropServices.InAttribute()] double aX, [System.Runtime.InteropServices.InAttribute()] double aY, [System.Runtime.InteropServices.InAttribute()] double anAngle);
        
        /// <summary>
        /// Takes separate values for x and y, so the two axes can be given different values in one
        /// call; no range check happens on this side, so zero or negative values go straight to the
        /// COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(206)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Scale([System.Runtime.InteropServices.InAttribute()] double aX, [System.Runtime.InteropServices.InAttribute()] double aY);
    }
    
    /// <summary>
    /// The collection is the only type here that creates other map objects, through its Add methods
    /// (dispatch IDs 225 to 239). It also reports a data type per index through get_DataType.
    /// Constructing it with `new` creates a COM instance under its own class ID, independent of any
    /// other object.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("E30E607C-74B8-4C26-8C97-83BB7F4DB28C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(2)]
    [System.Runtime.InteropServices.ComImport()]
    public class MapCollectionClass : IMapCollection, MapCollection {
        
        /// <summary>
        /// TypeLibFunc value 64 is the FHidden flag, so this member is hidden in the type library
        /// even though it keeps the shared dispatch ID 202 and can still be called.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(202)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(64)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Inside([System.Runtime.InteropServices.InAttribute()] double aX, [System.Runtime.InteropServices.InAttribute()] double aY);
        
        [System.Runtime.InteropServices.DispIdAttribute(204)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Move([System.Runtime.InteropServices.InAttribute()] double aX, [System.Runtime.InteropServices.InAttribute()] double aY);
        
        [System.Runtime.InteropServices.DispIdAttribute(205)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Rotate([System.Runtime.InteropServices.InAttribute()] double aX, [System.Runtime.InteropServices.InAttribute()] double aY, [System.Runtime.InteropServices.InAttribute()] double anAngle);
        
        [System.Runtime.InteropServices.DispIdAttribute(206)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Scale([System.Runtime.InteropServices.InAttribute()] double aX, [System.Runtime.InteropServices.InAttribute()] double aY);
        
        /// <summary>
        /// Indexed read: dispatch ID 209 here means get_DataType, while the same ID means get_X on
        /// a multi-line and Add on a points object, so ID 209 must never be reused across types in
        /// late-bound code. The int index goes to the COM object unchecked; an index it rejects
        /// surfaces only if it reports a failure HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(209)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern TMapDataType get_DataType([System.Runtime.InteropServices.InAttribute()] int aIndex);
        
        /// <summary>
        /// Returns an interface pointer that MarshalAs(Interface) wraps in a runtime callable
        /// wrapper typed as MapArc. The method takes no arguments, so the returned object's
        /// properties are set afterward through that reference.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(225)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MapArc AddArc();
        
        /// <summary>
        /// The returned circle shares dispatch IDs 202 to 206 with every other shape here, so it
        /// can be hit-tested and transformed the same way as the collection that created it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(226)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MapCircle AddCircle();
        
        /// <summary>
        /// Returns a nested collection with the same set of Add methods, which allows groups to be
        /// built inside groups.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(227)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MapCollection AddCollection();
        
        [System.Runtime.InteropServices.DispIdAttribute(228)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MapData AddData();
        
        [System.Runtime.InteropServices.DispIdAttribute(229)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MapEllipse AddEllipse();
        
        /// <summary>
        /// The Add methods run in dispatch ID order from AddArc at 225 to AddText at 239; each
        /// returns an object of its own kind through the same interface marshalling.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(230)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MapLine AddLine();
        
        /// <summary>
        /// The name is AddMultLine, while the matching method on the poly-lines class is
        /// AddMultiLine. Late-bound callers that look members up by name must use the exact
        /// spelling of each class.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(231)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MapMultiLine AddMultLine();
        
        [System.Runtime.InteropServices.DispIdAttribute(232)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MapPoint AddPoint();
        
        /// <summary>
        /// Returns a point-list object whose X, Y and Z values are edited by index through the
        /// accessors on MapPointsClass.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(233)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MapPoints AddPoints();
        
        /// <summary>
        /// Both AddPolygon and AddPolygons exist as separate members with their own dispatch IDs
        /// (234 and 235) and return different interface types, so the two are not interchangeable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(234)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MapPolygon AddPolygon();
        
        [System.Runtime.InteropServices.DispIdAttribute(235)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MapPolygons AddPolygons();
        
        /// <summary>
        /// The object returned here is the one that can in turn produce multi-lines through its own
        /// AddMultiLine method.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(236)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MapPolyLines AddPolyLines();
        
        [System.Runtime.InteropServices.DispIdAttribute(237)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MapQuadrangle AddQuadrangle();
        
        [System.Runtime.InteropServices.DispIdAttribute(238)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MapRectangle AddRectangle();
        
        /// <summary>
        /// Last of the factory methods; like the rest it takes no arguments and is declared without
        /// PreserveSig, so a failure raises an exception instead of returning null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(239)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MapText AddText();
    }
    
    /// <summary>
    /// Exposes only the four shared shape operations under dispatch IDs 202 to 206. Because AddData
    /// on the collection returns a MapData interface, an object obtained that way is reached
    /// through the interface rather than through this class.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("D40AFAAE-489B-4BB9-ADA6-066B356070A6")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(2)]
    [System.Runtime.InteropServices.ComImport()]
    public class MapDataClass : IMapData, MapData {
        
        /// <summary>
        /// Same hit-test signature as every other shape: two doubles in, one boolean out, with no
        /// managed-side bounds or null checks.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(202)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Inside([System.Runtime.InteropServices.InAttribute()] double aX, [System.Runtime.InteropServices.InAttribute()] double aY);
        
        [System.Runtime.InteropServices.DispIdAttribute(204)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Move([System.Runtime.InteropServices.InAttribute()] double aX, [System.Runtime.InteropServices.InAttribute()] double aY);
        
        [System.Runtime.InteropServices.DispIdAttribute(205)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Rotate([System.Runtime.InteropServices.InAttribute()] double aX, [System.Runtime.InteropServices.InAttribute()] double aY, [System.Runtime.InteropServices.InAttribute()] double anAngle);
        
        [System.Runtime.InteropServices.DispIdAttribute(206)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Scale([System.Runtime.InteropServices.InAttribute()] double aX, [System.Runtime.InteropServices.InAttribute()] double aY);
    }
    
    /// <summary>
    /// An ellipse offers the same four operations as a circle with identical dispatch IDs. Code
    /// written against those IDs therefore handles both shapes without branching on type.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("5D08B5D4-977B-4F2B-85A0-F74AA3CD9C0C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(2)]
    [System.Runtime.InteropServices.ComImport()]
    public class MapEllipseClass : IMapEllipse, MapEllipse {
        
        [System.Runtime.InteropServices.DispIdAttribute(202)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Inside([System.Runtime.InteropServices.InAttribute()] double aX, [System.Runtime.InteropServices.InAttribute()] double aY);
        
        [System.Runtime.InteropServices.DispIdAttribute(204)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Move([System.Runtime.InteropServices.InAttribute()] double aX, [System.Runtime.InteropServices.InAttribute()] double aY);
        
        /// <summary>
        /// Rotation is about the point (aX, aY) passed in, given as coordinates rather than taken
        /// from the shape, so the caller picks the pivot on each call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(205)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Rotate([System.Runtime.InteropServices.InAttribute()] double aX, [System.Runtime.InteropServices.InAttribute()] double aY, [System.Runtime.InteropServices.InAttribute()] double anAngle);
        
        [System.Runtime.InteropServices.DispIdAttribute(206)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Scale([System.Runtime.InteropServices.InAttribute()] double aX, [System.Runtime.InteropServices.InAttribute()] double aY);
    }
    
    /// <summary>
    /// A grid combines the four shape operations with a height query (GetZAt, dispatch ID 211).
    /// That height query is the only member in this namespace that returns a double computed from
    /// an arbitrary x, y position instead of a stored vertex.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("B0887C8D-D231-4B64-B4F4-19CE093D4BAA")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(2)]
    [System.Runtime.InteropServices.ComImport()]
    public class MapGridClass : IMapGrid, MapGrid {
        
        [System.Runtime.InteropServices.DispIdAttribute(202)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Inside([System.Runtime.InteropServices.InAttribute()] double aX, [System.Runtime.InteropServices.InAttribute()] double aY);
        
        [System.Runtime.InteropServices.DispIdAttribute(204)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Move([System.Runtime.InteropServices.InAttribute()] double aX, [System.Runtime.InteropServices.InAttribute()] double aY);
        
        [System.Runtime.InteropServices.DispIdAttribute(205)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Rotate([System.Runtime.InteropServices.InAttribute()] double aX, [System.Runtime.InteropServices.InAttribute()] double aY, [System.Runtime.InteropServices.InAttribute()] double anAngle);
        
        /// <summary>
        /// Whether scaling a grid also changes the heights later returned by GetZAt depends on the
        /// COM implementation; nothing in this declaration ties the two together.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(206)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Scale([System.Runtime.InteropServices.InAttribute()] double aX, [System.Runtime.InteropServices.InAttribute()] double aY);
        
        /// <summary>
        /// Sends a map position to the COM object and returns the height it reports for that spot.
        /// No sentinel value is defined here for positions outside the grid, so a caller that needs
        /// one must check the COM behaviour. A failure HRESULT arrives as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(211)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double GetZAt([System.Runtime.InteropServices.InAttribute()] double aX, [System.Runtime.InteropServices.InAttribute()] double aY);
    }
    
    /// <summary>
    /// A single line exposes only the shared operations. The per-vertex editing members live on
    /// MapMultiLineClass and MapPointsClass, not on this class.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("357093DC-9B24-4CD6-861C-68A9A5605168")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(2)]
    [System.Runtime.InteropServices.ComImport()]
    public class MapLineClass : IMapLine, MapLine {
        
        /// <summary>
        /// Dispatch ID 202 is shared by Inside on every shape class here, so a late-bound loop over
        /// mixed shapes can call it by ID without knowing which class it holds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(202)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Inside([System.Runtime.InteropServices.InAttribute()] double aX, [System.Runtime.InteropServices.InAttribute()] double aY);
        
        [System.Runtime.InteropServices.DispIdAttribute(204)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Move([System.Runtime.InteropServices.InAttribute()] double aX, [System.Runtime.InteropServices.InAttribute()] double aY);
        
        [System.Runtime.InteropServices.DispIdAttribute(205)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Rotate([System.Runtime.InteropServices.InAttribute()] double aX, [System.Runtime.InteropServices.InAttribute()] double aY, [System.Runtime.InteropServices.InAttribute()] double anAngle);
        
        [System.Runtime.InteropServices.DispIdAttribute(206)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Scale([System.Runtime.InteropServices.InAttribute()] double aX, [System.Runtime.InteropServices.InAttribute()] double aY);
    }
    
    /// <summary>
    /// A multi-line holds an indexed list of vertices, each with X, Y, Z and a fourth value W.
    /// Every coordinate is a get_/set_ pair on one dispatch ID (X 209, Y 210, Z 211, W 218), and
    /// the list is changed through Add (213), Insert (214) and Delete (215).
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("92A59919-0D10-46E6-8282-3998ECBFD53B")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(2)]
    [System.Runtime.InteropServices.ComImport()]
    public class MapMultiLineClass : IMapMultiLine, MapMultiLine {
        
        [System.Runtime.InteropServices.DispIdAttribute(202)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Inside([System.Runtime.InteropServices.InAttribute()] double aX, [System.Runtime.InteropServices.InAttribute()] double aY);
        
        [System.Runtime.InteropServices.DispIdAttribute(204)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Move([System.Runtime.InteropServices.InAttribute()] double aX, [System.Runtime.InteropServices.InAttribute()] double aY);
        
        [System.Runtime.InteropServices.DispIdAttribute(205)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Rotate([System.Runtime.InteropServices.InAttribute()] double aX, [System.Runtime.InteropServices.InAttribute()] double aY, [System.Runtime.InteropServices.InAttribute()] double anAngle);
        
        [System.Runtime.InteropServices.DispIdAttribute(206)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Scale([System.Runtime.InteropServices.InAttribute()] double aX, [System.Runtime.InteropServices.InAttribute()] double aY);
        
        /// <summary>
        /// The getter and the setter for X share dispatch ID 209, as a COM indexed property does,
        /// so late binding tells them apart by the call kind (property get or property put), not by
        /// the ID.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(209)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double get_X([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Writes one coordinate of one vertex in place. The index is used exactly as given, and
        /// nothing here checks it against the list length before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(209)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_X([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] double Value);
        
        /// <summary>
        /// Y uses ID 210 on a multi-line but ID 214 on MapPointsClass, so a caller that caches IDs
        /// for one class cannot reuse them for the other.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(210)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double get_Y([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(210)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_Y([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] double Value);
        
        /// <summary>
        /// Z for a multi-line is ID 211, the same number the grid uses for GetZAt; the ID only has
        /// meaning together with the object type it is sent to.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(211)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double get_Z([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(211)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_Z([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] double Value);
        
        /// <summary>
        /// Appends a vertex from three coordinates and returns an int from the COM object. The
        /// fourth value W is not a parameter, so it has to be written through set_W after the
        /// vertex exists.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(213)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Add([System.Runtime.InteropServices.InAttribute()] double aX, [System.Runtime.InteropServices.InAttribute()] double aY, [System.Runtime.InteropServices.InAttribute()] double aZ);
        
        /// <summary>
        /// ID 215 is Delete on a multi-line but get_Z/set_Z on a points object. For example, a
        /// late-bound call with ID 215 sent to the wrong type would read a coordinate instead of
        /// removing a vertex.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(215)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Delete([System.Runtime.InteropServices.InAttribute()] int aIndex);
        
        /// <summary>
        /// Takes the position first and then the three coordinates, while Add takes only the
        /// coordinates. Passing an index as aX by mistake still compiles, because every argument is
        /// numeric.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(214)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Insert([System.Runtime.InteropServices.InAttribute()] int aIndex, [System.Runtime.InteropServices.InAttribute()] double aX, [System.Runtime.InteropServices.InAttribute()] double aY, [System.Runtime.InteropServices.InAttribute()] double aZ);
        
        /// <summary>
        /// W is the one per-vertex value found only on multi-lines; MapPointsClass has no
        /// counterpart, so code that copies vertices between the two types drops W.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(218)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double get_W([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Shares ID 218 with get_W, like the other coordinate pairs. It is the only way to give a
        /// vertex a W value, since Add and Insert take none.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(218)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_W([System.Runtime.InteropServices.InAttribute()] int Index, [System.Runtime.InteropServices.InAttribute()] double Value);
    }
    
    /// <summary>
    /// A single point exposes only the four shared operations. Its position changes only through
    /// Move, Rotate and Scale, because no coordinate accessors are declared on this class.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("3AB9C080-2BFA-4115-904C-92B510BD8A47")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(2)]
    [System.Runtime.InteropServices.ComImport()]
    public partial class MapPointClass : IMapPoint, MapPoint {
        
        [System.Runtime.InteropServices.DispIdAttribute(202)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Inside([System.Runtime.InteropServices.InAttribute()] double aX, [System.Runtime.InteropServices.InAttribute()] double aY);
        
        /// <summary>
        /// Moving a point uses the same signature and ID 204 as moving any other shape.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(204)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Move([System.Runtime.InteropServices.InAttribute()] double aX, [System.Runtime.InteropServices.InAttribute()] double aY);
        
        [System.Runtime.InteropServices.DispIdAttribute(205)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Rotate([System.Runtime.InteropServices.InAttribute()] double aX, [System.Runtime.InteropServices.InAttribute()] double aY, [System.Runtime.InteropServices.InAttribute()] double anAngle);
        
        [System.Runtime.InteropServices.DispIdAttribute(206)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Scale([System.Runtime.InteropServices.InAttribute()] double aX, [System.Runtime.InteropServices.InAttribute()] double aY);
    }
    
    /// <summary>
    /// A points object keeps an indexed list of X, Y, Z triples with Add, Insert and Delete. Its
    /// dispatch IDs differ from those on MapMultiLineClass: Add 209, X 210, Insert 212, Delete 213,
    /// Y 214, Z 215.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("91DD1817-83A4-46DD-B77C-49DAF9DF02B2")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(2)]
    [System.Runtime.InteropServices.ComImport()]
    public class MapPointsClass : IMapPoints, MapPoints {
        
        [System.Runtime.InteropServices.DispIdAttribute(202)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Inside([System.Runtime.InteropServices.InAttribute()] double aX, [System.Runtime.InteropServices.InAttribute()] double aY);
        
        [System.Runtime.InteropServices.DispIdAttribute(204)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Move([System.Runtime.InteropServices.InAttribute()] double aX, [System.Runtime.InteropServices.InAttribute()] double aY);
        
        [System.Runtime.InteropServices.DispIdAttribute(205)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Rotate([System.Runtime.InteropServices.InAttribute()] double aX, [System.Runtime.InteropServices.InAttribute()] double aY, [System.Runtime.InteropServices.InAttribute()] double anAngle);
        
        [System.Runtime.InteropServices.DispIdAttribute(206)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Scale([System.Runtime.InteropServices.InAttribute()] double aX, [System.Runtime.InteropServices.InAttribute()] double aY);
        
        /// <summary>
        /// Unlike MapMultiLineClass, the index parameter here is named aIndex. Named arguments in
        /// C# must therefore use the spelling of the class being called.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(210)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double get_X([System.Runtime.InteropServices.InAttribute()] int aIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(210)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_X([System.Runtime.InteropServices.InAttribute()] int aIndex, [System.Runtime.InteropServices.InAttribute()] double Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(214)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double get_Y([System.Runtime.InteropServices.InAttribute()] int aIndex);
        
        /// <summary>
        /// Writes the Y value of one vertex; the In attribute means the new value is only sent to
        /// the COM object and nothing is returned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(214)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_Y([System.Runtime.InteropServices.InAttribute()] int aIndex, [System.Runtime.InteropServices.InAttribute()] double Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(215)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern double get_Z([System.Runtime.InteropServices.InAttribute()] int aIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(215)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void set_Z([System.Runtime.InteropServices.InAttribute()] int aIndex, [System.Runtime.InteropServices.InAttribute()] double Value);
        
        /// <summary>
        /// ID 209 is Add here, whereas on a multi-line it selects the X coordinate. For example,
        /// invoking ID 209 with three doubles on a multi-line would not append anything.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(209)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Add([System.Runtime.InteropServices.InAttribute()] double aX, [System.Runtime.InteropServices.InAttribute()] double aY, [System.Runtime.InteropServices.InAttribute()] double aZ);
        
        /// <summary>
        /// Takes only the position and returns an int from the COM object; what that number means
        /// and how later indices shift after the removal are decided on the COM side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(213)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Delete([System.Runtime.InteropServices.InAttribute()] int aIndex);
        
        /// <summary>
        /// Uses ID 212 on this class, while Insert on a multi-line is 214. The argument order
        /// (index, then x, y, z) is the same on both classes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(212)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Insert([System.Runtime.InteropServices.InAttribute()] int aIndex, [System.Runtime.InteropServices.InAttribute()] double aX, [System.Runtime.InteropServices.InAttribute()] double aY, [System.Runtime.InteropServices.InAttribute()] double aZ);
    }
    
    /// <summary>
    /// A poly-lines object is a container of multi-lines: AddMultiLine (ID 209) returns a new one
    /// and get_MultiLine (ID 210) fetches an existing one by index. Both return a MapMultiLine
    /// interface whose vertices are then edited through that object.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("8FF05459-7A38-4492-AE3D-80EDE7A969D0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(2)]
    [System.Runtime.InteropServices.ComImport()]
    public class MapPolyLinesClass : IMapPolyLines, MapPolyLines {
        
        /// <summary>
        /// Dispatch ID 202 again, so a poly-lines container can be hit-tested exactly like one of
        /// its members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(202)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Inside([System.Runtime.InteropServices.InAttribute()] double aX, [System.Runtime.InteropServices.InAttribute()] double aY);
        
        [System.Runtime.InteropServices.DispIdAttribute(204)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Move([System.Runtime.InteropServices.InAttribute()] double aX, [System.Runtime.InteropServices.InAttribute()] double aY);
        
        [System.Runtime.InteropServices.DispIdAttribute(205)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Rotate([System.Runtime.InteropServices.InAttribute()] double aX, [System.Runtime.InteropServices.InAttribute()] double aY, [System.Runtime.InteropServices.InAttribute()] double anAngle);
        
        [System.Runtime.InteropServices.DispIdAttribute(206)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Scale([System.Runtime.InteropServices.InAttribute()] double aX, [System.Runtime.InteropServices.InAttribute()] double aY);
        
        /// <summary>
        /// Returns the multi-line at aIndex wrapped through MarshalAs(Interface). Each call hands
        /// back a reference to a COM object rather than a managed snapshot, so vertex edits made
        /// through it act on that COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(210)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MapMultiLine get_MultiLine([System.Runtime.InteropServices.InAttribute()] int aIndex);
        
        /// <summary>
        /// Takes no arguments and returns the new multi-line as an interface. Its vertices are
        /// filled afterwards through that object's Add or Insert.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(209)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MapMultiLine AddMultiLine();
    }
}
