/*
 * Layer categories with fixed values; the integer Type property casts to and from these, so
 * renumbering changes stored types.
 */
namespace LANNOLOR.Amelia.ProjectNodeData.Interface
{
    public enum LayerCatogary
    {
        None = 0,
        Common =1,
        CSNetwork = 2,
        CSBoundary = 3,
        WDNetwork = 4,
        WDBoundary = 5,
        Flooding2D = 6,
        BackgroundMap =7,
        Custom_Image = 8,
        Custom_FeatureClass = 9,
        Custom_Raster_MzChart = 10,
        Custom_Raster_ThinkGeo = 11
    }
}
