namespace LANNOLOR.Amelia.ProjectNodeData.Interface
{
    /// <summary>
    /// Base of every node of the project tree. It marks a node only and holds no member.
    /// </summary>
    public interface IProjectData
    {
    }
}
