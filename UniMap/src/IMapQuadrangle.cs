/*
 * Declares the COM dual interface for a quadrangle shape, which only hit-tests a point and moves,
 * rotates or scales. The runtime passes each call to the native object, so these declarations must
 * keep its vtable order.
 */
namespace UniMap
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport()]
	[Guid("70B15389-BAB2-4ABE-A2F5-B83366913801")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IMapQuadrangle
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
