/*
 * Holds a project's coordinate system setup: a file location, a map projection string and two
 * flags, all plain settable values with language defaults.
 */
namespace LANNOLOR.Amelia.ProjectNodeData.SetupCommon
{
    public class ProjectCoordinateSystemData : Interface.IProjectData
    {
        public string FileLocation
        {
            get;
            set;
        }
        public bool ApplyToDEM
        {
            get;
            set;
        }
        public bool WorkWithLocalSystem
        {
            get;
            set;
        }
        public string MapProjection
        {
            get;
            set;
        }
    }
}
