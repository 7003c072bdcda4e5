/*
 * Records the chosen simulation module type as an integer, plus a set of on/off flags for optional
 * features; every flag starts false, so a new instance enables nothing until set.
 */
namespace LANNOLOR.Amelia.ProjectNodeData.SetupCommon
{
    public class ProjectSimulationModule : LANNOLOR.Amelia.ProjectNodeData.Interface.IProjectData
    {
        /// <summary>
        /// ModuleType is an unconstrained int; this class does not check it against any set of
        /// values.
        /// </summary>
        public int ModuleType
        {
            get;
            set;
        }
        public bool EnableCollectionSystem
        {
            get;
            set;
        }
        public bool EnableWaterQuality
        {
            get;
            set;
        }

        public bool EnableProcessDesc
        {
            get;
            set;
        }
        public bool EnableLongTimeStat
        {
            get;
            set;
        }
        public bool EnableRealTimeControl
        {
            get;
            set;
        }
        public bool EnableSedTransport
        {
            get;
            set;
        }
        public bool Enable2DOverland
        {
            get;
            set;
        }
        public bool EnableRainFall
        {
            get;
            set;
        }
        public bool EnableSurfaceRunoff
        {
            get;
            set;
        }
    }
}
