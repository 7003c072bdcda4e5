/*
 * Supplies symbology data classes for map layers, plus two extension methods on
 * IProjectSymbologyData. IsSystemLayer sorts a layer by its category, and GetDefaultFeatureStyle
 * looks up a default point, polyline or polygon style for an option, using whichever
 * default-setting interface the data object implements. The other classes are settable data
 * holders that implement the symbology library's interfaces, and each Validation method accepts
 * any state. Each feature style starts with a FeatureType that matches its geometry.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using LANNOLOR.Amelia.ProjectNodeData.Interface;
using LANNOLOR.MapSuite.UserControls.Symbology.Data.Interface;
namespace LANNOLOR.Amelia.ProjectNodeData.SymbologyCommon
{
    public static class SymbologyHelper
    {
        public static bool IsSystemLayer(this IProjectSymbologyData symbologyData)
        {
            // The result starts at true, and only the five categories in the second group switch
            // it to false, so any category value not named in the switch also counts as a system
            // layer; for example, Custom_Image gives false and Flooding2D gives true.
            bool isSystemLayer=true;
            switch(symbologyData.LayerCatogary)
            {
                case LayerCatogary.None:
                case LayerCatogary.Common:
                case LayerCatogary.CSNetwork:
                case LayerCatogary.CSBoundary:
                case LayerCatogary.Flooding2D:
                {
                    isSystemLayer = true;
                    break;
                }
                case LayerCatogary.BackgroundMap:
                case LayerCatogary.Custom_Image:
                case LayerCatogary.Custom_FeatureClass:
                case LayerCatogary.Custom_Raster_MzChart:
                case LayerCatogary.Custom_Raster_ThinkGeo:
                {
                    isSystemLayer = false;
                    break;
                }

            }

            return isSystemLayer;
        }

        /// <summary>
        /// The result is null when the data implements none of the three default-setting
        /// interfaces, or when the matching dictionary has no entry for the option. The type checks
        /// run in the order point, polyline, polygon, so an object implementing more than one of
        /// them only ever gets the first match.
        /// </summary>
        public static ISymbologyFeatureStyle GetDefaultFeatureStyle(this IProjectSymbologyData symbologyData, SymbologyOption option)
        {
            ISymbologyFeatureStyle style = null;

            if (symbologyData is ISymbologyPointDefaultSetting)
            {
                Dictionary<SymbologyOption, ISymbologyPointFeatureStyle> pointDefaultStyle = (symbologyData as ISymbologyPointDefaultSetting).PointStyles;
                // ContainsKey guards the indexer, which would throw KeyNotFoundException for a
                // missing option.
                if (pointDefaultStyle.ContainsKey(option))
                {
                    style = pointDefaultStyle[option];
                }
            }
            else if (symbologyData is ISymbologyPolylineDefaultSetting)
            {
                Dictionary<SymbologyOption, ISymbologyPolylineFeatureStyle> polylineDefaultStyle = (symbologyData as ISymbologyPolylineDefaultSetting).PolylineStyles;
                if (polylineDefaultStyle.ContainsKey(option))
                {
                    style = polylineDefaultStyle[option];
                }
            }
            else if (symbologyData is ISymbologyPolygonDefaultSetting )
            {
                Dictionary<SymbologyOption, ISymbologyPolygonFeatureStyle> polygonDefaultStyle = (symbologyData as ISymbologyPolygonDefaultSetting).PolygonStyles;
                if (polygonDefaultStyle.ContainsKey(option))
                {
                    style = polygonDefaultStyle[option];
                }
            }

            return style;
        }
    }

    #region For Default symbology Bitmap
    /// <summary>
    /// Holds a bitmap name, a name lookup table and a delegate that turns a name into a Bitmap;
    /// this class never calls the delegate or fills the table itself.
    /// </summary>
    public class ProjectSymbologyPointBitmap :ISymbologyPointBitmap
    {
        #region ISymbologyPointBitmap Members

        public string BitmapName
        {
            get;
            set;
        }

        public Func<string, Bitmap> GetResourceBitmap
        {
            get;
            set;
        }

        public Dictionary<string, string> ResourceBitmapNames
        {
            get;
            set;
        }

        #endregion

        #region ISymbologyUIControlData Members
        /// <summary>
        /// This reports success with a null message without checking anything; the other Validation
        /// methods in this file do the same.
        /// </summary>
        public bool Validation(out string msg)
        {
            msg = null;
            return true;
        }
        #endregion
    }

   
    #endregion

  
    #region for graduated color
    /// <summary>
    /// Holds the size range for a graduated-size symbol; SizeFrom and SizeTo are not ordered or
    /// checked against each other.
    /// </summary>
    public class SymbologyGraduatedSizeSpecific : ISymbologyGraduatedSizeSpecific
    {
        #region ISymbologyGraduatedSizeSpecific Members

        public float SizeFrom
        {
            get;
            set;
        }

        public float SizeTo
        {
            get;
            set;
        }

        #endregion

        #region ISymbologyUIControlData Members

        public bool Validation(out string msg)
        {
            msg = null;
            return true;
        }

        #endregion
    }

    /// <summary>
    /// It has the same members as ProjectSymbologyPointBitmap, with the name kept in an explicit
    /// field; this is the type that SymbologyPointFeatureStyle creates for its Bitmap.
    /// </summary>
    public class SymbologyPointBitmap : ISymbologyPointBitmap
    {
        private string _bitmapName;
        public string BitmapName
        {
            get { return _bitmapName; }
            set { _bitmapName = value; }
        }

        public Dictionary<string, string> ResourceBitmapNames
        {
            get;
            set;
        }

        public Func<string, Bitmap> GetResourceBitmap
        {
            get;
            set;
        }
        #region ISymbologyUIControlData Members

        public bool Validation(out string msg)
        {
            msg = null;
            return true;
        }

        #endregion
    }

    /// <summary>
    /// Holds the colour ramp for a graduated-colour symbol and an Invert flag; the ramp stays null
    /// until assigned.
    /// </summary>
    public class SymbologyGraduatedColorSpecific : ISymbologyGraduatedColorSpecific
    {
        #region ISymbologyGraduatedColorSpecific Members

        public LANNOLOR.MapSuite.UserControls.Symbology.Data.Interface.Utility.ColorRamp ColorRamp
        {
            get;
            set;
        }

        public bool Invert
        {
            get;
            set;
        }

        #endregion

        #region ISymbologyUIControlData Members
        public bool Validation(out string msg)
        {
            msg = null;
            return true;
        }
        #endregion
    }
    #endregion


    /// <summary>
    /// In the point feature style, FeatureType starts as CustomerPoint. The colours start as
    /// default Color values and Transparency at zero, with no range check.
    /// </summary>
    public class SymbologyPointFeatureStyle : ISymbologyPointFeatureStyle
    {
        #region ISymbologyPointFeatureStyle Members

        public LANNOLOR.MapSuite.UserControls.Symbology.Data.Interface.SymbolStyle SymbolStyle
        {
            get;
            set;
        }

        public float PointSize
        {
            get;
            set;
        }

        public float OutlineThickness
        {
            get;
            set;
        }

        public ThinkGeo.MapSuite.Core.PointSymbolType PointStyle
        {
            get;
            set;
        }
        private ISymbologyPointBitmap _bitmap;
        public ISymbologyPointBitmap Bitmap
        {
            // The getter creates a SymbologyPointBitmap on first read and keeps it, so reading
            // Bitmap never returns null; assigning null only makes the next read create a new,
            // empty one.
            get
            {
                if (_bitmap == null)
                {
                    _bitmap = new SymbologyPointBitmap();
                }
                return _bitmap;
            }
            set
            {
                _bitmap = value;
            }
        }
        #endregion

        #region ISymbologyFeatureStyle Members
        private FeatureType _featureType = FeatureType.CustomerPoint;

        /// <summary>
        /// Gets or sets the type of the feature.
        /// </summary>
        /// <value>
        /// The type of the feature.
        /// </value>
        public FeatureType FeatureType
        {
            get { return _featureType; }
            set { _featureType = value; }
        }


        public Color FillColor
        {
            get;
            set;
        }

        public Color OutlineColor
        {
            get;
            set;
        }

        public int Transparency
        {
            get;
            set;
        }
        #endregion

        #region ISymbologyUIControlData Members

        public bool Validation(out string msg)
        {
            msg = null;
            return true;
        }

        #endregion
    }

    /// <summary>
    /// The polyline style also carries the point-symbol members Bitmap and SymbolStyle required by
    /// ISymbologyImagePolylineFeatureStyle, and its FeatureType starts as CustomerLine.
    /// </summary>
    public class SymbologyPolylineFeatureStyle : ISymbologyImagePolylineFeatureStyle
    {
        public float LineThickness
        {
            get;
            set;
        }

        public ThinkGeo.MapSuite.Core.LineDashStyle LineStyle
        {
            get;
            set;
        }

        public bool DrawDirectionArrow
        {
            get;
            set;
        }

        public LANNOLOR.MapSuite.UserControls.Symbology.Data.Interface.PositionOfArrow PositionOfArrow
        {
            get;
            set;
        }

        /// <summary>
        /// This list is not created here, so it is null until assigned.
        /// </summary>
        public List<LANNOLOR.MapSuite.UserControls.Symbology.Data.Interface.PositionOfArrow> GetPostionArrowSources
        {
            get;
            set;
        }
        public bool UserDefaultSymbology
        {
            get;
            set;
        }

        #region ISymbologyFeatureStyle Members
        private FeatureType _featureType = FeatureType.CustomerLine;

        /// <summary>
        /// Gets or sets the type of the feature.
        /// </summary>
        /// <value>
        /// The type of the feature.
        /// </value>
        public FeatureType FeatureType
        {
            get { return _featureType; }
            set { _featureType = value; }
        }


        public Color FillColor
        {
            get;
            set;
        }

        public Color OutlineColor
        {
            get;
            set;
        }

        public int Transparency
        {
            get;
            set;
        }
        #endregion

        #region ISymbologyUIControlData Members

        public bool Validation(out string msg)
        {
            msg = null;
            return true;
        }

        #endregion

        #region ISymbologyImagePolylineFeatureStyle Members


        /// <summary>
        /// Unlike the point style's, this Bitmap is a plain auto-property and stays null until
        /// assigned.
        /// </summary>
        public ISymbologyPointBitmap Bitmap
        {
            get;
            set;
        }

        public SymbolStyle SymbolStyle
        {
            get;
            set;
        }

        #endregion
    }

    /// <summary>
    /// In the polygon style, FeatureType starts as CustomerPolygon; LineThickness and OutlineStyle
    /// sit alongside the fill and outline colours.
    /// </summary>
    public class SymbologyPolygonFeatureStyle : ISymbologyPolygonFeatureStyle
    {

        public float LineThickness
        {
            get;
            set;
        }

        public ThinkGeo.MapSuite.Core.LineDashStyle OutlineStyle
        {
            get;
            set;
        }

        public bool UserDefaultSymbology
        {
            get;
            set;
        }


        #region ISymbologyFeatureStyle Members
        private FeatureType _featureType = FeatureType.CustomerPolygon;
        public FeatureType FeatureType
        {
            get { return _featureType; }
            set { _featureType = value; }
        }

        public Color FillColor
        {
            get;
            set;
        }

        public Color OutlineColor
        {
            get;
            set;
        }

        public int Transparency
        {
            get;
            set;
        }
        #endregion

        #region ISymbologyUIControlData Members

        public bool Validation(out string msg)
        {
            msg = null;
            return true;
        }
        #endregion
    }
  

    /// <summary>
    /// Holds one classified element as project data: an integer classify type, a nested
    /// IProjectData symbol, and a value and label pair, none of which are created or checked here.
    /// </summary>
    public class ProjectSpecifiedElement : IProjectData
    {
        public int ClassifyType
        {
            get;
            set;
        }
        public Interface.IProjectData BasicSymbol
        {
            get;
            set;
        }
        public string Value
        {
            get;
            set;
        }
        public string Label
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Holds one category entry: the symbology option, the feature style, the value, its
    /// description and an IsOthersStyle flag, all plain settable values with no checks.
    /// </summary>
    public class SymbologyCategorySetting : ISymbologyCategorySetting
    {
        #region ISymbologyCategorySetting Members

        public SymbologyOption SymbolType
        {
            get;
            set;
        }

        public ISymbologyFeatureStyle SymbolFeature
        {
            get;
            set;
        }

        public string Value
        {
            get;
            set;
        }

        public string Description
        {
            get;
            set;
        }

        public bool IsOthersStyle
        {
            get;
            set;
        }

        #endregion
    }
}
