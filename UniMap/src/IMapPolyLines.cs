/*
 * Declares the COM dual interface through which managed code adds multi-line members to a polyline
 * set, fetches them by index, and hit-tests, moves, rotates or scales the whole set. The runtime
 * forwards each call to the native object, so the member order, Guid and DispIds must match its
 * type library.
 */
namespace UniMap
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport()]
	[Guid("7C266A48-439D-468B-9B1F-970FC7F29183")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IMapPolyLines
	{
		[DispId(209)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		MapMultiLine AddMultiLine();
		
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
		/// get_MultiLine has no setter with DispId 210, so the indexed MultiLine property is
		/// read-only to callers.
		/// </summary>
		[DispId(210)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		MapMultiLine get_MultiLine([In] int aIndex);
	}
}
