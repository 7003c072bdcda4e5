/*
 * Defines the serializable data objects behind project-level symbology tree nodes. These are a
 * shared base for vector layers with point, polyline and polygon subclasses, plus node data for
 * image, colour raster, background map, 2D overland and boundary-condition layers. Each class
 * keeps its settings as plain properties and stores its layer kind in a LayerCatogary field, whose
 * integer form is exposed as Type. Several classes route Visible or NodeTitle through another
 * property (ShowSymbol, MapVisible or FileName), so setting either name changes both. The vector
 * subclasses add per-SymbologyOption style dictionaries and preset graduated size and colour
 * ranges.
 */
using System;
using System.Collections.Generic;
using LANNOLOR.Amelia.ProjectNodeData.Interface;
using LANNOLOR.MapSuite.UserControls.Symbology.Data.Interface;
using LANNOLOR.MapSuite.UserControls.Symbology.Data.Interface.Utility;

namespace LANNOLOR.Amelia.ProjectNodeData.SymbologyCommon
{
    #region Project Level Data
    /// <summary>
    /// Settings shared by every vector layer's symbology: labels, symbol scope and expression,
    /// category field and the category list. Subclasses add the geometry-specific default styles.
    /// </summary>
    [Serializable]
    public class ProjectBasicSymbolPropertyBase : IProjectSymbologyData, ISymbologyBasicOptionScope,
                                                  ISymbologyLabel, ISymbologyCategorySettings, ISymbologyUIControlData
    {
        #region Implementation of IProjectSymbologyData

        public string NodeKeyName
        {
            get; set;
        }
        public string NodeTitle
        {
            get; set;
        }
        /// <summary>
        /// An alias of ShowSymbol, not separate state; hiding the node through Visible also turns
        /// ShowSymbol off.
        /// </summary>
        public bool Visible
        {
            get { return ShowSymbol; }
            set { ShowSymbol = value; }
        }

        /// <summary>
        /// Protected and defaulting to CSNetwork, so subclasses inherit that kind. The property is
        /// virtual so a subclass can report a different kind, and Type reads through the property
        /// rather than this field.
        /// </summary>
        protected LayerCatogary _layerCatogary = LayerCatogary.CSNetwork;
        public virtual LayerCatogary LayerCatogary
        {
            get { return _layerCatogary; }
            set { _layerCatogary = value; }
        }

        /// <summary>
        /// Always succeeds with an empty message; no property is checked.
        /// </summary>
        public bool Validation(out string msg)
        {
            msg = string.Empty;
            return true;
        }

        #endregion
        #region Implementation of ISymbologyLabel

        public bool LabelVisible
        {
            get; set;

        }

        public string LabelField
        {
            get; set;

        }

        public int FontSize
        {
            get; set;

        }

        public System.Drawing.Color FontColor
        {
            get; set;

        }

        /// <summary>
        /// Starts null, like the other reference-typed auto-properties here, until a caller assigns
        /// it.
        /// </summary>
        public Dictionary<string, string> AllLabelFieldsDescription
        {
            get; set;

        }

        #endregion
        #region Implementation of ISymbologyBasicOptionScope

        public List<SymbolStyle> GetSymbolStyles
        {
            get; set;
        }

        public bool ShowSymbol
        {
            get; set;

        }

        public string SymbolExpression
        {
            get; set;

        }

        public SymbolScope SymbolScope
        {
            get; set;

        }

        public SymbologyOption SymbologyType
        {
            get; set;

        }

        #endregion
        #region Implementation of ISymbologyCategorySettings

        public string SymbolField
        {
            get; set;
        }

        #endregion
        #region Implementation of ISymbologyCategorySettings

        /// <summary>
        /// Get-only: callers add or remove entries in place, and the list reference itself never
        /// changes after construction.
        /// </summary>
        private List<ISymbologyCategorySetting> _specSymbols = new List<ISymbologyCategorySetting>();
        public List<ISymbologyCategorySetting> SpecifiedSymbols
        {
            get { return _specSymbols; }
        }

        /// <summary>
        /// A callback supplied by the owner to list the classifiable fields for a symbology option.
        /// It is null until assigned, so invoking it before then throws NullReferenceException.
        /// </summary>
        public Func<SymbologyOption, Dictionary<string, string>> GetAllFieldsForClassify
        {
            get; set;
        }

        public Func<string, FieldValueType> GetFieldValueTypeFromName
        {
            get; set;
        }

        #endregion
        #region Implementation of ISymbologyUIControlData

        public int SubnodeCount
        {
            get; set;
        }

        public bool IsList
        {
            get; set;
        }

        /// <summary>
        /// The integer form of LayerCatogary; because it goes through the virtual property, an
        /// override in a subclass also changes Type.
        /// </summary>
        public int Type
        {
            get { return (int)LayerCatogary; }
            set { LayerCatogary = (LayerCatogary)value; }
        }

        #endregion

        /// <summary>
        /// Returns a new, unshared SymbologyCategorySetting on each call. It is not added to
        /// SpecifiedSymbols, so the caller must add it to keep it.
        /// </summary>
        public ISymbologyCategorySetting NewCategorySetting()
        {
            return new SymbologyCategorySetting();
        }


        public bool UseCustomColor
        {
            get; set;
        }
    }

    /// <summary>
    /// Point layer settings: adds per-option point styles and preset graduated size and colour
    /// ranges.
    /// </summary>
    [Serializable]
    public class ProjectBasicPointProperty : ProjectBasicSymbolPropertyBase, ISymbologyPointDefaultSetting
    {
        #region Implementation of ISymbologyPointDefaultSetting

        /// <summary>
        /// Holds one style per SymbologyOption, so calling Add twice for the same option throws
        /// ArgumentException. The dictionary is get-only and is edited in place.
        /// </summary>
        private Dictionary<SymbologyOption, ISymbologyPointFeatureStyle> _pointStyles = new Dictionary<SymbologyOption, ISymbologyPointFeatureStyle>();
        public Dictionary<SymbologyOption, ISymbologyPointFeatureStyle> PointStyles
        {
            get { return _pointStyles; }
        }

        /// <summary>
        /// Graduated sizes start at 2 to 10; the setter replaces the whole range object and stores
        /// null as given.
        /// </summary>
        private ISymbologyGraduatedSizeSpecific _sizeRange = new SymbologyGraduatedSizeSpecific() { SizeFrom = 2, SizeTo = 10 };
        public ISymbologyGraduatedSizeSpecific GraduatedSizeRange
        {
            get { return _sizeRange; }
            set { _sizeRange = value; }
        }

        /// <summary>
        /// The default graduated colour ramp runs from a grey of (176, 176, 176) to pure red (255,
        /// 0, 0). Both ends are opaque because the three-argument FromArgb sets alpha to 255.
        /// </summary>
        private ISymbologyGraduatedColorSpecific _colorRamp = new SymbologyGraduatedColorSpecific()
        {
            ColorRamp = new ColorRamp()
            {
                FromColor = System.Drawing.Color.FromArgb(0xb0, 0xb0, 0xb0),
                ToColor = System.Drawing.Color.FromArgb(0xff, 0, 0)
            }
        };
        public ISymbologyGraduatedColorSpecific GraduatedColorRamp
        {
            get { return _colorRamp; }
            set { _colorRamp = value; }
        }

        #endregion

        /// <summary>
        /// A plain stored number, unrelated to the sizes of PointStyles or SpecifiedSymbols.
        /// </summary>
        public int Count
        {
            get; set;
        }
    }

    /// <summary>
    /// Polyline layer settings with per-option line styles; here the graduated range is line
    /// thickness rather than symbol size.
    /// </summary>
    [Serializable]
    public class ProjectBasicPolylineProperty : ProjectBasicSymbolPropertyBase, ISymbologyPolylineDefaultSetting
    {
        #region Implementation of ISymbologyPolylineDefaultSetting

        private Dictionary<SymbologyOption, ISymbologyPolylineFeatureStyle> _polylineStyles = new Dictionary<SymbologyOption, ISymbologyPolylineFeatureStyle>();
        public Dictionary<SymbologyOption, ISymbologyPolylineFeatureStyle> PolylineStyles
        {
            get { return _polylineStyles; }
        }

        /// <summary>
        /// The thickness range starts at 1 to 20, wider than the point size default of 2 to 10.
        /// </summary>
        private ISymbologyGraduatedSizeSpecific _sizeRange = new SymbologyGraduatedSizeSpecific() { SizeFrom = 1, SizeTo = 20 };
        public ISymbologyGraduatedSizeSpecific GraduatedThicknessRange
        {
            get { return _sizeRange; }
            set { _sizeRange = value; }
        }

        /// <summary>
        /// Uses the same grey-to-red default ramp as the point and polygon settings, but as a
        /// separate object for each instance.
        /// </summary>
        private ISymbologyGraduatedColorSpecific _colorRamp = new SymbologyGraduatedColorSpecific()
        {
            ColorRamp = new ColorRamp()
            {
                FromColor = System.Drawing.Color.FromArgb(0xb0, 0xb0, 0xb0),
                ToColor = System.Drawing.Color.FromArgb(0xff, 0, 0)
            }
        };

        public ISymbologyGraduatedColorSpecific GraduatedColorRamp
        {
            get { return _colorRamp; }
            set { _colorRamp = value; }
        }

        #endregion
    }

    /// <summary>
    /// Polygon layer settings: per-option fill styles and a colour ramp, with no graduated size
    /// range.
    /// </summary>
    [Serializable]
    public class ProjectBasicPolygonProperty : ProjectBasicSymbolPropertyBase, ISymbologyPolygonDefaultSetting
    {
        #region Implementation of ISymbologyPolygonDefaultSetting

        private Dictionary<SymbologyOption, ISymbologyPolygonFeatureStyle> _polygonStyles = new Dictionary<SymbologyOption, ISymbologyPolygonFeatureStyle>();
        public Dictionary<SymbologyOption, ISymbologyPolygonFeatureStyle> PolygonStyles
        {
            get { return _polygonStyles; }
        }

        private ISymbologyGraduatedColorSpecific _colorRamp = new SymbologyGraduatedColorSpecific()
        {
            ColorRamp = new ColorRamp()
            {
                FromColor = System.Drawing.Color.FromArgb(0xb0, 0xb0, 0xb0),
                ToColor = System.Drawing.Color.FromArgb(0xff, 0, 0)
            }
        };
        public ISymbologyGraduatedColorSpecific GraduatedColorRamp
        {
            get { return _colorRamp; }
            set { _colorRamp = value; }
        }

        #endregion
    }

    /// <summary>
    /// Node data for an image overlay: the file, whether a world file is used, the image format,
    /// and the lower-left and upper-right corner coordinates, which are 0 until set.
    /// </summary>
    [Serializable]
    public class ProjectImageLayerSymbologyData : IProjectSymbologyData, IImageLayerSymbology
    {
        public ProjectImageLayerSymbologyData()
        {
            ShowSymbol = true;//by default, custom map should be shown.
        }
        /// <summary>
        /// Sets ShowSymbol itself instead of chaining to the parameterless constructor, so both
        /// constructors must be kept in step.
        /// </summary>
        public ProjectImageLayerSymbologyData(string fileName)
        {
            FileName = fileName;
            ShowSymbol = true;//by default, custom map should be shown.
        }

        #region Implementation of IImageLayerSymbology

        public string FileName
        {
            get; set;

        }

        public bool UseWorldFile
        {
            get; set;

        }

        public bool ShowSymbol
        {
            get; set;
        }

        public System.Drawing.Imaging.ImageFormat ImageFormat
        {
            get; set;

        }

        public string Title
        {
            get; set;

        }

        public double LowerLeftX
        {
            get; set;

        }

        public double LowerLeftY
        {
            get; set;

        }

        public double UpperRightX
        {
            get; set;

        }

        public double UpperRightY
        {
            get; set;

        }

        public bool Validation(out string msg)
        {
            msg = string.Empty;
            return true;
        }

        #endregion
        #region Implementation of IProjectSymbologyData

        public string NodeKeyName
        {
            get; set;
        }
        /// <summary>
        /// An alias of FileName: renaming the node changes the stored file path, and changing the
        /// path changes the title.
        /// </summary>
        public string NodeTitle
        {
            get { return FileName; }
            set { FileName = value; }
        }

        public bool Visible
        {
            get { return ShowSymbol; }
            set { ShowSymbol = value; }
        }

        /// <summary>
        /// Defaults to Custom_Image; Type converts through this property.
        /// </summary>
        private LayerCatogary _layerCatogary = LayerCatogary.Custom_Image;
        public LayerCatogary LayerCatogary
        {
            get { return _layerCatogary; }
            set { _layerCatogary = value; }
        }

        #endregion

        #region Implementation of ISymbologyUIControlData

        public int SubnodeCount
        {
            get; set;
        }

        public bool IsList
        {
            get; set;
        }

        public int Type
        {
            get { return (int)LayerCatogary; }
            set { LayerCatogary = (LayerCatogary)value; }
        }

        #endregion
    }

    /// <summary>
    /// A minimal node for 2D overland layers, holding only tree metadata and a layer kind that
    /// starts at Flooding2D. Visible here is an independent flag.
    /// </summary>
    [Serializable]
    public class Project2DOverlandLayersData : IProjectSymbologyData
    {
        private LayerCatogary _layerCatogary = LayerCatogary.Flooding2D;

        #region Implementation of IProjectSymbologyData
        public LayerCatogary LayerCatogary
        {
            get { return _layerCatogary; }
            set { _layerCatogary = value; }
        }

        #endregion

        #region Implementation of IProjectData

        public string NodeKeyName
        {
            get; set;
        }
        public string NodeTitle
        {
            get; set;
        }

        public bool Visible
        {
            get; set;
        }

        public int SubnodeCount
        {
            get; set;
        }

        public bool IsList
        {
            get; set;
        }

        public int Type
        {
            // Reads the field directly rather than the property; since the property is not
            // virtual, the result is the same.
            get { return (int)_layerCatogary; }
            set { _layerCatogary = (LayerCatogary)value; }
        }

        #endregion
    }

    /// <summary>
    /// Node data for a colour raster: the file, the raster type, an R/G/B colour and a
    /// transparency, all stored exactly as given.
    /// </summary>
    [Serializable]
    public class ProjectColorRasterSymbologyData : IThinkGeoRasterProps, ISymbologyUIControlData, IProjectSymbologyData
    {
        private LayerCatogary _layerCatogary = LayerCatogary.Custom_Raster_ThinkGeo;

        public ProjectColorRasterSymbologyData()
        {
            ShowSymbol = true;
        }
        /// <summary>
        /// Chains to the parameterless constructor so ShowSymbol is true before the file name is
        /// set.
        /// </summary>
        public ProjectColorRasterSymbologyData(string fileName)
            : this()
        {
            FileName = fileName;
        }

        #region Implementation of IThinkGeoRasterProps

        public int B
        {
            get; set;

        }


        public string FileName
        {
            get; set;

        }

        public int Transparency
        {
            get; set;

        }

        #endregion
        #region Implementation of IThinkGeoRasterProps

        public CustomThinkGeoRasterType ColorRasterType
        {
            get; set;

        }
        #endregion

        #region Implementation of IThinkGeoRasterProps

        public int G
        {
            get; set;

        }

        public int R
        {
            get; set;

        }

        /// <summary>
        /// Always succeeds; R, G, B and Transparency are not range-checked here.
        /// </summary>
        public bool Validation(out string msg)
        {
            msg = null;
            return true;
        }

        #endregion
        #region Implementation of ISymbologyUIControlData

        public bool ShowSymbol
        {
            get; set;
        }

        public string NodeKeyName
        {
            get; set;
        }

        /// <summary>
        /// An alias of FileName, so the tree title is the raster's file path.
        /// </summary>
        public string NodeTitle
        {
            get
            {
                return FileName;
            }
            set
            {
                FileName = value;
            }
        }

        public bool Visible
        {
            get { return ShowSymbol; }
            set { ShowSymbol = value; }
        }

        public LayerCatogary LayerCatogary
        {
            get { return _layerCatogary; }
            set { _layerCatogary = value; }
        }

        public int SubnodeCount
        {
            get; set;
        }

        public bool IsList
        {
            get; set;
        }

        public int Type
        {
            get { return (int)LayerCatogary; }
            set { LayerCatogary = (LayerCatogary)value; }
        }

        #endregion
    }

    /// <summary>
    /// Node data for the background map: map type, map style and legend options, with a fixed
    /// default key and title.
    /// </summary>
    [Serializable]
    public class ProjectBackgroundMapData : IProjectSymbologyData, IBackgroundMapProps
    {
        /// <summary>
        /// These defaults apply until NodeKeyName or NodeTitle is assigned.
        /// </summary>
        private string _nodeTitle = "Background map";
        private string _nodeKey = "BackLayer";

        #region Implementation of IBackgroundMapProps

        public bool MapVisible
        {
            get; set;

        }

        public BackgroundMapType MapType
        {
            get; set;

        }

        public GoogleMapStyle GoogleMapStyle
        {
            get; set;

        }

        public bool ShapeFileColorRamp
        {
            get; set;
        }

        public bool MapLegendVisible
        {
            get; set;
        }

        public bool Validation(out string msg)
        {
            msg = null;
            return true;
        }

        #endregion
        #region Implementation of IProjectSymbologyData

        public string NodeKeyName
        {
            get { return _nodeKey; }
            set { _nodeKey = value; }
        }

        public string NodeTitle
        {
            get { return _nodeTitle; }
            set { _nodeTitle = value; }
        }

        /// <summary>
        /// An alias of MapVisible, which starts false, so a new background map node stays hidden
        /// until it is shown.
        /// </summary>
        public bool Visible
        {
            get { return MapVisible; }
            set { MapVisible = value; }
        }

        private LayerCatogary _layerCatogary = LayerCatogary.BackgroundMap;
        public LayerCatogary LayerCatogary
        {
            get { return _layerCatogary; }
            set { _layerCatogary = value; }
        }

        public int SubnodeCount
        {
            get; set;
        }

        public bool IsList
        {
            get; set;
        }

        public int Type
        {
            get { return (int)LayerCatogary; }
            set { LayerCatogary = (LayerCatogary)value; }
        }

        #endregion
    }

    /// <summary>
    /// A minimal node for boundary conditions: tree metadata and a layer kind that starts as
    /// CSBoundary.
    /// </summary>
    [Serializable]
    public class ProjectBoundaryConditionsData : IProjectSymbologyData
    {
        private LayerCatogary _layerCatogary = LayerCatogary.CSBoundary;

        #region Implementation of IProjectSymbologyData
        public LayerCatogary LayerCatogary
        {
            get { return _layerCatogary; }
            set { _layerCatogary = value; }
        }

        #endregion

        #region Implementation of IProjectData

        public string NodeKeyName
        {
            get; set;
        }
        public string NodeTitle
        {
            get; set;
        }

        public bool Visible
        {
            get; set;
        }

        public int SubnodeCount
        {
            get; set;
        }

        public bool IsList
        {
            get; set;
        }

        public int Type
        {
            get { return (int)LayerCatogary; }
            set { LayerCatogary = (LayerCatogary)value; }
        }

        #endregion
    }
    #endregion
}
