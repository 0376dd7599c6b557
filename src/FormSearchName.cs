using System;
using System.Data;
using System.Windows.Forms;

namespace 간편_장부
{
    /// <summary>
    /// The name picker that FormSearchGroup and FormSearchItem share: a list of names that filters
    /// as you type. loadNames gives the names that contain the typed text, pickNew decides on a
    /// typed name that is not listed, and pickName hands the picked name to FormMain.
    /// </summary>
    public partial class FormSearchName : Form
    {
        private Func<string, DataTable> loadNames;

        private Func<string, bool> pickNew;

        private Action<string> pickName;

        public FormSearchName(string _formText, string _labelText, int _maxLength, Func<string, DataTable> _loadNames, Func<string, bool> _pickNew, Action<string> _pickName)
        {
            InitializeComponent();
            this.loadNames = _loadNames;
            this.pickNew = _pickNew;
            this.pickName = _pickName;

            this.Text = _formText;
            this.labelName.Text = _labelText;
            this.textBoxName.MaxLength = _maxLength;

            CenterToScreen(); //폼을 중앙위치
            // ShowDialog blocks, so FormMain reads the picked name right after 'new'. It stays null
            // when nothing is picked.
            ShowDialog();
        }

        private void FormSearchName_Load(object sender, EventArgs e)
        {
            loadListBoxName();
        }

        // 입력한 글자가 들어간 이름만 목록에 보여준다
        private void loadListBoxName()
        {
            DataTable result = this.loadNames(textBoxName.Text);

            listBoxName.Items.Clear();
            foreach (DataRow row in result.Rows)
            {
                listBoxName.Items.Add(row[0].ToString());
            }
            if (listBoxName.Items.Count > 0)
            {
                listBoxName.SelectedIndex = 0;
            }
        }

        private void FormSearchName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)   // ESC 버튼을 누르면 선택 없이 폼 닫기
            {
                this.Close();
            }
        }

        private void textBoxName_TextChanged(object sender, EventArgs e)
        {
            loadListBoxName();
        }

        /// <summary>
        /// Enter picks the listed name that is typed, or the selected name when nothing is typed.
        /// A typed name that is not listed is picked when pickNew agrees. Down moves to the list.
        /// </summary>
        private void textBoxName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                listBoxName.Select();
            }
            else if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;

                if (listBoxName.Items.Contains(textBoxName.Text))
                {
                    pick(textBoxName.Text);
                }
                else if (textBoxName.Text.Length == 0)
                {
                    listBoxName_DoubleClick(sender, e);
                }
                else if (this.pickNew(textBoxName.Text))
                {
                    pick(textBoxName.Text);
                }
            }
        }

        private void listBoxName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                listBoxName_DoubleClick(sender, e);
            }
        }

        private void listBoxName_DoubleClick(object sender, EventArgs e)
        {
            if (listBoxName.SelectedItem != null)
            {
                pick(listBoxName.SelectedItem.ToString());
            }
        }

        private void pick(string name)
        {
            this.pickName(name);
            this.Close();
        }
    }
}
