using System;
using System.Drawing;
using System.Windows.Forms;

namespace 간편_장부
{
    partial class FormGraph
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGraph));
            this.panelCondition = new System.Windows.Forms.Panel();
            this.radioButtonBuyer = new System.Windows.Forms.RadioButton();
            this.radioButtonGroup = new System.Windows.Forms.RadioButton();
            this.radioButtonItem = new System.Windows.Forms.RadioButton();
            this.radioButtonYear = new System.Windows.Forms.RadioButton();
            this.radioButtonMonth = new System.Windows.Forms.RadioButton();
            this.radioButtonDay = new System.Windows.Forms.RadioButton();
            this.panelPeriod = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxGroup = new System.Windows.Forms.ComboBox();
            this.dateTimePickerTo = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerFrom = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonPrint = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.zedGraphControl1 = new ZedGraph.ZedGraphControl();
            this.panelCondition.SuspendLayout();
            this.panelPeriod.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelCondition
            // 
            this.panelCondition.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.panelCondition.Controls.Add(this.radioButtonBuyer);
            this.panelCondition.Controls.Add(this.radioButtonGroup);
            this.panelCondition.Controls.Add(this.radioButtonItem);
            this.panelCondition.Controls.Add(this.radioButtonYear);
            this.panelCondition.Controls.Add(this.radioButtonMonth);
            this.panelCondition.Controls.Add(this.radioButtonDay);
            this.panelCondition.Location = new System.Drawing.Point(635, 12);
            this.panelCondition.Name = "panelCondition";
            this.panelCondition.Size = new System.Drawing.Size(347, 119);
            this.panelCondition.TabIndex = 2;
            // 
            // radioButtonBuyer
            // 
            this.radioButtonBuyer.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonBuyer.Location = new System.Drawing.Point(236, 64);
            this.radioButtonBuyer.Name = "radioButtonBuyer";
            this.radioButtonBuyer.Size = new System.Drawing.Size(100, 40);
            this.radioButtonBuyer.TabIndex = 5;
            this.radioButtonBuyer.TabStop = true;
            this.radioButtonBuyer.Text = "매입처별";
            this.radioButtonBuyer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonBuyer.UseVisualStyleBackColor = true;
            this.radioButtonBuyer.CheckedChanged += new System.EventHandler(this.radioButtonBuyer_CheckedChanged);
            // 
            // radioButtonGroup
            // 
            this.radioButtonGroup.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonGroup.Location = new System.Drawing.Point(123, 64);
            this.radioButtonGroup.Name = "radioButtonGroup";
            this.radioButtonGroup.Size = new System.Drawing.Size(100, 40);
            this.radioButtonGroup.TabIndex = 4;
            this.radioButtonGroup.TabStop = true;
            this.radioButtonGroup.Text = "그룹별";
            this.radioButtonGroup.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonGroup.UseVisualStyleBackColor = true;
            this.radioButtonGroup.CheckedChanged += new System.EventHandler(this.radioButtonGroup_CheckedChanged);
            // 
            // radioButtonItem
            // 
            this.radioButtonItem.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonItem.Location = new System.Drawing.Point(13, 64);
            this.radioButtonItem.Name = "radioButtonItem";
            this.radioButtonItem.Size = new System.Drawing.Size(100, 40);
            this.radioButtonItem.TabIndex = 3;
            this.radioButtonItem.TabStop = true;
            this.radioButtonItem.Text = "품목별";
            this.radioButtonItem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonItem.UseVisualStyleBackColor = true;
            this.radioButtonItem.CheckedChanged += new System.EventHandler(this.radioButtonItem_CheckedChanged);
            // 
            // radioButtonYear
            // 
            this.radioButtonYear.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonYear.Location = new System.Drawing.Point(236, 14);
            this.radioButtonYear.Name = "radioButtonYear";
            this.radioButtonYear.Size = new System.Drawing.Size(100, 40);
            this.radioButtonYear.TabIndex = 2;
            this.radioButtonYear.TabStop = true;
            this.radioButtonYear.Text = "연    별";
            this.radioButtonYear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonYear.UseVisualStyleBackColor = true;
            this.radioButtonYear.CheckedChanged += new System.EventHandler(this.radioButtonYear_CheckedChanged);
            // 
            // radioButtonMonth
            // 
            this.radioButtonMonth.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonMonth.Location = new System.Drawing.Point(123, 14);
            this.radioButtonMonth.Name = "radioButtonMonth";
            this.radioButtonMonth.Size = new System.Drawing.Size(100, 40);
            this.radioButtonMonth.TabIndex = 1;
            this.radioButtonMonth.TabStop = true;
            this.radioButtonMonth.Text = "월    별";
            this.radioButtonMonth.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonMonth.UseVisualStyleBackColor = true;
            this.radioButtonMonth.CheckedChanged += new System.EventHandler(this.radioButtonMonth_CheckedChanged);
            // 
            // radioButtonDay
            // 
            this.radioButtonDay.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButtonDay.Checked = true;
            this.radioButtonDay.Location = new System.Drawing.Point(13, 14);
            this.radioButtonDay.Name = "radioButtonDay";
            this.radioButtonDay.Size = new System.Drawing.Size(100, 40);
            this.radioButtonDay.TabIndex = 0;
            this.radioButtonDay.TabStop = true;
            this.radioButtonDay.Text = "일    별";
            this.radioButtonDay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonDay.UseVisualStyleBackColor = true;
            this.radioButtonDay.CheckedChanged += new System.EventHandler(this.radioButtonDay_CheckedChanged);
            // 
            // panelPeriod
            // 
            this.panelPeriod.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.panelPeriod.Controls.Add(this.label2);
            this.panelPeriod.Controls.Add(this.comboBoxGroup);
            this.panelPeriod.Controls.Add(this.dateTimePickerTo);
            this.panelPeriod.Controls.Add(this.dateTimePickerFrom);
            this.panelPeriod.Controls.Add(this.label3);
            this.panelPeriod.Controls.Add(this.label1);
            this.panelPeriod.Location = new System.Drawing.Point(635, 137);
            this.panelPeriod.Name = "panelPeriod";
            this.panelPeriod.Size = new System.Drawing.Size(347, 122);
            this.panelPeriod.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(169, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(11, 12);
            this.label2.TabIndex = 7;
            this.label2.Text = "-";
            // 
            // comboBoxGroup
            // 
            this.comboBoxGroup.FormattingEnabled = true;
            this.comboBoxGroup.Location = new System.Drawing.Point(13, 79);
            this.comboBoxGroup.Name = "comboBoxGroup";
            this.comboBoxGroup.Size = new System.Drawing.Size(323, 20);
            this.comboBoxGroup.TabIndex = 3;
            this.comboBoxGroup.SelectedIndexChanged += new System.EventHandler(this.comboBoxGroup_SelectedIndexChanged);
            // 
            // dateTimePickerTo
            // 
            this.dateTimePickerTo.Location = new System.Drawing.Point(186, 31);
            this.dateTimePickerTo.Name = "dateTimePickerTo";
            this.dateTimePickerTo.Size = new System.Drawing.Size(150, 21);
            this.dateTimePickerTo.TabIndex = 1;
            this.dateTimePickerTo.ValueChanged += new System.EventHandler(this.dateTimePickerTo_ValueChanged);
            // 
            // dateTimePickerFrom
            // 
            this.dateTimePickerFrom.Location = new System.Drawing.Point(13, 31);
            this.dateTimePickerFrom.Name = "dateTimePickerFrom";
            this.dateTimePickerFrom.Size = new System.Drawing.Size(150, 21);
            this.dateTimePickerFrom.TabIndex = 0;
            this.dateTimePickerFrom.TabStop = false;
            this.dateTimePickerFrom.ValueChanged += new System.EventHandler(this.dateTimePickerFrom_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "그     룹";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "검색기간";
            // 
            // buttonPrint
            // 
            this.buttonPrint.Location = new System.Drawing.Point(776, 265);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(100, 40);
            this.buttonPrint.TabIndex = 4;
            this.buttonPrint.Text = "출력 (&P)";
            this.buttonPrint.UseVisualStyleBackColor = true;
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(882, 265);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(100, 40);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "취소 (&C)";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // zedGraphControl1
            // 
            this.zedGraphControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.zedGraphControl1.Location = new System.Drawing.Point(0, 0);
            this.zedGraphControl1.Name = "zedGraphControl1";
            this.zedGraphControl1.ScrollGrace = 0D;
            this.zedGraphControl1.ScrollMaxX = 0D;
            this.zedGraphControl1.ScrollMaxY = 0D;
            this.zedGraphControl1.ScrollMaxY2 = 0D;
            this.zedGraphControl1.ScrollMinX = 0D;
            this.zedGraphControl1.ScrollMinY = 0D;
            this.zedGraphControl1.ScrollMinY2 = 0D;
            this.zedGraphControl1.Size = new System.Drawing.Size(629, 576);
            this.zedGraphControl1.TabIndex = 6;
            // 
            // FormGraph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(994, 576);
            this.Controls.Add(this.zedGraphControl1);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonPrint);
            this.Controls.Add(this.panelPeriod);
            this.Controls.Add(this.panelCondition);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FormGraph";
            this.Text = "매출 분석 그래프";
            this.Load += new System.EventHandler(this.FormGraph_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormGraph_KeyDown);
            this.panelCondition.ResumeLayout(false);
            this.panelPeriod.ResumeLayout(false);
            this.panelPeriod.PerformLayout();
            this.ResumeLayout(false);

        }

        private Panel panelCondition;
        private Panel panelPeriod;
        private Button buttonPrint;
        private Button buttonCancel;
        private RadioButton radioButtonBuyer;
        private RadioButton radioButtonGroup;
        private RadioButton radioButtonItem;
        private RadioButton radioButtonYear;
        private RadioButton radioButtonMonth;
        private RadioButton radioButtonDay;
        private DateTimePicker dateTimePickerTo;
        private DateTimePicker dateTimePickerFrom;
        private Label label3;
        private Label label1;
        private ComboBox comboBoxGroup;
        private Label label2;
        private ZedGraph.ZedGraphControl zedGraphControl1;
    }
}
