// Stand-in for the data contracts of the symbology user controls
// (LANNOLOR.MapSuite.UserControls.Symbology.Data.Interface), an outside assembly that no registry
// serves. It holds only the types that the library names and the members that it calls.
using System.Collections.Generic;
using System.Drawing;

namespace LANNOLOR.MapSuite.UserControls.Symbology.Data.Interface
{
    public interface ISymbologyUIControlData { }
    public interface ICustomLabelCollection { }
    public interface ILegendCollection { }
    public interface ISymbologyBasicOptionScope { }
    public interface ISymbologyLabel { }
    public interface ISymbologyCategorySettings { }
    public interface ISymbologyCategorySetting { }
    public interface ISymbologyFeatureStyle { }
    public interface ISymbologyPointFeatureStyle : ISymbologyFeatureStyle { }
    public interface ISymbologyPolylineFeatureStyle : ISymbologyFeatureStyle { }
    public interface ISymbologyImagePolylineFeatureStyle : ISymbologyPolylineFeatureStyle { }
    public interface ISymbologyPolygonFeatureStyle : ISymbologyFeatureStyle { }
    public interface ISymbologyGraduatedSizeSpecific { }
    public interface ISymbologyGraduatedColorSpecific { }
    public interface ISymbologyPointBitmap { }
    public interface IImageLayerSymbology { }
    public interface IThinkGeoRasterProps { }
    public interface IFeatureFileLayerSymbology { }
    public interface IMzChartRasterSymbology { }

    public interface ISymbologyPointDefaultSetting
    {
        Dictionary<SymbologyOption, ISymbologyPointFeatureStyle> PointStyles { get; }
    }

    public interface ISymbologyPolylineDefaultSetting
    {
        Dictionary<SymbologyOption, ISymbologyPolylineFeatureStyle> PolylineStyles { get; }
    }

    public interface ISymbologyPolygonDefaultSetting
    {
        Dictionary<SymbologyOption, ISymbologyPolygonFeatureStyle> PolygonStyles { get; }
    }

    public enum FeatureType { CustomerPoint, CustomerLine, CustomerPolygon }

    public enum BackgroundMapType { }
    public enum GoogleMapStyle { }
    public enum CustomLabelType { }
    public enum CustomLabelCoordinate { }
    public enum SymbolStyle { }
    public enum SymbolScope { }
    public enum SymbologyOption { }
    public enum FieldValueType { }
    public enum PositionOfArrow { }
    public enum CustomThinkGeoRasterType { }
    public enum CustomFeatureFileType { }
    public enum ColorPaletteOption { }
    public enum CustomMzChartRasterType { }
}

namespace LANNOLOR.MapSuite.UserControls.Symbology.Data.Interface.Utility
{
    /// <summary>
    /// Colour ramp of a graduated style, from one colour to another.
    /// </summary>
    public class ColorRamp
    {
        public Color FromColor { get; set; }
        public Color ToColor { get; set; }
    }
}
