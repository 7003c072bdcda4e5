/*
 * Holds the settings of a raster layer drawn from an MzChart source: file, title, item number,
 * palette, colour palette option, transparency, coordinate system and z-value unit. The node title
 * is the file name and visibility is ShowSymbol, so the tree and the layer settings share state.
 * Validation is the only place that checks a value, and it limits Transparency to 0 through 100.
 */
using System;
using LANNOLOR.Amelia.ProjectNodeData.Interface;
using System.Drawing.Imaging;
using LANNOLOR.MapSuite.UserControls.Symbology.Data.Interface;

namespace LANNOLOR.Amelia.ProjectNodeData.SymbologyCommon
{
    [Serializable]
    public class ProjectMzChartRasterSymbologyData : IProjectSymbologyData, IMzChartRasterSymbology
    {
        #region SymbologyMzAdvancedSettings
        /// <summary>
        /// New layers start visible.
        /// </summary>
        public ProjectMzChartRasterSymbologyData()
        {
            ShowSymbol = true;
        }
        /// <summary>
        /// Chains to the parameterless constructor so the layer is visible before FileName is set.
        /// </summary>
        public ProjectMzChartRasterSymbologyData(string fileName)
            : this()
        {
            FileName = fileName;
        }

        #region Implementation of IMzChartRasterSymbology

        public string FileName
        {
            get; set;

        }

        public bool ShowSymbol
        {
            get; set;
        }

        public int ItemNo
        {
            get; set;

        }

        public string Title
        {
            get; set;

        }

        /// <summary>
        /// Accepts Transparency from 0 to 100 inclusive. For example, 100 passes, while 101 or -1
        /// returns false with the range message; on success msg stays null.
        /// </summary>
        public bool Validation(out string msg)
        {
            msg = null;
            if (Transparency < 0 || Transparency > 100)
            {
                msg = "Transparency must be in range[0, 100].";
                return false;
            }

            return true;
        }

        #endregion
        #endregion
        #region Implementation of IProjectSymbologyData

        public string NodeKeyName
        {
            get; set;
        }
        /// <summary>
        /// An alias of FileName, so renaming the node changes the raster's file path.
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

        /// <summary>
        /// Starts as Custom_Raster_MzChart, the kind of this layer.
        /// </summary>
        public LayerCatogary LayerCatogary
        {
            get; set;

        } = LayerCatogary.Custom_Raster_MzChart;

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

        #region Implementation of ISymbologyPalette

        public Generic.MikeZero.MzChart.MzPalette Palette
        {
            get; set;

        }

        public ColorPaletteOption ColorPaletteOption
        {
            get; set;

        }

        /// <summary>
        /// Starts at 0, which passes Validation. Values outside 0..100 are accepted here and are
        /// only rejected when Validation runs.
        /// </summary>
        public int Transparency
        {
            get; set;

        }

        public string CoordinateSystem
        {
            get; set;
        }

        /// <summary>
        /// Stored as a plain int, with no enum conversion or check here.
        /// </summary>
        public int ZValueUnitEnum
        {
            get; set;
        }

        #endregion


        public CustomMzChartRasterType MzChartRasterType
        {
            get; set;
        }
    }
}
