/*
 * Declares the COM dual interface for a rectangle shape with the same four calls and DispIds as
 * the quadrangle; its Guid is what the runtime passes to QueryInterface to find this interface on
 * the native object.
 */
namespace UniMap
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("7E372CDB-88E8-4366-80DE-9E76B222887C")]
	public interface IMapRectangle
	{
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
	}
}
