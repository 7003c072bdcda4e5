namespace LANNOLOR.Amelia.ProjectNodeData.SetupCommon
{
    /// <summary>
    /// information of DEM 
    /// </summary>
    public class ProjectDEMData : Interface.IProjectData
    {
        /// <summary>
        /// path of DEM file in local disk
        /// </summary>
        public string DEMFileLocation
        {
            // Stored as given. The file is not checked for existence here.
            get;
            set;
        }

        /// <summary>
        /// surface water
        /// </summary>
        public bool RiverTracing
        {
            get;
            set;
        }

        /// <summary>
        /// auto calculate the banks on cross sections
        /// </summary>
        public bool XSecDigitization
        {
            get;
            set;
        }

        /// <summary>
        /// the file format of the DEM
        /// </summary>
        public int FileFormat
        {
            get;
            set;
        }

        /// <summary>
        /// the coordinate system of the DEM file
        /// </summary>
        public int CoordinateSystem
        {
            get;
            set;
        }

        /// <summary>
        /// the Z value of the DEM file
        /// </summary>
        public int ZValueType
        {
            get;
            set;
        }

        
    }
}
