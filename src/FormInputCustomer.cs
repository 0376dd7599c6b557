/*
 * Shows a modal dialog for entering a new record or editing an existing one in the table whose
 * name the caller passes in. Each constructor picks a mode, fills the fields and then calls
 * ShowDialog, so `new` returns only after the dialog closes; the caller then reads updateCheck and
 * newCustomerName. On Load the form either clears its text boxes or fills them from the row with
 * the given ID. Save requires a name and then either inserts a row (asking first if the name
 * already exists) or updates the row, optionally copying the new name into matching rows of the
 * total table. Every query is built by string concatenation, with text values passed through
 * escapeQuote.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace 간편_장부
{
    public partial class FormInputCustomer : Form
    {
        // SQL문 확인용 상수    
        private const int sqlCheckNew = 1;

        /// <summary>
        /// sqlCheck holds one of these two values, and both Load and Save branch on it. With any
        /// other value, Load only focuses the name box and Save does nothing after the name check.
        /// </summary>
        private const int sqlCheckModify = 2;

        // SQL문 구분용    
        private int sqlCheck;

        // 변경이 있는지 체크    
        public bool updateCheck;

        // 새로 생성되는 고객의 이름    
        public string newCustomerName;

        /// <summary>
        /// Inserted unescaped into every query as the table name. In the total table it is also the
        /// prefix of the `_code` and `_name` columns.
        /// </summary>
        private string sqlTable;

        /// <summary>
        /// Set only by the edit constructor. Used in `WHERE ID =` and as the value matched against
        /// the total table's `_code` column.
        /// </summary>
        public long customerDatabaseID;

        /// <summary>
        /// Blank new-entry mode. newCustomerName stays null, so Load leaves the name box empty.
        /// </summary>
        public FormInputCustomer(string _sqlTable, string _formText)
        {
            // Must run first, because the lines below and in the other constructors touch controls
            // it creates.
            InitializeComponent();
            this.sqlTable = _sqlTable;
            this.sqlCheck = sqlCheckNew;
            this.updateCheck = false;

            this.newCustomerName = null;

            this.Text = _formText + " 신규 입력";

            CenterToScreen();
            // Blocks until the form closes, and the Load event fires inside this call. Any code
            // placed after it runs only once the dialog is gone.
            ShowDialog();
        }

        /// <summary>
        /// Edit mode. The continue checkbox is hidden because repeated entry applies only to new
        /// records.
        /// </summary>
        public FormInputCustomer(string _sqlTable, string _formText, long _customerDatabaseID)
        {
            InitializeComponent();
            this.sqlTable = _sqlTable;
            this.sqlCheck = sqlCheckModify;
            this.updateCheck = false;
            this.customerDatabaseID = _customerDatabaseID;

            this.Text = _formText + " 수정 입력";

            this.checkBoxContinue.Hide();

            CenterToScreen();
            ShowDialog();
        }

        /// <summary>
        /// New entry with a fixed name. The name box is prefilled and read-only, and
        /// newCustomerName keeps the name so Load can put it back after clearing the boxes.
        /// </summary>
        public FormInputCustomer(string _sqlTable, string _formText, string _newCustomerName)
        {
            InitializeComponent();
            this.sqlTable = _sqlTable;
            this.sqlCheck = sqlCheckNew;
            this.updateCheck = false;
            this.newCustomerName = _newCustomerName;

            this.Text = _formText + " 신규 입력";

            this.textBoxName.Text = _newCustomerName;
            this.textBoxName.ReadOnly = true;
            this.checkBoxContinue.Hide();

            CenterToScreen();
            ShowDialog();
        }

        // SQL 문자열 값의 작은따옴표를 이스케이프한다
        private static string escapeQuote(string value)
        {
            // Doubles each single quote so it stays inside the SQL string literal; for example,
            // O'Neil becomes O''Neil. Null is returned as null.
            return value == null ? null : value.Replace("'", "''");
        }

        private void FormInputCustomer_Load(object sender, EventArgs e)
        {
            // New mode. This runs both on first show and again from createCustomer when the
            // continue box is checked, which resets the form for the next entry.
            if (this.sqlCheck == sqlCheckNew)
            {
                foreach (Control c in this.Controls)
                {
                    // Only direct children of the form are checked, and the type must be exactly
                    // TextBox.
                    if (c.GetType() == typeof(TextBox))
                        c.Text = null;
                }

                // Puts back the fixed name in fixed-name mode; in blank new mode this value is
                // null, so the box stays empty.
                textBoxName.Text = this.newCustomerName;
            }
            else if (this.sqlCheck == sqlCheckModify)
            {
                Mdb db = new Mdb();

                // The ID is a long, so it is concatenated without quotes. Only the first returned
                // row is read.
                DataTable result = db.selectQuery("SELECT * FROM " + this.sqlTable + " WHERE ID = "
                    + this.customerDatabaseID);

                // ToString turns a DBNull column into an empty string, so null columns show as
                // blank boxes.
                textBoxName.Text = result.Rows[0]["name"].ToString();
                textBoxPhone1.Text = result.Rows[0]["tel"].ToString();
                textBoxPhone2.Text = result.Rows[0]["tel2"].ToString();
                textBoxPhone3.Text = result.Rows[0]["tel3"].ToString();
                textBoxPhone4.Text = result.Rows[0]["tel4"].ToString();
                textBoxPhone5.Text = result.Rows[0]["tel5"].ToString();
                textBoxPhone6.Text = result.Rows[0]["tel6"].ToString();
                textBoxCellPhone.Text = result.Rows[0]["phone"].ToString();
                textBoxAddress.Text = result.Rows[0]["address"].ToString();
                textBoxMemo.Text = result.Rows[0]["memo"].ToString();
                
            }
            // Focus starts on the name box in every mode, including after a continue-reset.
            textBoxName.Select();
        }

        private void FormInputCustomer_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so Escape reaches this handler even while a text box
            // has focus.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void textBoxName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves focus along a fixed chain: name, the six phone boxes, cell phone,
            // address, memo, and finally save.
            if (e.KeyChar == Convert.ToChar(Keys.Enter))
            {
                this.textBoxPhone1.Select();
            }
        }

        private void textBoxPhone1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Enter))
            {
                this.textBoxPhone2.Select();
            }
            else if (e.KeyChar == '.')
            {
                e.Handled = true;
            }
            else if (e.KeyChar != Convert.ToChar(Keys.Back) && e.KeyChar != Convert.ToChar(Keys.Delete) && e.KeyChar != '-' && !Char.IsDigit(e.KeyChar))
            {
                // Any character other than a digit, '-', Backspace or the Delete key's character
                // is discarded by marking the event handled. Enter is dealt with above and never
                // reaches this check.
                e.Handled = true;
            }
        }

        private void textBoxPhone2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Enter))
            {
                this.textBoxPhone3.Select();
            }
            else if (e.KeyChar == '.')
            {
                e.Handled = true;
            }
            else if (e.KeyChar != Convert.ToChar(Keys.Back) && e.KeyChar != Convert.ToChar(Keys.Delete) && e.KeyChar != '-' && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void textBoxPhone3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Enter))
            {
                this.textBoxPhone4.Select();
            }
            else if (e.KeyChar == '.')
            {
                e.Handled = true;
            }
            else if (e.KeyChar != Convert.ToChar(Keys.Back) && e.KeyChar != Convert.ToChar(Keys.Delete) && e.KeyChar != '-' && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void textBoxPhone4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Enter))
            {
                this.textBoxPhone5.Select();
            }
            else if (e.KeyChar == '.')
            {
                e.Handled = true;
            }
            else if (e.KeyChar != Convert.ToChar(Keys.Back) && e.KeyChar != Convert.ToChar(Keys.Delete) && e.KeyChar != '-' && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void textBoxPhone5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Enter))
            {
                this.textBoxPhone6.Select();
            }
            else if (e.KeyChar == '.')
            {
                e.Handled = true;
            }
            else if (e.KeyChar != Convert.ToChar(Keys.Back) && e.KeyChar != Convert.ToChar(Keys.Delete) && e.KeyChar != '-' && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void textBoxPhone6_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Enter))
            {
                this.textBoxCellPhone.Select();
            }
            else if (e.KeyChar == '.')
            {
                e.Handled = true;
            }
            else if (e.KeyChar != Convert.ToChar(Keys.Back) && e.KeyChar != Convert.ToChar(Keys.Delete) && e.KeyChar != '-' && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void textBoxCellPhone_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Enter))
            {
                this.textBoxAddress.Select();
            }
            else if (e.KeyChar == '.')
            {
                e.Handled = true;
            }
            else if (e.KeyChar != Convert.ToChar(Keys.Back) && e.KeyChar != Convert.ToChar(Keys.Delete) && e.KeyChar != '-' && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void textBoxAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Enter))
            {
                this.textBoxMemo.Select();
            }
        }

        private void textBoxMemo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Enter))
            {
                // Enter in the last box saves directly. The KeyPressEventArgs is passed on as
                // plain EventArgs.
                buttonSave_Click(sender, e);
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Only an empty name is refused; a name made only of spaces passes.
            if (textBoxName.Text.Length == 0)
            {
                MessageBox.Show("상호명은 필수 입력 사항입니다.");
                return;
            }

            if (this.sqlCheck == sqlCheckNew)
            {
                createCustomer();
                return;
            }
            else if (this.sqlCheck == sqlCheckModify)
            {
                modifyCustomer();
                return;
            }
        }

        private void createCustomer()
        {
            Mdb db = new Mdb();

            DialogResult check = DialogResult.None;

            // 동일한 자료가 있는지 체크한다
            long count = db.validationQuery("SELECT COUNT(*) FROM "
                + this.sqlTable + " WHERE name = '" + escapeQuote(textBoxName.Text) + "'");

            // With a duplicate name the user is asked. If count is 0, check stays None and the
            // insert goes ahead through the count == 0 test below.
            if (count > 0)
            {
                check = MessageBox.Show("이미 같은 이름이 등록 되어 있습니다. 그래도 저장하시겠습니까?", "알림창", MessageBoxButtons.YesNo);
            }

            if (count == 0 || check == System.Windows.Forms.DialogResult.Yes)
            {
                // The listed column order matches the value order, so the phone boxes map in turn
                // to tel, tel2 … tel6, and the cell phone to phone.
                db.updateQuery("INSERT INTO " + this.sqlTable
                    + "([name],[tel],[tel2],[tel3],[tel4],[tel5],[tel6],[phone],[address],[memo]) VALUES ('"
                    + escapeQuote(textBoxName.Text) + "','" + escapeQuote(textBoxPhone1.Text)
                    + "','" + escapeQuote(textBoxPhone2.Text) + "','" + escapeQuote(textBoxPhone3.Text)
                    + "','" + escapeQuote(textBoxPhone4.Text) + "','" + escapeQuote(textBoxPhone5.Text)
                    + "','" + escapeQuote(textBoxPhone6.Text) + "','" + escapeQuote(textBoxCellPhone.Text)
                    + "','" + escapeQuote(textBoxAddress.Text) + "','" + escapeQuote(textBoxMemo.Text) + "')");

                // Stays true even if the user keeps entering records and closes later, so the
                // caller knows at least one insert happened.
                this.updateCheck = true;

                if (this.checkBoxContinue.Checked)
                {
                    // Reruns Load to clear the boxes and refocus the name, keeping the dialog open
                    // for the next record.
                    FormInputCustomer_Load(this, EventArgs.Empty);
                }
                else
                {
                    this.Close();
                }
            }
        }

        private void modifyCustomer()
        {
            Mdb db = new Mdb();

            // Answering No leaves the form open with the edits still unsaved.
            DialogResult result = MessageBox.Show("현재 저장되어 있는 내용을 수정하시겠습니까?", "알림창", MessageBoxButtons.YesNo);

            if (result == DialogResult.Yes)
            {
                // 변경하려는 거래처명을 전표에 변경해야하는지를 결정하여 변경한다
                long changeRow = db.validationQuery("SELECT COUNT(*) FROM total WHERE " 
                    + this.sqlTable + "_code = " + customerDatabaseID);

                // changeRow counts total rows whose `<table>_code` equals this ID. Those rows keep
                // their own copy of the name in `<table>_name`, and it is rewritten only if the
                // user agrees. The record itself is updated either way.
                if(changeRow > 0)
                {
                    result = MessageBox.Show("전표에 이미 등록된 동일한 거래처도 변경하시겠습니까?", "수정 경고!", MessageBoxButtons.YesNo);

                    if (result == DialogResult.Yes)
                    {
                        db.updateQuery("UPDATE total SET " + this.sqlTable + "_name = '" + escapeQuote(textBoxName.Text) + "' WHERE "
                            + this.sqlTable + "_code = " + customerDatabaseID);
                        MessageBox.Show("전표에서 " + changeRow + "건의 자료가 변경되었습니다.");
                    }
                }

                // Overwrites every field of the row with this ID using the current box contents.
                db.updateQuery("UPDATE " + this.sqlTable + " SET name='" + escapeQuote(textBoxName.Text) + "' " +
                                     ", tel = '" + escapeQuote(textBoxPhone1.Text) +
                                     "' , tel2 = '" + escapeQuote(textBoxPhone2.Text) +
                                     "' , tel3 = '" + escapeQuote(textBoxPhone3.Text) +
                                     "' , tel4 = '" + escapeQuote(textBoxPhone4.Text) +
                                     "' , tel5 = '" + escapeQuote(textBoxPhone5.Text) +
                                     "' , tel6 = '" + escapeQuote(textBoxPhone6.Text) +
                                     "' , phone = '" + escapeQuote(textBoxCellPhone.Text) +
                                     "' , `memo` = '" + escapeQuote(textBoxMemo.Text) +
                                     "' , address = '" + escapeQuote(textBoxAddress.Text) +
                                     "' WHERE ID = " + this.customerDatabaseID);

                // Passes the saved name back to the caller. In new mode this field keeps its
                // constructor value instead.
                this.newCustomerName = textBoxName.Text;
                this.updateCheck = true;
                this.Close();
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Closes without saving; updateCheck keeps whatever value earlier saves gave it.
            this.Close();
        }
    }
}
