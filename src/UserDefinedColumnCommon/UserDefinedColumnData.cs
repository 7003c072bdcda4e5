/*
 * Project data for user-defined columns: each column names its table, header text and field, with
 * a System.Data DbType and an expression.
 */
using System.Data;
using LANNOLOR.Amelia.ProjectNodeData.Interface;

namespace LANNOLOR.Amelia.ProjectNodeData.UserDefinedColumnCommon
{
    public class UserDefinedColumnData : IProjectData
    {
        public bool IsDerived { get; set; }
        public string TableName { get; set; }
        public string HeaderText { get; set; }
        public string Field { get; set; }
        public DbType DataType { get; set; }
        public string Expression { get; set; }
    }


    /// <summary>
    /// Root list node; it holds only a subnode count.
    /// </summary>
    public class UserDefinedColumnRootData : IListProjectData
    {
        public int SubnodeCount { get; set; }
    }
}
