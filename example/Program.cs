/*
 * Builds a ProjectRootData with SpatiaLite module settings, puts five symbology nodes of different
 * kinds into a list, and prints the kind, type number, title, visibility and system-layer flag of
 * each. It then reads back the pipe node's default style, runs the MzChart raster's transparency
 * check and prints a new profile plot's axis unit and title font size. Only the style lookup
 * depends on an earlier step: it finds just what was stored under the same option.
 */
using System;
using System.Collections.Generic;
using LANNOLOR.Amelia.ProjectLoaderPFS.Interface.SymbologyCommon;
using LANNOLOR.Amelia.ProjectNodeData.Interface;
using LANNOLOR.Amelia.ProjectNodeData.ProfilePlotCommon;
using LANNOLOR.Amelia.ProjectNodeData.ProjectCommon;
using LANNOLOR.Amelia.ProjectNodeData.SymbologyCommon;
using LANNOLOR.MapSuite.UserControls.Symbology.Data.Interface;

// Builds a small project tree from the library's nodes and prints what the library computes.
public static class Program
{
    public static void Main()
    {
        var project = new ProjectRootData();
        project.ModuleData.DBType = DBTypes.SpatiaLite;
        project.ModuleData.DBFilePath = "town.sqlite";
        Console.WriteLine("Database: {0} at {1}, preview rows {2}", project.ModuleData.DBType,
                          project.ModuleData.DBFilePath, project.GlobalOptions.ReportMaxRowCountPerTablePreview);

        var pipes = new ProjectBasicPolylineProperty { NodeTitle = "Pipes", Visible = true };
        // default(SymbologyOption) is the enum's zero value. The lookup below must use the same
        // key, or GetDefaultFeatureStyle gives null and reading the style throws.
        pipes.PolylineStyles[default(SymbologyOption)] = new SymbologyPolylineFeatureStyle { LineThickness = 2 };
        var depth = new ProjectMzChartRasterSymbologyData("depth.dfs2") { Transparency = 150 };
        var legends = new ProjectLegendCollection { NodeTitle = "Legends" };
        legends.Add(new Legend("Pipe"));
        legends.Add(new Legend("Manhole"));
        var symbology = new ProjectSymbologyRootData { IsList = true };
        var layers = new List<IProjectSymbologyData>
        {
            pipes, new ProjectBackgroundMapData(), depth,
            new ProjectFeatureFileLayerSymbologyData("parcels.shp"), legends
        };
        // SubnodeCount is only a stored number. The root does not hold these layers, so it is set
        // by hand from the list.
        symbology.SubnodeCount = layers.Count;

        Console.WriteLine("Symbology layers: {0}", symbology.SubnodeCount);
        foreach (IProjectSymbologyData layer in layers)
        {
            // For these nodes IsSystemLayer gives true for the pipes and legends nodes and false
            // for the background map, MzChart raster and feature file layers.
            Console.WriteLine("  {0} (Type {1}): title '{2}', visible {3}, system layer {4}", layer.LayerCatogary,
                              layer.Type, layer.NodeTitle, layer.Visible, layer.IsSystemLayer());
        }

        var style = (SymbologyPolylineFeatureStyle)pipes.GetDefaultFeatureStyle(default(SymbologyOption));
        Console.WriteLine("Default pipe style: {0}, thickness {1}", style.FeatureType, style.LineThickness);

        string msg;
        // Transparency 150 lies outside the inclusive range 0 to 100 that the MzChart raster
        // accepts, so this prints false along with the message naming that range.
        bool valid = depth.Validation(out msg);
        Console.WriteLine("MzChart raster at transparency {0}: valid {1}, '{2}'", depth.Transparency, valid, msg);
        Console.WriteLine("Legends: {0}", legends.Count);

        var plot = new ProfilePlotData();
        Console.WriteLine("Profile plot: axis unit '{0}', title font {1} pt", plot.AxisY.Unit.Text, plot.Title.Font.Size);
    }
}
