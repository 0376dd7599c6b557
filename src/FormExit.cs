using System;
using System.Windows.Forms;

namespace 간편_장부
{
    public partial class FormExit : Form
    {
        public FormExit(FormMain _formMain)
        {
            InitializeComponent();

            CenterToScreen(); //폼을 중앙위치
            ShowDialog(_formMain); //종료 확인 대화상자 띄우기
        }

        // 예 : FormMain_FormClosing이 모든 닫기를 취소하므로 여기서 프로그램을 끝낸다
        private void buttonYes_Click(object sender, EventArgs e)
        {
            Environment.Exit(0);
        }

        // 아니오 : 메인 화면으로 돌아간다
        private void buttonNo_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
