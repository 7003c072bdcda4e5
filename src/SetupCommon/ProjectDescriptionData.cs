/*
 * Holds a project's title and description; Title uses an explicit backing field but stores the
 * value unchanged, with no trimming or checks.
 */
namespace LANNOLOR.Amelia.ProjectNodeData.SetupCommon
{
    public class ProjectDescriptionData : Interface.IProjectData
    {
        private string _title;
        public string Title
        {
            get { return _title; }
            set
            {
                _title=value;
            }
        }
        public string Description
        {
            get;
            set;
        }
    }
}
