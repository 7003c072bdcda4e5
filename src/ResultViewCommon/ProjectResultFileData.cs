/*
 * Describes the nodes of a result tree: a root, folders and files, which all share an id, name,
 * title, validity flag, subnode count, list flag and integer type. Only the file node carries a
 * path and a ProjectResultTsFileProperties object with a time range, time step and contained data
 * types, and the root adds a Visible flag. Every value is plain settable state with no checks, so
 * keeping SubnodeCount in line with the real children is left to the code that fills these
 * objects.
 */
using System;
using System.Collections.Generic;


namespace LANNOLOR.Amelia.ProjectNodeData.ResultViewCommon
{
    /// <summary>
    /// class for project scenario result file list. show and hide
    /// </summary>
    public class ProjectResultFileData : Interface.IProjectResultTsData
    {
        public string FilePath
        {
            get;
            set;
        }
        public System.Guid Id
        {
            get;
            set;
        }
        public string Name
        {
            get;
            set;
        }
        public string Title
        {
            get;
            set;
        }
        public bool Valid
        {
            get;
            set;
        }

        public int SubnodeCount
        {
            get;
            set;
        }

        public bool IsList
        {
            get;
            set;
        }

        public int Type
        {
            get;
            set;
        }

        /// <summary>
        /// This is not created by the class, so it is null until assigned; FilePath here and
        /// FileProperties.FilePath are separate values that are not kept in sync.
        /// </summary>
        public ProjectResultTsFileProperties FileProperties
        {
            get;
            set;
        }
    }

    public class ProjectResultTsFileProperties
    {
        public DateTime BeginDate;
        public DateTime EndDate;
        /// <summary>
        /// These are public fields, not properties. Only DataTypesContained is initialised, to an
        /// empty dictionary, so lookups on a new instance find no keys instead of failing on null.
        /// </summary>
        public Dictionary<string, bool> DataTypesContained = new Dictionary<string, bool>();
        public int FirstTimeStep;
        public string HintSelectionID;
        public int LastTimeStep;
        public Guid SourceId;
        public int TimeStep;
        public int TsType;
        public bool UseFullTime;
        public string FilePath;
    }

    public class ProjectResultFolderData : Interface.IProjectResultTsData
    {
        public Guid Id
        {
            get;
            set;
        }
        public string Name
        {
            get;
            set;
        }
        public string Title
        {
            get;
            set;
        }
        public bool Valid
        {
            get;
            set;
        }

        /// <summary>
        /// The explicit backing field behaves like an auto-property and starts at zero.
        /// </summary>
        private int _subnodeCount;
        public int SubnodeCount
        {
            get { return _subnodeCount; }
            set { _subnodeCount = value; }
        }

        public bool IsList
        {
            get;
            set;
        }

        public int Type
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Root node of a scenario result. It includes all the result file nodes
    /// </summary>
    public class ProjectResultRootData : Interface.IProjectResultTsData
    {
        public bool Visible
        {
            get;
            set;
        }
        public System.Guid Id
        {
            get;
            set;
        }
        public string Name
        {
            get;
            set;
        }
        public string Title
        {
            get;
            set;
        }
        public bool Valid
        {
            get;
            set;
        }
        public int SubnodeCount
        {
            get;
            set;
        }

        public bool IsList
        {
            get;
            set;
        }

        public int Type
        {
            get;
            set;
        }
    }
}
