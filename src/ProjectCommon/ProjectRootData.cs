using LANNOLOR.Amelia.ProjectNodeData.SetupCommon;

namespace LANNOLOR.Amelia.ProjectNodeData.ProjectCommon
{
    /// <summary>
    /// global options for the ameila. Everything not related to 'project'
    /// </summary>
    public class AmeliaGlobalOptions : Interface.IProjectData
    {
        /// <summary>
        /// Editor style switch. Not initialized, so it defaults to false.
        /// </summary>
        public bool SingleEditorStyle { get; set; }

        /// <summary>
        /// Both warnings default to on, so a fresh options object prompts the user until the user
        /// turns them off.
        /// </summary>
        private bool _showWarningOnScenarioChange = true;
        /// <summary>
        /// Gets or sets a value indicating whether [show warning on scenario change].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [show warning on scenario change]; otherwise, <c>false</c>.
        /// </value>
        public bool ShowWarningOnScenarioChange
        {
            get { return _showWarningOnScenarioChange; }
            set { _showWarningOnScenarioChange = value; }
        }


        private bool _showWarningOnScenarioReport = true;
        /// <summary>
        /// Gets or sets a value indicating whether [show warning on scenario report].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [show warning on scenario report]; otherwise, <c>false</c>.
        /// </value>
        public bool ShowWarningOnScenarioReport
        {
            get { return _showWarningOnScenarioReport; }
            set { _showWarningOnScenarioReport = value; }
        }


        /// <summary>
        /// Row caps per table: 200 for preview and 1000 for export. The setters accept any int,
        /// including zero or negative values.
        /// </summary>
        private int _reportMaxRowCountPerTablePreview = 200;
        /// <summary>
        /// Gets or sets the report maximum row count per table preview.
        /// </summary>
        /// <value>
        /// The report maximum row count per table preview.
        /// </value>
        public int ReportMaxRowCountPerTablePreview
        {
            get { return _reportMaxRowCountPerTablePreview; }
            set { _reportMaxRowCountPerTablePreview = value; }
        }

        private int _reportMaxRowCountPerTableExport = 1000;
        /// <summary>
        /// Gets or sets the report maximum row count per table export.
        /// </summary>
        /// <value>
        /// The report maximum row count per table export.
        /// </value>
        public int ReportMaxRowCountPerTableExport
        {
            get { return _reportMaxRowCountPerTableExport; }
            set { _reportMaxRowCountPerTableExport = value; }
        }
    }

    /// <summary>
    /// Project root. The module data and global options are created eagerly, so they are never null
    /// unless a caller assigns null.
    /// </summary>
    public class ProjectRootData : LANNOLOR.Amelia.ProjectNodeData.Interface.IProjectData
    {
        private ProjectModuleSelectionData _moduleInfo = new ProjectModuleSelectionData();
        /// <summary>
        /// Gets or sets the module data.
        /// </summary>
        /// <value>
        /// The module data.
        /// </value>
        public ProjectModuleSelectionData ModuleData
        {
            // The setter accepts null. After that the getter returns null and the eager default no
            // longer protects readers.
            set { _moduleInfo = value; }
            get { return _moduleInfo; }
        }

        /// <summary>
        /// global options for the ameila. Everything not related to 'project'
        /// </summary>
        private AmeliaGlobalOptions _globalOptions = new AmeliaGlobalOptions();
        /// <summary>
        /// Gets or sets the global options.
        /// </summary>
        /// <value>
        /// The global options.
        /// </value>
        public AmeliaGlobalOptions GlobalOptions
        {
            // The whole options object is replaced, not merged. Any option missing from the new
            // object gets the AmeliaGlobalOptions default.
            set { _globalOptions = value; }
            get { return _globalOptions; }
        }
    }
}
