/*
 * Checks the legend and custom label collections as lists, and the starting state of a new Legend.
 * Each collection keeps a stored count apart from its number of items, and the two never move
 * together.
 */
using System.Drawing;
using System.Linq;
using LANNOLOR.Amelia.ProjectLoaderPFS.Interface.SymbologyCommon;
using LANNOLOR.Amelia.ProjectNodeData.Interface;
using Xunit;

namespace LANNOLOR.Amelia.ProjectNodeData.Tests
{
    /// <summary>Job 7: legends and custom labels.</summary>
    public class LegendTests
    {
        [Fact]
        public void Job7_LegendCollectionIsAListWithALiveCount()
        {
            // LegendCount is a plain stored number. Adding three legends leaves it at 5, while
            // Count follows the items.
            var legends = new ProjectLegendCollection { LegendCount = 5 };
            Legend pipe = new Legend("pipe"), manhole = new Legend("manhole"), outlet = new Legend("outlet");
            legends.Add(pipe);
            legends.Add(outlet);
            // Insert at 1 shifts outlet to index 2, so the order is pipe, manhole, outlet.
            legends.Insert(1, manhole);

            Assert.Equal(3, legends.Count);
            Assert.Equal(5, legends.LegendCount);
            Assert.Equal(1, legends.IndexOf(manhole));
            Assert.Same(outlet, legends[2]);
            Assert.Equal(new[] { "pipe", "manhole", "outlet" }, legends.Select(l => l.LegendId));

            legends.RemoveAt(0);
            Assert.True(legends.Remove(outlet));
            Assert.Equal(1, legends.Count);
            Assert.Same(manhole, legends.Legends[0]);
            // After two removals only index 0 exists, so index 1 throws as List<T> does.
            Assert.Throws<System.ArgumentOutOfRangeException>(() => legends[1]);
        }

        [Fact]
        public void Job7_CustomLabelCollectionCountsItsLabels()
        {
            var labels = new ProjectCustomLabelCollection { CustomLabelCount = 4 };
            CustomLabel north = new CustomLabel { Text = "N" }, scale = new CustomLabel { Text = "1:500" };
            labels.Add(north);
            labels.Add(scale);
            // Writing Count has no effect: it still reports the two labels added.
            labels.Count = 9;

            Assert.Equal(2, labels.Count);
            Assert.Equal(4, labels.CustomLabelCount);
            Assert.True(labels.Contains(scale));
            Assert.Equal(new[] { "N", "1:500" }, labels.Select(l => l.Text));

            Assert.True(labels.Remove(north));
            Assert.Same(scale, labels.CustomLabels.Single());
        }

        [Fact]
        public void Job7_NewLegendShowsItsIdHiddenAtTheOrigin()
        {
            // A new legend takes its id as Text and starts hidden at 0,0, with a 4-point generic
            // serif font and no symbol.
            var legend = new Legend("pipe");
            Assert.Equal("pipe", legend.Text);
            Assert.False(legend.Show);
            Assert.Equal(0f, legend.X);
            Assert.Equal(0f, legend.Y);
            Assert.Equal(4f, legend.Font.Size);
            Assert.Equal(FontFamily.GenericSerif.Name, legend.Font.FontFamily.Name);
            Assert.Null(legend.symbol);
        }
    }
}
