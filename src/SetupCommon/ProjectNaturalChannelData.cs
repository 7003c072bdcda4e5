namespace LANNOLOR.Amelia.ProjectNodeData.SetupCommon
{
    public class ProjectNaturalChannelData : Interface.IProjectData
    {
        public string FilePath
        {
            get;
            set;
        }
    }
}
