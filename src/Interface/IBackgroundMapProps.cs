/*
 * Settings for a background map layer: visibility, map type, Google map style, shape-file colour
 * ramp and legend visibility.
 */
using LANNOLOR.MapSuite.UserControls.Symbology.Data.Interface;

namespace LANNOLOR.Amelia.ProjectNodeData.Interface
{
    public interface IBackgroundMapProps:ISymbologyUIControlData
    {
        bool MapVisible { get; set; }
        BackgroundMapType MapType { get; set; }
        GoogleMapStyle GoogleMapStyle { get; set; }
        bool ShapeFileColorRamp { get; set; }
        bool MapLegendVisible { get; set; }        
    }
}
