/*
 * Symbology layer node; the shown implementation maps the inherited integer Type onto
 * LayerCatogary by a cast.
 */
namespace LANNOLOR.Amelia.ProjectNodeData.Interface
{
    public interface IProjectSymbologyData : IHybirdProjectData
    {
        string NodeKeyName { get; set; }
        string NodeTitle { get; set; }
        bool Visible { get; set; }
        LayerCatogary LayerCatogary { get; set; }
    }
}
