/*
 * Holds a project's database connection choices (type, server, database name, user credentials,
 * file path and port), plus two module flags and a flag for creating a new database.
 */
namespace LANNOLOR.Amelia.ProjectNodeData.SetupCommon
{
    public class ProjectModuleSelectionData : LANNOLOR.Amelia.ProjectNodeData.Interface.IProjectData
    {
        public Interface.DBTypes DBType
        {
            get;
            set;
        }
        public string ServerName
        {
            get ;
            set ;
        }
        public string DBName
        {
            get;
            set;
        }
        public string UserName
        {
            get;
            set;
        }
        public string Password
        {
            get;
            set;
        }
        public string DBFilePath
        {
            get;
            set;
        }
        /// <summary>
        /// Port defaults to 0 when never set, and this class does not check its range.
        /// </summary>
        public int Port
        {
            get;
            set;
        }
        public bool WaterDistribute
        {
            get;
            set;
        }
        public bool CollectionSystem
        {
            get;
            set;
        }
        public bool CreateNewDB { set; get; }
    }
}
