/*
 * Checks the project root's module selection and global options, and that the setup nodes keep the
 * values given to them. ProjectRootData returns the same ModuleData object on every read, so edits
 * made through a local reference show through the root. The GlobalOptions setter replaces the
 * whole object, so a fresh AmeliaGlobalOptions brings back every default it does not set.
 */
using System.Collections.Generic;
using LANNOLOR.Amelia.ProjectNodeData.Interface;
using LANNOLOR.Amelia.ProjectNodeData.ProjectCommon;
using LANNOLOR.Amelia.ProjectNodeData.SetupCommon;
using Xunit;

namespace LANNOLOR.Amelia.ProjectNodeData.Tests
{
    /// <summary>Job 1: project setup and options.</summary>
    public class SetupTests
    {
        [Fact]
        public void Job1_ProjectRootHandsOutModuleSelectionAndOptions()
        {
            var root = new ProjectRootData();
            ProjectModuleSelectionData module = root.ModuleData;
            module.DBType = DBTypes.PostGIS;
            module.ServerName = "localhost";
            module.Port = 5432;
            module.DBName = "amelia";
            module.CreateNewDB = true;
            module.CollectionSystem = true;

            Assert.Same(module, root.ModuleData);
            Assert.Equal(DBTypes.PostGIS, root.ModuleData.DBType);
            Assert.Equal(5432, root.ModuleData.Port);
            Assert.True(root.ModuleData.CreateNewDB);
            // WaterDistribute is not set above and stays false; setting CollectionSystem does not
            // turn it on.
            Assert.False(root.ModuleData.WaterDistribute);

            // A fresh root has both scenario warnings on, 200 rows per table in preview and 1000
            // in export.
            AmeliaGlobalOptions options = root.GlobalOptions;
            Assert.True(options.ShowWarningOnScenarioChange);
            Assert.True(options.ShowWarningOnScenarioReport);
            Assert.Equal(200, options.ReportMaxRowCountPerTablePreview);
            Assert.Equal(1000, options.ReportMaxRowCountPerTableExport);
        }

        [Fact]
        public void ReplacingGlobalOptionsReplacesThemWhole()
        {
            var root = new ProjectRootData();
            root.GlobalOptions.ReportMaxRowCountPerTablePreview = 50;
            root.GlobalOptions.ShowWarningOnScenarioChange = false;

            // The edits made to the old object are lost: preview returns to 200 and the warning to
            // true, while export takes the 10 given here.
            root.GlobalOptions = new AmeliaGlobalOptions { ReportMaxRowCountPerTableExport = 10 };

            Assert.Equal(200, root.GlobalOptions.ReportMaxRowCountPerTablePreview);
            Assert.True(root.GlobalOptions.ShowWarningOnScenarioChange);
            Assert.Equal(10, root.GlobalOptions.ReportMaxRowCountPerTableExport);
        }

        [Fact]
        public void Job1_SetupNodesHoldWhatTheCallerSets()
        {
            var backNodes = new ListBackNodeData
            {
                SubNodeItems = new List<ListBackNodeDataItem> { new ListBackNodeDataItem { Name = "DEM", IsInclude = true } }
            };
            // ModuleType is a plain int. Setting it and Enable2DOverland leaves
            // EnableCollectionSystem at its default of false.
            var modules = new ProjectSimulationModule { ModuleType = 2, Enable2DOverland = true };
            var nodes = new List<IProjectData>
            {
                new ProjectDescriptionData { Title = "Town", Description = "Drainage" },
                new ProjectCoordinateSystemData { MapProjection = "UTM 32N", ApplyToDEM = true },
                new ProjectDEMData { DEMFileLocation = "dem.asc", XSecDigitization = true, ZValueType = 1 },
                modules,
                new ProjectNaturalChannelData { FilePath = "channel.xns" },
                backNodes
            };

            Assert.Equal("Town", ((ProjectDescriptionData)nodes[0]).Title);
            Assert.True(((ProjectCoordinateSystemData)nodes[1]).ApplyToDEM);
            Assert.Equal("dem.asc", ((ProjectDEMData)nodes[2]).DEMFileLocation);
            Assert.True(modules.Enable2DOverland);
            Assert.False(modules.EnableCollectionSystem);
            Assert.Equal("channel.xns", ((ProjectNaturalChannelData)nodes[4]).FilePath);
            Assert.True(backNodes.SubNodeItems[0].IsInclude);
        }
    }
}
