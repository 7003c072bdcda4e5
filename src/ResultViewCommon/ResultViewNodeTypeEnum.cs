/*
 * Kind of result view node: unknown, file, folder or root.
 */
namespace LANNOLOR.Amelia.ProjectNodeData.ResultViewCommon
{
    public enum ResultViewNodeTypeEnum
    {
        UnKnown = 0,
        File = 1,
        Folder = 2,
        Root = 3
    }
}
