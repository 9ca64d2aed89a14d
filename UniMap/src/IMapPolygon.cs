/*
 * Declares the COM dual interface for one polygon's vertex list: callers append, insert and delete
 * vertices, read or overwrite each X, Y and Z by index, test the winding order and transform the
 * shape. Calls reach the native object either through its vtable in declaration order or through
 * IDispatch by DispId, so neither the order nor the ids may change.
 */
namespace UniMap
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport()]
	[Guid("9DEFD018-C975-47B0-AD7C-573E2F8507BF")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IMapPolygon
	{
		/// <summary>
		/// Add and Insert take a Z as well as X and Y, while Inside, Move, Rotate and Scale take
		/// only two coordinates.
		/// </summary>
		[DispId(209)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		int Add([In] double aX, [In] double aY, [In] double aZ);
		
		[DispId(210)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		int Delete([In] int aIndex);
		
		[DispId(211)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		int Insert([In] int aIndex, [In] double aX, [In] double aY, [In] double aZ);
		
		[DispId(202)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool Inside([In] double aX, [In] double aY);
		
		[DispId(204)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Move([In] double aX, [In] double aY);
		
		[DispId(205)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Rotate([In] double aX, [In] double aY, [In] double anAngle);
		
		[DispId(206)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Scale([In] double aX, [In] double aY);
		
		/// <summary>
		/// get_X and set_X share DispId 212, which makes them the getter and setter of one indexed
		/// X property for late-bound callers; Y and Z follow the same pattern with 213 and 214.
		/// </summary>
		[DispId(212)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		double get_X([In] int aIndex);
		
		[DispId(212)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void set_X([In] int aIndex, [In] double Value);
		
		[DispId(213)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		double get_Y([In] int aIndex);
		
		[DispId(213)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void set_Y([In] int aIndex, [In] double Value);
		
		[DispId(214)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		double get_Z([In] int aIndex);
		
		[DispId(214)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void set_Z([In] int aIndex, [In] double Value);
		
		[DispId(217)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		bool ClockWise();
	}
}
