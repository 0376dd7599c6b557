using System;
using System.Windows.Forms;

namespace 간편_장부
{
    /// <summary>
    /// The customer picker that FormSearchBuyer (maeip) and FormSearchSeller (maechul) share. A
    /// pick hands the customer's name and ID to pickCustomer, which sets the FormMain fields.
    /// </summary>
    public partial class FormSearchCustomer : Form
    {
        // Concatenated into SQL as a table name, as FormInputCustomer does.
        private string sqlTable;

        private string formText;

        private Action<string, long> pickCustomer;

        public FormSearchCustomer(string _sqlTable, string _formText, Action<string, long> _pickCustomer)
        {
            InitializeComponent();
            this.sqlTable = _sqlTable;
            this.formText = _formText;
            this.pickCustomer = _pickCustomer;
            this.dataGridViewCustomer.AutoGenerateColumns = false;

            this.Text = _formText + " 선택";

            CenterToScreen(); //폼을 중앙위치
            // ShowDialog blocks, so FormMain reads the picked name and ID right after 'new'.
            ShowDialog();
        }

        private void FormSearchCustomer_Load(object sender, EventArgs e)
        {
            loadCustomerGridview();
        }

        // 입력한 글자가 이름에 들어간 거래처만 목록에 보여준다
        private void loadCustomerGridview()
        {
            Mdb db = new Mdb();
            this.dataGridViewCustomer.DataSource = db.selectQuery("SELECT ID, name, tel, phone FROM " + this.sqlTable
                + " WHERE name LIKE ? ORDER BY name ASC", "%" + textBoxName.Text + "%");
        }

        private void FormSearchCustomer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)   // ESC 버튼을 누르면 선택 없이 폼 닫기
            {
                this.Close();
            }
        }

        private void textBoxName_TextChanged(object sender, EventArgs e)
        {
            loadCustomerGridview();
        }

        /// <summary>
        /// Enter picks the first listed customer whose name is typed, or the selected customer
        /// when nothing is typed. A typed name with no match is offered for registration. Down
        /// moves to the list.
        /// </summary>
        private void textBoxName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                dataGridViewCustomer.Select();
            }
            else if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;

                foreach (DataGridViewRow row in dataGridViewCustomer.Rows)
                {
                    if (row.Cells[columnName.Index].Value.ToString() == textBoxName.Text)
                    {
                        pickRow(row);
                        return;
                    }
                }

                if (textBoxName.Text.Length == 0)
                {
                    dataGridViewCustomer_CellDoubleClick(sender, null);
                }
                else if (MessageBox.Show("등록되지 않은 " + this.formText + "입니다. " + textBoxName.Text + "을(를) 새로 등록하시겠습니까?", "알림창", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    FormInputCustomer formInputCustomer = new FormInputCustomer(this.sqlTable, this.formText, textBoxName.Text);

                    if (formInputCustomer.updateCheck)
                    {
                        Mdb db = new Mdb();
                        long newID = db.validationQuery("SELECT MAX(ID) FROM " + this.sqlTable + " WHERE name = ?", textBoxName.Text);
                        this.pickCustomer(textBoxName.Text, newID);
                        this.Close();
                    }
                }
            }
        }

        private void dataGridViewCustomer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Stops the grid's default Enter, which moves down a row.
                e.SuppressKeyPress = true;
                dataGridViewCustomer_CellDoubleClick(sender, null);
            }
        }

        private void dataGridViewCustomer_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridViewCustomer.CurrentRow != null)
            {
                pickRow(dataGridViewCustomer.CurrentRow);
            }
        }

        private void pickRow(DataGridViewRow row)
        {
            this.pickCustomer(row.Cells[columnName.Index].Value.ToString(), Convert.ToInt64(row.Cells[columnID.Index].Value));
            this.Close();
        }

        // 신규 : 거래처를 연속으로 등록한 뒤 목록을 다시 읽는다
        private void buttonNew_Click(object sender, EventArgs e)
        {
            new FormInputCustomer(this.sqlTable, this.formText);
            loadCustomerGridview();
            textBoxName.Select();
        }
    }
}
