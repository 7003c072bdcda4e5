/*
 * Result time-series project data: a Guid identity, a name, a title and a validity flag.
 */
using System;

namespace LANNOLOR.Amelia.ProjectNodeData.Interface
{
    public interface IProjectResultTsData : IProjectData
    {        
        Guid Id { get; set; }

        string Name { get; set; }

        string Title { get; set; }

        bool Valid { get; set; }
    }
}
