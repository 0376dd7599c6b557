namespace 간편_장부
{
    partial class FormPassword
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPassword));
            this.checkBoxAutoLogin = new System.Windows.Forms.CheckBox();
            this.checkBoxAutoID = new System.Windows.Forms.CheckBox();
            this.labelNewPassword = new System.Windows.Forms.Label();
            this.labelPassword = new System.Windows.Forms.Label();
            this.textBoxNewPassword = new System.Windows.Forms.TextBox();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonModify = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxCheckNewPassword = new System.Windows.Forms.TextBox();
            this.tabControlPassword = new System.Windows.Forms.TabControl();
            this.tabPagePassword = new System.Windows.Forms.TabPage();
            this.tabPageAutoLogin = new System.Windows.Forms.TabPage();
            this.buttonClose = new System.Windows.Forms.Button();
            this.tabControlPassword.SuspendLayout();
            this.tabPagePassword.SuspendLayout();
            this.tabPageAutoLogin.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBoxAutoLogin
            // 
            this.checkBoxAutoLogin.AutoSize = true;
            this.checkBoxAutoLogin.Location = new System.Drawing.Point(6, 47);
            this.checkBoxAutoLogin.Name = "checkBoxAutoLogin";
            this.checkBoxAutoLogin.Size = new System.Drawing.Size(88, 16);
            this.checkBoxAutoLogin.TabIndex = 1;
            this.checkBoxAutoLogin.TabStop = false;
            this.checkBoxAutoLogin.Text = "자동 로그인";
            this.checkBoxAutoLogin.UseVisualStyleBackColor = true;
            this.checkBoxAutoLogin.Click += new System.EventHandler(this.checkBoxAutoLogin_Click);
            // 
            // checkBoxAutoID
            // 
            this.checkBoxAutoID.AutoSize = true;
            this.checkBoxAutoID.Location = new System.Drawing.Point(6, 12);
            this.checkBoxAutoID.Name = "checkBoxAutoID";
            this.checkBoxAutoID.Size = new System.Drawing.Size(88, 16);
            this.checkBoxAutoID.TabIndex = 0;
            this.checkBoxAutoID.TabStop = false;
            this.checkBoxAutoID.Text = "아이디 저장";
            this.checkBoxAutoID.UseVisualStyleBackColor = true;
            this.checkBoxAutoID.Click += new System.EventHandler(this.checkBoxAutoID_Click);
            // 
            // labelNewPassword
            // 
            this.labelNewPassword.AutoSize = true;
            this.labelNewPassword.Location = new System.Drawing.Point(6, 44);
            this.labelNewPassword.Name = "labelNewPassword";
            this.labelNewPassword.Size = new System.Drawing.Size(77, 12);
            this.labelNewPassword.TabIndex = 13;
            this.labelNewPassword.Text = "새 비밀번호 :";
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new System.Drawing.Point(6, 13);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(89, 12);
            this.labelPassword.TabIndex = 12;
            this.labelPassword.Text = "현재 비밀번호 :";
            // 
            // textBoxNewPassword
            // 
            this.textBoxNewPassword.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.textBoxNewPassword.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxNewPassword.Location = new System.Drawing.Point(120, 41);
            this.textBoxNewPassword.MaxLength = 20;
            this.textBoxNewPassword.Name = "textBoxNewPassword";
            this.textBoxNewPassword.Size = new System.Drawing.Size(160, 21);
            this.textBoxNewPassword.TabIndex = 1;
            this.textBoxNewPassword.UseSystemPasswordChar = true;
            this.textBoxNewPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNewPassword_KeyPress);
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.textBoxPassword.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxPassword.Location = new System.Drawing.Point(120, 10);
            this.textBoxPassword.MaxLength = 20;
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.Size = new System.Drawing.Size(160, 21);
            this.textBoxPassword.TabIndex = 0;
            this.textBoxPassword.UseSystemPasswordChar = true;
            this.textBoxPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxPassword_KeyPress);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(289, 41);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(82, 26);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "취소 (&C)";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonModify
            // 
            this.buttonModify.Location = new System.Drawing.Point(289, 6);
            this.buttonModify.Name = "buttonModify";
            this.buttonModify.Size = new System.Drawing.Size(82, 26);
            this.buttonModify.TabIndex = 3;
            this.buttonModify.Text = "변경 (&Y)";
            this.buttonModify.UseVisualStyleBackColor = true;
            this.buttonModify.Click += new System.EventHandler(this.buttonModify_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 12);
            this.label1.TabIndex = 16;
            this.label1.Text = "새 비밀번호 확인 :";
            // 
            // textBoxCheckNewPassword
            // 
            this.textBoxCheckNewPassword.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.textBoxCheckNewPassword.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxCheckNewPassword.Location = new System.Drawing.Point(120, 72);
            this.textBoxCheckNewPassword.MaxLength = 20;
            this.textBoxCheckNewPassword.Name = "textBoxCheckNewPassword";
            this.textBoxCheckNewPassword.Size = new System.Drawing.Size(160, 21);
            this.textBoxCheckNewPassword.TabIndex = 2;
            this.textBoxCheckNewPassword.UseSystemPasswordChar = true;
            this.textBoxCheckNewPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxCheckNewPassword_KeyPress);
            // 
            // tabControlPassword
            // 
            this.tabControlPassword.Controls.Add(this.tabPagePassword);
            this.tabControlPassword.Controls.Add(this.tabPageAutoLogin);
            this.tabControlPassword.Location = new System.Drawing.Point(6, 6);
            this.tabControlPassword.Name = "tabControlPassword";
            this.tabControlPassword.SelectedIndex = 0;
            this.tabControlPassword.Size = new System.Drawing.Size(388, 146);
            this.tabControlPassword.TabIndex = 0;
            // 
            // tabPagePassword
            // 
            this.tabPagePassword.Controls.Add(this.labelPassword);
            this.tabPagePassword.Controls.Add(this.buttonModify);
            this.tabPagePassword.Controls.Add(this.labelNewPassword);
            this.tabPagePassword.Controls.Add(this.textBoxPassword);
            this.tabPagePassword.Controls.Add(this.textBoxNewPassword);
            this.tabPagePassword.Controls.Add(this.textBoxCheckNewPassword);
            this.tabPagePassword.Controls.Add(this.label1);
            this.tabPagePassword.Controls.Add(this.buttonCancel);
            this.tabPagePassword.Location = new System.Drawing.Point(4, 22);
            this.tabPagePassword.Name = "tabPagePassword";
            this.tabPagePassword.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePassword.Size = new System.Drawing.Size(380, 120);
            this.tabPagePassword.TabIndex = 0;
            this.tabPagePassword.Text = "암호 변경";
            this.tabPagePassword.UseVisualStyleBackColor = true;
            // 
            // tabPageAutoLogin
            // 
            this.tabPageAutoLogin.Controls.Add(this.buttonClose);
            this.tabPageAutoLogin.Controls.Add(this.checkBoxAutoID);
            this.tabPageAutoLogin.Controls.Add(this.checkBoxAutoLogin);
            this.tabPageAutoLogin.Location = new System.Drawing.Point(4, 22);
            this.tabPageAutoLogin.Name = "tabPageAutoLogin";
            this.tabPageAutoLogin.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAutoLogin.Size = new System.Drawing.Size(380, 120);
            this.tabPageAutoLogin.TabIndex = 1;
            this.tabPageAutoLogin.Text = "자동 로그인";
            this.tabPageAutoLogin.UseVisualStyleBackColor = true;
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(289, 6);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(82, 26);
            this.buttonClose.TabIndex = 2;
            this.buttonClose.Text = "닫기 (&C)";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // FormPassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(394, 156);
            this.Controls.Add(this.tabControlPassword);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FormPassword";
            this.Text = "암호설정";
            this.Load += new System.EventHandler(this.FormPassword_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormPassword_KeyDown);
            this.tabControlPassword.ResumeLayout(false);
            this.tabPagePassword.ResumeLayout(false);
            this.tabPagePassword.PerformLayout();
            this.tabPageAutoLogin.ResumeLayout(false);
            this.tabPageAutoLogin.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.CheckBox checkBoxAutoLogin;
        private System.Windows.Forms.CheckBox checkBoxAutoID;
        private System.Windows.Forms.Label labelNewPassword;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.TextBox textBoxNewPassword;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonModify;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxCheckNewPassword;
        private System.Windows.Forms.TabControl tabControlPassword;
        private System.Windows.Forms.TabPage tabPagePassword;
        private System.Windows.Forms.TabPage tabPageAutoLogin;
        private System.Windows.Forms.Button buttonClose;
    }
}
