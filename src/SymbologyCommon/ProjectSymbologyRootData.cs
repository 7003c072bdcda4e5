/*
 * Data for the symbology root node of the project tree: visibility, subnode count, a list flag and
 * an integer Type, all stored as given and not initialised here.
 */
using LANNOLOR.Amelia.ProjectNodeData.Interface;

namespace LANNOLOR.Amelia.ProjectNodeData.SymbologyCommon
{
    /// <summary>
    /// Symbology Root node.
    /// </summary>
    public class ProjectSymbologyRootData : IHybirdProjectData
    {
        #region Implementation of IHybirdProjectData

        public bool Visible
        {
            get; set;
        }

        public int SubnodeCount
        {
            get; set;
        }

        public bool IsList
        {
            get; set;
        }

        /// <summary>
        /// A plain stored number, not derived from a LayerCatogary as it is in the layer node
        /// classes.
        /// </summary>
        public int Type
        {
            get; set;
        }

        #endregion
    }
}
