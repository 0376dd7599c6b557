namespace 간편_장부
{
    partial class FormSearchItem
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
            this.labelItem = new System.Windows.Forms.Label();
            this.textBoxItem = new System.Windows.Forms.TextBox();
            this.listBoxItem = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // labelItem
            // 
            this.labelItem.AutoSize = true;
            this.labelItem.Location = new System.Drawing.Point(12, 15);
            this.labelItem.Name = "labelItem";
            this.labelItem.Size = new System.Drawing.Size(53, 12);
            this.labelItem.TabIndex = 2;
            this.labelItem.Text = "품목명 :";
            // 
            // textBoxItem
            // 
            this.textBoxItem.Location = new System.Drawing.Point(75, 12);
            this.textBoxItem.MaxLength = 30;
            this.textBoxItem.Name = "textBoxItem";
            this.textBoxItem.Size = new System.Drawing.Size(233, 21);
            this.textBoxItem.TabIndex = 0;
            this.textBoxItem.TextChanged += new System.EventHandler(this.textBoxItem_TextChanged);
            this.textBoxItem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxItem_KeyDown);
            // 
            // listBoxItem
            // 
            this.listBoxItem.ItemHeight = 12;
            this.listBoxItem.Location = new System.Drawing.Point(12, 42);
            this.listBoxItem.Name = "listBoxItem";
            this.listBoxItem.Size = new System.Drawing.Size(296, 232);
            this.listBoxItem.TabIndex = 1;
            this.listBoxItem.DoubleClick += new System.EventHandler(this.listBoxItem_DoubleClick);
            this.listBoxItem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBoxItem_KeyDown);
            // 
            // FormSearchItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 286);
            this.Controls.Add(this.labelItem);
            this.Controls.Add(this.textBoxItem);
            this.Controls.Add(this.listBoxItem);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "FormSearchItem";
            this.Text = "품목 선택";
            this.Load += new System.EventHandler(this.FormSearchItem_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormSearchItem_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label labelItem;
        private System.Windows.Forms.TextBox textBoxItem;
        private System.Windows.Forms.ListBox listBoxItem;
    }
}
