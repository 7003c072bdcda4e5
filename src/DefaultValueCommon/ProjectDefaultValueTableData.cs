namespace LANNOLOR.Amelia.ProjectNodeData.DefaultValueCommon
{
    /// <summary>
    /// Groups the default values of one table. Count is stored as given and not derived from any
    /// list in this class.
    /// </summary>
    public class ProjectDefaultValueTableData : LANNOLOR.Amelia.ProjectNodeData.Interface.IProjectData
    {
        /// <summary>
        /// Gets or sets the name of the table.
        /// </summary>
        /// <value>
        /// The name of the table.
        /// </value>
        public string TableName{ get; set; }
        /// <summary>
        /// Gets or sets the count.
        /// </summary>
        /// <value>
        /// The count.
        /// </value>
        public int Count { get; set; }
    }
}
