/*
 * Login dialog that checks the typed ID and password against the user table and, on a match, opens
 * the main screen. Load fills in the saved ID when autoID is set. Shown fires after Load and, when
 * autoLogin is set, logs in at once with the stored ID and password. Enter moves from the ID box
 * to the password box, and Enter there runs the same check as the login button.
 */
using System;
using System.Windows.Forms;

namespace 간편_장부
{
    public partial class FormLogin : Form
    {
        public FormLogin()
        {
            InitializeComponent();

            CenterToScreen(); //폼을 중앙위치
            ShowDialog(); //로그인 대화상자 띄우기
        }

        private void FormLogin_Load(object sender, EventArgs e)
        {
            // 아이디 저장 : 저장된 아이디를 채우고 비밀번호로 이동
            if (Properties.Settings.Default.autoID)
            {
                textBoxID.Text = Properties.Settings.Default.ID;
                textBoxPassword.Select();
            }
        }

        private void FormLogin_Shown(object sender, EventArgs e)
        {
            // 자동 로그인 : 저장된 아이디와 비밀번호로 바로 로그인
            if (Properties.Settings.Default.autoLogin)
            {
                textBoxID.Text = Properties.Settings.Default.ID;
                textBoxPassword.Text = Properties.Settings.Default.password;
                // Calling the click handler reuses its checks, so empty or wrong stored values get
                // the same messages as typed ones.
                buttonLogin_Click(sender, e);
            }
        }

        private void FormLogin_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape works from any focused control because KeyPreview is on.
            if (e.KeyCode == Keys.Escape)   // ESC 버튼을 누르면 폼 닫기
            {
                this.Close();
            }
        }

        private void textBoxID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys.Return converts to carriage return (13), the KeyChar that Enter delivers.
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                textBoxPassword.Focus();
            }
        }

        private void textBoxPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                buttonLogin_Click(sender, e);
            }
        }

        private void buttonLogin_Click(object sender, EventArgs e)
        {
            // IsNullOrEmpty lets a whitespace-only ID through to the query.
            if (string.IsNullOrEmpty(textBoxID.Text))
            {
                MessageBox.Show("아이디를 입력해주세요.", "알림창");
                textBoxID.Select();
            }
            else if (string.IsNullOrEmpty(textBoxPassword.Text))
            {
                MessageBox.Show("비밀번호를 입력해주세요.", "알림창");
                textBoxPassword.Select();
            }
            else if (new Mdb().validationQuery("SELECT COUNT(*) FROM `user` WHERE id = ? AND pass = ?", textBoxID.Text, textBoxPassword.Text) == 0)
            {
                MessageBox.Show("아이디 또는 비밀번호가 틀렸습니다. 다시 입력해주세요.", "알림창");
                // Only the password is cleared; the ID stays for the retry.
                textBoxPassword.Text = null;
                textBoxPassword.Select();
            }
            else
            {
                // FormMain은 생성자에서 모달로 뜨므로 메인 화면이 닫힌 뒤에 로그인 창을 닫는다
                this.Hide();
                new FormMain(textBoxID.Text, textBoxPassword.Text);
                this.Close();
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
