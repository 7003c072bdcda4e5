namespace LANNOLOR.Amelia.ProjectNodeData.Interface
{
    /// <summary>Databases supported in Amelia
    /// </summary>
    public enum DBTypes
    {
        /// <summary>
        /// -1 marks no database chosen; PostGIS is 0 and SpatiaLite is 1.
        /// </summary>
        Undefined = -1,
        PostGIS,
        SpatiaLite
    }
}
