/*
 * Declares the COM dual interface for a set of polygons: AddPolygon creates a member, get_Polygon
 * returns one by index, and the other calls hit-test or transform the set as a whole.
 */
namespace UniMap
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport()]
	[Guid("E35861FF-65A2-4C16-B0FF-6344E9A36CDA")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IMapPolygons
	{
		[DispId(209)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		MapPolygon AddPolygon();
		
		/// <summary>
		/// Inside, Move, Rotate and Scale use DispIds 202 and 204 to 206 here as on every shape
		/// interface, so a late-bound caller can reuse those ids on any shape.
		/// </summary>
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
		
		[DispId(210)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		MapPolygon get_Polygon([In] int aIndex);
	}
}
