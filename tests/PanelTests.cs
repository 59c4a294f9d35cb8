using System.Linq;

using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ATV212InformationTopologyPanel.Tests
{
    public class PanelTests
    {
        [Fact]
        public void OpensWithCaptionsColumnHeadersAndRowHeaders()
        {
            using (ATV212InformationTopologyPanel panel = new ATV212InformationTopologyPanel())
            {
                Assert.Equal("Characteristics", panel.CharacteristicsLabel);
                Assert.Equal("Reference", panel.ReferenceLabel);
                Assert.Equal(new[] { "Card", "Reference", "Serial number", "Version", "Vendor name" }, panel.StructureColumnHeaders);
                Assert.Equal(4, panel.StructureRowsCount);
                Assert.Equal(new[] { "Device", "Control board", "Power board", "Option board" }, Enumerable.Range(0, 4).Select(row => panel.GetStructureRowCells(row)[0]));
            }
        }
    }
}
