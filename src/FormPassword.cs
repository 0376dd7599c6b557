/*
 * A modal dialog that changes the login password and turns the saved-ID and auto-login options on
 * or off. The constructor builds the controls, stores the main form, and blocks in ShowDialog
 * until the dialog closes. The Load handler copies the saved settings into the two checkboxes. A
 * password change is checked against formMain.password, written to the user table through Mdb, and
 * then copied into the settings and formMain. Each checkbox click writes the autoID, autoLogin, ID
 * and password settings at once and saves them.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace 간편_장부
{
    public partial class FormPassword : Form
    {
        public FormMain formMain;

        public FormPassword(FormMain _formMain)
        {
            InitializeComponent();

            // formMain must be assigned before ShowDialog, because ShowDialog does not return
            // until the dialog closes, and the handlers read formMain.ID and formMain.password
            // while it is open.
            formMain = _formMain;
            CenterToScreen(); //폼을 중앙위치 
            ShowDialog(); //정보설정 대화상자 띄우기
        }

        private void FormPassword_Load(object sender, EventArgs e)
        {
            // Auto-login implies a saved ID. The ID box is shown checked and disabled, so it
            // cannot be cleared while auto-login stays on.
            if (Properties.Settings.Default.autoLogin)
            {
                checkBoxAutoID.Checked = true;
                checkBoxAutoID.Enabled = false;
                checkBoxAutoLogin.Checked = true;
            }
            else if (Properties.Settings.Default.autoID)
            {
                checkBoxAutoID.Checked = true;
            }
        }

        private void initTextBox()
        {
            //텍스트박스 초기화
            textBoxPassword.Text = null;
            textBoxNewPassword.Text = null;
            textBoxCheckNewPassword.Text = null;

            textBoxPassword.Select();   //커서를 비밀번호 텍스트박스로 이동
        }

        private void FormPassword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)   // ESC 버튼을 누르면 폼 닫기
            {
                this.Close();
            }
        }

        // 비밀번호 텍스트박스 키 이벤트 : 숫자 또는 문자만 입력가능하게
        private void textBoxPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves focus to the next box. Backspace, letters and digits pass through, and
            // any other key is swallowed by setting Handled.
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                textBoxNewPassword.Focus();
            }
            else if (e.KeyChar == '.')
            {
                e.Handled = true;
            }
            else if (e.KeyChar != Convert.ToChar(Keys.Back) && e.KeyChar != Convert.ToChar(Keys.Delete) && (!char.IsLetter(e.KeyChar) && (!char.IsDigit(e.KeyChar))))
            {
                e.Handled = true;
            }
        }

        // 새로운 비밀번호 텍스트박스 키 이벤트 : 숫자 또는 문자만 입력가능하게        
        private void textBoxNewPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                textBoxCheckNewPassword.Focus();
            }
            else if (e.KeyChar == '.')
            {
                e.Handled = true;
            }
            else if (e.KeyChar != Convert.ToChar(Keys.Back) && e.KeyChar != Convert.ToChar(Keys.Delete) && (!char.IsLetter(e.KeyChar) && (!char.IsDigit(e.KeyChar))))
            {
                e.Handled = true;
            }
        }

        // 새로운 비밀번호 확인 텍스트박스 키 이벤트 : 숫자 또는 문자만 입력가능하게
        private void textBoxCheckNewPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                // Enter in the confirm box submits the change, the same as clicking the change
                // button.
                buttonModify_Click(sender, e);
            }
            else if (e.KeyChar == '.')
            {
                e.Handled = true;
            }
            else if (e.KeyChar != Convert.ToChar(Keys.Back) && e.KeyChar != Convert.ToChar(Keys.Delete) && (!char.IsLetter(e.KeyChar) && (!char.IsDigit(e.KeyChar))))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The checks run in order, and any failure clears all three boxes. Example: current "abc",
        /// new "abc", confirm "abc" passes the empty checks but is rejected because the new
        /// password equals the current one.
        /// </summary>
        private void buttonModify_Click(object sender, EventArgs e)
        {
            // 현재 비밀번호 미입력 : 에러처리
            if (string.IsNullOrEmpty(textBoxPassword.Text))
            {
                MessageBox.Show("현재 비밀번호가 없습니다. 다시 입력해주세요.", "변경 오류!");
                initTextBox();
            }
            // 새 비밀번호 미입력 : 에러처리
            else if (string.IsNullOrEmpty(textBoxNewPassword.Text))
            {
                MessageBox.Show("새 비밀번호가 없습니다. 다시 입력해주세요.", "변경 오류!");
                initTextBox();
            }
            // 새 비밀번호 확인 미입력 : 에러처리
            else if (string.IsNullOrEmpty(textBoxCheckNewPassword.Text))
            {
                MessageBox.Show("새 비밀번호 확인이 없습니다. 다시 입력해주세요.", "변경 오류!");
                initTextBox();
            }
            // 에러처리 : 새 비밀번호 일치 X || 새 비밀번호 = 현재 비밀번호 || 입력 비밀번호 != 현재 비밀번호
            else if (textBoxNewPassword.Text != textBoxCheckNewPassword.Text
                     || textBoxNewPassword.Text == textBoxPassword.Text
                     || textBoxPassword.Text != formMain.password)
            {
                MessageBox.Show("비밀번호 입력 오류입니다. 다시 입력해주세요.", "변경 오류!");
                initTextBox();
            }
            else
            {
                Mdb mdb = new Mdb();
                // Single quotes are doubled so the text stays inside the SQL literal. The UPDATE
                // has no WHERE clause, so it sets pass on every row of user.
                mdb.updateQuery("UPDATE `user` SET `pass` = '" + textBoxNewPassword.Text.Replace("'", "''") + "'");

                //자동로그인 사용 중이면 저장된 비밀번호도 변경
                if (checkBoxAutoLogin.Checked)
                {
                    Properties.Settings.Default.password = textBoxNewPassword.Text;
                    Properties.Settings.Default.Save();
                }

                //form.main에 숨겨진 변수 변경
                formMain.password = textBoxNewPassword.Text;

                MessageBox.Show("새 비밀번호로 변경되었습니다", "알림창");
            }
        }

        // 비밀번호 변경 -> 취소
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void checkBoxAutoID_Click(object sender, EventArgs e)
        {
            // Click runs after Checked has already flipped, so Checked is the new state. Both
            // branches require auto-login to be off, so nothing is saved while auto-login is on.
            if (checkBoxAutoID.Checked && !checkBoxAutoLogin.Checked)
            {
                Properties.Settings.Default.autoID = true;
                Properties.Settings.Default.autoLogin = false;
                Properties.Settings.Default.ID = formMain.ID;
                // Saving only the ID clears any stored password.
                Properties.Settings.Default.password = null;
                Properties.Settings.Default.Save();

                MessageBox.Show("다음부터 자동 아이디가 입력됩니다.\n재설정시에는 메인화면->암호설정에서 변경해주세요.", "알림창");
            }
            else if (!checkBoxAutoLogin.Checked)
            {
                Properties.Settings.Default.autoID = false;
                Properties.Settings.Default.autoLogin = false;
                Properties.Settings.Default.ID = null;
                Properties.Settings.Default.password = null;
                Properties.Settings.Default.Save();

                MessageBox.Show("자동 아이디 입력이 취소됩니다.", "알림창");
            }

        }

        private void checkBoxAutoLogin_Click(object sender, EventArgs e)
        {
            // Turning auto-login on also forces the saved-ID option on. It stores the current ID
            // and password from formMain, and it disables the ID box so the two settings cannot
            // disagree.
            if (checkBoxAutoLogin.Checked)
            {
                if (!checkBoxAutoID.Checked)
                {
                    checkBoxAutoID.Checked = true;
                }

                Properties.Settings.Default.autoID = true;
                Properties.Settings.Default.autoLogin = true;
                Properties.Settings.Default.ID = formMain.ID;
                Properties.Settings.Default.password = formMain.password;
                Properties.Settings.Default.Save();

                checkBoxAutoID.Enabled = false;

                MessageBox.Show("다음부터 자동 로그인 됩니다.\n재설정시에는 메인화면->암호설정에서 변경해주세요.", "알림창");
            }
            else
            {
                // Turning auto-login off keeps the saved ID and clears only the stored password.
                // It also re-enables the ID box so the saved ID can be dropped separately.
                Properties.Settings.Default.autoID = true;
                Properties.Settings.Default.autoLogin = false;
                Properties.Settings.Default.ID = formMain.ID;
                Properties.Settings.Default.password = null;
                Properties.Settings.Default.Save();

                checkBoxAutoID.Enabled = true;

                MessageBox.Show("자동 로그인이 취소됩니다.\n아이디 저장 기능은 유지됩니다.", "알림창");
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
