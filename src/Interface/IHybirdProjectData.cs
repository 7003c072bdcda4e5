/*
 * Project data node with a subnode count, a list flag and an integer type.
 */
namespace LANNOLOR.Amelia.ProjectNodeData.Interface
{
    public interface IHybirdProjectData : IProjectData
    {
        int SubnodeCount { get; set; }
        bool IsList { get; set; }
        int Type { get; set; }
    }
}
