/*
 * Holds a list of named items under one project node, each marked as included or not. SubNodeItems
 * is a public field that stays null until assigned.
 */
using System.Collections.Generic;

namespace LANNOLOR.Amelia.ProjectNodeData.SetupCommon
{
    public class ListBackNodeDataItem
    {
        public string Name
        {
            get;
            set;
        }
        public bool IsInclude
        {
            get;
            set;
        }
    }

    public class ListBackNodeData : Interface.IProjectData
    {
        public List<ListBackNodeDataItem> SubNodeItems;
    }
}
