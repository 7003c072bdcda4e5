/*
 * Checks the symbology layer nodes against IProjectSymbologyData. It covers the kind each node
 * starts with, how Type and LayerCatogary mirror each other, and how NodeTitle and Visible map
 * onto each class's own fields. It also covers which kinds count as system layers, default style
 * lookup and validation results. The theory data builds one fresh node per row, so edits in one
 * case do not reach another. ProjectBoundaryConditionsData serves as a carrier whose LayerCatogary
 * can be set freely, which lets IsSystemLayer be tried for every kind.
 */
using System.Collections.Generic;
using LANNOLOR.Amelia.ProjectLoaderPFS.Interface.SymbologyCommon;
using LANNOLOR.Amelia.ProjectNodeData.Interface;
using LANNOLOR.Amelia.ProjectNodeData.SymbologyCommon;
using LANNOLOR.MapSuite.UserControls.Symbology.Data.Interface;
using Xunit;

namespace LANNOLOR.Amelia.ProjectNodeData.Tests
{
    /// <summary>Jobs 2 to 5: symbology layer nodes, system layers, default styles, validation.</summary>
    public class SymbologyLayerTests
    {
        /// <summary>
        /// SymbologyOption values are made by casting integers, so the tests need no named members;
        /// OptionA and OptionB are two distinct dictionary keys.
        /// </summary>
        private static readonly SymbologyOption OptionA = (SymbologyOption)0;
        private static readonly SymbologyOption OptionB = (SymbologyOption)1;

        /// <summary>
        /// Each row pairs a newly built node with the LayerCatogary its constructor gives it. Both
        /// collection nodes start as Common.
        /// </summary>
        public static IEnumerable<object[]> Layers()
        {
            yield return new object[] { new ProjectBasicPointProperty(), LayerCatogary.CSNetwork };
            yield return new object[] { new ProjectBasicPolylineProperty(), LayerCatogary.CSNetwork };
            yield return new object[] { new ProjectBasicPolygonProperty(), LayerCatogary.CSNetwork };
            yield return new object[] { new ProjectImageLayerSymbologyData("a.png"), LayerCatogary.Custom_Image };
            yield return new object[] { new Project2DOverlandLayersData(), LayerCatogary.Flooding2D };
            yield return new object[] { new ProjectColorRasterSymbologyData("a.tif"), LayerCatogary.Custom_Raster_ThinkGeo };
            yield return new object[] { new ProjectMzChartRasterSymbologyData("a.dfs2"), LayerCatogary.Custom_Raster_MzChart };
            yield return new object[] { new ProjectFeatureFileLayerSymbologyData("a.shp"), LayerCatogary.Custom_FeatureClass };
            yield return new object[] { new ProjectBackgroundMapData(), LayerCatogary.BackgroundMap };
            yield return new object[] { new ProjectBoundaryConditionsData(), LayerCatogary.CSBoundary };
            yield return new object[] { new ProjectLegendCollection(), LayerCatogary.Common };
            yield return new object[] { new ProjectCustomLabelCollection(), LayerCatogary.Common };
        }

        [Theory]
        [MemberData(nameof(Layers))]
        public void Job2_EachLayerStartsAsItsOwnKindAndTypeIsThatKind(IProjectSymbologyData layer, LayerCatogary kind)
        {
            // Type is the integer form of LayerCatogary, so writing either one changes the other.
            Assert.Equal(kind, layer.LayerCatogary);
            Assert.Equal((int)kind, layer.Type);

            layer.Type = (int)LayerCatogary.WDBoundary;
            Assert.Equal(LayerCatogary.WDBoundary, layer.LayerCatogary);
            layer.LayerCatogary = LayerCatogary.WDNetwork;
            // Here WDNetwork reads back as 4 through Type.
            Assert.Equal(4, layer.Type);
        }

        [Fact]
        public void Job2_TitleAndVisibilityAreTiedAsEachClassTiesThem()
        {
            var image = new ProjectImageLayerSymbologyData("old.png");
            var colorRaster = new ProjectColorRasterSymbologyData("old.tif");
            var mzChart = new ProjectMzChartRasterSymbologyData("old.dfs2");
            var featureFile = new ProjectFeatureFileLayerSymbologyData("old.shp");
            // The four file-based layers start visible.
            Assert.True(image.Visible && colorRaster.Visible && mzChart.Visible && featureFile.Visible);

            foreach (IProjectSymbologyData layer in new IProjectSymbologyData[] { image, colorRaster, mzChart, featureFile })
            {
                // On these four classes NodeTitle writes FileName and Visible writes ShowSymbol.
                // So this loop, working through the interface, renames each file to new and hides
                // its symbol.
                layer.NodeTitle = "new";
                layer.Visible = false;
            }
            Assert.Equal("new", image.FileName);
            Assert.Equal("new", colorRaster.FileName);
            Assert.Equal("new", mzChart.FileName);
            Assert.Equal("new", featureFile.FileName);
            Assert.False(image.ShowSymbol || colorRaster.ShowSymbol || mzChart.ShowSymbol || featureFile.ShowSymbol);

            // A point node's Visible likewise sets ShowSymbol.
            var point = new ProjectBasicPointProperty { Visible = true };
            Assert.True(point.ShowSymbol);

            // The background map starts titled Background map with key BackLayer. It keeps a title
            // set later and passes Visible on to MapVisible.
            var map = new ProjectBackgroundMapData();
            Assert.Equal("Background map", map.NodeTitle);
            Assert.Equal("BackLayer", map.NodeKeyName);
            map.NodeTitle = "Streets";
            map.Visible = true;
            Assert.Equal("Streets", map.NodeTitle);
            Assert.True(map.MapVisible);

            var boundary = new ProjectBoundaryConditionsData { Visible = true };
            Assert.True(boundary.Visible);
        }

        [Fact]
        public void PointPropertyHasOneIsList()
        {
            // Setting IsList on the class and reading it through the interface, or the reverse,
            // sees one value.
            var point = new ProjectBasicPointProperty { IsList = true };
            IProjectSymbologyData node = point;
            Assert.True(node.IsList);
            node.IsList = false;
            Assert.False(point.IsList);
        }

        [Fact]
        public void Job3_IsSystemLayerForBuiltInKindsAndUnlistedOnes()
        {
            // IsSystemLayer is true for the built-in kinds and also for a value outside the enum's
            // names, such as 42. kind.ToString() names the failing case in the assertion message.
            foreach (LayerCatogary kind in new[] { LayerCatogary.None, LayerCatogary.Common, LayerCatogary.CSNetwork,
                                                   LayerCatogary.CSBoundary, LayerCatogary.Flooding2D,
                                                   LayerCatogary.WDNetwork, LayerCatogary.WDBoundary, (LayerCatogary)42 })
            {
                Assert.True(new ProjectBoundaryConditionsData { LayerCatogary = kind }.IsSystemLayer(), kind.ToString());
            }
            // IsSystemLayer is false only for the five user kinds: background map, custom image,
            // feature class and the two raster kinds.
            foreach (LayerCatogary kind in new[] { LayerCatogary.BackgroundMap, LayerCatogary.Custom_Image,
                                                   LayerCatogary.Custom_FeatureClass, LayerCatogary.Custom_Raster_MzChart,
                                                   LayerCatogary.Custom_Raster_ThinkGeo })
            {
                Assert.False(new ProjectBoundaryConditionsData { LayerCatogary = kind }.IsSystemLayer(), kind.ToString());
            }
        }

        [Fact]
        public void Job3_NewUserLayersAreNotSystemLayers()
        {
            // The parameterless constructors give the same split: polyline and 2D overland nodes
            // are system layers, while MzChart raster, background map and feature file nodes are
            // not.
            Assert.True(new ProjectBasicPolylineProperty().IsSystemLayer());
            Assert.True(new Project2DOverlandLayersData().IsSystemLayer());
            Assert.False(new ProjectMzChartRasterSymbologyData().IsSystemLayer());
            Assert.False(new ProjectBackgroundMapData().IsSystemLayer());
            Assert.False(new ProjectFeatureFileLayerSymbologyData().IsSystemLayer());
        }

        [Fact]
        public void Job4_DefaultFeatureStyleComesFromTheNodesDefaults()
        {
            var pointStyle = new SymbologyPointFeatureStyle();
            var point = new ProjectBasicPointProperty();
            point.PointStyles[OptionA] = pointStyle;
            var lineStyle = new SymbologyPolylineFeatureStyle();
            var line = new ProjectBasicPolylineProperty();
            line.PolylineStyles[OptionA] = lineStyle;
            var polygonStyle = new SymbologyPolygonFeatureStyle();
            var polygon = new ProjectBasicPolygonProperty();
            polygon.PolygonStyles[OptionB] = polygonStyle;

            // Assert.Same shows that the returned style is the very object stored under that
            // option in the node's own dictionary.
            Assert.Same(pointStyle, point.GetDefaultFeatureStyle(OptionA));
            Assert.Same(lineStyle, line.GetDefaultFeatureStyle(OptionA));
            Assert.Same(polygonStyle, polygon.GetDefaultFeatureStyle(OptionB));
        }

        [Fact]
        public void DefaultFeatureStyleIsNullForAMissingOptionOrANodeWithoutDefaults()
        {
            var point = new ProjectBasicPointProperty();
            point.PointStyles[OptionA] = new SymbologyPointFeatureStyle();
            var polygon = new ProjectBasicPolygonProperty();
            polygon.PolygonStyles[OptionA] = new SymbologyPolygonFeatureStyle();

            // A missing key gives null rather than throwing. A polyline with no styles and an
            // image layer also give null.
            Assert.Null(point.GetDefaultFeatureStyle(OptionB));
            Assert.Null(polygon.GetDefaultFeatureStyle(OptionB));
            Assert.Null(new ProjectBasicPolylineProperty().GetDefaultFeatureStyle(OptionA));
            Assert.Null(new ProjectImageLayerSymbologyData().GetDefaultFeatureStyle(OptionA));
        }

        [Fact]
        public void Job5_MzChartRasterRefusesTransparencyOutsideZeroToHundred()
        {
            var raster = new ProjectMzChartRasterSymbologyData("depth.dfs2");
            string msg;
            // Both ends of the range are accepted: 0 and 100 validate, with a null message.
            foreach (int ok in new[] { 0, 100 })
            {
                raster.Transparency = ok;
                Assert.True(raster.Validation(out msg));
                Assert.Null(msg);
            }
            // One step past either end fails with this exact message.
            foreach (int bad in new[] { -1, 101 })
            {
                raster.Transparency = bad;
                Assert.False(raster.Validation(out msg));
                Assert.Equal("Transparency must be in range[0, 100].", msg);
            }
        }

        [Fact]
        public void Job5_OtherLayersAndStylesValidate()
        {
            string msg;
            // On success the point node and the feature file layer give an empty message, while
            // the colour raster and the point style give null, so the success message differs
            // across classes.
            Assert.True(new ProjectBasicPointProperty().Validation(out msg));
            Assert.Equal(string.Empty, msg);
            Assert.True(new ProjectFeatureFileLayerSymbologyData().Validation(out msg));
            Assert.Equal(string.Empty, msg);
            // Transparency 500 passes here; among these nodes only the MzChart raster checks the 0
            // to 100 range.
            Assert.True(new ProjectColorRasterSymbologyData { Transparency = 500 }.Validation(out msg));
            Assert.Null(msg);
            Assert.True(new SymbologyPointFeatureStyle { Transparency = 500 }.Validation(out msg));
            Assert.Null(msg);
        }
    }
}
