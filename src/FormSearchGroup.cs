using System;
using System.Data;
using System.Windows.Forms;

namespace 간편_장부
{
    public partial class FormSearchGroup : Form
    {
        public FormMain formMain;

        public FormSearchGroup(FormMain _formMain)
        {
            InitializeComponent();

            formMain = _formMain;
            CenterToScreen(); //폼을 중앙위치
            // ShowDialog blocks, so FormMain reads gridviewGroupString right after 'new'. It stays
            // null when nothing is picked.
            ShowDialog();
        }

        private void FormSearchGroup_Load(object sender, EventArgs e)
        {
            loadListBoxGroup();
        }

        // 입력한 글자가 들어간 그룹만 목록에 보여준다
        private void loadListBoxGroup()
        {
            Mdb db = new Mdb();
            DataTable result = db.selectQuery("SELECT name FROM group_name WHERE name LIKE ? ORDER BY name ASC", "%" + textBoxGroup.Text + "%");

            listBoxGroup.Items.Clear();
            foreach (DataRow row in result.Rows)
            {
                listBoxGroup.Items.Add(row["name"].ToString());
            }
            if (listBoxGroup.Items.Count > 0)
            {
                listBoxGroup.SelectedIndex = 0;
            }
        }

        private void FormSearchGroup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)   // ESC 버튼을 누르면 선택 없이 폼 닫기
            {
                this.Close();
            }
        }

        private void textBoxGroup_TextChanged(object sender, EventArgs e)
        {
            loadListBoxGroup();
        }

        /// <summary>
        /// Enter picks the listed group whose name is typed, or the selected group when nothing is
        /// typed. A typed name that is not listed is added to group_name after a Yes. Down moves
        /// to the list.
        /// </summary>
        private void textBoxGroup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                listBoxGroup.Select();
            }
            else if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;

                if (listBoxGroup.Items.Contains(textBoxGroup.Text))
                {
                    pickGroup(textBoxGroup.Text);
                }
                else if (textBoxGroup.Text.Length == 0)
                {
                    listBoxGroup_DoubleClick(sender, e);
                }
                else if (MessageBox.Show("등록되지 않은 그룹입니다. " + textBoxGroup.Text + " 그룹을 추가하시겠습니까?", "알림창", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Mdb db = new Mdb();
                    db.updateQuery("INSERT INTO group_name (name) VALUES (?)", textBoxGroup.Text);
                    pickGroup(textBoxGroup.Text);
                }
            }
        }

        private void listBoxGroup_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                listBoxGroup_DoubleClick(sender, e);
            }
        }

        private void listBoxGroup_DoubleClick(object sender, EventArgs e)
        {
            if (listBoxGroup.SelectedItem != null)
            {
                pickGroup(listBoxGroup.SelectedItem.ToString());
            }
        }

        private void pickGroup(string groupName)
        {
            formMain.gridviewGroupString = groupName;
            this.Close();
        }
    }
}
