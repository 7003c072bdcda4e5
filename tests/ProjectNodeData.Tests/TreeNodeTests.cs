/*
 * Checks that the result view, default value, user-defined column and profile plot nodes hold what
 * callers set and start from their defaults. Result nodes share IProjectResultTsData and store
 * their kind as an int taken from ResultViewNodeTypeEnum. The tree here is a flat list whose
 * SubnodeCount values are set by hand. The profile plot test walks through the defaults of its
 * title, axes and visual range, and shows that adding series and labels touches nothing else.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using LANNOLOR.Amelia.ProjectNodeData.DefaultValueCommon;
using LANNOLOR.Amelia.ProjectNodeData.Interface;
using LANNOLOR.Amelia.ProjectNodeData.ProfilePlotCommon;
using LANNOLOR.Amelia.ProjectNodeData.ResultViewCommon;
using LANNOLOR.Amelia.ProjectNodeData.UserDefinedColumnCommon;
using Xunit;

namespace LANNOLOR.Amelia.ProjectNodeData.Tests
{
    /// <summary>Jobs 8 to 11: result view, default values, user-defined columns, profile plot.</summary>
    public class TreeNodeTests
    {
        [Fact]
        public void Job8_ResultTreeNodesAreResultTsData()
        {
            var file = new ProjectResultFileData
            {
                Id = Guid.NewGuid(), Name = "run1", FilePath = "run1.res1d", Type = (int)ResultViewNodeTypeEnum.File,
                FileProperties = new ProjectResultTsFileProperties { FirstTimeStep = 0, LastTimeStep = 24, TimeStep = 1 }
            };
            // DataTypesContained already exists on new file properties, so its indexer can be
            // written straight away.
            file.FileProperties.DataTypesContained["WaterLevel"] = true;
            var tree = new List<IProjectResultTsData>
            {
                new ProjectResultRootData { Id = Guid.NewGuid(), Title = "Scenario A", SubnodeCount = 1, Type = (int)ResultViewNodeTypeEnum.Root },
                new ProjectResultFolderData { Id = Guid.NewGuid(), Title = "Runs", SubnodeCount = 1, Type = (int)ResultViewNodeTypeEnum.Folder },
                file
            };

            Assert.Equal("Scenario A", tree[0].Title);
            Assert.Equal(1, ((ProjectResultFolderData)tree[1]).SubnodeCount);
            Assert.Equal("run1", tree[2].Name);
            Assert.True(((ProjectResultFileData)tree[2]).FileProperties.DataTypesContained["WaterLevel"]);
            // A file node built without a Type reads back as UnKnown.
            Assert.Equal(ResultViewNodeTypeEnum.UnKnown, (ResultViewNodeTypeEnum)new ProjectResultFileData().Type);
        }

        [Fact]
        public void Job9_DefaultValueTreeHoldsTablesAndFields()
        {
            // Count on the root and table nodes is a stored number, not derived from the nodes
            // that follow.
            var nodes = new List<IProjectData>
            {
                new ProjectDefaultValueRootData { Count = 1 },
                new ProjectDefaultValueTableData { TableName = "Pipe", Count = 1 },
                new ProjectDefaultValueFieldData { FieldName = "Diameter", DefaultValue = "0.3" }
            };
            Assert.Equal(1, ((ProjectDefaultValueRootData)nodes[0]).Count);
            Assert.Equal("Pipe", ((ProjectDefaultValueTableData)nodes[1]).TableName);
            Assert.Equal("0.3", ((ProjectDefaultValueFieldData)nodes[2]).DefaultValue);
        }

        [Fact]
        public void Job10_UserDefinedColumnsUnderTheirRoot()
        {
            IListProjectData root = new UserDefinedColumnRootData { SubnodeCount = 1 };
            // The expression is kept as text; nothing here evaluates it.
            IProjectData column = new UserDefinedColumnData
            {
                TableName = "Pipe", Field = "Slope", HeaderText = "Slope (%)", DataType = DbType.Double,
                IsDerived = true, Expression = "(UpLevel - DownLevel) / Length * 100"
            };
            Assert.Equal(1, root.SubnodeCount);
            Assert.Equal(DbType.Double, ((UserDefinedColumnData)column).DataType);
            Assert.True(((UserDefinedColumnData)column).IsDerived);
        }

        [Fact]
        public void Job11_ProfilePlotStartsWithItsDefaults()
        {
            var plot = new ProfilePlotData();
            // The title size and the subtitle font size both start at 8, and the title colour
            // equals Color.Black.
            Assert.Equal(8f, plot.Title.Size);
            Assert.Equal(8f, plot.SubTitle.Font.Size);
            Assert.Equal(Color.Black, plot.Title.Color);
            Assert.Empty(plot.Series);
            Assert.Empty(plot.Labels);
            // The two axes are separate objects, so changing one leaves the other alone.
            Assert.NotSame(plot.AxisX, plot.AxisY);

            Axis axis = plot.AxisX;
            // AxisX starts with unit m shown, label shown, title hidden and aligned Far, and the
            // Automatic number format.
            Assert.Equal("m", axis.Unit.Text);
            Assert.True(axis.Unit.Visible && axis.Label.Visible);
            Assert.False(axis.Title.Visible);
            Assert.Equal(StringAlignment.Far, axis.TitleAlignment);
            Assert.Equal("Automatic", axis.NumericFormat);

            Range range = axis.VisualRange;
            // A new visual range is automatic, with NaN for both limits and a ratio of 1 that is
            // switched off.
            Assert.True(range.Auto);
            Assert.True(double.IsNaN(range.Min) && double.IsNaN(range.Max));
            Assert.False(range.RatioEnabled);
            Assert.Equal(1m, range.Ratio);

            plot.Series.Add(new SeriesAppearance { Name = "Invert", IsExtraXAxis = true });
            plot.Labels.Add(new Label { Text = "MH1", Chainage = 12.5 });
            // SeriesXAxisExtra is a list of its own: adding a series flagged IsExtraXAxis to
            // Series does not put it there.
            Assert.Empty(plot.SeriesXAxisExtra);
            Assert.Equal(1, new ProfilePlotRootData { SubnodeCount = 1 }.SubnodeCount);
        }
    }
}
