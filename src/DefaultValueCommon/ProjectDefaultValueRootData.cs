namespace LANNOLOR.Amelia.ProjectNodeData.DefaultValueCommon
{
    /// <summary>
    /// Root node of the default value tree. Count is set by whoever builds the tree and is not
    /// checked against any list here.
    /// </summary>
    public class ProjectDefaultValueRootData : Interface.IProjectData
    {
        /// <summary>
        /// Gets or sets the count.
        /// </summary>
        /// <value>
        /// The count.
        /// </value>
        public int Count { get; set; }
    }
}
