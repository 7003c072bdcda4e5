/*
 * Stores a profile plot root's child node count, starting at zero.
 */
namespace LANNOLOR.Amelia.ProjectNodeData.ProfilePlotCommon
{
    public class ProfilePlotRootData : Interface.IListProjectData
    {
        public int SubnodeCount
        {
            set;
            get;
        }
    }
}
