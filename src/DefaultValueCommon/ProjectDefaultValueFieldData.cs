namespace LANNOLOR.Amelia.ProjectNodeData.DefaultValueCommon
{
    /// <summary>
    /// One default entry pairs a field name with its default value. Both are strings, so callers
    /// convert the value to the column's type.
    /// </summary>
    public class ProjectDefaultValueFieldData : Interface.IProjectData
    {
         /// <summary>
        /// Gets or sets the name of the field.
        /// </summary>
        /// <value>
        /// The name of the field.
        /// </value>
        public string FieldName { get; set; }
        /// <summary>
        /// Gets or sets the default value.
        /// </summary>
        /// <value>
        /// The default value.
        /// </value>
        public string DefaultValue { get; set; }
    }
}
