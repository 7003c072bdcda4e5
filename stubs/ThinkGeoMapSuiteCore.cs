// Stand-in for two enums of ThinkGeo.MapSuite.Core, a commercial GIS SDK that no registry serves.
// The library uses them only as property types.
namespace ThinkGeo.MapSuite.Core
{
    public enum PointSymbolType { }
    public enum LineDashStyle { }
}
