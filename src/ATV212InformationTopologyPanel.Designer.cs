using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using GUILibraryInterfaces.Common.PropertyModel;
using GUILibraryInterfaces.FunctionalPanel;

using ATV212InformationTopologyPanel.Properties;


namespace ATV212InformationTopologyPanel
{
    partial class ATV212InformationTopologyPanel
    {
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ATV212InformationTopologyPanel));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.labelReferenceValue = new System.Windows.Forms.Label();
            this.labelNominalPowerValue = new System.Windows.Forms.Label();
            this.labelReference = new System.Windows.Forms.Label();
            this.labelNominalPower = new System.Windows.Forms.Label();
            this.labelSupplyVoltageValue = new System.Windows.Forms.Label();
            this.labelCurrentRatingValue = new System.Windows.Forms.Label();
            this.labelSupplyVoltage = new System.Windows.Forms.Label();
            this.labelCurrentRating = new System.Windows.Forms.Label();
            this.labelCharacteristics = new System.Windows.Forms.Label();
            this.labelConfigurations = new System.Windows.Forms.Label();
            this.lblSoftwareValue = new System.Windows.Forms.Label();
            this.lblSoftwareVersion = new System.Windows.Forms.Label();
            this.dataGridViewStructure = new System.Windows.Forms.DataGridView();
            this.labelStructure = new System.Windows.Forms.Label();
            this.labelOptionBoard = new System.Windows.Forms.Label();
            this.labelHardwareType = new System.Windows.Forms.Label();
            this.labelHardwareTypeValue = new System.Windows.Forms.Label();
            this.ColumnCard = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnReference = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SerialNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnVersion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnVendorName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewStructure)).BeginInit();
            this.SuspendLayout();
            // 
            // labelReferenceValue
            // 
            resources.ApplyResources(this.labelReferenceValue, "labelReferenceValue");
            this.labelReferenceValue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelReferenceValue.MinimumSize = new System.Drawing.Size(158, 25);
            this.labelReferenceValue.Name = "labelReferenceValue";
            // 
            // labelNominalPowerValue
            // 
            resources.ApplyResources(this.labelNominalPowerValue, "labelNominalPowerValue");
            this.labelNominalPowerValue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelNominalPowerValue.MinimumSize = new System.Drawing.Size(158, 25);
            this.labelNominalPowerValue.Name = "labelNominalPowerValue";
            // 
            // labelReference
            // 
            resources.ApplyResources(this.labelReference, "labelReference");
            this.labelReference.BackColor = System.Drawing.Color.Transparent;
            this.labelReference.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelReference.MinimumSize = new System.Drawing.Size(158, 25);
            this.labelReference.Name = "labelReference";
            // 
            // labelNominalPower
            // 
            resources.ApplyResources(this.labelNominalPower, "labelNominalPower");
            this.labelNominalPower.BackColor = System.Drawing.Color.Transparent;
            this.labelNominalPower.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelNominalPower.MinimumSize = new System.Drawing.Size(158, 25);
            this.labelNominalPower.Name = "labelNominalPower";
            // 
            // labelSupplyVoltageValue
            // 
            resources.ApplyResources(this.labelSupplyVoltageValue, "labelSupplyVoltageValue");
            this.labelSupplyVoltageValue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelSupplyVoltageValue.MinimumSize = new System.Drawing.Size(158, 25);
            this.labelSupplyVoltageValue.Name = "labelSupplyVoltageValue";
            // 
            // labelCurrentRatingValue
            // 
            resources.ApplyResources(this.labelCurrentRatingValue, "labelCurrentRatingValue");
            this.labelCurrentRatingValue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelCurrentRatingValue.MinimumSize = new System.Drawing.Size(158, 25);
            this.labelCurrentRatingValue.Name = "labelCurrentRatingValue";
            // 
            // labelSupplyVoltage
            // 
            resources.ApplyResources(this.labelSupplyVoltage, "labelSupplyVoltage");
            this.labelSupplyVoltage.BackColor = System.Drawing.Color.Transparent;
            this.labelSupplyVoltage.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelSupplyVoltage.MinimumSize = new System.Drawing.Size(158, 25);
            this.labelSupplyVoltage.Name = "labelSupplyVoltage";
            // 
            // labelCurrentRating
            // 
            resources.ApplyResources(this.labelCurrentRating, "labelCurrentRating");
            this.labelCurrentRating.BackColor = System.Drawing.Color.Transparent;
            this.labelCurrentRating.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelCurrentRating.MinimumSize = new System.Drawing.Size(158, 25);
            this.labelCurrentRating.Name = "labelCurrentRating";
            // 
            // labelCharacteristics
            // 
            resources.ApplyResources(this.labelCharacteristics, "labelCharacteristics");
            this.labelCharacteristics.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.labelCharacteristics.MinimumSize = new System.Drawing.Size(131, 25);
            this.labelCharacteristics.Name = "labelCharacteristics";
            // 
            // labelConfigurations
            // 
            resources.ApplyResources(this.labelConfigurations, "labelConfigurations");
            this.labelConfigurations.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.labelConfigurations.Name = "labelConfigurations";
            // 
            // lblSoftwareValue
            // 
            resources.ApplyResources(this.lblSoftwareValue, "lblSoftwareValue");
            this.lblSoftwareValue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSoftwareValue.MinimumSize = new System.Drawing.Size(158, 25);
            this.lblSoftwareValue.Name = "lblSoftwareValue";
            // 
            // lblSoftwareVersion
            // 
            resources.ApplyResources(this.lblSoftwareVersion, "lblSoftwareVersion");
            this.lblSoftwareVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblSoftwareVersion.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSoftwareVersion.MinimumSize = new System.Drawing.Size(158, 25);
            this.lblSoftwareVersion.Name = "lblSoftwareVersion";
            // 
            // dataGridViewStructure
            // 
            this.dataGridViewStructure.AllowUserToAddRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewStructure.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewStructure.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridViewStructure.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridViewStructure.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridViewStructure.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridViewStructure.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridViewStructure.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewStructure.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewStructure.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewStructure.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnCard,
            this.ColumnReference,
            this.SerialNumber,
            this.ColumnVersion,
            this.ColumnVendorName});
            resources.ApplyResources(this.dataGridViewStructure, "dataGridViewStructure");
            this.dataGridViewStructure.EnableHeadersVisualStyles = false;
            this.dataGridViewStructure.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.dataGridViewStructure.MultiSelect = false;
            this.dataGridViewStructure.Name = "dataGridViewStructure";
            this.dataGridViewStructure.ReadOnly = true;
            this.dataGridViewStructure.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridViewStructure.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewStructure.RowHeadersVisible = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewStructure.RowsDefaultCellStyle = dataGridViewCellStyle4;
            // 
            // labelStructure
            // 
            resources.ApplyResources(this.labelStructure, "labelStructure");
            this.labelStructure.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.labelStructure.MinimumSize = new System.Drawing.Size(131, 25);
            this.labelStructure.Name = "labelStructure";
            // 
            // labelOptionBoard
            // 
            resources.ApplyResources(this.labelOptionBoard, "labelOptionBoard");
            this.labelOptionBoard.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(181)))), ((int)(((byte)(229)))));
            this.labelOptionBoard.MinimumSize = new System.Drawing.Size(131, 25);
            this.labelOptionBoard.Name = "labelOptionBoard";
            // 
            // labelHardwareType
            // 
            resources.ApplyResources(this.labelHardwareType, "labelHardwareType");
            this.labelHardwareType.BackColor = System.Drawing.Color.Transparent;
            this.labelHardwareType.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelHardwareType.MinimumSize = new System.Drawing.Size(158, 25);
            this.labelHardwareType.Name = "labelHardwareType";
            // 
            // labelHardwareTypeValue
            // 
            resources.ApplyResources(this.labelHardwareTypeValue, "labelHardwareTypeValue");
            this.labelHardwareTypeValue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelHardwareTypeValue.MinimumSize = new System.Drawing.Size(158, 25);
            this.labelHardwareTypeValue.Name = "labelHardwareTypeValue";
            // 
            // ColumnCard
            // 
            this.ColumnCard.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.ColumnCard, "ColumnCard");
            this.ColumnCard.Name = "ColumnCard";
            this.ColumnCard.ReadOnly = true;
            // 
            // ColumnReference
            // 
            this.ColumnReference.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.ColumnReference, "ColumnReference");
            this.ColumnReference.Name = "ColumnReference";
            this.ColumnReference.ReadOnly = true;
            // 
            // SerialNumber
            // 
            this.SerialNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.SerialNumber, "SerialNumber");
            this.SerialNumber.Name = "SerialNumber";
            this.SerialNumber.ReadOnly = true;
            // 
            // ColumnVersion
            // 
            this.ColumnVersion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.ColumnVersion, "ColumnVersion");
            this.ColumnVersion.Name = "ColumnVersion";
            this.ColumnVersion.ReadOnly = true;
            // 
            // ColumnVendorName
            // 
            this.ColumnVendorName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.ColumnVendorName, "ColumnVendorName");
            this.ColumnVendorName.Name = "ColumnVendorName";
            this.ColumnVendorName.ReadOnly = true;
            // 
            // ATV212InformationTopologyPanel
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.AllowDrop = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.labelHardwareTypeValue);
            this.Controls.Add(this.labelHardwareType);
            this.Controls.Add(this.labelSupplyVoltageValue);
            this.Controls.Add(this.labelOptionBoard);
            this.Controls.Add(this.labelStructure);
            this.Controls.Add(this.lblSoftwareValue);
            this.Controls.Add(this.lblSoftwareVersion);
            this.Controls.Add(this.labelConfigurations);
            this.Controls.Add(this.labelReferenceValue);
            this.Controls.Add(this.labelCurrentRatingValue);
            this.Controls.Add(this.labelReference);
            this.Controls.Add(this.labelNominalPowerValue);
            this.Controls.Add(this.labelCurrentRating);
            this.Controls.Add(this.labelNominalPower);
            this.Controls.Add(this.labelCharacteristics);
            this.Controls.Add(this.labelSupplyVoltage);
            this.Controls.Add(this.dataGridViewStructure);
            this.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.Name = "ATV212InformationTopologyPanel";
            this.PSBackColor.AttributeName = "";
            this.PSBackColor.AttributeType = "";
            this.PSBackColor.Operation = GUILibraryInterfaces.Common.PropertyModel.OperationValue.Set;
            this.PSVisible.AttributeName = "";
            this.PSVisible.AttributeType = "";
            this.PSVisible.Operation = GUILibraryInterfaces.Common.PropertyModel.OperationValue.Set;
            this.PSWidgetIdentifer.AttributeName = "";
            this.PSWidgetIdentifer.AttributeType = "";
            this.PSWidgetIdentifer.Operation = GUILibraryInterfaces.Common.PropertyModel.OperationValue.Set;
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewStructure)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
