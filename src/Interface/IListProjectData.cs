/*
 * Project data node for a list, tracking only its subnode count.
 */
namespace LANNOLOR.Amelia.ProjectNodeData.Interface
{
    public interface IListProjectData : IProjectData
    {
        int SubnodeCount { get; set; }
    }
}
