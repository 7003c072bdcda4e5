/*
 * Checks the feature styles, category settings and graduated ranges that the basic point, polyline
 * and polygon nodes create. Each style class fixes its own FeatureType, and the point style makes
 * its bitmap on demand. Each node builds its own graduated range and colour ramp objects, so
 * changing one node's values leaves the others alone.
 */
using System.Drawing;
using LANNOLOR.Amelia.ProjectNodeData.SymbologyCommon;
using LANNOLOR.MapSuite.UserControls.Symbology.Data.Interface;
using Xunit;

namespace LANNOLOR.Amelia.ProjectNodeData.Tests
{
    /// <summary>Job 6: symbol styles, category settings, graduated sizes and colour ramps.</summary>
    public class SymbolStyleTests
    {
        [Fact]
        public void Job6_StylesHaveTheirFeatureTypes()
        {
            Assert.Equal(FeatureType.CustomerPoint, new SymbologyPointFeatureStyle().FeatureType);
            Assert.Equal(FeatureType.CustomerLine, new SymbologyPolylineFeatureStyle().FeatureType);
            Assert.Equal(FeatureType.CustomerPolygon, new SymbologyPolygonFeatureStyle().FeatureType);
        }

        [Fact]
        public void PointStyleBitmapIsMadeOnFirstRead()
        {
            var style = new SymbologyPointFeatureStyle();
            ISymbologyPointBitmap first = style.Bitmap;
            // The first read of Bitmap creates a SymbologyPointBitmap, and later reads return that
            // same object.
            Assert.IsType<SymbologyPointBitmap>(first);
            Assert.Same(first, style.Bitmap);

            // Setting null clears the cached bitmap, so the next read makes a new one. A polyline
            // style has no bitmap and gives null.
            style.Bitmap = null;
            Assert.NotNull(style.Bitmap);
            Assert.NotSame(first, style.Bitmap);
            Assert.Null(new SymbologyPolylineFeatureStyle().Bitmap);
        }

        [Fact]
        public void Job6_NewCategorySettingIsNotAddedToSpecifiedSymbols()
        {
            var line = new ProjectBasicPolylineProperty();
            // NewCategorySetting builds a fresh setting on every call and leaves SpecifiedSymbols
            // untouched; the caller has to add it.
            ISymbologyCategorySetting setting = line.NewCategorySetting();
            Assert.IsType<SymbologyCategorySetting>(setting);
            Assert.NotSame(setting, line.NewCategorySetting());
            Assert.Empty(line.SpecifiedSymbols);

            line.SpecifiedSymbols.Add(setting);
            Assert.Same(setting, line.SpecifiedSymbols[0]);
        }

        [Fact]
        public void Job6_GraduatedRangesAndColourRampsAreEachNodesOwn()
        {
            var point = new ProjectBasicPointProperty();
            var pointSizes = (SymbologyGraduatedSizeSpecific)point.GraduatedSizeRange;
            var lineSizes = (SymbologyGraduatedSizeSpecific)new ProjectBasicPolylineProperty().GraduatedThicknessRange;
            // Point sizes run from 2 to 10, and polyline thickness runs from 1 to 20.
            Assert.Equal(new[] { 2f, 10f }, new[] { pointSizes.SizeFrom, pointSizes.SizeTo });
            Assert.Equal(new[] { 1f, 20f }, new[] { lineSizes.SizeFrom, lineSizes.SizeTo });

            var pointRamp = ((SymbologyGraduatedColorSpecific)point.GraduatedColorRamp).ColorRamp;
            var otherPointRamp = ((SymbologyGraduatedColorSpecific)new ProjectBasicPointProperty().GraduatedColorRamp).ColorRamp;
            var polygonRamp = ((SymbologyGraduatedColorSpecific)new ProjectBasicPolygonProperty().GraduatedColorRamp).ColorRamp;
            // Colours are compared by ToArgb because Color equality also compares names, so
            // Color.Red and the same red made by FromArgb would not be equal. The polygon ramp
            // runs from grey 176,176,176 to red.
            Assert.Equal(Color.FromArgb(176, 176, 176).ToArgb(), polygonRamp.FromColor.ToArgb());
            Assert.Equal(Color.Red.ToArgb(), polygonRamp.ToColor.ToArgb());

            // Changing one point node's ramp leaves another point node and the polygon node at
            // red, so no ramp object is shared.
            pointRamp.ToColor = Color.Blue;
            Assert.Equal(Color.Red.ToArgb(), otherPointRamp.ToColor.ToArgb());
            Assert.Equal(Color.Red.ToArgb(), polygonRamp.ToColor.ToArgb());
        }
    }
}
