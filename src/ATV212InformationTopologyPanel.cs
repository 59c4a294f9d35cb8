/*
 * Shows a drive's identification on a panel of value labels and a four-row grid, keeping them
 * current through the framework's Linker and writing some derived values into compatible-data
 * attributes. The constructor creates the grid rows and the handlers that fit the grid and panel
 * to their content. SetKernel registers every link, reads the firmware and software version
 * attributes, and copies the drive reference into the compatible data.
 * NotificationLinkedDataHasChanged then routes each pushed value to its label or cell, using two
 * cached supported-value lists to mark unknown references or versions in red. Unload and
 * DestroyLayout release the links.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ArchitectureLayer.Architecture;
using GUILibraryInterfaces.FunctionalPanel;
using ParametersManager.Architecture;
using ParametersManager.Valorizations.Attributes;

using ATV212InformationTopologyPanel.Properties;

namespace ATV212InformationTopologyPanel
{
    public partial class ATV212InformationTopologyPanel : FunctionalPanel
    {
        #region Attribute
        /// <summary>
        /// Copy of the supported drive references, filled when the reference supported-values link
        /// notifies. While it is null, the reference cell is never marked as not supported.
        /// </summary>
        private ArrayList deviceReferencesList;
        /// <summary>
        /// Copy of the supported firmware versions, filled by its supported-values notification.
        /// While it is null, the version cell in row 0 is shown as received, with no marking.
        /// </summary>
        private ArrayList deviceVersionsList;
        /// <summary>
        /// The attribute containing the displayed firmware version
        /// </summary>
        private IAttribute displayedFirmwareVersion;
        /// <summary>
        /// The attribute containing the firmware version
        /// </summary>
        private IAttribute attributeFirmVersion;
        /// <summary>
        /// The attribute containing the software version
        /// </summary>
        private IAttribute attributeSoftware;

        #region Widgets
        /// <summary>
        /// Released by the Dispose override in the designer part, which skips it when it is null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Labels whose names end in Value are written by NotificationLinkedDataHasChanged. The
        /// other labels keep their resource text and are only read through the properties below.
        /// </summary>
        private Label labelReferenceValue;
        private Label labelNominalPowerValue;
        private Label labelReference;
        private Label labelNominalPower;
        private Label labelSupplyVoltageValue;
        private Label labelCurrentRatingValue;
        private Label labelSupplyVoltage;
        private Label labelCurrentRating;
        private Label labelCharacteristics;
        private Label labelConfigurations;
        private Label lblSoftwareValue;
        private Label lblSoftwareVersion;
        private DataGridView dataGridViewStructure;
        private Label labelStructure;
        private Label labelOptionBoard;
        private Label labelHardwareType;
        private Label labelHardwareTypeValue;
        /// <summary>
        /// Column order is Card, Reference, SerialNumber, Version, VendorName, so cell indices 0 to
        /// 4 in the link registrations follow this order.
        /// </summary>
        private DataGridViewTextBoxColumn ColumnCard;
        private DataGridViewTextBoxColumn ColumnReference;
        private DataGridViewTextBoxColumn SerialNumber;
        private DataGridViewTextBoxColumn ColumnVersion;
        private DataGridViewTextBoxColumn ColumnVendorName;
        #endregion Widgets
        #endregion Attribute

        /// <summary>
        /// Initializes a new instance of the <see cref="ATV212InformationTopologyPanel"/> class. 
        /// </summary>
        public ATV212InformationTopologyPanel()
        {
            // Must run first, because it creates the grid and its five columns that the next lines
            // fill.
            this.InitializeComponent();

            // Exactly four rows exist because AllowUserToAddRows is false, so rows 0 to 3 stay
            // stable. The links register these cell objects, so the rows must exist before
            // SetKernel is called.
            dataGridViewStructure.Rows.Add(4);
            // Column 0 carries the row caption. For row 3 this caption is later overwritten by the
            // option card name link.
            dataGridViewStructure.Rows[0].Cells[0].Value = Resources.DeviceRowHeader;
            dataGridViewStructure.Rows[1].Cells[0].Value = Resources.ControlBoardHeader;
            dataGridViewStructure.Rows[2].Cells[0].Value = Resources.PowerBoardHeader;
            dataGridViewStructure.Rows[3].Cells[0].Value = Resources.OptionBoardHeader;
            // Handlers are attached after the rows are added, so building the rows does not
            // trigger a resize.
            dataGridViewStructure.ColumnWidthChanged += OnColumnWidthChanged;
            dataGridViewStructure.ColumnHeadersHeightChanged += dataGridViewStructure_ColumnHeadersHeightChanged;
            dataGridViewStructure.RowHeightChanged += OnRowHeightChanged;
        }

        /// <summary>
        /// A change in header height alters the grid's total height, so it reuses the row-height
        /// computation. That method ignores its arguments, which makes the null values harmless.
        /// </summary>
        private void dataGridViewStructure_ColumnHeadersHeightChanged(object sender, EventArgs e)
        {
            this.OnRowHeightChanged(null, null);
        }

        /// <summary>
        /// Sets the grid height to the header height plus the sum of all row heights, so every row
        /// shows without a vertical scroll. For example, a 30-pixel header and four 25-pixel rows
        /// give a height of 130.
        /// </summary>
        private void OnRowHeightChanged(object sender, DataGridViewRowEventArgs e)
        {
            int height = 0;
            for (int i = 0; i < dataGridViewStructure.Rows.Count; i++)
            {
                height += dataGridViewStructure.Rows[i].Height;
            }

            dataGridViewStructure.Height = dataGridViewStructure.ColumnHeadersHeight + height;
        }

        /// <summary>
        /// Sets the grid width to the sum of its column widths and widens the panel to end at the
        /// grid's right edge. For example, columns of 100, 150, 120, 80 and 90 with the grid at
        /// Left 20 give a grid width of 540 and a panel width of 560.
        /// </summary>
        private void OnColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            int width = 0;
            for (int i = 0; i < dataGridViewStructure.Columns.Count; i++)
            {
                width += dataGridViewStructure.Columns[i].Width;
            }

            dataGridViewStructure.Width = width;
            this.Width = dataGridViewStructure.Left + width;
        }

        /// <summary>
        /// Sets the kernel reference. 
        /// </summary>
        /// <param name="kernel">The kernel.</param>
        public override void SetKernel(IKernel kernel)
        {
            // The base call comes first because the rest of this method reaches the kernel and the
            // Linker through the base class.
            base.SetKernel(kernel);
            // Links are registered before the attributes are read. Any value those reads change
            // then reaches linked widgets through notifications.
            this.LinkATV212InformationTopologyInterface(true);
            this.GetFirmwareVersionAttrib();
            // This writes the second supported software value into the software label directly. A
            // later notification for the software version attribute replaces that text.
            this.GetSoftwareVersionAttrib();
            this.UpdateInverterIdentification();
        }

        /// <summary>
        /// Copies the drive identification into the compatibility data.
        /// </summary>
        private void UpdateInverterIdentification()
        {
            // Looks up the main parameter model. When it is absent, nothing is copied and the
            // method returns quietly.
            ParametersManagerBrick pmb = this.kernel.ElementsProvider.GetElement<ParametersManagerBrick>(
                                                                               "ATV212#SystemDeviceModule#SystemDeviceModule.CD.ParameterModel");
            if (null != pmb)
            {
                // The attribute is addressed by a path inside this brick: model, configuration,
                // parameter, then attribute.
                IAttribute driveReference = pmb.parameterManagerPort.GetAttribute(
                                                                                                               "MDL#Topology|" +
                                                                                                               "CFG#Drive_Current|" +
                                                                                                               "PRM#Drive_Identification|" +
                                                                                                               "ATB#Drive_FB05");

                // The compatible data live in a separate ExtraData parameter model, which is
                // looked up by its own identifier.
                ParametersManagerBrick pmbExtraData = this.kernel.ElementsProvider.GetElement<ParametersManagerBrick>(
                                                                               "ATV212#SystemDeviceModule#SystemDeviceModule.CD.ExtraData.ParameterModel");
                if (pmbExtraData != null)
                {
                    IAttribute extraData = pmbExtraData.parameterManagerPort.GetAttribute(
                                                                                                                                "MDL#Environment|" +
                                                                                                                                "CFG#CompatibleData|" +
                                                                                                                                "ATB#Drv_FB05");
                    // The copy only happens when both attributes resolve. The reference travels as
                    // its string form and is set with this panel as the source of the change.
                    if (null != extraData && null != driveReference)
                    {
                        extraData.ChangeFromString(this, driveReference.AsString());
                    }
                }
            }
        }

        /// <summary>
        /// Unloads this instance. 
        /// </summary>
        public override void Unload()
        {
            // Links are released before the base unload, while the Linker is still reachable
            // through this panel.
            this.LinkATV212InformationTopologyInterface(false);
            base.Unload();
        }

        /// <summary>
        /// Destroys the layout. 
        /// </summary>
        public override void DestroyLayout()
        {
            // Here the base teardown runs first and the links are released afterwards, the
            // opposite order from Unload.
            base.DestroyLayout();
            this.LinkATV212InformationTopologyInterface(false);
        }

        /// <summary>
        /// Links or unlinks the topology information widgets. 
        /// </summary>
        /// <param name="linkState">if set to <c>true</c> [link state].</param>
        private void LinkATV212InformationTopologyInterface(bool linkState)
        {
            if (linkState)
            {
                // The source and target identifiers are the same, so the supported reference and
                // firmware version lists are delivered back to this panel under those identifiers,
                // ahead of the cells. NotificationLinkedDataHasChanged matches on exactly these
                // strings.
                this.Linker.RegisterLink(
                                         "ATV212#SystemDeviceModule#SystemDeviceModule.CD.ParameterModel|" +
                                         "MDL#Topology|" +
                                         "CFG#Drive_Current|" +
                                         "PRM#Drive_Identification|" +
                                         "ATB#Drive_Reference|" +
                                         "PPT#SupportedValues",
                                         "ATV212#SystemDeviceModule#SystemDeviceModule.CD.ParameterModel|" +
                                         "MDL#Topology|" +
                                         "CFG#Drive_Current|" +
                                         "PRM#Drive_Identification|" +
                                         "ATB#Drive_Reference|" +
                                         "PPT#SupportedValues");

                this.Linker.RegisterLink(
                                         "ATV212#SystemDeviceModule#SystemDeviceModule.CD.ParameterModel|" +
                                         "MDL#Topology|" +
                                         "CFG#Drive_Current|" +
                                         "PRM#Drive_Identification|" +
                                         "ATB#Drive_Firmware Version|" +
                                         "PPT#SupportedValues",
                                         "ATV212#SystemDeviceModule#SystemDeviceModule.CD.ParameterModel|" +
                                         "MDL#Topology|" +
                                         "CFG#Drive_Current|" +
                                         "PRM#Drive_Identification|" +
                                         "ATB#Drive_Firmware Version|" +
                                         "PPT#SupportedValues");

                // Each RegisterLink below ties a widget to a full attribute path: brick
                // identifier, then model, configuration, parameter and attribute. Notifications
                // return that widget as objectId.
                this.Linker.RegisterLink(
                                         this.lblSoftwareValue,
                                         "ATV212#SystemDeviceModule#SystemDeviceModule.CD.ParameterModel|" +
                                         "MDL#Topology|" +
                                         "CFG#Drive_Current|" +
                                         "PRM#Drive_Identification|" +
                                         "ATB#Drive_Software Version");

                this.Linker.RegisterLink(
                                         this.labelNominalPowerValue,
                                         "ATV212#SystemDeviceModule#SystemDeviceModule.CD.ParameterModel|" +
                                         "MDL#Topology|" +
                                         "CFG#Drive_Current|" +
                                         "PRM#Drive_Identification|" +
                                         "ATB#Drive_Nominal Power");

                this.Linker.RegisterLink(
                                         this.labelReferenceValue,
                                         "ATV212#SystemDeviceModule#SystemDeviceModule.CD.ParameterModel|" +
                                         "MDL#Topology|" +
                                         "CFG#Drive_Current|" +
                                         "PRM#Drive_Identification|" +
                                         "ATB#Drive_Reference");

                this.Linker.RegisterLink(
                                         this.labelCurrentRatingValue,
                                         "ATV212#SystemDeviceModule#SystemDeviceModule.CD.ParameterModel|" +
                                         "MDL#Topology|" +
                                         "CFG#Drive_Current|" +
                                         "PRM#Drive_Identification|" +
                                         "ATB#Drive_FB58");

                this.Linker.RegisterLink(
                                         this.labelSupplyVoltageValue,
                                         "ATV212#SystemDeviceModule#SystemDeviceModule.CD.ParameterModel|" +
                                         "MDL#Topology|" +
                                         "CFG#Drive_Current|" +
                                         "PRM#Drive_Identification|" +
                                         "ATB#Drive_Supply Voltage");

                // The hardware type label is linked last among the labels.
                // NotificationLinkedDataHasChanged checks the labels in a different order, which
                // does not matter because each branch matches a single label.
                this.Linker.RegisterLink(
                                         this.labelHardwareTypeValue,
                                         "ATV212#SystemDeviceModule#SystemDeviceModule.CD.ParameterModel|" +
                                         "MDL#Topology|" +
                                         "CFG#Drive_Current|" +
                                         "PRM#Drive_Identification|" +
                                         "ATB#Drive_Hardware Type");

                // Row 0 shows the drive itself across all four data columns: reference, serial
                // number, displayed firmware version and vendor name.
                this.Linker.RegisterLink(
                                         this.dataGridViewStructure.Rows[0].Cells[1],
                                         "ATV212#SystemDeviceModule#SystemDeviceModule.CD.ParameterModel|" +
                                         "MDL#Topology|" +
                                         "CFG#Drive_Current|" +
                                         "PRM#Drive_Identification|" +
                                         "ATB#Drive_Reference");

                this.Linker.RegisterLink(
                                         this.dataGridViewStructure.Rows[0].Cells[2],
                                         "ATV212#SystemDeviceModule#SystemDeviceModule.CD.ParameterModel|" +
                                         "MDL#Topology|" +
                                         "CFG#Drive_Current|" +
                                         "PRM#Drive_Identification|" +
                                         "ATB#Drive_Product serial number");

                this.Linker.RegisterLink(
                                         this.dataGridViewStructure.Rows[0].Cells[3],
                                         "ATV212#SystemDeviceModule#SystemDeviceModule.CD.ParameterModel|" +
                                         "MDL#Topology|" +
                                         "CFG#Drive_Current|" +
                                         "PRM#Drive_Identification|" +
                                         "ATB#Drive_Displayed Firmware Version");

                this.Linker.RegisterLink(
                                         this.dataGridViewStructure.Rows[0].Cells[4],
                                         "ATV212#SystemDeviceModule#SystemDeviceModule.CD.ParameterModel|" +
                                         "MDL#Topology|" +
                                         "CFG#Drive_Current|" +
                                         "PRM#Drive_Identification|" +
                                         "ATB#Drive_Vendor name");

                // Rows 1 and 2 only get serial number and version links, so their Reference and
                // VendorName cells stay empty.
                this.Linker.RegisterLink(
                                         this.dataGridViewStructure.Rows[1].Cells[2],
                                         "ATV212#SystemDeviceModule#SystemDeviceModule.CD.ParameterModel|" +
                                         "MDL#Topology|" +
                                         "CFG#Drive_Current|" +
                                         "PRM#Drive_Identification|" +
                                         "ATB#Drive_Internal Card 1 Info.Serial number");

                this.Linker.RegisterLink(
                                         this.dataGridViewStructure.Rows[1].Cells[3],
                                         "ATV212#SystemDeviceModule#SystemDeviceModule.CD.ParameterModel|" +
                                         "MDL#Topology|" +
                                         "CFG#Drive_Current|" +
                                         "PRM#Drive_Identification|" +
                                         "ATB#Drive_Internal Card 1 Info.Version");

                this.Linker.RegisterLink(
                                         this.dataGridViewStructure.Rows[2].Cells[2],
                                         "ATV212#SystemDeviceModule#SystemDeviceModule.CD.ParameterModel|" +
                                         "MDL#Topology|" +
                                         "CFG#Drive_Current|" +
                                         "PRM#Drive_Identification|" +
                                         "ATB#Drive_Internal Card 2 Info.Serial number");

                this.Linker.RegisterLink(
                                         this.dataGridViewStructure.Rows[2].Cells[3],
                                         "ATV212#SystemDeviceModule#SystemDeviceModule.CD.ParameterModel|" +
                                         "MDL#Topology|" +
                                         "CFG#Drive_Current|" +
                                         "PRM#Drive_Identification|" +
                                         "ATB#Drive_Internal Card 2 Info.Version");

                // Linking column 0 of row 3 means the option card name replaces the option board
                // caption set in the constructor.
                this.Linker.RegisterLink(
                                         this.dataGridViewStructure.Rows[3].Cells[0],
                                         "ATV212#SystemDeviceModule#SystemDeviceModule.CD.ParameterModel|" +
                                         "MDL#Topology|" +
                                         "CFG#Drive_Current|" +
                                         "PRM#Drive_Identification|" +
                                         "ATB#Drive_Option Card Name");

                this.Linker.RegisterLink(
                                         this.dataGridViewStructure.Rows[3].Cells[1],
                                         "ATV212#SystemDeviceModule#SystemDeviceModule.CD.ParameterModel|" +
                                         "MDL#Topology|" +
                                         "CFG#Drive_Current|" +
                                         "PRM#Drive_Identification|" +
                                         "ATB#Drive_Option Card Reference");

                this.Linker.RegisterLink(
                                         this.dataGridViewStructure.Rows[3].Cells[2],
                                         "ATV212#SystemDeviceModule#SystemDeviceModule.CD.ParameterModel|" +
                                         "MDL#Topology|" +
                                         "CFG#Drive_Current|" +
                                         "PRM#Drive_Identification|" +
                                         "ATB#Drive_Option Card Serial");

                this.Linker.RegisterLink(
                                         this.dataGridViewStructure.Rows[3].Cells[3],
                                         "ATV212#SystemDeviceModule#SystemDeviceModule.CD.ParameterModel|" +
                                         "MDL#Topology|" +
                                         "CFG#Drive_Current|" +
                                         "PRM#Drive_Identification|" +
                                         "ATB#Drive_Option Card Version");
            }
            else
            {
                // Every link registered above is released here, including the supported-values
                // links by their identifiers, so the panel stops receiving notifications after unload.
                this.Linker.UnRegisterLink(dataGridViewStructure.Rows[0].Cells[1]);
                this.Linker.UnRegisterLink(dataGridViewStructure.Rows[0].Cells[2]);
                this.Linker.UnRegisterLink(dataGridViewStructure.Rows[0].Cells[3]);
                this.Linker.UnRegisterLink(dataGridViewStructure.Rows[0].Cells[4]);

                this.Linker.UnRegisterLink(dataGridViewStructure.Rows[1].Cells[2]);
                this.Linker.UnRegisterLink(dataGridViewStructure.Rows[1].Cells[3]);
                this.Linker.UnRegisterLink(dataGridViewStructure.Rows[2].Cells[2]);
                this.Linker.UnRegisterLink(dataGridViewStructure.Rows[2].Cells[3]);
                this.Linker.UnRegisterLink(dataGridViewStructure.Rows[3].Cells[0]);
                this.Linker.UnRegisterLink(dataGridViewStructure.Rows[3].Cells[1]);
                this.Linker.UnRegisterLink(dataGridViewStructure.Rows[3].Cells[2]);
                this.Linker.UnRegisterLink(dataGridViewStructure.Rows[3].Cells[3]);

                this.Linker.UnRegisterLink(this.lblSoftwareValue);
                this.Linker.UnRegisterLink(this.labelNominalPowerValue);
                this.Linker.UnRegisterLink(this.labelReferenceValue);
                this.Linker.UnRegisterLink(this.labelCurrentRatingValue);
                this.Linker.UnRegisterLink(this.labelSupplyVoltageValue);
                this.Linker.UnRegisterLink(this.labelHardwareTypeValue);
                this.Linker.UnRegisterLink("ATV212#SystemDeviceModule#SystemDeviceModule.CD.ParameterModel|" +
                                         "MDL#Topology|" +
                                         "CFG#Drive_Current|" +
                                         "PRM#Drive_Identification|" +
                                         "ATB#Drive_Reference|" +
                                         "PPT#SupportedValues");
                this.Linker.UnRegisterLink("ATV212#SystemDeviceModule#SystemDeviceModule.CD.ParameterModel|" +
                                         "MDL#Topology|" +
                                         "CFG#Drive_Current|" +
                                         "PRM#Drive_Identification|" +
                                         "ATB#Drive_Firmware Version|" +
                                         "PPT#SupportedValues");
            }
        }

        /// <summary>
        /// This method is called by the kernel when a value has changed. 
        /// </summary>
        /// <param name="objectId">The object id. This id is unique. So you can use it in the method to do specific actions</param>
        /// <param name="newValue">The new value</param>
        public override void NotificationLinkedDataHasChanged(object objectId, object newValue)
        {
            // Because objectId is typed object, == compares references here. A match needs the
            // Linker to return the same string instance that was registered. That instance is the
            // interned constant built from these literals.
            if (objectId == "ATV212#SystemDeviceModule#SystemDeviceModule.CD.ParameterModel|" +
                                         "MDL#Topology|" +
                                         "CFG#Drive_Current|" +
                                         "PRM#Drive_Identification|" +
                                         "ATB#Drive_Reference|" +
                                         "PPT#SupportedValues")
            {
                // The list is copied into a new ArrayList, so later changes to the notified list
                // do not reach the cached one.
                this.deviceReferencesList = new ArrayList((IList)newValue);
            }
            if (objectId == "ATV212#SystemDeviceModule#SystemDeviceModule.CD.ParameterModel|" +
                                         "MDL#Topology|" +
                                         "CFG#Drive_Current|" +
                                         "PRM#Drive_Identification|" +
                                         "ATB#Drive_Firmware Version|" +
                                         "PPT#SupportedValues")
            {
                this.deviceVersionsList = new ArrayList((IList)newValue);
            }
            // Only string values sent for a grid cell reach this branch. Cell values of any other
            // type are ignored.
            if (objectId != null && newValue != null && objectId is DataGridViewCell && newValue is string)
            {
                // Only the reference cell of row 0 is checked against the supported list. The
                // check uses ArrayList.Contains, which compares with Equals, so strings match by
                // value. For example, "XYZ" missing from the list shows as "XYZ " followed by the
                // not-supported text, in red. An empty value is shown plainly.
                if (this.dataGridViewStructure.Rows[0].Cells[1] == objectId && deviceReferencesList != null && !deviceReferencesList.Contains(newValue) && !string.IsNullOrEmpty(newValue.ToString()))
                {
                    (objectId as DataGridViewCell).Value = newValue.ToString() + " " + Resources.NOT_SUPPORTED;
                    (objectId as DataGridViewCell).Style.ForeColor = Color.Red;
                }
                else if (this.dataGridViewStructure.Rows[0].Cells[3] == objectId && deviceVersionsList != null && !deviceVersionsList.Contains(newValue) && !string.IsNullOrEmpty(newValue.ToString()))
                {
                    (objectId as DataGridViewCell).Value = newValue.ToString() + " " + Resources.NOT_SUPPORTED;
                    (objectId as DataGridViewCell).Style.ForeColor = Color.Red;
                }
                else
                {
                    (objectId as DataGridViewCell).Value = newValue.ToString();
                    (objectId as DataGridViewCell).Style.ForeColor = this.dataGridViewStructure.RowsDefaultCellStyle.ForeColor;
                }
            }

            // Label routing. When objectId is not a Label, labelTemp is null and no branch
            // matches, because every value label field is assigned in InitializeComponent.
            if (objectId != null && newValue != null)
            {
                Label labelTemp = objectId as Label;
                if (labelTemp == this.labelNominalPowerValue)
                {
                    this.labelNominalPowerValue.Text = newValue.ToString();
                }
                else if (labelTemp == this.labelReferenceValue)
                {
                    this.labelReferenceValue.Text = newValue.ToString();
                }
                else if (this.labelCurrentRatingValue == labelTemp)
                {
                    // The received value is read as tenths and scaled by 0.1 before the unit is
                    // appended. For example, "125" becomes 12.5 followed by the current unit. A
                    // value that does not parse is shown unscaled, still with the unit.
                    double nominalValue = 0.0;
                    // TryParse uses the current culture, so the decimal separator follows the
                    // machine's regional settings.
                    if (double.TryParse(newValue.ToString(), out nominalValue))
                    {
                        nominalValue *= 0.1;
                        this.labelCurrentRatingValue.Text = nominalValue.ToString() + " " + Resources.UnityCurrent;
                    }
                    else
                    {
                        this.labelCurrentRatingValue.Text = newValue.ToString() + " " + Resources.UnityCurrent;
                    }
                }
                else if (this.labelSupplyVoltageValue == labelTemp)
                {
                    this.labelSupplyVoltageValue.Text = newValue.ToString();
                }
                else if (this.lblSoftwareValue == labelTemp)
                {
                    this.lblSoftwareValue.Text = newValue.ToString();
                }
                else if (this.labelHardwareTypeValue == labelTemp)
                {
                    this.labelHardwareTypeValue.Text = newValue.ToString();
                }
            }
            // Runs for every notification, including the two supported-list updates that change no
            // visible text.
            this.Refresh();
        }

        #region Les différents labels

        /// <summary>
        /// The properties in this region expose the current text of the labels and grid without
        /// changing anything.
        /// </summary>
        public string ReferenceLabel
        {
            get
            {
                return this.labelReference.Text;
            }
        }

        public string ReferenceValue
        {
            get
            {
                return this.labelReferenceValue.Text;
            }
        }

        public string CharacteristicsLabel
        {
            get
            {
                return this.labelCharacteristics.Text;
            }
        }

        public string ControlVoltageLabel
        {
            get
            {
                return this.labelSupplyVoltage.Text;
            }
        }

        public string ControlVoltageValue
        {
            get
            {
                return this.labelSupplyVoltageValue.Text;
            }
        }

        public string CurrentRatingMaxLabel
        {
            get
            {
                return this.labelCurrentRating.Text;
            }
        }

        public string CurrentRatingMaxValue
        {
            get
            {
                return this.labelCurrentRatingValue.Text;
            }
        }

        public string NominialCurrentLabel
        {
            get
            {
                return this.labelNominalPower.Text;
            }
        }

        public string NominialCurrentValue
        {
            get
            {
                return this.labelNominalPowerValue.Text;
            }
        }

        public string HardwareTypeValue
        {
            get
            {
                return this.labelHardwareTypeValue.Text;
            }
        }


        public string ConfigurationsLabel
        {
            get
            {
                return this.labelConfigurations.Text;
            }
        }

        public string SoftwareReleaseLabel
        {
            get
            {
                return this.lblSoftwareVersion.Text;
            }
        }

        public string SoftwareReleaseValue
        {
            get
            {
                return this.lblSoftwareValue.Text;
            }
        }


        public string StructureLabel
        {
            get
            {
                return this.labelStructure.Text;
            }
        }

        /// <summary>
        /// Columns are looked up by the Name set in the designer, so renaming a column means
        /// updating these strings too.
        /// </summary>
        public IList<string> StructureColumnHeaders
        {
            get
            {
                return new List<string>()
                           {
                               dataGridViewStructure.Columns["ColumnCard"].HeaderText,
                               dataGridViewStructure.Columns["ColumnReference"].HeaderText,
                               dataGridViewStructure.Columns["SerialNumber"].HeaderText,
                               dataGridViewStructure.Columns["ColumnVersion"].HeaderText,
                               dataGridViewStructure.Columns["ColumnVendorName"].HeaderText
                           };
            }
        }

        public int StructureRowsCount
        {
            get
            {
                return this.dataGridViewStructure.Rows.Count;
            }
        }

        /// <summary>
        /// Returns the five column texts of one row in display order. A row index outside 0 to 3
        /// gives five empty strings.
        /// </summary>
        public IList<string> GetStructureRowCells(int row)
        {
            return new List<string>()
                       {
                           GetStructureCellValue(row, "ColumnCard"),
                           GetStructureCellValue(row, "ColumnReference"),
                           GetStructureCellValue(row, "SerialNumber"),
                           GetStructureCellValue(row, "ColumnVersion"),
                           GetStructureCellValue(row, "ColumnVendorName")
                       };
        }

        /// <summary>
        /// Returns an empty string for an out-of-range row or an unset cell. Otherwise it returns
        /// the cell value's ToString.
        /// </summary>
        private string GetStructureCellValue(int row, string columnName)
        {
            string value = string.Empty;
            if (row >= 0 && row < this.dataGridViewStructure.Rows.Count && this.dataGridViewStructure.Rows[row].Cells[columnName].Value != null)
            {
                value = this.dataGridViewStructure.Rows[row].Cells[columnName].Value.ToString();
            }
            return value;
        }
        #endregion

        /// <summary>
        /// Gets the firmware version attrib. 
        /// </summary>
        private void GetFirmwareVersionAttrib()
        {
            // This lookup and the attribute reads below assume the main parameter model and its
            // identification attributes exist, because they are used without null checks.
            ParametersManagerBrick parameterManagerBrick = this.kernel.ElementsProvider.GetElement<ParametersManagerBrick>(
                                                                                                  "ATV212#SystemDeviceModule#SystemDeviceModule.CD.ParameterModel");

            this.attributeFirmVersion = parameterManagerBrick.parameterManagerPort.GetAttribute(
                                                                                                "MDL#Topology|" +
                                                                                                "CFG#Drive_Current|" +
                                                                                                "PRM#Drive_Identification|" +
                                                                                                "ATB#Drive_Firmware Version");

            // The firmware version's own extended attribute is fetched from its parent parameter
            // by name, which is how its SupportedValues property is reached.
            IExtendedAttribute conditionnementFirmVersion =
                ((ParametersManager.Valorizations.Parameters.IParameter)this.attributeFirmVersion.Parent).
                    GetAttribute("Drive_Firmware Version");

            this.displayedFirmwareVersion = parameterManagerBrick.parameterManagerPort.GetAttribute("MDL#Topology|" +
                                                                                                "CFG#Drive_Current|" +
                                                                                                "PRM#Drive_Identification|" +
                                                                                                "ATB#Drive_Displayed Firmware Version");
            // The displayed firmware version is seeded from the firmware version only while it is
            // empty. A value that is already present is kept.
            if (this.displayedFirmwareVersion != null && this.attributeFirmVersion != null && string.IsNullOrEmpty(this.displayedFirmwareVersion.AsString()))
            {
                this.displayedFirmwareVersion.ChangeFromString(this, this.attributeFirmVersion.AsString()); 
            }

            conditionnementFirmVersion.GetProperty("SupportedValues");

            ParametersManagerBrick parameterManagerBrickExtraData = this.kernel.ElementsProvider.GetElement<ParametersManagerBrick>(
                                                                                                  "ATV212#SystemDeviceModule#SystemDeviceModule.CD.ExtraData.ParameterModel");
            
            if (parameterManagerBrickExtraData != null)
            {
                IAttribute extraDataFirmware = parameterManagerBrickExtraData.parameterManagerPort.GetAttribute(
                                                                                                "MDL#Environment|" +
                                                                                                "CFG#CompatibleData|" +
                                                                                                "ATB#Drv_FE08");
                if (extraDataFirmware != null && this.attributeFirmVersion != null)
                {
                    string firmwareString = this.attributeFirmVersion.AsString();
                    // Takes three characters starting at index 1. For example, "V5.4" gives "5.4".
                    // Strings shorter than four characters give an empty key, which falls to the
                    // default case.
                    string firmwareVersion = (firmwareString != null && firmwareString.Length >= 4) ? firmwareString.Substring(1, 3) : string.Empty;
                    string topologyData = string.Empty;
                    // Maps the extracted version to the value written into compatible data. For
                    // example, "5.4" gives "188". Any version not listed, including the empty key,
                    // gets the same value as "5.2".
                    switch (firmwareVersion)
                    {
                        case "5.1":
                            topologyData = "182";
                            break;
                        case "5.2":
                            topologyData = "184";
                            break;
                        case "5.4":
                            topologyData = "188";
                            break;
                        case "5.5":
                            topologyData = "190";
                            break;
                        default:
                            topologyData = "184";
                            break;
                    }
                    // The chosen value is written on every SetKernel, even when the attribute
                    // already holds it.
                    extraDataFirmware.ChangeFromString(this, topologyData);
                }
            }
        }

        /// <summary>
        /// Gets the software version attrib. 
        /// </summary>
        private void GetSoftwareVersionAttrib()
        {
            // Same lookup as the firmware method. The brick and the software attribute are also
            // used here without null checks.
            ParametersManagerBrick parameterManagerBrick = this.kernel.ElementsProvider.GetElement<ParametersManagerBrick>("ATV212#SystemDeviceModule#SystemDeviceModule.CD.ParameterModel");

            this.attributeSoftware = parameterManagerBrick.parameterManagerPort.GetAttribute(
                 "MDL#Topology|CFG#Drive_Current|PRM#Drive_Identification|ATB#Drive_Software Version");

            IExtendedAttribute conditionnementSoftware = ((ParametersManager.Valorizations.Parameters.IParameter)this.attributeSoftware.Parent).GetAttribute("Drive_Software Version");

            // The as cast returns null when the property is not a list of strings, and the label
            // is then left unchanged.
            ListOfStringsAttribute listOfValues = conditionnementSoftware.GetProperty("SupportedValues") as ListOfStringsAttribute;

            if (listOfValues != null)
            {
                IList list = listOfValues.AsList();
                // At least two entries are needed because index 1 is read. With one entry or none,
                // the label keeps its current text.
                if (list != null && list.Count > 1)
                {
                    this.lblSoftwareValue.Text = list[1].ToString();
                }
            }
        }
    }
}
