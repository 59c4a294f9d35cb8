using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using ArchitectureLayer.Architecture;
using ParametersManager.Architecture;
using ParametersManager.Valorizations.Attributes;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ATV212InformationTopologyPanel.Tests
{
    /// <summary>
    /// The panel's jobs, each through the panel as the example joins it: a kernel filled by the
    /// stand-in's loader, SetKernel, and the linker's notifications.
    /// </summary>
    public class PanelTests
    {
        /// <summary>
        /// These are the path prefixes: the provider name, '|', then an attribute path ending in
        /// ATB#, so that appending a name gives a full path. Identification attributes sit under
        /// the parameter Drive_Identification. Environment attributes sit directly under their
        /// configuration.
        /// </summary>
        private const string Id = "ATV212#SystemDeviceModule#SystemDeviceModule.CD.ParameterModel|MDL#Topology|CFG#Drive_Current|PRM#Drive_Identification|ATB#";
        private const string Env = "ATV212#SystemDeviceModule#SystemDeviceModule.CD.ExtraData.ParameterModel|MDL#Environment|CFG#CompatibleData|ATB#";

        /// <summary>
        /// These are the baseline lines. Displayed Firmware Version and both environment attributes
        /// start empty, so anything the panel seeds or writes there shows up in the checks.
        /// </summary>
        private static readonly string[] Drive =
        {
            Id + "Drive_Reference=ATV212HU15M3X",
            Id + "Drive_Nominal Power=1.5 kW",
            Id + "Drive_FB58=41",
            Id + "Drive_Supply Voltage=240 V",
            Id + "Drive_Hardware Type=IP21",
            Id + "Drive_Software Version=V1.0",
            Id + "Drive_Firmware Version=V5.4IE48",
            Id + "Drive_Displayed Firmware Version=",
            Id + "Drive_Product serial number=SN1",
            Id + "Drive_Vendor name=Vendor",
            Id + "Drive_Internal Card 1 Info.Serial number=CB1",
            Id + "Drive_Internal Card 1 Info.Version=V1.2",
            Id + "Drive_Internal Card 2 Info.Serial number=PB1",
            Id + "Drive_Internal Card 2 Info.Version=V1.0",
            Id + "Drive_Option Card Name=Fieldbus card",
            Id + "Drive_Option Card Reference=OPT1",
            Id + "Drive_Option Card Serial=OC1",
            Id + "Drive_Option Card Version=V2.1",
            Id + "Drive_FB05=12",
            Env + "Drv_FB05=",
            Env + "Drv_FE08=",
        };

        /// <summary>
        /// No kernel is handed in here, so these captions, headers and row names exist from
        /// construction alone.
        /// </summary>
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

        /// <summary>
        /// This checks values delivered during SetKernel and then changes made later through
        /// ChangeFromString, which reach the panel by the linker's Changed handlers.
        /// </summary>
        [Fact]
        public void ShowsTheIdentificationAndItsLaterChanges()
        {
            Kernel kernel;
            using (ATV212InformationTopologyPanel panel = Open(out kernel))
            {
                Assert.Equal("ATV212HU15M3X", panel.ReferenceValue);
                Assert.Equal("1.5 kW", panel.NominialCurrentValue);
                // Drive_FB58=41 is expected to show as "4.1 A". Later, the non-numeric "n/a" is
                // expected as "n/a A", with the unit still added.
                Assert.Equal("4.1 A", panel.CurrentRatingMaxValue);
                Assert.Equal("240 V", panel.ControlVoltageValue);
                Assert.Equal("IP21", panel.HardwareTypeValue);
                Assert.Equal("V1.0", panel.SoftwareReleaseValue);
                // Row 0 shows the firmware as V5.4IE48 because the empty Displayed Firmware
                // Version was seeded from Firmware Version. Rows 1 and 2 have no reference or
                // vendor. Row 3's first cell is the option card's name rather than the "Option
                // board" header.
                Assert.Equal(new[] { "Device", "ATV212HU15M3X", "SN1", "V5.4IE48", "Vendor" }, panel.GetStructureRowCells(0));
                Assert.Equal(new[] { "Control board", string.Empty, "CB1", "V1.2", string.Empty }, panel.GetStructureRowCells(1));
                Assert.Equal(new[] { "Power board", string.Empty, "PB1", "V1.0", string.Empty }, panel.GetStructureRowCells(2));
                Assert.Equal(new[] { "Fieldbus card", "OPT1", "OC1", "V2.1", string.Empty }, panel.GetStructureRowCells(3));

                Attribute(kernel, Id + "Drive_FB58").ChangeFromString(this, "n/a");
                Attribute(kernel, Id + "Drive_Option Card Serial").ChangeFromString(this, "OC2");
                Assert.Equal("n/a A", panel.CurrentRatingMaxValue);
                Assert.Equal("OC2", panel.GetStructureRowCells(3)[2]);
            }
        }

        /// <summary>
        /// Column 1 of row 0 is the reference and column 3 is the firmware. A value absent from its
        /// SupportedValues list gets " &lt;NOT_SUPPORTED&gt;" appended and a red fore color. For
        /// example, ATV212HU40M3X is not in "ATV212H075M3X;ATV212HU15M3X". An empty value is never
        /// flagged.
        /// </summary>
        [Theory]
        [InlineData("Drive_Reference=ATV212HU40M3X", 1, "ATV212HU40M3X <NOT_SUPPORTED>", true)]
        [InlineData("Drive_Reference=ATV212H075M3X", 1, "ATV212H075M3X", false)]
        [InlineData("Drive_Reference=", 1, "", false)]
        [InlineData("Drive_Firmware Version=V5.0IE40", 3, "V5.0IE40 <NOT_SUPPORTED>", true)]
        [InlineData("Drive_Firmware Version=V5.1IE41", 3, "V5.1IE41", false)]
        public void FlagsValuesNotInTheirSupportedList(string line, int column, string shown, bool flagged)
        {
            Kernel kernel;
            using (ATV212InformationTopologyPanel panel = Open(
                                                                out kernel,
                                                                Id + line,
                                                                Id + "Drive_Reference|PPT#SupportedValues=ATV212H075M3X;ATV212HU15M3X",
                                                                Id + "Drive_Firmware Version|PPT#SupportedValues=V5.1IE41;V5.4IE48"))
            {
                Assert.Equal(shown, panel.GetStructureRowCells(0)[column]);
                Assert.Equal(flagged, Grid(panel).Rows[0].Cells[column].Style.ForeColor == Color.Red);
            }
        }

        /// <summary>
        /// The expected pairs are V5.1IE41→182, V5.2IE44→184, V5.4IE48→188 and V5.5IE50→190. Other
        /// forms, including V6.0IE01 and the short "V5", expect 184.
        /// </summary>
        [Theory]
        [InlineData("V5.1IE41", "182")]
        [InlineData("V5.2IE44", "184")]
        [InlineData("V5.4IE48", "188")]
        [InlineData("V5.5IE50", "190")]
        [InlineData("V6.0IE01", "184")]
        [InlineData("V5", "184")]
        public void SeedsTheDisplayedFirmwareVersionAndWritesItsCompatibilityCode(string firmware, string code)
        {
            Kernel kernel;
            using (Open(out kernel, Id + "Drive_Firmware Version=" + firmware))
            {
                Assert.Equal(firmware, Attribute(kernel, Id + "Drive_Displayed Firmware Version").AsString());
                Assert.Equal(code, Attribute(kernel, Env + "Drv_FE08").AsString());
            }
        }

        /// <summary>
        /// The extra line replaces the baseline's empty Displayed Firmware Version. The panel must
        /// keep it rather than seed it from Firmware Version V5.4IE48.
        /// </summary>
        [Fact]
        public void KeepsADisplayedFirmwareVersionAlreadySet()
        {
            Kernel kernel;
            using (ATV212InformationTopologyPanel panel = Open(out kernel, Id + "Drive_Displayed Firmware Version=V5.2IE44"))
            {
                Assert.Equal("V5.2IE44", Attribute(kernel, Id + "Drive_Displayed Firmware Version").AsString());
                Assert.Equal("V5.2IE44", panel.GetStructureRowCells(0)[3]);
            }
        }

        /// <summary>
        /// With two supported entries the second one is shown. With a single entry, the panel is
        /// expected to show the attribute's own V1.0.
        /// </summary>
        [Theory]
        [InlineData("V1.0;V1.1", "V1.1")]
        [InlineData("V9.9", "V1.0")]
        public void ShowsTheSecondSupportedSoftwareVersion(string supported, string shown)
        {
            Kernel kernel;
            using (ATV212InformationTopologyPanel panel = Open(out kernel, Id + "Drive_Software Version|PPT#SupportedValues=" + supported))
            {
                Assert.Equal(shown, panel.SoftwareReleaseValue);
            }
        }

        /// <summary>
        /// Drv_FB05 in the environment is expected to receive the identification's Drive_FB05
        /// value, 12.
        /// </summary>
        [Fact]
        public void CopiesTheInverterIdentificationIntoTheEnvironment()
        {
            Kernel kernel;
            using (Open(out kernel))
            {
                Assert.Equal("12", Attribute(kernel, Env + "Drv_FB05").AsString());
            }
        }

        [Fact]
        public void WritesNothingWhereTheEnvironmentModelOrAnAttributeIsMissing()
        {
            Kernel kernel;
            // Without the environment lines the environment provider is never registered, and the
            // panel must still load and show the identification.
            using (ATV212InformationTopologyPanel panel = Open(out kernel, Drive.Where(line => !line.StartsWith(Env))))
            {
                Assert.Equal("ATV212HU15M3X", panel.ReferenceValue);
            }

            // StartsWith matches only the Drive_FB05 line here, not Drive_FB58. With that line
            // gone, Drv_FB05 keeps its empty value.
            using (Open(out kernel, Drive.Where(line => !line.StartsWith(Id + "Drive_FB05"))))
            {
                Assert.Equal(string.Empty, Attribute(kernel, Env + "Drv_FB05").AsString());
            }
        }

        [Fact]
        public void StopsTakingChangesOnceUnloaded()
        {
            Kernel kernel;
            using (ATV212InformationTopologyPanel panel = Open(out kernel))
            {
                // This snapshot is taken before Unload. Every identification attribute is then set
                // to "changed", and after DestroyLayout nothing shown may differ.
                string[] shown = Shown(panel);
                panel.Unload();
                foreach (string line in Drive.Where(line => line.StartsWith(Id)))
                {
                    // The path is the line up to its '='. No identification path contains '='
                    // itself.
                    Attribute(kernel, line.Substring(0, line.IndexOf('='))).ChangeFromString(this, "changed");
                }
                panel.DestroyLayout();

                Assert.Equal(shown, Shown(panel));
            }
        }

        [Fact]
        public void ReadsBackWhatThePanelShows()
        {
            Kernel kernel;
            using (ATV212InformationTopologyPanel panel = Open(out kernel))
            {
                // Each key is a child control's Name. Each getter must return exactly that
                // control's Text.
                Dictionary<string, string> getters = new Dictionary<string, string>
                {
                    { "labelReference", panel.ReferenceLabel },
                    { "labelReferenceValue", panel.ReferenceValue },
                    { "labelCharacteristics", panel.CharacteristicsLabel },
                    { "labelSupplyVoltage", panel.ControlVoltageLabel },
                    { "labelSupplyVoltageValue", panel.ControlVoltageValue },
                    { "labelCurrentRating", panel.CurrentRatingMaxLabel },
                    { "labelCurrentRatingValue", panel.CurrentRatingMaxValue },
                    { "labelNominalPower", panel.NominialCurrentLabel },
                    { "labelNominalPowerValue", panel.NominialCurrentValue },
                    { "labelHardwareTypeValue", panel.HardwareTypeValue },
                    { "labelConfigurations", panel.ConfigurationsLabel },
                    { "lblSoftwareVersion", panel.SoftwareReleaseLabel },
                    { "lblSoftwareValue", panel.SoftwareReleaseValue },
                    { "labelStructure", panel.StructureLabel },
                };
                foreach (KeyValuePair<string, string> getter in getters)
                {
                    Assert.Equal(panel.Controls[getter.Key].Text, getter.Value);
                }

                DataGridView grid = Grid(panel);
                Assert.Equal(grid.Columns.Cast<DataGridViewColumn>().Select(column => column.HeaderText), panel.StructureColumnHeaders);
                Assert.Equal(grid.Rows.Count, panel.StructureRowsCount);
                // Null cell values count as empty strings, as the getter returns them.
                Assert.Equal(grid.Rows[2].Cells.Cast<DataGridViewCell>().Select(cell => (cell.Value ?? string.Empty).ToString()), panel.GetStructureRowCells(2));
                // Row indexes outside 0 to 3, such as 4 and -1, give five empty strings instead of
                // throwing.
                Assert.Equal(Enumerable.Repeat(string.Empty, 5), panel.GetStructureRowCells(4));
                Assert.Equal(Enumerable.Repeat(string.Empty, 5), panel.GetStructureRowCells(-1));
            }
        }

        [Fact]
        public void SizesTheGridToItsColumnsAndRows()
        {
            Kernel kernel;
            using (ATV212InformationTopologyPanel panel = Open(out kernel))
            {
                DataGridView grid = Grid(panel);
                // This forces column 1 wider and row 1 taller after loading. The sizes checked
                // below must then follow the changed columns and rows, not the ones set while
                // loading.
                grid.Columns[1].MinimumWidth = 400;
                grid.Rows[1].MinimumHeight = 60;

                int columnsWidth = grid.Columns.Cast<DataGridViewColumn>().Sum(column => column.Width);
                Assert.Equal(columnsWidth, grid.Width);
                // The panel's width must reach exactly the grid's right edge.
                Assert.Equal(grid.Left + columnsWidth, panel.Width);
                Assert.Equal(grid.ColumnHeadersHeight + grid.Rows.Cast<DataGridViewRow>().Sum(row => row.Height), grid.Height);
            }
        }

        /// <summary>
        /// Creates the panel and hands it a kernel loaded from the drive's lines, then the given
        /// lines, which add to them or change them.
        /// </summary>
        private static ATV212InformationTopologyPanel Open(out Kernel kernel, params string[] lines)
        {
            // Baseline lines come first so the given lines override them.
            return Open(out kernel, Drive.Concat(lines));
        }

        private static ATV212InformationTopologyPanel Open(out Kernel kernel, IEnumerable<string> data)
        {
            // ReadLine splits the joined text back into the original lines.
            kernel = DriveDataFile.Load(new StringReader(string.Join("\n", data)));
            ATV212InformationTopologyPanel panel = new ATV212InformationTopologyPanel();
            // The linker delivers values at once during SetKernel, so the panel is filled when
            // Open returns.
            panel.SetKernel(kernel);
            return panel;
        }

        private static IAttribute Attribute(IKernel kernel, string path)
        {
            int providerEnd = path.IndexOf('|');
            // This splits at the first '|' as the loader does. It expects the provider to be
            // registered, while GetAttribute gives null for an unknown path.
            return kernel.ElementsProvider.GetElement<ParametersManagerBrick>(path.Substring(0, providerEnd)).parameterManagerPort.GetAttribute(path.Substring(providerEnd + 1));
        }

        private static DataGridView Grid(ATV212InformationTopologyPanel panel)
        {
            return (DataGridView)panel.Controls["dataGridViewStructure"];
        }

        private static string[] Shown(ATV212InformationTopologyPanel panel)
        {
            // This returns six values, then four rows of five cells: 26 strings in a fixed order,
            // so two snapshots can be compared whole.
            return new[] { panel.ReferenceValue, panel.NominialCurrentValue, panel.CurrentRatingMaxValue, panel.ControlVoltageValue, panel.HardwareTypeValue, panel.SoftwareReleaseValue }
                .Concat(Enumerable.Range(0, 4).SelectMany(row => panel.GetStructureRowCells(row))).ToArray();
        }
    }
}
