/*
 * Declares the COM dual interface of the map document that owns all shapes. Add methods create a
 * shape of one kind and return its interface, and get_ methods fetch an existing shape of that
 * kind by index. LoadFromFile and SaveToFile move the document to and from disk, and the map calls
 * list map types, names and record names by index or remove maps. Every returned shape is a
 * runtime callable wrapper around a native object, and early-bound calls go through the vtable in
 * declaration order.
 */
namespace UniMap
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport()]
	[Guid("6522C70F-0B48-4F34-A306-45B846305702")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IUniMapObject
	{
		/// <summary>
		/// The creation methods hold DispIds 225 to 239 in declaration order, one per shape kind;
		/// each returns the new shape marshaled as an interface pointer, so the caller receives a
		/// managed wrapper for the new native shape.
		/// </summary>
		[DispId(225)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		MapArc AddArc();
		
		[DispId(226)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		MapCircle AddCircle();
		
		[DispId(227)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		MapCollection AddCollection();
		
		[DispId(228)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		MapData AddData();
		
		[DispId(229)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		MapEllipse AddEllipse();
		
		[DispId(230)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		MapLine AddLine();
		
		/// <summary>
		/// The name AddMultLine differs from get_MultiLine and from IMapPolyLines.AddMultiLine;
		/// callers must use it as written.
		/// </summary>
		[DispId(231)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		MapMultiLine AddMultLine();
		
		[DispId(232)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		MapPoint AddPoint();
		
		[DispId(233)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		MapPoints AddPoints();
		
		[DispId(234)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		MapPolygon AddPolygon();
		
		[DispId(235)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		MapPolygons AddPolygons();
		
		[DispId(236)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		MapPolyLines AddPolyLines();
		
		[DispId(237)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		MapQuadrangle AddQuadrangle();
		
		[DispId(238)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		MapRectangle AddRectangle();
		
		[DispId(239)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		MapText AddText();
		
		/// <summary>
		/// LoadFromFile and SaveToFile take the file name as a BSTR and return a bool. DispIds are
		/// scoped to each interface, so 202 here is SaveToFile even though 202 is Inside on the
		/// shape interfaces.
		/// </summary>
		[DispId(201)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool LoadFromFile([In][MarshalAs(UnmanagedType.BStr)] string aFileName);
		
		[DispId(202)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool SaveToFile([In][MarshalAs(UnmanagedType.BStr)] string aFileName);
		
		/// <summary>
		/// The indexed getters from get_Data to get_Rectangle take DispIds 211 to 224, while
		/// get_Text, declared after them, uses 240; vtable calls depend on this declaration order,
		/// not on the ids.
		/// </summary>
		[DispId(211)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		MapData get_Data([In] int aIndex);
		
		[DispId(212)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		MapPoint get_Point([In] int aIndex);
		
		[DispId(213)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		MapArc get_Arc([In] int aIndex);
		
		[DispId(214)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		MapCircle get_Circle([In] int aIndex);
		
		[DispId(215)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		MapCollection get_Collection([In] int aIndex);
		
		[DispId(216)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		MapEllipse get_Ellipse([In] int aIndex);
		
		[DispId(217)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		MapLine get_Line([In] int aIndex);
		
		[DispId(218)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		MapMultiLine get_MultiLine([In] int aIndex);
		
		[DispId(219)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		MapPoints get_Points([In] int aIndex);
		
		[DispId(220)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		MapPolygon get_Polygon([In] int aIndex);
		
		[DispId(221)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		MapPolygons get_Polygons([In] int aIndex);
		
		[DispId(222)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		MapPolyLines get_PolyLines([In] int aIndex);
		
		[DispId(223)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		MapQuadrangle get_Quadrangle([In] int aIndex);
		
		[DispId(224)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		MapRectangle get_Rectangle([In] int aIndex);
		
		/// <summary>
		/// get_Text pairs with AddText at DispId 239 and returns an existing text shape as a
		/// wrapper; like every indexed getter here, it has no setter.
		/// </summary>
		[DispId(240)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		MapText get_Text([In] int aIndex);
		
		/// <summary>
		/// get_MapType and get_MapNames take a map index, and get_RecordNameCount gives the number
		/// of record names for one map; get_RecordNames takes the same MapIndex plus a RecIndex
		/// that selects one record name of that map.
		/// </summary>
		[DispId(203)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		int get_MapType([In] int Index);
		
		[DispId(207)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		int get_RecordNameCount([In] int MapIndex);
		
		/// <summary>
		/// Returned strings arrive as BSTRs, which the marshaler copies into managed strings and
		/// then frees.
		/// </summary>
		[DispId(208)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_RecordNames([In] int MapIndex, [In] int RecIndex);
		
		[DispId(246)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_MapNames([In] int Index);
		
		/// <summary>
		/// DeleteMap removes one map by index, and Clear takes no arguments. Neither returns a
		/// status, so a failure can only surface as a COMException raised from a failing HRESULT.
		/// </summary>
		[DispId(247)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void DeleteMap([In] int Index);
		
		[DispId(248)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Clear();
	}
}
