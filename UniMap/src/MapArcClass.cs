/*
 * Declares the creatable COM class for an arc: constructing it with new makes the runtime create
 * the native object from the class Guid. Its extern methods forward hit-testing and the move,
 * rotate and scale transforms to that object.
 */
namespace UniMap
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// ClassInterfaceType.None means no class interface is generated, so the object is reached only
	/// through IMapArc and MapArc.
	/// </summary>
	[Guid("7DEAE9B1-9EC4-4F1E-990F-230D671FB914")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class MapArcClass : IMapArc, MapArc
	{
		[DispId(202)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern bool Inside([In] double aX, [In] double aY);
    
		[DispId(204)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Move([In] double aX, [In] double aY);
    
		[DispId(205)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Rotate([In] double aX, [In] double aY, [In] double anAngle);
    
		[DispId(206)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		public virtual extern void Scale([In] double aX, [In] double aY);
	}
}
