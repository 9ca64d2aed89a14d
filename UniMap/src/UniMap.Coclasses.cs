/*
 * The parts of the map component's interop view that the type library importer writes beside
 * the other files: the coclass interfaces (one per Map*Class, each the class's default
 * interface), the event interfaces, the point's coordinates and attribute records, the map's shape
 * count and shape kinds, and the event provider's release of its sinks.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UniMap
{
    public interface MapArc : IMapArc {}
    public interface MapCircle : IMapCircle {}
    public interface MapCollection : IMapCollection {}
    public interface MapData : IMapData {}
    public interface MapEllipse : IMapEllipse {}
    public interface MapGrid : IMapGrid {}
    public interface MapLine : IMapLine {}
    public interface MapMultiLine : IMapMultiLine {}
    public interface MapPoints : IMapPoints {}
    public interface MapPolyLines : IMapPolyLines {}
    public interface MapPolygon : IMapPolygon {}
    public interface MapPolygons : IMapPolygons {}
    public interface MapQuadrangle : IMapQuadrangle {}
    public interface MapRectangle : IMapRectangle {}
    public interface MapText : IMapText {}

    public interface MapPoint : IMapPoint
    {
        double X { get; }
        double Y { get; }
        /// <summary>The point's attribute record number aIndex, as text.</summary>
        string get_Records(int aIndex);
    }

    public interface UniMapObject : IUniMapObject, IUniMapObjectEvents_Event
    {
        /// <summary>The number of shapes loaded.</summary>
        int Count { get; }
        TMapDataType get_DataType(int aIndex);
    }

    public interface IUniMapObjectEvents {}

    public interface IUniMapObjectEvents_Event {}

    public partial class UniMapObjectClass
    {
        public virtual extern int Count { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern TMapDataType get_DataType(int aIndex);
    }

    public partial class MapPointClass
    {
        public virtual extern double X { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        public virtual extern double Y { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string get_Records(int aIndex);
    }

    internal sealed partial class IUniMapObjectEvents_EventProvider
    {
        ~IUniMapObjectEvents_EventProvider()
        {
            ReleaseSinks();
        }

        /// <summary>Disconnects every sink that was connected; Dispose and the finalizer call it.</summary>
        private void ReleaseSinks()
        {
            if (m_ConnectionPoint == null) return;
            foreach (IUniMapObjectEvents_SinkHelper sink in m_aEventSinkHelpers)
                m_ConnectionPoint.Unadvise(sink.m_dwCookie);
            m_aEventSinkHelpers.Clear();
        }
    }
}
