using System;
using System.Windows.Forms;

namespace 간편_장부
{
    public partial class FormInputDate : Form
    {
        // 확인을 눌러 날짜가 정해졌는지 체크
        public bool updateCheck;

        // 정해진 날짜 (yyyy-MM-dd)
        public string newDate;

        public FormInputDate()
        {
            InitializeComponent();
            this.updateCheck = false;
            this.dateTimePickerDate.Value = DateTime.Today;

            CenterToScreen(); //폼을 중앙위치
            // ShowDialog blocks, so callers read updateCheck and newDate right after 'new'.
            ShowDialog();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            this.newDate = this.dateTimePickerDate.Value.ToString("yyyy-MM-dd");
            this.updateCheck = true;
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
