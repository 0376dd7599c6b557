namespace 간편_장부
{
    partial class FormSearchGroup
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
            this.labelGroup = new System.Windows.Forms.Label();
            this.textBoxGroup = new System.Windows.Forms.TextBox();
            this.listBoxGroup = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // labelGroup
            // 
            this.labelGroup.AutoSize = true;
            this.labelGroup.Location = new System.Drawing.Point(12, 15);
            this.labelGroup.Name = "labelGroup";
            this.labelGroup.Size = new System.Drawing.Size(53, 12);
            this.labelGroup.TabIndex = 2;
            this.labelGroup.Text = "그룹명 :";
            // 
            // textBoxGroup
            // 
            this.textBoxGroup.Location = new System.Drawing.Point(75, 12);
            this.textBoxGroup.MaxLength = 6;
            this.textBoxGroup.Name = "textBoxGroup";
            this.textBoxGroup.Size = new System.Drawing.Size(133, 21);
            this.textBoxGroup.TabIndex = 0;
            this.textBoxGroup.TextChanged += new System.EventHandler(this.textBoxGroup_TextChanged);
            this.textBoxGroup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxGroup_KeyDown);
            // 
            // listBoxGroup
            // 
            this.listBoxGroup.ItemHeight = 12;
            this.listBoxGroup.Location = new System.Drawing.Point(12, 42);
            this.listBoxGroup.Name = "listBoxGroup";
            this.listBoxGroup.Size = new System.Drawing.Size(196, 232);
            this.listBoxGroup.TabIndex = 1;
            this.listBoxGroup.DoubleClick += new System.EventHandler(this.listBoxGroup_DoubleClick);
            this.listBoxGroup.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBoxGroup_KeyDown);
            // 
            // FormSearchGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(220, 286);
            this.Controls.Add(this.labelGroup);
            this.Controls.Add(this.textBoxGroup);
            this.Controls.Add(this.listBoxGroup);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "FormSearchGroup";
            this.Text = "그룹 선택";
            this.Load += new System.EventHandler(this.FormSearchGroup_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSearchGroup_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label labelGroup;
        private System.Windows.Forms.TextBox textBoxGroup;
        private System.Windows.Forms.ListBox listBoxGroup;
    }
}
