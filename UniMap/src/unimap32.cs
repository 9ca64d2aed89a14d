/*
 * Declares the COM interop layer for a mapping component: a sink helper for its event interface,
 * an event provider that finds the component's event connection point, and dual interfaces for its
 * shapes. Every shape interface offers hit-testing, moving, rotating and scaling under the same
 * dispatch ids 202, 204, 205 and 206. Collections add shape factories, and point-based shapes add
 * indexed coordinate access. The provider is built from the component object, and Init must run
 * before its connection point or sink list is used.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace UniMap
{
	/// <summary>
	/// With ClassInterfaceType.None no class interface is generated, so COM clients see this helper
	/// only through the event interface it implements.
	/// </summary>
	[ClassInterfaceAttribute(ClassInterfaceType.None)]
	public sealed class IUniMapObjectEvents_SinkHelper :IUniMapObjectEvents
	{
		/// <summary>
		/// Public so that code outside the helper can store and read the connection cookie; it
		/// starts at 0 on construction.
		/// </summary>
		public int m_dwCookie;
		internal IUniMapObjectEvents_SinkHelper()
		{
			m_dwCookie = 0;
		}
    
	}

	internal sealed partial class IUniMapObjectEvents_EventProvider
	: IUniMapObjectEvents_Event,IDisposable
	{
		/// <summary>
		/// Set once by the constructor; every later connection point lookup goes through this
		/// reference.
		/// </summary>
		private UCOMIConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Stays null until Init runs, so code that uses it before Init gets a
		/// NullReferenceException.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null until Init finds the connection point for the event interface.
		/// </summary>
		private UCOMIConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Asks the container for the connection point that matches the event interface's IID,
		/// keeps it, and starts an empty list of sink helpers.
		/// </summary>
		private void  Init()
		{
			Guid g = new Guid("22E90399-2BA7-4EF1-A8E5-03E926D47395");
			// The interop signature returns void, so a failing HRESULT, such as an unsupported
			// interface, is raised as a COMException and the fields below stay unset.
			m_ConnectionPointContainer.FindConnectionPoint(ref g, out m_ConnectionPoint);
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Does no COM work; the connection point lookup waits for Init.
		/// </summary>
		public IUniMapObjectEvents_EventProvider(Object container)
		{
			// Throws InvalidCastException if the object does not implement the connection point
			// container interface.
			m_ConnectionPointContainer = (UCOMIConnectionPointContainer) container;
		}


		#region IDisposable Members

		/// <summary>
		/// Runs the finalizer's cleanup at once, then stops the garbage collector from running it a
		/// second time.
		/// </summary>
		public void Dispose()
		{
			this.ReleaseSinks();
			System.GC.SuppressFinalize(this);
		}

		#endregion
	}
	/// <summary>
	/// TypeLibType marks the interface as dual and dispatchable, and with no InterfaceType
	/// attribute it binds as dual, so member declaration order is the vtable order and must not be
	/// changed, while DispId matters only for late-bound calls.
	/// </summary>
	[ComImport, Guid("DEB2A541-66D7-4C6B-815E-620865AF17BE"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IMapArc
	{
		[DispId(202)]
		bool Inside([In] double aX, [In] double aY);
		[DispId(204)]
		void Move([In] double aX, [In] double aY);
		[DispId(205)]
		void Rotate([In] double aX, [In] double aY, [In] double anAngle);
		[DispId(206)]
		void Scale([In] double aX, [In] double aY);
	}
	[ComImport, Guid("DDB7A937-60C0-4381-9931-9B6A96CFFA1E"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IMapCircle
	{
		[DispId(202)]
		bool Inside([In] double aX, [In] double aY);
		[DispId(204)]
		void Move([In] double aX, [In] double aY);
		[DispId(205)]
		void Rotate([In] double aX, [In] double aY, [In] double anAngle);
		[DispId(206)]
		void Scale([In] double aX, [In] double aY);

	}
	[ComImport, Guid("A06A55F7-1B90-49B0-881E-814AE851DD46"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IMapCollection
	{
		/// <summary>
		/// Each factory returns a COM interface pointer that the marshaler hands back typed as the
		/// matching coclass.
		/// </summary>
		[DispId(225)]
		[return: MarshalAs(UnmanagedType.Interface)]
		MapArc AddArc();
		[DispId(226)]
		[return: MarshalAs(UnmanagedType.Interface)]
		
		MapCircle AddCircle();
		[DispId(227)]
		[return: MarshalAs(UnmanagedType.Interface)]
		
		MapCollection AddCollection();
		[DispId(228)]
		[return: MarshalAs(UnmanagedType.Interface)]
		
		MapData AddData();
		[DispId(229)]
		[return: MarshalAs(UnmanagedType.Interface)]
		
		MapEllipse AddEllipse();
		[DispId(230)]
		[return: MarshalAs(UnmanagedType.Interface)]
		
		MapLine AddLine();
		[DispId(231)]
		[return: MarshalAs(UnmanagedType.Interface)]
		
		MapMultiLine AddMultLine();

		[DispId(232)]
		[return: MarshalAs(UnmanagedType.Interface)]
		
		MapPoint AddPoint();
		[DispId(233)]
		[return: MarshalAs(UnmanagedType.Interface)]
		
		MapPoints AddPoints();
		[DispId(234)]
		[return: MarshalAs(UnmanagedType.Interface)]
		
		MapPolygon AddPolygon();
		[DispId(235)]
		[return: MarshalAs(UnmanagedType.Interface)]
		
		MapPolygons AddPolygons();
		[DispId(236)]
		[return: MarshalAs(UnmanagedType.Interface)]
		
		MapPolyLines AddPolyLines();
		[DispId(237)]
		[return: MarshalAs(UnmanagedType.Interface)]
		
		MapQuadrangle AddQuadrangle();
		[DispId(238)]
		[return: MarshalAs(UnmanagedType.Interface)]
		
		MapRectangle AddRectangle();
		[DispId(239)]
		[return: MarshalAs(UnmanagedType.Interface)]
		
		MapText AddText();
		/// <summary>
		/// TypeLibFunc FHidden marks Inside as hidden in the type library; the vtable slot still
		/// exists, so it can still be called.
		/// </summary>
		[DispId(202), TypeLibFunc(TypeLibFuncFlags.FHidden)]
		bool Inside([In] double aX, [In] double aY);
		[DispId(204)]
		void Move([In] double aX, [In] double aY);
		[DispId(205)]
		void Rotate([In] double aX, [In] double aY, [In] double anAngle);
		[DispId(206)]
		void Scale([In] double aX, [In] double aY);
		/// <summary>
		/// Takes an index into the collection and returns that element's TMapDataType.
		/// </summary>
		[DispId(209)]
		TMapDataType get_DataType([In] int aIndex);

	}
	[ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("CEAF350F-3278-489F-9691-01D78C874864")]
	public interface IMapData
	{
		[DispId(202)]
		bool Inside([In] double aX, [In] double aY);
		[DispId(204)]
		void Move([In] double aX, [In] double aY);
		[DispId(205)]
		void Rotate([In] double aX, [In] double aY, [In] double anAngle);
		[DispId(206)]
		void Scale([In] double aX, [In] double aY);
	}
	[ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("D6904CB9-D10F-42FB-87EC-27CC8C224982")]
	public interface IMapEllipse
	{
		[DispId(202)]
		bool Inside([In] double aX, [In] double aY);
		[DispId(204)]
		void Move([In] double aX, [In] double aY);
		[DispId(205)]
		void Rotate([In] double aX, [In] double aY, [In] double anAngle);
		[DispId(206)]
		void Scale([In] double aX, [In] double aY);
	}
	[ComImport, Guid("DEB13FC8-5501-45FD-97F5-7C6E5E879700"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IMapGrid
	{
		[DispId(202)]
		bool Inside([In] double aX, [In] double aY);
		[DispId(204)]
		void Move([In] double aX, [In] double aY);
		[DispId(205)]
		void Rotate([In] double aX, [In] double aY, [In] double anAngle);
		[DispId(206)]
		void Scale([In] double aX, [In] double aY);
		/// <summary>
		/// Returns a double for the position (aX, aY).
		/// </summary>
		[DispId(211)]
		double GetZAt([In] double aX, [In] double aY);
	}
	[ComImport, Guid("7ED04D9F-2CBF-4E41-9ED2-0D0871498024"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IMapLine
	{
		[DispId(202)]
		bool Inside([In] double aX, [In] double aY);
		[DispId(204)]
		void Move([In] double aX, [In] double aY);
		[DispId(205)]
		void Rotate([In] double aX, [In] double aY, [In] double anAngle);
		[DispId(206)]
		void Scale([In] double aX, [In] double aY);
	}
	[ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("AD812364-A0A5-4592-B0B5-44DFCAB7CF4F")]
	public interface IMapMultiLine
	{
		/// <summary>
		/// Delete is declared before Insert although its dispatch id is higher, because vtable
		/// order follows declaration order, not dispatch ids.
		/// </summary>
		[DispId(213)]
		int Add([In] double aX, [In] double aY, [In] double aZ);
		[DispId(215)]
		int Delete([In] int aIndex);
		[DispId(214)]
		int Insert([In] int aIndex, [In] double aX, [In] double aY, [In] double aZ);
		[DispId(202)]
		bool Inside([In] double aX, [In] double aY);
		[DispId(204)]
		void Move([In] double aX, [In] double aY);
		[DispId(205)]
		void Rotate([In] double aX, [In] double aY, [In] double anAngle);
		[DispId(206)]
		void Scale([In] double aX, [In] double aY);
		/// <summary>
		/// Each get_ and set_ pair shares one dispatch id, as the get and put halves of one indexed
		/// COM property.
		/// </summary>
		[DispId(209)]
		double get_X([In] int Index);
		[DispId(209)]
		void set_X([In] int Index, [In] double Value);
		[DispId(210)]
		double get_Y([In] int Index);
		[DispId(210)]
		void set_Y([In] int Index, [In] double Value);
		[DispId(211)]
		double get_Z([In] int Index);
		[DispId(211)]
		void set_Z([In] int Index, [In] double Value);
		/// <summary>
		/// The W coordinate appears only on this interface; IMapPoints has X, Y and Z alone.
		/// </summary>
		[DispId(218)]
		double get_W([In] int Index);
		[DispId(218)]
		void set_W([In] int Index, [In] double Value);
	}
	[ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("A947D315-7FC6-4AE4-8109-19282378C066")]
	public interface IMapPoint
	{
		[DispId(202)]
		bool Inside([In] double aX, [In] double aY);
		[DispId(204)]
		void Move([In] double aX, [In] double aY);
		[DispId(205)]
		void Rotate([In] double aX, [In] double aY, [In] double anAngle);
		[DispId(206)]
		void Scale([In] double aX, [In] double aY);
	}
	[ComImport, Guid("7E4320F6-1CB0-4438-970B-ACBE3E129D1F"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IMapPoints
	{
		/// <summary>
		/// Dispatch ids are defined per interface, so Add here is 209 while Add on IMapMultiLine is
		/// 213.
		/// </summary>
		[DispId(209)]
		int Add([In] double aX, [In] double aY, [In] double aZ);
		[DispId(202)]
		bool Inside([In] double aX, [In] double aY);
		[DispId(204)]
		void Move([In] double aX, [In] double aY);
		[DispId(205)]
		void Rotate([In] double aX, [In] double aY, [In] double anAngle);
		[DispId(206)]
		void Scale([In] double aX, [In] double aY);
		[DispId(212)]
		int Insert([In] int aIndex, [In] double aX, [In] double aY, [In] double aZ);
		[DispId(213)]
		int Delete([In] int aIndex);
		[DispId(210)]
		double get_X([In] int aIndex);
		[DispId(210)]
		void set_X([In] int aIndex, [In] double Value);
		[DispId(214)]
		double get_Y([In] int aIndex);
		[DispId(214)]
		void set_Y([In] int aIndex, [In] double Value);
		[DispId(215)]
		double get_Z([In] int aIndex);
		[DispId(215)]
		void set_Z([In] int aIndex, [In] double Value);

	}

}
