/*
 * Kinds of project file reader, such as setup, symbology, result view and layout.
 */
namespace LANNOLOR.Amelia.ProjectNodeData.Interface
{
    public enum ProjectFileReaderEnum
    {
        SetupReader,
        SymbologyReader,
        ResultViewReader,
        DefaultValueReader,
        UserDefinedColumnReader,
        ProfilePlotReader,
        LayoutReader
    }
}
