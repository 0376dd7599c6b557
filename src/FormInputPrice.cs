/*
 * Modal dialog that asks for a whole amount, starting from the value passed in. The key filter
 * admits only digits and Backspace. OK turns the text into newPrice and sets updateCheck, while
 * Cancel or closing the window leaves updateCheck false.
 */
using System;
using System.Windows.Forms;

namespace 간편_장부
{
    public partial class FormInputPrice : Form
    {
        // 확인을 눌러 금액이 정해졌는지 체크
        public bool updateCheck;

        // 정해진 금액
        public long newPrice;

        public FormInputPrice(string _formText, long _price)
        {
            InitializeComponent();
            this.updateCheck = false;

            this.Text = _formText;
            this.textBoxPrice.Text = _price.ToString();
            this.textBoxPrice.SelectAll();

            CenterToScreen(); //폼을 중앙위치
            // ShowDialog blocks, so callers read updateCheck and newPrice right after 'new'.
            ShowDialog();
        }

        // 금액 텍스트박스 키 이벤트 : 숫자만 입력가능하게
        private void textBoxPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace (character 8) is let through so digits can still be erased; any other
            // non-digit key press is swallowed.
            if (e.KeyChar != Convert.ToChar(Keys.Back) && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Empty text cannot be converted, so the dialog stays open and puts focus back in the
            // box.
            if (textBoxPrice.Text.Length == 0)
            {
                MessageBox.Show("금액을 입력해주세요.", "알림창");
                textBoxPrice.Select();
                return;
            }

            // MaxLength of 15 caps the value at 999,999,999,999,999, well under the long maximum
            // of about 9.2 × 10^18.
            this.newPrice = Convert.ToInt64(textBoxPrice.Text);
            this.updateCheck = true;
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
