/*
 * Point marker shape for symbology: circle (0) or square (1).
 */
namespace LANNOLOR.Amelia.ProjectLoaderPFS.Interface.SymbologyCommon
{
    public enum PointStyleEnumCommon
    {
        Circle = 0, Square = 1
    }
}
