using System.Drawing;
using System.Windows.Forms;

namespace Sigma_Calculator
{
    public partial class UnitConverterControl : UserControl
    {
        private FlowLayoutPanel flowLayoutPanel_To;
        private Label lblTo;
        private TextBox TxtToValue;
        private ComboBox CmbToUnit;
        private FlowLayoutPanel flowLayoutPanel_Type;
        private Label label1;
        private ComboBox CmbUnitType;
        private Label label2;
        private FlowLayoutPanel flowLayoutPanel_From;
        private Label lblFrom;
        private TextBox TxtFromValue;
        private ComboBox CmbFromUnit;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            flowLayoutPanel_To = new FlowLayoutPanel();
            lblTo = new Label();
            TxtToValue = new TextBox();
            CmbToUnit = new ComboBox();
            flowLayoutPanel_Type = new FlowLayoutPanel();
            label1 = new Label();
            CmbUnitType = new ComboBox();
            label2 = new Label();
            flowLayoutPanel_From = new FlowLayoutPanel();
            lblFrom = new Label();
            TxtFromValue = new TextBox();
            CmbFromUnit = new ComboBox();
            flowLayoutPanel_To.SuspendLayout();
            flowLayoutPanel_Type.SuspendLayout();
            flowLayoutPanel_From.SuspendLayout();
            SuspendLayout();
            // 
            // flowLayoutPanel_To
            // 
            flowLayoutPanel_To.BackColor = Color.FromArgb(93, 109, 126);
            flowLayoutPanel_To.BorderStyle = BorderStyle.FixedSingle;
            flowLayoutPanel_To.Controls.Add(lblTo);
            flowLayoutPanel_To.Controls.Add(TxtToValue);
            flowLayoutPanel_To.Controls.Add(CmbToUnit);
            flowLayoutPanel_To.FlowDirection = FlowDirection.TopDown;
            flowLayoutPanel_To.Location = new Point(21, 241);
            flowLayoutPanel_To.Name = "flowLayoutPanel_To";
            flowLayoutPanel_To.Size = new Size(407, 100);
            flowLayoutPanel_To.TabIndex = 12;
            // 
            // lblTo
            // 
            lblTo.AutoSize = true;
            lblTo.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            lblTo.ForeColor = Color.FromArgb(255, 162, 0);
            lblTo.Location = new Point(3, 0);
            lblTo.Name = "lblTo";
            lblTo.Size = new Size(28, 21);
            lblTo.TabIndex = 8;
            lblTo.Text = "To";
            // 
            // TxtToValue
            // 
            TxtToValue.BackColor = Color.FromArgb(46, 58, 70);
            TxtToValue.BorderStyle = BorderStyle.FixedSingle;
            TxtToValue.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            TxtToValue.ForeColor = Color.FromArgb(255, 162, 0);
            TxtToValue.Location = new Point(3, 24);
            TxtToValue.Name = "TxtToValue";
            TxtToValue.ReadOnly = true;
            TxtToValue.Size = new Size(395, 29);
            TxtToValue.TabIndex = 6;
            TxtToValue.TextAlign = HorizontalAlignment.Right;
            // 
            // CmbToUnit
            // 
            CmbToUnit.BackColor = Color.FromArgb(46, 58, 70);
            CmbToUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            CmbToUnit.FlatStyle = FlatStyle.Popup;
            CmbToUnit.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            CmbToUnit.ForeColor = Color.FromArgb(255, 204, 0);
            CmbToUnit.FormattingEnabled = true;
            CmbToUnit.Location = new Point(3, 59);
            CmbToUnit.Name = "CmbToUnit";
            CmbToUnit.Size = new Size(395, 29);
            CmbToUnit.TabIndex = 7;
            CmbToUnit.SelectedIndexChanged += CmbToUnit_SelectedIndexChanged;
            // 
            // flowLayoutPanel_Type
            // 
            flowLayoutPanel_Type.BackColor = Color.FromArgb(93, 109, 126);
            flowLayoutPanel_Type.BorderStyle = BorderStyle.FixedSingle;
            flowLayoutPanel_Type.Controls.Add(label1);
            flowLayoutPanel_Type.Controls.Add(CmbUnitType);
            flowLayoutPanel_Type.Location = new Point(21, 61);
            flowLayoutPanel_Type.Name = "flowLayoutPanel_Type";
            flowLayoutPanel_Type.Size = new Size(407, 68);
            flowLayoutPanel_Type.TabIndex = 14;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            label1.ForeColor = Color.FromArgb(255, 162, 0);
            label1.Location = new Point(3, 0);
            label1.Name = "label1";
            label1.Size = new Size(335, 21);
            label1.TabIndex = 8;
            label1.Text = "Select the type of unit you want to convert";
            // 
            // CmbUnitType
            // 
            CmbUnitType.BackColor = Color.FromArgb(46, 58, 70);
            CmbUnitType.DropDownStyle = ComboBoxStyle.DropDownList;
            CmbUnitType.FlatStyle = FlatStyle.Popup;
            CmbUnitType.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            CmbUnitType.ForeColor = Color.FromArgb(255, 204, 0);
            CmbUnitType.FormattingEnabled = true;
            CmbUnitType.Location = new Point(3, 24);
            CmbUnitType.Name = "CmbUnitType";
            CmbUnitType.Size = new Size(391, 29);
            CmbUnitType.TabIndex = 1;
            CmbUnitType.SelectedIndexChanged += CmbUnitType_SelectedIndexChanged;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Segoe UI", 18F, FontStyle.Bold);
            label2.ForeColor = Color.FromArgb(255, 162, 0);
            label2.Location = new Point(131, 10);
            label2.Name = "label2";
            label2.Size = new Size(183, 32);
            label2.TabIndex = 9;
            label2.Text = "Unit Converter";
            // 
            // flowLayoutPanel_From
            // 
            flowLayoutPanel_From.BackColor = Color.FromArgb(93, 109, 126);
            flowLayoutPanel_From.BorderStyle = BorderStyle.FixedSingle;
            flowLayoutPanel_From.Controls.Add(lblFrom);
            flowLayoutPanel_From.Controls.Add(TxtFromValue);
            flowLayoutPanel_From.Controls.Add(CmbFromUnit);
            flowLayoutPanel_From.Location = new Point(21, 135);
            flowLayoutPanel_From.Name = "flowLayoutPanel_From";
            flowLayoutPanel_From.Size = new Size(407, 100);
            flowLayoutPanel_From.TabIndex = 13;
            // 
            // lblFrom
            // 
            lblFrom.AutoSize = true;
            lblFrom.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            lblFrom.ForeColor = Color.FromArgb(255, 162, 0);
            lblFrom.Location = new Point(3, 0);
            lblFrom.Name = "lblFrom";
            lblFrom.Size = new Size(49, 21);
            lblFrom.TabIndex = 9;
            lblFrom.Text = "From";
            // 
            // TxtFromValue
            // 
            TxtFromValue.BackColor = Color.FromArgb(46, 58, 70);
            TxtFromValue.BorderStyle = BorderStyle.FixedSingle;
            TxtFromValue.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            TxtFromValue.ForeColor = Color.FromArgb(255, 204, 0);
            TxtFromValue.Location = new Point(3, 24);
            TxtFromValue.Name = "TxtFromValue";
            TxtFromValue.Size = new Size(395, 29);
            TxtFromValue.TabIndex = 7;
            TxtFromValue.TextAlign = HorizontalAlignment.Right;
            TxtFromValue.TextChanged += TxtFromValue_TextChanged;
            // 
            // CmbFromUnit
            // 
            CmbFromUnit.BackColor = Color.FromArgb(46, 58, 70);
            CmbFromUnit.DropDownStyle = ComboBoxStyle.DropDownList;
            CmbFromUnit.FlatStyle = FlatStyle.Popup;
            CmbFromUnit.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            CmbFromUnit.ForeColor = Color.FromArgb(255, 204, 0);
            CmbFromUnit.FormattingEnabled = true;
            CmbFromUnit.Location = new Point(3, 59);
            CmbFromUnit.Name = "CmbFromUnit";
            CmbFromUnit.Size = new Size(395, 29);
            CmbFromUnit.TabIndex = 8;
            CmbFromUnit.SelectedIndexChanged += CmbFromUnit_SelectedIndexChanged;
            // 
            // UnitConverterControl
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(46, 58, 70);
            Controls.Add(flowLayoutPanel_Type);
            Controls.Add(flowLayoutPanel_From);
            Controls.Add(label2);
            Controls.Add(flowLayoutPanel_To);
            Name = "UnitConverterControl";
            Size = new Size(454, 361);
            flowLayoutPanel_To.ResumeLayout(false);
            flowLayoutPanel_To.PerformLayout();
            flowLayoutPanel_Type.ResumeLayout(false);
            flowLayoutPanel_Type.PerformLayout();
            flowLayoutPanel_From.ResumeLayout(false);
            flowLayoutPanel_From.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
