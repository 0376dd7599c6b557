using System;
using System.Data;
using System.Windows.Forms;

namespace 간편_장부
{
    public partial class FormSearchItem : Form
    {
        public FormMain formMain;

        // 품목 목록을 가져올 그룹
        private string groupName;

        public FormSearchItem(FormMain _formMain, string _groupName)
        {
            InitializeComponent();

            formMain = _formMain;
            groupName = _groupName;
            CenterToScreen(); //폼을 중앙위치
            // ShowDialog blocks, so FormMain reads gridviewItemString right after 'new'. It stays
            // null when nothing is picked.
            ShowDialog();
        }

        private void FormSearchItem_Load(object sender, EventArgs e)
        {
            loadListBoxItem();
        }

        // 이 그룹의 전표에 쓰인 품목명 중 입력한 글자가 들어간 것만 목록에 보여준다
        private void loadListBoxItem()
        {
            Mdb db = new Mdb();
            DataTable result = db.selectQuery("SELECT DISTINCT pro_name FROM total WHERE group_name = ? AND pro_name LIKE ? ORDER BY pro_name ASC", groupName, "%" + textBoxItem.Text + "%");

            listBoxItem.Items.Clear();
            foreach (DataRow row in result.Rows)
            {
                listBoxItem.Items.Add(row["pro_name"].ToString());
            }
            if (listBoxItem.Items.Count > 0)
            {
                listBoxItem.SelectedIndex = 0;
            }
        }

        private void FormSearchItem_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)   // ESC 버튼을 누르면 선택 없이 폼 닫기
            {
                this.Close();
            }
        }

        private void textBoxItem_TextChanged(object sender, EventArgs e)
        {
            loadListBoxItem();
        }

        /// <summary>
        /// Enter picks the typed name, listed or new, or the selected item when nothing is typed.
        /// Down moves to the list.
        /// </summary>
        private void textBoxItem_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                listBoxItem.Select();
            }
            else if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;

                if (textBoxItem.Text.Length == 0)
                {
                    listBoxItem_DoubleClick(sender, e);
                }
                else
                {
                    pickItem(textBoxItem.Text);
                }
            }
        }

        private void listBoxItem_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                listBoxItem_DoubleClick(sender, e);
            }
        }

        private void listBoxItem_DoubleClick(object sender, EventArgs e)
        {
            if (listBoxItem.SelectedItem != null)
            {
                pickItem(listBoxItem.SelectedItem.ToString());
            }
        }

        private void pickItem(string itemName)
        {
            formMain.gridviewItemString = itemName;
            this.Close();
        }
    }
}
