using System;
using LANNOLOR.Amelia.ProjectNodeData.Interface;
using LANNOLOR.MapSuite.UserControls.Symbology.Data.Interface;
namespace LANNOLOR.Amelia.ProjectNodeData.SymbologyCommon
{
    /// <summary>
    /// Layer node for one feature file; NodeTitle, Visible and Type are aliases over FileName,
    /// ShowSymbol and LayerCatogary, so both views always agree.
    /// </summary>
    public class ProjectFeatureFileLayerSymbologyData : IProjectSymbologyData, IFeatureFileLayerSymbology
    {
        #region Feilds

        /// <summary>
        /// Defaults to Custom_FeatureClass, so Type reads 9 until something sets it.
        /// </summary>
        private LayerCatogary _layerCatogary = LayerCatogary.Custom_FeatureClass;

        #endregion Feilds

        #region Constructors

        public ProjectFeatureFileLayerSymbologyData()
        {
            // New layers start visible; IsProjFile and the symbology styles stay false or null
            // until set.
            ShowSymbol = true;
        }

        public ProjectFeatureFileLayerSymbologyData(string fileName)
        {
            FileName = fileName;
            ShowSymbol = true;
        }
        #endregion Constructors

        #region Properties

        /// <summary>
        /// Get or set the file name including full path.
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// Get or set whether this file is pre-defined proj file.
        /// </summary>
        public bool IsProjFile { get; set; }

        /// <summary>
        /// Get or set point feature style.
        /// </summary>
        public ISymbologyPointFeatureStyle PointSymbology { get; set; }

        /// <summary>
        /// Get or set line feature style.
        /// </summary>
        public ISymbologyPolylineFeatureStyle PolylineSymbology { get; set; }
        /// <summary>
        /// Get or set polygon feature style.
        /// </summary>
        public ISymbologyPolygonFeatureStyle PolygonSymbology { get; set; }
        /// <summary>
        /// Get or set projection.
        /// </summary>
        public string Projection { get; set; }

        /// <summary>
        /// Get or set whether show symbol.
        /// </summary>
        public bool ShowSymbol { get; set; }

        /// <summary>
        /// Get or set the title of the layer.
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Get or set the type of feature file.
        /// </summary>
        public CustomFeatureFileType FeatureFileType { get; set; }

        #endregion Properties

        #region Public methods

        /// <summary>
        /// Validate the object.
        /// </summary>
        /// <param name="msg">The message of invalidate.</param>
        public bool Validation(out string msg)
        {
            // Always succeeds with an empty message; no property is checked.
            msg = string.Empty;
            return true;
        }

        public string NodeKeyName
        {
            get; set;
        }
        public string NodeTitle
        {
            // The node title is the full file path, so setting it also changes FileName.
            get { return FileName;}
            set { FileName = value; }
        }

        public bool Visible
        {
            // Shares storage with ShowSymbol; toggling either one changes both.
            get { return ShowSymbol; }
            set { ShowSymbol = value; }
        }

        public LayerCatogary LayerCatogary
        {
            get { return _layerCatogary; }
            set { this._layerCatogary = value; }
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
            // Type is the integer value of LayerCatogary, for example Flooding2D gives 6. Setting
            // it casts without a range check, so 42 is stored as an unnamed category.
            get { return (int)LayerCatogary; }
            set { LayerCatogary = (LayerCatogary)value; }
        }

        #endregion Public methods
    }
}
