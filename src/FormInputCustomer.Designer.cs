namespace 간편_장부
{
    partial class FormInputCustomer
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormInputCustomer));
            this.labelName = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.labelPhone = new System.Windows.Forms.Label();
            this.textBoxPhone1 = new System.Windows.Forms.TextBox();
            this.textBoxPhone2 = new System.Windows.Forms.TextBox();
            this.textBoxPhone3 = new System.Windows.Forms.TextBox();
            this.textBoxPhone4 = new System.Windows.Forms.TextBox();
            this.textBoxPhone5 = new System.Windows.Forms.TextBox();
            this.textBoxPhone6 = new System.Windows.Forms.TextBox();
            this.textBoxCellPhone = new System.Windows.Forms.TextBox();
            this.labelCellPhone = new System.Windows.Forms.Label();
            this.labelAddress = new System.Windows.Forms.Label();
            this.textBoxAddress = new System.Windows.Forms.TextBox();
            this.labelMemo = new System.Windows.Forms.Label();
            this.textBoxMemo = new System.Windows.Forms.TextBox();
            this.checkBoxContinue = new System.Windows.Forms.CheckBox();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(12, 9);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(55, 24);
            this.labelName.TabIndex = 0;
            this.labelName.Text = "상호명  :\r\n(최대 16)";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(97, 12);
            this.textBoxName.MaxLength = 16;
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(302, 21);
            this.textBoxName.TabIndex = 0;
            this.textBoxName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxName_KeyPress);
            // 
            // labelPhone
            // 
            this.labelPhone.AutoSize = true;
            this.labelPhone.Location = new System.Drawing.Point(12, 48);
            this.labelPhone.Name = "labelPhone";
            this.labelPhone.Size = new System.Drawing.Size(61, 24);
            this.labelPhone.TabIndex = 2;
            this.labelPhone.Text = "전화번호 :\r\n(최대 15)\r\n";
            // 
            // textBoxPhone1
            // 
            this.textBoxPhone1.Location = new System.Drawing.Point(95, 48);
            this.textBoxPhone1.MaxLength = 15;
            this.textBoxPhone1.Name = "textBoxPhone1";
            this.textBoxPhone1.Size = new System.Drawing.Size(148, 21);
            this.textBoxPhone1.TabIndex = 1;
            this.textBoxPhone1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxPhone1_KeyPress);
            // 
            // textBoxPhone2
            // 
            this.textBoxPhone2.Location = new System.Drawing.Point(249, 48);
            this.textBoxPhone2.MaxLength = 15;
            this.textBoxPhone2.Name = "textBoxPhone2";
            this.textBoxPhone2.Size = new System.Drawing.Size(148, 21);
            this.textBoxPhone2.TabIndex = 2;
            this.textBoxPhone2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxPhone2_KeyPress);
            // 
            // textBoxPhone3
            // 
            this.textBoxPhone3.Location = new System.Drawing.Point(95, 75);
            this.textBoxPhone3.MaxLength = 15;
            this.textBoxPhone3.Name = "textBoxPhone3";
            this.textBoxPhone3.Size = new System.Drawing.Size(148, 21);
            this.textBoxPhone3.TabIndex = 3;
            this.textBoxPhone3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxPhone3_KeyPress);
            // 
            // textBoxPhone4
            // 
            this.textBoxPhone4.Location = new System.Drawing.Point(249, 75);
            this.textBoxPhone4.MaxLength = 15;
            this.textBoxPhone4.Name = "textBoxPhone4";
            this.textBoxPhone4.Size = new System.Drawing.Size(148, 21);
            this.textBoxPhone4.TabIndex = 4;
            this.textBoxPhone4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxPhone4_KeyPress);
            // 
            // textBoxPhone5
            // 
            this.textBoxPhone5.Location = new System.Drawing.Point(95, 102);
            this.textBoxPhone5.MaxLength = 15;
            this.textBoxPhone5.Name = "textBoxPhone5";
            this.textBoxPhone5.Size = new System.Drawing.Size(148, 21);
            this.textBoxPhone5.TabIndex = 5;
            this.textBoxPhone5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxPhone5_KeyPress);
            // 
            // textBoxPhone6
            // 
            this.textBoxPhone6.Location = new System.Drawing.Point(249, 102);
            this.textBoxPhone6.MaxLength = 15;
            this.textBoxPhone6.Name = "textBoxPhone6";
            this.textBoxPhone6.Size = new System.Drawing.Size(148, 21);
            this.textBoxPhone6.TabIndex = 6;
            this.textBoxPhone6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxPhone6_KeyPress);
            // 
            // textBoxCellPhone
            // 
            this.textBoxCellPhone.Location = new System.Drawing.Point(95, 138);
            this.textBoxCellPhone.MaxLength = 13;
            this.textBoxCellPhone.Name = "textBoxCellPhone";
            this.textBoxCellPhone.Size = new System.Drawing.Size(148, 21);
            this.textBoxCellPhone.TabIndex = 7;
            this.textBoxCellPhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxCellPhone_KeyPress);
            // 
            // labelCellPhone
            // 
            this.labelCellPhone.AutoSize = true;
            this.labelCellPhone.Location = new System.Drawing.Point(12, 138);
            this.labelCellPhone.Name = "labelCellPhone";
            this.labelCellPhone.Size = new System.Drawing.Size(61, 24);
            this.labelCellPhone.TabIndex = 10;
            this.labelCellPhone.Text = "휴대전화 :\r\n(최대 13)\r\n";
            // 
            // labelAddress
            // 
            this.labelAddress.AutoSize = true;
            this.labelAddress.Location = new System.Drawing.Point(12, 180);
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.Size = new System.Drawing.Size(61, 24);
            this.labelAddress.TabIndex = 11;
            this.labelAddress.Text = "주      소 :\r\n(최대 50)";
            // 
            // textBoxAddress
            // 
            this.textBoxAddress.Location = new System.Drawing.Point(95, 180);
            this.textBoxAddress.MaxLength = 50;
            this.textBoxAddress.Name = "textBoxAddress";
            this.textBoxAddress.Size = new System.Drawing.Size(302, 21);
            this.textBoxAddress.TabIndex = 8;
            this.textBoxAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxAddress_KeyPress);
            // 
            // labelMemo
            // 
            this.labelMemo.AutoSize = true;
            this.labelMemo.Location = new System.Drawing.Point(12, 221);
            this.labelMemo.Name = "labelMemo";
            this.labelMemo.Size = new System.Drawing.Size(61, 24);
            this.labelMemo.TabIndex = 13;
            this.labelMemo.Text = "메      모 :\r\n(최대 40)";
            // 
            // textBoxMemo
            // 
            this.textBoxMemo.Location = new System.Drawing.Point(97, 221);
            this.textBoxMemo.MaxLength = 40;
            this.textBoxMemo.Name = "textBoxMemo";
            this.textBoxMemo.Size = new System.Drawing.Size(302, 21);
            this.textBoxMemo.TabIndex = 9;
            this.textBoxMemo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxMemo_KeyPress);
            // 
            // checkBoxContinue
            // 
            this.checkBoxContinue.AutoSize = true;
            this.checkBoxContinue.Location = new System.Drawing.Point(14, 292);
            this.checkBoxContinue.Name = "checkBoxContinue";
            this.checkBoxContinue.Size = new System.Drawing.Size(100, 16);
            this.checkBoxContinue.TabIndex = 10;
            this.checkBoxContinue.TabStop = false;
            this.checkBoxContinue.Text = "계속 등록하기";
            this.checkBoxContinue.UseVisualStyleBackColor = true;
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(205, 263);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(94, 45);
            this.buttonSave.TabIndex = 10;
            this.buttonSave.Text = "저장 (&S)";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(305, 263);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(94, 45);
            this.buttonClose.TabIndex = 11;
            this.buttonClose.Text = "닫기 (&C)";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // FormInputCustomer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(404, 316);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.checkBoxContinue);
            this.Controls.Add(this.textBoxMemo);
            this.Controls.Add(this.labelMemo);
            this.Controls.Add(this.textBoxAddress);
            this.Controls.Add(this.labelAddress);
            this.Controls.Add(this.labelCellPhone);
            this.Controls.Add(this.textBoxCellPhone);
            this.Controls.Add(this.textBoxPhone6);
            this.Controls.Add(this.textBoxPhone5);
            this.Controls.Add(this.textBoxPhone4);
            this.Controls.Add(this.textBoxPhone3);
            this.Controls.Add(this.textBoxPhone2);
            this.Controls.Add(this.textBoxPhone1);
            this.Controls.Add(this.labelPhone);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.labelName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FormInputCustomer";
            this.Load += new System.EventHandler(this.FormInputCustomer_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormInputCustomer_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label labelPhone;
        private System.Windows.Forms.TextBox textBoxPhone1;
        private System.Windows.Forms.TextBox textBoxPhone2;
        private System.Windows.Forms.TextBox textBoxPhone3;
        private System.Windows.Forms.TextBox textBoxPhone4;
        private System.Windows.Forms.TextBox textBoxPhone5;
        private System.Windows.Forms.TextBox textBoxPhone6;
        private System.Windows.Forms.TextBox textBoxCellPhone;
        private System.Windows.Forms.Label labelCellPhone;
        private System.Windows.Forms.Label labelAddress;
        private System.Windows.Forms.TextBox textBoxAddress;
        private System.Windows.Forms.Label labelMemo;
        private System.Windows.Forms.TextBox textBoxMemo;
        private System.Windows.Forms.CheckBox checkBoxContinue;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonClose;
    }
}
