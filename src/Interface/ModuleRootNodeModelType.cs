/*
 * Selects which model a module root node covers: CS, WD or both.
 */
namespace LANNOLOR.Amelia.ProjectNodeData.Interface
{
    public enum ModuleRootNodeModelType
    {
        CSModel = 0,
        WDModel =1,
        Both=2
    }
}
