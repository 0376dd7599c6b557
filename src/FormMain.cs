/*
 * A ledger window lists records of the total table in a grid, keeps a one-row sum grid beneath it,
 * and writes every edit straight to the database through Mdb. A search is built as SQL text by
 * five getSearchQuery* methods. They share searchQuery and the condition counter searchQueryCheck,
 * and must run in the order buttonSearch_Click calls them. The grid is kept ending in an unsaved
 * input row whose total ID is 0; picking an item on it INSERTs the record and appends a new input
 * row, and most other editors refuse to act on it. Cells are read-only, so Enter, double-click,
 * Delete and F4 go through dialog-driven editors that chain to the next column (group, item,
 * seller, sale price, then the next row's group) and adjust the sum row by the difference instead
 * of re-summing. Picker forms receive this instance and hand their choice back through the public
 * gridview* fields, which the editors treat as no choice when null and reset after use.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Reflection;


namespace 간편_장부
{
    public class FormMain : System.Windows.Forms.Form
    {
        private const int dateStateSale = 0;
        private const int dateStatePurchase = 1;
        private const int dateStateTotal = 2;

        /// <summary>
        /// Indexes into comboBoxState, in the order loadcomboBoxState adds its three items;
        /// getSearchQuerySaleState adds maechul_cost &gt; 0 for saleStateSale, maechul_cost = 0 for
        /// saleStateUnsold, and nothing for saleStateTotal.
        /// </summary>
        private const int saleStateTotal = 0;
        private const int saleStateSale = 1;
        private const int saleStateUnsold = 2;

        /// <summary>
        /// Indexes into comboBoxCustomerInfo in the order loadComboBoxCustomerInfo adds its items;
        /// they choose the searched column in getSearchQueryCustomerInfo and the text length limit
        /// in comboBoxCustomerInfo_SelectedIndexChanged.
        /// </summary>
        private const int customerInfoTotal = 0;
        private const int customerInfoSeller = 1;
        private const int customerInfoBuyer = 2;
        private const int customerInfoPhone = 3;
        private const int customerInfoMemo = 4;

        /// <summary>
        /// Index 0 of comboBoxGroup is the all-groups entry; getSearchQueryGroup filters only when
        /// SelectedIndex is above it, and loadComboBoxGroup falls back to it when the previous
        /// choice is gone.
        /// </summary>
        private const int comboBoxGroupDefaultIndex = 0;
        private const string comboBoxGroupItemDefault = "전  체";

        private const int comboBoxStateDefaultIndex = 0;
        private const string comboBoxStateItemDefault = "전  체";
        private const string comboBoxStateItem1 = "판  매";
        private const string comboBoxStateItem2 = "미판매";

        private const int comboBoxCustomerInfoDefaultIndex = 0;
        private const string comboBoxCustomerInfoItemDefault = "전    체";
        private const string comboBoxCustomerInfoItem1 = "판매처명";
        private const string comboBoxCustomerInfoItem2 = "매입처명";
        private const string comboBoxCustomerInfoItem3 = "판매처☎";
        private const string comboBoxCustomerInfoItem4 = "판매메모";

        /// <summary>
        /// Column positions in dataGridView; they must follow the order of the designer's
        /// Columns.AddRange and the value order in every Rows.Add call. The first ten also index
        /// dataGridViewTotal, whose columns line up with them one for one, so the editors use the
        /// same constant on both grids.
        /// </summary>
        private const int columnBuyDate = 0;
        private const int columnGroup = 1;
        private const int columnItem = 2;
        private const int columnBuyer = 3;
        private const int columnBuyPrice = 4;
        private const int columnSaleDate = 5;
        private const int columnSeller = 6;
        private const int columnSalePrice = 7;
        private const int columnSaleExpense = 8;
        private const int columnMargin = 9;
        /// <summary>
        /// Columns 10 to 13 are hidden and hold record IDs: the row's total_id, the maeip_code and
        /// maechul_code of buyer and seller, and pro_code. On the input row all four are 0, and the
        /// editors use the total ID in their WHERE clauses.
        /// </summary>
        private const int columnTotalTableID = 10;
        private const int columnBuyerTableID = 11;
        private const int columnSellerTableID = 12;
        private const int columnProductTableID = 13;

        /// <summary>
        /// Pieces appended to the window title by the constructor: the assembly version, a homepage
        /// label and the database file path under the application's startup folder.
        /// </summary>
        string applicationInfoVersion = " version:" + Assembly.GetExecutingAssembly().GetName().Version + ", ";
        string applicationInfoWeb = "홈페이지:http://www.vendor.example, ";
        string applicationInfoDB = "DB경로:" + Application.StartupPath + "\\PanDB.mdb";


        /// <summary>
        /// Kept exactly as passed to the constructor. They are public, and this instance is handed
        /// to FormPassword and FormExit.
        /// </summary>
        public string ID;
        public string password;

        /// <summary>
        /// searchQuery is rebuilt from scratch on each search. searchQueryCheck counts the
        /// conditions added so far; at 0 the next condition opens with WHERE, above 0 it joins with
        /// AND, and only the test against 0 matters.
        /// </summary>
        private string searchQuery;
        private int searchQueryCheck;

        /// <summary>
        /// Hand-back slots for picker forms that receive this instance. The editors read them right
        /// after the picker's constructor returns, treat null as no choice, and reset them to null
        /// (the IDs to 0) whether or not the change was confirmed, so a refused pick never carries
        /// over into the next edit.
        /// </summary>
        public string gridviewGroupString;
        public string gridviewItemString;
        public string gridviewBuyerString;
        public string gridviewSellerString;

        /// <summary>
        /// Record IDs that travel with gridviewBuyerString and gridviewSellerString; they are
        /// written as maeip_code or maechul_code and into the hidden ID columns.
        /// </summary>
        public long gridviewBuyerID;
        public long gridviewSellerID;

        private System.Windows.Forms.CheckBox checkBoxSameDate;
        private System.Windows.Forms.DateTimePicker dateTimePickerTo;
        private System.Windows.Forms.DateTimePicker dateTimePickerFrom;
        private System.Windows.Forms.Label labelSellerInfo;
        private System.Windows.Forms.Label labelBuyerInfo;
        private System.Windows.Forms.Button buttonModifySeller;
        private System.Windows.Forms.Button buttonModifyBuyer;
        private System.Windows.Forms.Label labelSellerCellphone;
        private System.Windows.Forms.TextBox textBoxSellerCellPhone;
        private System.Windows.Forms.TextBox textBoxSellerPhone;
        private System.Windows.Forms.TextBox textBoxSellerMemo;
        private System.Windows.Forms.TextBox textBoxSellerAddress;
        private System.Windows.Forms.TextBox textBoxSeller;
        private System.Windows.Forms.Label labelSellerPhone;
        private System.Windows.Forms.Label labelSellerMemo;
        private System.Windows.Forms.Label labelSellerAddress;
        private System.Windows.Forms.Label labelSeller;
        private System.Windows.Forms.Label labelCellPhone;
        private System.Windows.Forms.TextBox textBoxBuyerCellPhone;
        private System.Windows.Forms.TextBox textBoxBuyerPhone;
        private System.Windows.Forms.TextBox textBoxBuyerMemo;
        private System.Windows.Forms.TextBox textBoxBuyerAddress;
        private System.Windows.Forms.TextBox textBoxBuyer;
        private System.Windows.Forms.Label labelPhone;
        private System.Windows.Forms.Label labelBuyerMemo;
        private System.Windows.Forms.TextBox textBoxItem;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxCustomerInfo;
        private System.Windows.Forms.ComboBox comboBoxCustomerInfo;
        private System.Windows.Forms.ComboBox comboBoxGroup;
        private System.Windows.Forms.Button buttonSearch;
        private System.Windows.Forms.Button buttonExit;
        private System.Windows.Forms.Button buttonGraph;
        private System.Windows.Forms.Label labelAddress;
        private System.Windows.Forms.Label labelBuyer;
        private System.Windows.Forms.Button buttonSetPassword;
        private System.Windows.Forms.DataGridView dataGridViewTotal;
        private System.Windows.Forms.RadioButton radioButtonSale;
        private System.Windows.Forms.RadioButton radioButtonPurchase;
        private System.Windows.Forms.RadioButton radioButtonTotal;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxState;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView dataGridView;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel5;
        private DataGridViewTextBoxColumn MainGridViewPurchaseDate;
        private DataGridViewTextBoxColumn MainGridViewGroup;
        private DataGridViewTextBoxColumn MainGridViewItem;
        private DataGridViewTextBoxColumn MainGridViewBuyer;
        private DataGridViewTextBoxColumn MainGridViewPurchasingPrice;
        private DataGridViewTextBoxColumn MainGridViewSaleDate;
        private DataGridViewTextBoxColumn MainGridViewSeller;
        private DataGridViewTextBoxColumn MainGridViewSellingPrice;
        private DataGridViewTextBoxColumn MainGridViewSellingExpense;
        private DataGridViewTextBoxColumn MainGridViewMargin;
        private DataGridViewTextBoxColumn MainGridViewTotalTableID;
        private DataGridViewTextBoxColumn MainGridViewBuyerTableID;
        private DataGridViewTextBoxColumn MainGridViewSellerTableID;
        private DataGridViewTextBoxColumn MainGridViewProductTableID;
        private DataGridViewTextBoxColumn totalPurchaseDate;
        private DataGridViewTextBoxColumn totalGroup;
        private DataGridViewTextBoxColumn totalItem;
        private DataGridViewTextBoxColumn totalBuyer;
        private DataGridViewTextBoxColumn totalPurchasingPrice;
        private DataGridViewTextBoxColumn totalSaleDate;
        private DataGridViewTextBoxColumn totalSeller;
        private DataGridViewTextBoxColumn totalSellingPrice;
        private DataGridViewTextBoxColumn totalSellingExpense;
        private DataGridViewTextBoxColumn totalMargin;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Builds the controls, records the credentials, extends the title, then shows the form
        /// modally. ShowDialog blocks, so this constructor returns only after the window has
        /// closed, and the caller's new FormMain(...) waits for the whole session.
        /// </summary>
        public FormMain(string _ID,string _password)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            this.ID = _ID;
            this.password = _password;

            this.Text = this.Text + this.applicationInfoVersion + this.applicationInfoWeb + this.applicationInfoDB;

            this.CenterToScreen();
            this.ShowDialog();
        }

        /// <summary>
        /// Runs when ShowDialog first displays the form. It fills the three search combo boxes,
        /// sets the range to the first of this month through now, shows rows whose maechul_date
        /// falls in that range, sums them, and opens the group picker on the input row so entry can
        /// start at once.
        /// </summary>
        private void FormMain_Load(object sender, System.EventArgs e)
        {
            this.loadComboBoxGroup();
            this.loadcomboBoxState();
            this.loadComboBoxCustomerInfo();

            // AddDays(1 - Day) steps back to the first of the month: on the 17th it adds -16, on
            // the 1st it adds 0.
            this.dateTimePickerFrom.Value = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            this.dateTimePickerTo.Value = DateTime.Now;

            // Same query the default search produces (sale-date radio, no other filter):
            // maechul_date between the two dates as 'yyyy-MM-dd' text, ordered by total_id.
            this.loadMainGridview(
                "SELECT * FROM total WHERE maechul_date BETWEEN '" +
                this.dateTimePickerFrom.Value.ToString("yyyy-MM-dd") + "' AND '" +
                this.dateTimePickerTo.Value.ToString("yyyy-MM-dd") + "' ORDER BY total_id ASC");

            // Must follow loadMainGridview, because the sums are read from the grid cells rather
            // than from the query result.
            this.loadTotalGridview();

            // Gives the grid keyboard focus so Enter, Delete and F4 reach dataGridView_KeyDown.
            this.dataGridView.Select();

            // loadMainGridview left CurrentCell on the input row's group column, so the group
            // picker works on that row.
            this.dataGridViewInputGroup();
        }

        /******************************************* 각 객체 로드 **************************************************/
        private void loadComboBoxGroup()
        {
            // Rebuilds the group filter: the all-groups entry first, then every name in group_name
            // in ascending order. Called again after any group change so new names appear in the
            // search.
            Mdb db = new Mdb();
            DataTable selectQueryResult = db.selectQuery("SELECT * FROM group_name ORDER BY name ASC");
            // A reload keeps the group that the search has selected.
            object selectedGroup = this.comboBoxGroup.SelectedItem ?? comboBoxGroupItemDefault;
            this.comboBoxGroup.Items.Clear();
            // BeginUpdate/EndUpdate suppress redrawing while the items are added one by one.
            this.comboBoxGroup.BeginUpdate();
            this.comboBoxGroup.Items.Add(comboBoxGroupItemDefault);
            for (int i = 0; i < selectQueryResult.Rows.Count; i++)
            {
                this.comboBoxGroup.Items.Add(selectQueryResult.Rows[i]["name"]);
            }
            this.comboBoxGroup.EndUpdate();
            // IndexOf returns -1 when the previous choice is no longer in the list, and Math.Max
            // turns that into 0, the all-groups entry. On the first load SelectedItem is null, so
            // the default text is looked up and found at 0.
            this.comboBoxGroup.SelectedIndex = Math.Max(comboBoxGroupDefaultIndex, this.comboBoxGroup.Items.IndexOf(selectedGroup));
        }

        /// <summary>
        /// Clears and refills the fixed sale-state choices in the order the saleState* constants
        /// expect, then selects the all entry.
        /// </summary>
        private void loadcomboBoxState()
        {
            this.comboBoxState.Items.Clear();
            this.comboBoxState.BeginUpdate();
            this.comboBoxState.Items.Add(comboBoxStateItemDefault);
            this.comboBoxState.Items.Add(comboBoxStateItem1);
            this.comboBoxState.Items.Add(comboBoxStateItem2);
            this.comboBoxState.EndUpdate();
            this.comboBoxState.SelectedIndex = comboBoxStateDefaultIndex;
        }

        /// <summary>
        /// Unlike the other loaders it does not clear first, so it must run only once or every
        /// entry appears twice. The item order must match the customerInfo* SelectedIndex values
        /// used by the search.
        /// </summary>
        private void loadComboBoxCustomerInfo()
        {
            this.comboBoxCustomerInfo.BeginUpdate();
            this.comboBoxCustomerInfo.Items.Add(comboBoxCustomerInfoItemDefault);
            this.comboBoxCustomerInfo.Items.Add(comboBoxCustomerInfoItem1);
            this.comboBoxCustomerInfo.Items.Add(comboBoxCustomerInfoItem2);
            this.comboBoxCustomerInfo.Items.Add(comboBoxCustomerInfoItem3);
            this.comboBoxCustomerInfo.Items.Add(comboBoxCustomerInfoItem4);
            this.comboBoxCustomerInfo.EndUpdate();
            // Selecting index 0 raises comboBoxCustomerInfo_SelectedIndexChanged, which disables
            // the search text box until a specific field is chosen.
            this.comboBoxCustomerInfo.SelectedIndex = comboBoxCustomerInfoDefaultIndex;
        }


        /// <summary>
        /// Runs userQuery, replaces every grid row with one per result row, then appends the blank
        /// input row and puts the cursor on its group cell. The query must return every column read
        /// by name below, and the cost and code columns must convert with Convert.ToInt64.
        /// </summary>
        private void loadMainGridview(string userQuery)
        {
            Mdb db = new Mdb();
            DataTable selectQueryResult = db.selectQuery(userQuery);

            this.dataGridView.Rows.Clear();

            for (int i = 0; i < selectQueryResult.Rows.Count; i++)
            {
                // Margin is derived, not stored: maechul_cost minus maechul_usecost minus
                // maeip_cost. Sale 50,000, expense 2,000 and purchase 30,000 give 18,000; the
                // editors below recompute it with the same formula.
                long margin = Convert.ToInt64(selectQueryResult.Rows[i]["maechul_cost"]) - Convert.ToInt64(selectQueryResult.Rows[i]["maechul_usecost"]) - Convert.ToInt64(selectQueryResult.Rows[i]["maeip_cost"]);
                // Values go in designer column order, each at the index of its column* constant;
                // the last four land in the hidden ID columns.
                this.dataGridView.Rows.Add(
                    selectQueryResult.Rows[i]["maeip_date"].ToString(),
                    selectQueryResult.Rows[i]["group_name"].ToString(),
                    selectQueryResult.Rows[i]["pro_name"].ToString(),
                    selectQueryResult.Rows[i]["maeip_name"].ToString(),
                    Convert.ToInt64(selectQueryResult.Rows[i]["maeip_cost"]),
                    selectQueryResult.Rows[i]["maechul_date"].ToString(),
                    selectQueryResult.Rows[i]["maechul_name"].ToString(),
                    Convert.ToInt64(selectQueryResult.Rows[i]["maechul_cost"]),
                    Convert.ToInt64(selectQueryResult.Rows[i]["maechul_usecost"]),
                    margin,
                    Convert.ToInt64(selectQueryResult.Rows[i]["total_id"]),
                    Convert.ToInt64(selectQueryResult.Rows[i]["maeip_code"]),
                    Convert.ToInt64(selectQueryResult.Rows[i]["maechul_code"]),
                    Convert.ToInt64(selectQueryResult.Rows[i]["pro_code"])

                    );
            }

            // The input row: today's date in both date columns, empty text, and 0 in every amount
            // and ID cell. Its total ID of 0 marks it as not yet in the table, and the RowIndex ==
            // Rows.Count - 1 checks in the editors treat it as unsaved.
            this.dataGridView.Rows.Add(
                        DateTime.Today.ToString("yyyy-MM-dd"),
                        "",
                        "",
                        "",
                        0L,
                        DateTime.Today.ToString("yyyy-MM-dd"),
                        "",
                        0L,
                        0L,
                        0L,
                        0L,
                        0L,
                        0L,
                        0L
                        );

            // Leaves the cursor on the input row's group column, where dataGridViewInputGroup
            // starts a new entry.
            this.dataGridView.CurrentCell = this.dataGridView[columnGroup, this.dataGridView.Rows.Count - 1];
        }

        /// <summary>
        /// Appends a fresh input row, after a record has been inserted from the previous one or
        /// after a sort. Both dates copy the current last row's purchase date, so after an insert
        /// the new input row carries the day just entered; consecutive entries on one day need no
        /// date change.
        /// </summary>
        private void addNewRows()
        {
            string lastDate;

            // With no rows there is no date to copy, so today is used, formatted like the dates
            // loadMainGridview writes.
            if (this.dataGridView.RowCount == 0)
            {
                lastDate = DateTime.Today.ToString("yyyy-MM-dd");
            }
            else
            {
                lastDate = this.dataGridView[columnBuyDate, this.dataGridView.RowCount - 1].Value.ToString();
            }

            this.dataGridView.Rows.Add(
                lastDate,
                "",
                "",
                "",
                0L,
                lastDate,
                "",
                0L,
                0L,
                0L,
                0L,
                0L,
                0L,
                0L
                );
        }


        /// <summary>
        /// Sums the four money columns over every row of the main grid (the input row adds only
        /// zeros) and shows them as the one row of dataGridViewTotal. The editors keep that row
        /// current by adding differences, so this full rebuild runs only on load and search.
        /// </summary>
        private void loadTotalGridview()
        {
            long totalPurchase = 0;
            long totalSale = 0;
            long totalSaleExpense = 0;
            long totalMargin = 0;

            this.dataGridViewTotal.Rows.Clear();

            for (int i = 0; i < this.dataGridView.Rows.Count; i++)
            {
                // Convert.ToInt64 accepts both the long values written by the loaders and editors
                // and the ID text SellerTableCheck stores, so each cell sums as a number.
                totalPurchase += Convert.ToInt64(this.dataGridView[columnBuyPrice, i].Value);
                totalSale += Convert.ToInt64(this.dataGridView[columnSalePrice, i].Value);
                totalSaleExpense += Convert.ToInt64(this.dataGridView[columnSaleExpense, i].Value);
                totalMargin += Convert.ToInt64(this.dataGridView[columnMargin, i].Value);
            }

            this.dataGridViewTotal.Rows.Add(
                        "합계",
                        "",
                        "",
                        "",
                        totalPurchase,
                        "",
                        "",
                        totalSale,
                        totalSaleExpense,
                        totalMargin
                        );

            // Leaves the sum grid with no current cell; it is disabled and only displays numbers.
            this.dataGridViewTotal.CurrentCell = null;
        }



        /******************************************* 메인 폼 이벤트 **************************************************/
        #region FormMain_Event
        private void FormMain_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview is on, so Escape pressed anywhere on the form reruns the search with the
            // current filter settings.
            if (e.KeyCode == Keys.Escape)
            {
                this.buttonSearch_Click(sender, e);
            }
        }
        #endregion


        #region 상단 버튼 이벤트
        /// <summary>
        /// Each top button creates its form and keeps no reference to it; FormPassword and FormExit
        /// receive this instance.
        /// </summary>
        private void buttonSetPassword_Click(object sender, System.EventArgs e)
        {
            new FormPassword(this);
        }

        private void buttonGraph_Click(object sender, System.EventArgs e)
        {
            new FormGraph();
        }
        private void buttonExit_Click(object sender, System.EventArgs e)
        {
            new FormExit(this);
        }
        #endregion


        #region 라디오 버튼 이벤트
        /// <summary>
        /// Whole-period search: the date controls are disabled, and getSearchQueryDate adds a date
        /// condition only for the Sale or Purchase radio, so none is added here.
        /// </summary>
        private void radioButtonTotal_CheckedChanged(object sender, System.EventArgs e)
        {
            this.dateTimePickerFrom.Enabled = false;
            this.dateTimePickerTo.Enabled = false;
            this.checkBoxSameDate.Enabled = false;
        }

        /// <summary>
        /// Purchase-date and sale-date searches both use the picker range, on maeip_date and
        /// maechul_date respectively, so both re-enable the date controls.
        /// </summary>
        private void radioButtonPurchase_CheckedChanged(object sender, System.EventArgs e)
        {
            this.dateTimePickerFrom.Enabled = true;
            this.dateTimePickerTo.Enabled = true;
            this.checkBoxSameDate.Enabled = true;
        }

        private void radioButtonSale_CheckedChanged(object sender, System.EventArgs e)
        {
            this.dateTimePickerFrom.Enabled = true;
            this.dateTimePickerTo.Enabled = true;
            this.checkBoxSameDate.Enabled = true;
        }
        #endregion


        #region 날짜 이벤트
        /// <summary>
        /// Keeps the range valid. With the same-date box checked the end follows the start;
        /// otherwise a start later than the end is pulled back to the end and explained. Only .Date
        /// is compared, so different times on the same day never trigger the message.
        /// </summary>
        private void dateTimePickerFrom_ValueChanged(object sender, System.EventArgs e)
        {
            if (this.checkBoxSameDate.Checked)
            {
                this.dateTimePickerTo.Value = this.dateTimePickerFrom.Value;
            }
            else if (this.dateTimePickerFrom.Value.Date > this.dateTimePickerTo.Value.Date)
            {
                // Any ValueChanged this raises finds the two dates equal, so neither branch runs
                // again.
                this.dateTimePickerFrom.Value = this.dateTimePickerTo.Value;
                MessageBox.Show("검색 시작일이 검색 종료일보다 늦을 수 없습니다. 다시 설정 해주세요.", "검색기간 오류!");
            }
        }

        /// <summary>
        /// The same rule from the end picker's side: an end earlier than the start is pushed
        /// forward to the start.
        /// </summary>
        private void dateTimePickerTo_ValueChanged(object sender, System.EventArgs e)
        {
            if (this.checkBoxSameDate.Checked)
            {
                this.dateTimePickerFrom.Value = this.dateTimePickerTo.Value;
            }
            else if (this.dateTimePickerFrom.Value.Date > this.dateTimePickerTo.Value.Date)
            {
                this.dateTimePickerTo.Value = this.dateTimePickerFrom.Value;
                MessageBox.Show("검색 종료일이 검색 시작일보다 빠를 수 없습니다. 다시 설정 해주세요.", "검색기간 오류!");
            }
        }

        /// <summary>
        /// Checking the box snaps the end to the start at once; unchecking leaves both dates where
        /// they are.
        /// </summary>
        private void checkBoxSameDate_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.checkBoxSameDate.Checked)
            {
                this.dateTimePickerTo.Value = this.dateTimePickerFrom.Value;
            }
        }
        #endregion


        #region 검색 이벤트
        /// <summary>
        /// Text limits follow the searched field: 16 characters for seller and buyer names, the
        /// same as the grid's name columns, 15 for a phone number, 40 for a memo. For the all entry
        /// the box is disabled, and getSearchQueryCustomerInfo adds no condition even if text is
        /// left in it.
        /// </summary>
        private void comboBoxCustomerInfo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.comboBoxCustomerInfo.SelectedIndex == customerInfoTotal)
            {
                this.textBoxCustomerInfo.Enabled = false;
            }
            else if (this.comboBoxCustomerInfo.SelectedIndex == customerInfoSeller || this.comboBoxCustomerInfo.SelectedIndex == customerInfoBuyer)
            {
                this.textBoxCustomerInfo.MaxLength = 16;
                this.textBoxCustomerInfo.Enabled = true;
            }
            else if (this.comboBoxCustomerInfo.SelectedIndex == customerInfoPhone)
            {
                this.textBoxCustomerInfo.MaxLength = 15;
                this.textBoxCustomerInfo.Enabled = true;
            }
            else if (this.comboBoxCustomerInfo.SelectedIndex == customerInfoMemo)
            {
                this.textBoxCustomerInfo.MaxLength = 40;
                this.textBoxCustomerInfo.Enabled = true;
            }
        }


        /// <summary>
        /// Builds searchQuery in a fixed order: getSearchQueryCustomerInfo resets the text and the
        /// counter, the next three append conditions, and getSearchQueryItem adds the last
        /// condition and ORDER BY. Calling one before the first or after the last would lose the
        /// reset or place a condition after ORDER BY. The grid is then reloaded and the sums
        /// rebuilt.
        /// </summary>
        private void buttonSearch_Click(object sender, System.EventArgs e)
        {
            getSearchQueryCustomerInfo();

            getSearchQueryDate();

            getSearchQueryGroup();

            getSearchQuerySaleState();

            getSearchQueryItem();

            this.loadMainGridview(this.searchQuery);

            this.loadTotalGridview();
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside its surrounding '...' literal: O'K
        /// becomes O''K. A null passes through and concatenates as empty text.
        /// </summary>
        private static string escapeQueryValue(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Starts a new query. A condition is added only when the text box has text and a specific
        /// field is chosen. Name searches match columns of total directly; phone and memo searches
        /// add maechul to the FROM list, joined on total.maechul_code = maechul.ID, so only rows
        /// with a matching seller record can be found.
        /// </summary>
        private void getSearchQueryCustomerInfo()
        {
            this.searchQuery = "SELECT * FROM total ";
            this.searchQueryCheck = 0;

            // An empty box adds nothing, leaving searchQueryCheck at 0 so the next condition opens
            // with WHERE.
            if (this.textBoxCustomerInfo.Text.Length > 0)
            {
                if (this.comboBoxCustomerInfo.SelectedIndex == customerInfoSeller)
                {
                    // The doubled '%%' works as a single wildcard, so the text matches anywhere in
                    // the name: 'ab' finds 'xaby'.
                    this.searchQuery += "WHERE maechul_name LIKE '%%" + escapeQueryValue(this.textBoxCustomerInfo.Text) + "%%' ";
                    this.searchQueryCheck = 1;
                }
                else if (this.comboBoxCustomerInfo.SelectedIndex == customerInfoBuyer)
                {
                    this.searchQuery += "WHERE maeip_name LIKE '%%" + escapeQueryValue(this.textBoxCustomerInfo.Text) + "%%' ";
                    this.searchQueryCheck = 1;
                }
                else if (this.comboBoxCustomerInfo.SelectedIndex == customerInfoPhone)
                {
                    // A match in any of the seller record's seven phone columns, tel to tel6 and
                    // phone, selects the row; the parentheses keep the ORs from escaping the join
                    // condition.
                    this.searchQuery += ", maechul AS m WHERE total.maechul_code = m.ID AND (m.tel LIKE   '%%" + escapeQueryValue(this.textBoxCustomerInfo.Text) + "%%'"
                        + " OR m.tel2 LIKE  '%%" + escapeQueryValue(this.textBoxCustomerInfo.Text) + "%%'"
                        + " OR m.tel3 LIKE  '%%" + escapeQueryValue(this.textBoxCustomerInfo.Text) + "%%'"
                        + " OR m.tel4 LIKE  '%%" + escapeQueryValue(this.textBoxCustomerInfo.Text) + "%%'"
                        + " OR m.tel5 LIKE  '%%" + escapeQueryValue(this.textBoxCustomerInfo.Text) + "%%'"
                        + " OR m.tel6 LIKE  '%%" + escapeQueryValue(this.textBoxCustomerInfo.Text) + "%%'"
                        + " OR m.phone LIKE '%%" + escapeQueryValue(this.textBoxCustomerInfo.Text) + "%%') ";
                    this.searchQueryCheck = 1;
                }
                else if (this.comboBoxCustomerInfo.SelectedIndex == customerInfoMemo)
                {
                    this.searchQuery += ", maechul WHERE total.maechul_code = maechul.ID AND memo LIKE '%%" + escapeQueryValue(this.textBoxCustomerInfo.Text) + "%%' ";
                    this.searchQueryCheck = 1;
                }
            }
        }

        /// <summary>
        /// Adds the date range only for the Purchase or Sale radio, on maeip_date or maechul_date,
        /// with both dates sent as 'yyyy-MM-dd' text. With the whole-period radio the counter is
        /// left unchanged.
        /// </summary>
        private void getSearchQueryDate()
        {
            if (this.radioButtonPurchase.Checked)
            {
                if (this.searchQueryCheck == 0)
                {
                    this.searchQuery += "WHERE maeip_date BETWEEN '" +
                        this.dateTimePickerFrom.Value.ToString("yyyy-MM-dd") + "' AND '" +
                        this.dateTimePickerTo.Value.ToString("yyyy-MM-dd") + "'";
                }
                else
                {
                    this.searchQuery += "AND maeip_date BETWEEN '" +
                        this.dateTimePickerFrom.Value.ToString("yyyy-MM-dd") + "' AND '" +
                        this.dateTimePickerTo.Value.ToString("yyyy-MM-dd") + "'";
                }
                // Counting the condition makes any following filter join with AND.
                this.searchQueryCheck++;
            }
            else if (this.radioButtonSale.Checked)
            {
                if (this.searchQueryCheck == 0)
                {
                    this.searchQuery += "WHERE maechul_date BETWEEN '" +
                        this.dateTimePickerFrom.Value.ToString("yyyy-MM-dd") + "' AND '" +
                        this.dateTimePickerTo.Value.ToString("yyyy-MM-dd") + "'";
                }
                else
                {
                    this.searchQuery += "AND maechul_date BETWEEN '" +
                        this.dateTimePickerFrom.Value.ToString("yyyy-MM-dd") + "' AND '" +
                        this.dateTimePickerTo.Value.ToString("yyyy-MM-dd") + "'";
                }
                this.searchQueryCheck++;
            }
        }

        /// <summary>
        /// Filters on the selected group's name, escaped like typed text since group names come
        /// from the table.
        /// </summary>
        private void getSearchQueryGroup()
        {
            if (this.comboBoxGroup.SelectedIndex > comboBoxGroupDefaultIndex)
            {
                if (this.searchQueryCheck == 0)
                {
                    this.searchQuery += "WHERE group_name = '" + escapeQueryValue(this.comboBoxGroup.SelectedItem.ToString()) + "' ";
                }
                else
                {
                    this.searchQuery += "AND group_name = '" + escapeQueryValue(this.comboBoxGroup.SelectedItem.ToString()) + "' ";
                }
                this.searchQueryCheck++;
            }
        }

        /// <summary>
        /// Sold means maechul_cost above 0 and unsold exactly 0, so a row with a sale price of 0
        /// counts as unsold; the all entry adds nothing.
        /// </summary>
        private void getSearchQuerySaleState()
        {
            if (this.comboBoxState.SelectedIndex == saleStateSale)
            {
                if (this.searchQueryCheck == 0)
                {
                    this.searchQuery += "WHERE maechul_cost > 0 ";
                }
                else
                {
                    this.searchQuery += "AND maechul_cost > 0 ";
                }
                this.searchQueryCheck++;
            }
            else if (this.comboBoxState.SelectedIndex == saleStateUnsold)
            {
                if (this.searchQueryCheck == 0)
                {
                    this.searchQuery += "WHERE maechul_cost = 0 ";
                }
                else
                {
                    this.searchQuery += "AND maechul_cost = 0 ";
                }
                this.searchQueryCheck++;
            }
        }

        /// <summary>
        /// Last step: an optional item-name match anywhere in pro_name, then ORDER BY total_id ASC,
        /// which is appended whether or not any condition was added, so the query is complete when
        /// this returns.
        /// </summary>
        private void getSearchQueryItem()
        {
            if (this.textBoxItem.Text.Length > 0)
            {
                if (this.searchQueryCheck == 0)
                {
                    this.searchQuery += "WHERE pro_name LIKE '%%" + escapeQueryValue(this.textBoxItem.Text) + "%%' ";
                }
                else
                {
                    this.searchQuery += "AND pro_name LIKE '%%" + escapeQueryValue(this.textBoxItem.Text) + "%%' ";
                }
            }
            this.searchQuery += "ORDER BY total_id ASC";
        }
        #endregion


        #region 메인 그리드 뷰
        /// <summary>
        /// Draws a 1-based row number centred in the row header after each row paints: RowIndex 0
        /// shows 1. The number follows the row's current position, so it changes after sorting.
        /// </summary>
        private void dataGridView_RowPostPaint(object sender, System.Windows.Forms.DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;

            String rowIdx = (e.RowIndex + 1).ToString();

            StringFormat centerFormat = new StringFormat()
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            };

            // The header area is the left edge of the row, RowHeadersWidth wide and as tall as the
            // row.
            Rectangle headerBounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top,
                dgv.RowHeadersWidth, e.RowBounds.Height);

            e.Graphics.DrawString(rowIdx, this.Font, SystemBrushes.ControlText, headerBounds, centerFormat);
        }


        /// <summary>
        /// Copies a main-grid column's width to the same index in the sum grid so each total stays
        /// under its column; the sum grid itself does not allow resizing, so it only follows.
        /// </summary>
        private void dataGridView_ColumnWidthChanged(object sender, System.Windows.Forms.DataGridViewColumnEventArgs e)
        {
            this.dataGridViewTotal.Columns[e.Column.Index].Width = e.Column.Width;
        }

        /// <summary>
        /// Sorting can move the blank input row away from the bottom. A row whose item cell
        /// (columnItem) is empty is taken to be that unsaved row. It is removed and a fresh one is appended,
        /// so the last row is again the input row. If the cursor was on the removed row, it moves
        /// to the new last row in the same column.
        /// </summary>
        private void dataGridView_Sorted(object sender, System.EventArgs e)
        {
            bool newCell = false;
            // Read before any row is removed, since removing the current row moves the current
            // cell.
            int currentCellColumn = this.dataGridView.CurrentCell.ColumnIndex;

            for (int i = 0; i < this.dataGridView.RowCount; i++ )
            {
                // Saved rows get an item when they are inserted, and dataGridViewDeleteCell
                // refuses to clear it, so an empty item marks the input row.
                if (this.dataGridView[columnItem, i].Value.ToString().Length == 0)
                {
                    if (this.dataGridView.CurrentCell.RowIndex == i)
                    {
                        newCell = true;
                    }
                    this.dataGridView.Rows.RemoveAt(i);
                }
            }

            // Appends the replacement input row, dated from whatever row is now last.
            this.addNewRows();

            if (newCell)
            {
                this.dataGridView.CurrentCell = this.dataGridView[currentCellColumn, this.dataGridView.RowCount - 1];
            }
        }


        /// <summary>
        /// Enter opens the editor for the current cell; SuppressKeyPress stops the grid from also
        /// moving the cursor down a row. Delete clears the current field, and F4 deletes the whole
        /// record.
        /// </summary>
        private void dataGridView_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                this.dataGridViewInputData();
            }
            else if (e.KeyCode == Keys.Delete)
            {
                this.dataGridViewDeleteCell();
            }
            else if (e.KeyCode == Keys.F4)
            {
                this.deleteGridViewDeleteRows();
            }
        }


        /// <summary>
        /// A double-click opens the same editor as Enter, for whatever cell is current after the
        /// click.
        /// </summary>
        private void dataGridView_CellMouseDoubleClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            this.dataGridViewInputData();
        }


        /// <summary>
        /// Opens the editor for the current column. The hidden ID columns have no case and do
        /// nothing; since the grid is read-only, these editors are the only way its cells change.
        /// </summary>
        private void dataGridViewInputData()
        {
            switch (this.dataGridView.CurrentCell.ColumnIndex)
            {
                case columnBuyDate:
                    this.dataGridViewInputPurchaseDate();
                    break;
                case columnGroup:
                    this.dataGridViewInputGroup();
                    break;
                case columnItem:
                    this.dataGridViewInputItem(false);
                    break;
                case columnBuyer:
                    this.dataGridViewInputBuyer();
                    break;
                case columnBuyPrice:
                    this.dataGridViewInputBuyPrice();
                    break;
                case columnSaleDate:
                    this.dataGridViewInputSaleDate();
                    break;
                case columnSeller:
                    this.dataGridViewInputSeller();
                    break;
                case columnSalePrice:
                    this.dataGridViewInputSalePrice();
                    break;
                case columnSaleExpense:
                    this.dataGridViewInputSaleExpense();
                    break;
                case columnMargin:
                    this.dataGridViewInputMargin();
                    break;

            }
        }


        /// <summary>
        /// Sets both the purchase and the sale date of the row to the date picked in FormInputDate.
        /// A saved row asks first; the input row takes the date without asking, and since it has no
        /// record yet, the value kept in the grid cell is what dataGridViewInputItem later inserts.
        /// Entry then goes on to the group.
        /// </summary>
        private void dataGridViewInputPurchaseDate()
        {
            FormInputDate formInputDate = new FormInputDate();

            // updateCheck false means the date dialog was left without a new date, and nothing
            // changes.
            if (formInputDate.updateCheck)
            {
                DialogResult dialogResult = DialogResult.None;

                if (this.dataGridView.CurrentCell.RowIndex < this.dataGridView.Rows.Count - 1)
                {
                    dialogResult = MessageBox.Show("선택된 전표에 기록된 매입 및 매출 일자를 수정하시겠습니까?" +
                    "\n이전 매입 일자 : " + this.dataGridView.CurrentCell.Value + " 입니다." +
                    "\n이전 매출 일자 : " + this.dataGridView[columnSaleDate, this.dataGridView.CurrentCell.RowIndex].Value + " 입니다.",
                                        "알림창",
                                        MessageBoxButtons.YesNo
                                        );
                }

                // On the input row dialogResult stays None, so the second test is what lets it
                // through.
                if ((dialogResult == DialogResult.Yes) || (this.dataGridView.CurrentCell.RowIndex == this.dataGridView.Rows.Count - 1))
                {
                    Mdb db = new Mdb();
                    db.updateQuery("UPDATE total SET maeip_date = '" + formInputDate.newDate +
                                    "', maechul_date = '" + formInputDate.newDate +
                                    "' WHERE total_id = " + this.dataGridView[columnTotalTableID, this.dataGridView.CurrentCell.RowIndex].Value);
                    this.dataGridView.CurrentCell.Value = formInputDate.newDate;
                    this.dataGridView[columnSaleDate, this.dataGridView.CurrentCell.RowIndex].Value = formInputDate.newDate;

                    // Moves to the group column first, because dataGridViewInputGroup reads and
                    // writes CurrentCell.
                    this.dataGridView.CurrentCell = this.dataGridView[columnGroup, this.dataGridView.CurrentCell.RowIndex];
                    this.dataGridViewInputGroup();
                }
            }

        }


        /// <summary>
        /// Like the purchase-date editor with the roles swapped, but only for saved rows and always
        /// with a confirmation; on the input row the cursor is sent to the item column, where the
        /// record is created. After a change entry goes on to the seller.
        /// </summary>
        private void dataGridViewInputSaleDate()
        {
            if (this.dataGridView.CurrentCell.RowIndex == this.dataGridView.Rows.Count - 1)
            {
                System.Windows.Forms.MessageBox.Show("품목명을 먼저 입력하세요");
                this.dataGridView.CurrentCell = this.dataGridView.Rows[this.dataGridView.Rows.Count - 1].Cells[columnItem];
            }
            else
            {
                FormInputDate formInputDate = new FormInputDate();

                if (formInputDate.updateCheck)
                {
                    DialogResult dialogResult = MessageBox.Show("선택된 전표에 기록된 매입 및 매출 일자를 수정하시겠습니까?" +
                    "\n이전 매입 일자 : " + this.dataGridView[columnBuyDate, this.dataGridView.CurrentCell.RowIndex].Value + " 입니다." +
                    "\n이전 매출 일자 : " + this.dataGridView.CurrentCell.Value + "입니다.",
                                        "알림창",
                                        MessageBoxButtons.YesNo
                                        );

                    if (dialogResult == DialogResult.Yes)
                    {
                        Mdb db = new Mdb();
                        db.updateQuery("UPDATE total SET maechul_date = '" + formInputDate.newDate +
                                        "', maeip_date = '" + formInputDate.newDate +
                                        "' WHERE total_id = " + this.dataGridView[columnTotalTableID, this.dataGridView.CurrentCell.RowIndex].Value);
                        this.dataGridView.CurrentCell.Value = formInputDate.newDate;
                        this.dataGridView[columnBuyDate, this.dataGridView.CurrentCell.RowIndex].Value = formInputDate.newDate;

                        // The seller editor works on CurrentCell, so the cursor moves there before
                        // the call.
                        this.dataGridView.CurrentCell = this.dataGridView[columnSeller, this.dataGridView.CurrentCell.RowIndex];
                        this.dataGridViewInputSeller();
                    }

                }
            }

        }


        /// <summary>
        /// Opens the group picker and, if a group came back, writes it to the row: a saved row that
        /// already has a group asks first, an empty cell takes it directly. A known group also
        /// fills item and seller through the macro, and entry moves on to the item step, which then
        /// skips its own picker.
        /// </summary>
        private void dataGridViewInputGroup()
        {
            new FormSearchGroup(this);
            DialogResult dialogResult = DialogResult.None;

            if (this.gridviewGroupString != null)
            {
                if (this.dataGridView.CurrentCell.Value.ToString().Length > 0)
                {
                    dialogResult = MessageBox.Show("선택된 전표에 기록된 그룹을 수정하시겠습니까?" +
                     "이전 데이터 :" + this.dataGridView.CurrentCell.Value + " 입니다",
                     "알림창",
                     MessageBoxButtons.YesNo);
                }

                if ((dialogResult == DialogResult.Yes) || (this.dataGridView.CurrentCell.Value.ToString().Length == 0))
                {
                    Mdb db = new Mdb();
                    // On the input row the record does not exist yet; the grid cell keeps the
                    // group until dataGridViewInputItem inserts it.
                    db.updateQuery("UPDATE total SET group_name = '" + escapeQueryValue(this.gridviewGroupString) +
                                    "' WHERE total_id = " + this.dataGridView[columnTotalTableID, this.dataGridView.CurrentCell.RowIndex].Value);
                    // loadComboBoxGroup rebuilds the search list from group_name, keeping the
                    // group filter that the user had selected.
                    this.loadComboBoxGroup();
                    this.dataGridView.CurrentCell.Value = this.gridviewGroupString;

                    // Must run after the cell is set and while CurrentCell is still on this row,
                    // because the macro writes the seller into this row.
                    bool macroCheck = this.dataGridViewInputGroupMacro(this.gridviewGroupString);

                    // Cleared before chaining, because the item step can reach
                    // dataGridViewInputSalePrice and from there the next row's group picker, which
                    // reads this same field.
                    this.gridviewGroupString = null;

                    this.dataGridView.CurrentCell = this.dataGridView[columnItem, this.dataGridView.CurrentCell.RowIndex];
                    this.dataGridViewInputItem(macroCheck);
                }
                // Also reached after a No answer, so a refused pick is dropped.
                this.gridviewGroupString = null;
            }

            this.loadComboBoxGroup();
        }


        /// <summary>
        /// Fills in a fixed item name (gridviewItemString) and seller name (columnSeller) for
        /// known group names. The case labels must match the stored group names
        /// exactly, including the leading space in " A/S". Returns false for any other group, and
        /// the normal item picker then runs.
        /// </summary>
        private bool dataGridViewInputGroupMacro(string _groupName)
        {
            bool macroCheck = true;

            switch (_groupName)
            {
                // Each case sets the item text dataGridViewInputItem uses instead of a pick, and
                // writes the seller name to the grid only; it reaches the table through the INSERT
                // or UPDATE in dataGridViewInputItem.
                case "구매":
                    this.gridviewItemString = "제품판매";
                    this.dataGridView[columnSeller, this.dataGridView.CurrentCell.RowIndex].Value = "제품판매일괄";
                    break;
                case "서버":
                    this.gridviewItemString = "관리비";
                    this.dataGridView[columnSeller, this.dataGridView.CurrentCell.RowIndex].Value = "서버일괄";
                    break;
                case "업글":
                    this.gridviewItemString = "업글일괄";
                    this.dataGridView[columnSeller, this.dataGridView.CurrentCell.RowIndex].Value = "업글일괄";
                    break;
                case "전자":
                    this.gridviewItemString = "전자충전";
                    this.dataGridView[columnSeller, this.dataGridView.CurrentCell.RowIndex].Value = "전자일괄";
                    break;
                case "전환":
                    this.gridviewItemString = "전환일괄";
                    this.dataGridView[columnSeller, this.dataGridView.CurrentCell.RowIndex].Value = "전환일괄";
                    break;
                case "추가":
                    this.gridviewItemString = "추가일괄";
                    this.dataGridView[columnSeller, this.dataGridView.CurrentCell.RowIndex].Value = "추가일괄";
                    break;
                case "텍스":
                    this.gridviewItemString = "이지텍스판매";
                    this.dataGridView[columnSeller, this.dataGridView.CurrentCell.RowIndex].Value = "이지텍스일괄";
                    break;
                case " A/S":
                    this.gridviewItemString = "as비용";
                    this.dataGridView[columnSeller, this.dataGridView.CurrentCell.RowIndex].Value = "as일괄";
                    break;
                case "용지":
                    this.gridviewItemString = "용지";
                    this.dataGridView[columnSeller, this.dataGridView.CurrentCell.RowIndex].Value = "용지일괄";
                    break;
                case "딜러":
                    this.gridviewItemString = "딜러판매";
                    this.dataGridView[columnSeller, this.dataGridView.CurrentCell.RowIndex].Value = "딜러일괄";
                    break;
                case "옵션":
                    this.gridviewItemString = "옵션추가";
                    this.dataGridView[columnSeller, this.dataGridView.CurrentCell.RowIndex].Value = "옵션추가";
                    break;
                case "장비":
                    this.gridviewItemString = "장비판매";
                    this.dataGridView[columnSeller, this.dataGridView.CurrentCell.RowIndex].Value = "장비일괄";
                    break;
                case "백업":
                    this.gridviewItemString = "서버백업";
                    this.dataGridView[columnSeller, this.dataGridView.CurrentCell.RowIndex].Value = "백업일괄";
                    break;
                default:
                    macroCheck = false;
                    break;
            }
            if (macroCheck == true)
            {
                // Looks up a seller ID for the name just written, so the saved row can carry
                // maechul_code as well as the name.
                this.SellerTableCheck();
            }
            return macroCheck;
        }


        /// <summary>
        /// Looks up the seller ID by the name the macro put in columnSeller. If the name is found with
        /// an ID above 0, the ID of the first match is stored in columnSellerTableID. Otherwise the
        /// cell keeps its previous value, which is 0 on a new row.
        /// </summary>
        private void SellerTableCheck()
        {
            Mdb db = new Mdb();
            // COUNT first, so the SELECT below has a row 0 to read.
            long sellerCount = db.validationQuery("SELECT COUNT(*) FROM maechul WHERE name = '" + this.dataGridView[columnSeller, this.dataGridView.CurrentCell.RowIndex].Value + "'");
            if (sellerCount > 0)
            {
                DataTable selectQueryResult = db.selectQuery("SELECT ID FROM maechul WHERE name = '" + this.dataGridView[columnSeller, this.dataGridView.CurrentCell.RowIndex].Value + "'");
                if (Convert.ToInt64(selectQueryResult.Rows[0][0].ToString()) > 0)
                {
                    // Stored as text; readers convert it with Convert.ToInt64, and the INSERT and
                    // UPDATE paste it into the SQL as a number.
                    this.dataGridView[columnSellerTableID, this.dataGridView.CurrentCell.RowIndex].Value = selectQueryResult.Rows[0][0].ToString();
                }
            }
        }


        /// <summary>
        /// Sets the item of the current row and, on the input row, creates the record. With
        /// macroCheck false the item picker opens, given the row's group name; with true,
        /// gridviewItemString was already set by the macro and no confirmation is asked.
        /// </summary>
        private void dataGridViewInputItem(bool macroCheck)
        {
            if (macroCheck == false)
            {
                new FormSearchItem(this, this.dataGridView[columnGroup, this.dataGridView.CurrentCell.RowIndex].Value.ToString());
            }

            if (this.gridviewItemString != null)
            {

                DialogResult dialogResult = DialogResult.None;
                // Only a saved row that already has an item asks; the macro skips the question
                // because the group has just been replaced.
                if (this.dataGridView[columnItem, this.dataGridView.CurrentCell.RowIndex].Value.ToString().Length > 0 && macroCheck == false)
                {
                    dialogResult = MessageBox.Show("선택된 전표에 기록된 품목명을 수정하시겠습니까?" +
                    "이전 데이터 : " + this.dataGridView[columnItem, this.dataGridView.CurrentCell.RowIndex].Value + "입니다",
                    "알림창",
                    MessageBoxButtons.YesNo);
                }

                if ((dialogResult == DialogResult.Yes) || (this.dataGridView.CurrentCell.Value.ToString().Length == 0) || macroCheck == true)
                {
                    Mdb db = new Mdb();
                    // On the input row the entry does not exist in the table yet, so it is
                    // INSERTed. The dates (columnBuyDate and columnSaleDate), the group and the seller entered so
                    // far on this row are taken from the grid cells.
                    if (this.dataGridView.CurrentCell.RowIndex == this.dataGridView.RowCount - 1)
                    {
                        db.updateQuery("INSERT INTO total ([maeip_date],[group_name],[pro_name],[maechul_date],[maechul_name],[maechul_code]) VALUES ('"
                                        + this.dataGridView[columnBuyDate, this.dataGridView.CurrentCell.RowIndex].Value + "','"
                                        + escapeQueryValue(Convert.ToString(this.dataGridView[columnGroup, this.dataGridView.CurrentCell.RowIndex].Value)) + "','"
                                        + escapeQueryValue(this.gridviewItemString) + "','"
                                        + this.dataGridView[columnSaleDate, this.dataGridView.CurrentCell.RowIndex].Value + "','"
                                        + escapeQueryValue(Convert.ToString(this.dataGridView[columnSeller, this.dataGridView.CurrentCell.RowIndex].Value)) + "',"
                                        + this.dataGridView[columnSellerTableID, this.dataGridView.CurrentCell.RowIndex].Value + ")");


                        // Reads the new record's total_id back as the largest in the table and
                        // stores it in the hidden column, turning this row into a saved one that
                        // later UPDATEs target; addNewRows then appends the next input row below
                        // it.
                        DataTable selectQueryResult = db.selectQuery("SELECT max(total_id) FROM total");
                        this.dataGridView[columnTotalTableID, this.dataGridView.CurrentCell.RowIndex].Value = selectQueryResult.Rows[0][0];
                        this.addNewRows();
                    }
                    else
                    {
                        // A saved row updates item, seller name and seller ID; the seller values
                        // come from the grid, which the macro may just have changed.
                        db.updateQuery("UPDATE total SET pro_name = '" + escapeQueryValue(this.gridviewItemString) +
                                        "', maechul_name = '" + escapeQueryValue(Convert.ToString(this.dataGridView[columnSeller, this.dataGridView.CurrentCell.RowIndex].Value)) +
                                        "', maechul_code = " + this.dataGridView[columnSellerTableID, this.dataGridView.CurrentCell.RowIndex].Value +
                                        " WHERE total_id = " + this.dataGridView[columnTotalTableID, this.dataGridView.CurrentCell.RowIndex].Value);
                    }
                    // The cell is written after the SQL, on the same row even when addNewRows has
                    // appended one below.
                    this.dataGridView[columnItem, this.dataGridView.CurrentCell.RowIndex].Value = this.gridviewItemString;
                    this.gridviewItemString = null;

                    // A macro row already has a seller, so entry jumps to the sale price;
                    // otherwise the seller picker comes next.
                    if (macroCheck)
                    {
                        this.dataGridView.CurrentCell = this.dataGridView[columnSalePrice, this.dataGridView.CurrentCell.RowIndex];
                        this.dataGridViewInputSalePrice();
                    }
                    else
                    {
                        this.dataGridView.CurrentCell = this.dataGridView[columnSeller, this.dataGridView.CurrentCell.RowIndex];
                        this.dataGridViewInputSeller();
                    }
                }
                // Covers the No answer, so a refused item pick is dropped.
                this.gridviewItemString = null;
            }
        }


        /// <summary>
        /// Sets the buyer on a saved row from FormSearchBuyer, writing maeip_name and maeip_code to
        /// the table and name and ID to the grid, then chains to the purchase price. The input row
        /// is refused because its UPDATE would have no total_id to target; the cursor goes to the
        /// item column, where the record is created.
        /// </summary>
        private void dataGridViewInputBuyer()
        {
            if (this.dataGridView.CurrentCell.RowIndex == this.dataGridView.Rows.Count - 1)
            {
                System.Windows.Forms.MessageBox.Show("품목명을 먼저 입력하세요");
                this.dataGridView.CurrentCell = this.dataGridView[columnItem, this.dataGridView.CurrentCell.RowIndex];
            }
            else
            {
                new FormSearchBuyer(this);

                if (this.gridviewBuyerString != null)
                {
                    DialogResult dialogResult = DialogResult.None;
                    // Only a row that already shows a buyer asks; an empty buyer is filled
                    // directly.
                    if (this.dataGridView.CurrentCell.Value.ToString().Length > 0)
                    {
                        dialogResult = MessageBox.Show("선택된 전표에 기록된 매입처를 수정하시겠습니까?" +
                     "이전 데이터 :" + this.dataGridView.CurrentCell.Value + " 입니다",
                     "알림창",
                     MessageBoxButtons.YesNo);
                    }

                    if ((dialogResult == DialogResult.Yes) || (this.dataGridView.CurrentCell.Value.ToString().Length == 0))
                    {
                        Mdb db = new Mdb();
                        db.updateQuery("UPDATE total SET maeip_name = '" + escapeQueryValue(this.gridviewBuyerString) +
                                        "', maeip_code = " + this.gridviewBuyerID +
                                        " WHERE total_id = " + this.dataGridView[columnTotalTableID, this.dataGridView.CurrentCell.RowIndex].Value);
                        this.dataGridView.CurrentCell.Value = this.gridviewBuyerString;
                        this.dataGridView[columnBuyerTableID, this.dataGridView.CurrentCell.RowIndex].Value = this.gridviewBuyerID;
                        this.gridviewBuyerString = null;
                        this.gridviewBuyerID = 0;

                        // A buyer is followed by the purchase price.
                        this.dataGridView.CurrentCell = this.dataGridView[columnBuyPrice, this.dataGridView.CurrentCell.RowIndex];
                        this.dataGridViewInputBuyPrice();
                    }

                    this.gridviewBuyerString = null;
                    this.gridviewBuyerID = 0;
                }
            }
        }


        /// <summary>
        /// Seller counterpart of dataGridViewInputBuyer: it writes maechul_name and maechul_code
        /// from FormSearchSeller, then chains to the sale price; the input row is refused in the
        /// same way.
        /// </summary>
        private void dataGridViewInputSeller()
        {
            if (this.dataGridView.CurrentCell.RowIndex == this.dataGridView.Rows.Count - 1)
            {
                System.Windows.Forms.MessageBox.Show("품목명을 먼저 입력하세요");
                this.dataGridView.CurrentCell = this.dataGridView[columnItem, this.dataGridView.CurrentCell.RowIndex];
            }
            else
            {
                new FormSearchSeller(this);

                if (this.gridviewSellerString != null)
                {
                    DialogResult dialogResult = DialogResult.None;
                    if (this.dataGridView.CurrentCell.Value.ToString().Length > 0)
                    {
                        dialogResult = MessageBox.Show("선택된 전표에 기록된 매출처를 수정하시겠습니까?" +
                     "\n이전 데이터는 " + this.dataGridView.CurrentCell.Value + "입니다.",
                     "알림창",
                     MessageBoxButtons.YesNo);
                    }

                    if ((dialogResult == DialogResult.Yes) || (this.dataGridView.CurrentCell.Value.ToString().Length == 0))
                    {
                        Mdb db = new Mdb();
                        db.updateQuery("UPDATE total SET maechul_name = '" + escapeQueryValue(this.gridviewSellerString) +
                                        "', maechul_code = " + this.gridviewSellerID +
                                        " WHERE total_id = " + this.dataGridView[columnTotalTableID, this.dataGridView.CurrentCell.RowIndex].Value);
                        this.dataGridView.CurrentCell.Value = this.gridviewSellerString;
                        this.dataGridView[columnSellerTableID, this.dataGridView.CurrentCell.RowIndex].Value = this.gridviewSellerID;
                        this.gridviewSellerString = null;
                        this.gridviewSellerID = 0;

                        this.dataGridView.CurrentCell = this.dataGridView[columnSalePrice, this.dataGridView.CurrentCell.RowIndex];
                        this.dataGridViewInputSalePrice();
                    }

                    this.gridviewSellerString = null;
                    this.gridviewSellerID = 0;
                }
            }
        }


        /// <summary>
        /// Edits maeip_cost on a saved row through FormInputPrice, which receives a title and the
        /// current amount. An amount of 0 counts as empty and is replaced without asking. The sum
        /// row and the row margin are updated by difference instead of re-summing.
        /// </summary>
        private void dataGridViewInputBuyPrice()
        {
            if (this.dataGridView.CurrentCell.RowIndex == this.dataGridView.Rows.Count - 1)
            {
                System.Windows.Forms.MessageBox.Show("품목명을 먼저 입력하세요");
                this.dataGridView.CurrentCell = this.dataGridView[columnItem, this.dataGridView.CurrentCell.RowIndex];
            }
            else
            {
                FormInputPrice formInputPrice = new FormInputPrice("매입 금액 수정", Convert.ToInt64(this.dataGridView.CurrentCell.Value));

                if (formInputPrice.updateCheck)
                {
                    DialogResult dialogResult = DialogResult.None;
                    if (Convert.ToInt64(this.dataGridView.CurrentCell.Value) != 0)
                    {
                        dialogResult = MessageBox.Show("선택된 전표에 기록된 매입 금액을 수정하시겠습니까?" +
                     "\n이전 데이터는 " + this.dataGridView.CurrentCell.Value + "원입니다.",
                     "알림창",
                     MessageBoxButtons.YesNo);
                    }

                    if ((dialogResult == DialogResult.Yes) || (Convert.ToInt64(this.dataGridView.CurrentCell.Value) == 0))
                    {
                        Mdb db = new Mdb();
                        db.updateQuery("UPDATE total SET maeip_cost = '" + formInputPrice.newPrice +
                                        "' WHERE total_id = " + this.dataGridView[columnTotalTableID, this.dataGridView.CurrentCell.RowIndex].Value);

                        // The totals read the old amount from the cell, so they must be updated
                        // before the cell takes newPrice. Example: total 10,000, old 3,000, new
                        // 5,000 gives 12,000, and the total margin falls by the same 2,000.
                        this.dataGridViewTotal[columnBuyPrice, 0].Value = Convert.ToInt64(this.dataGridViewTotal[columnBuyPrice, 0].Value) -
                                                                                            Convert.ToInt64(this.dataGridView[columnBuyPrice, this.dataGridView.CurrentCell.RowIndex].Value) +
                                                                                            formInputPrice.newPrice;                                                                                

                        this.dataGridViewTotal[columnMargin, 0].Value = Convert.ToInt64(this.dataGridViewTotal[columnMargin, 0].Value) +
                                                                                    Convert.ToInt64(this.dataGridView.CurrentCell.Value) -
                                                                                    formInputPrice.newPrice;

                        // Row margin = sale price - new purchase price - sale expense, the formula
                        // loadMainGridview uses.
                        this.dataGridView[columnMargin, this.dataGridView.CurrentCell.RowIndex].Value = Convert.ToInt64(this.dataGridView[columnSalePrice, this.dataGridView.CurrentCell.RowIndex].Value) - 
                                                                                                        formInputPrice.newPrice -
                                                                                                        Convert.ToInt64(this.dataGridView[columnSaleExpense, this.dataGridView.CurrentCell.RowIndex].Value);
                        this.dataGridView.CurrentCell.Value = formInputPrice.newPrice;

                        // A purchase price is followed by the sale price.
                        this.dataGridView.CurrentCell = this.dataGridView[columnSalePrice, this.dataGridView.CurrentCell.RowIndex];
                        this.dataGridViewInputSalePrice();
                    }
                }
            }
        }


        /// <summary>
        /// Edits maechul_cost like dataGridViewInputBuyPrice, then moves to the group of the next
        /// row. After the last saved row that is the input row, so a finished entry leads straight
        /// into the next one.
        /// </summary>
        private void dataGridViewInputSalePrice()
        {
            if (this.dataGridView.CurrentCell.RowIndex == this.dataGridView.Rows.Count - 1)
            {
                System.Windows.Forms.MessageBox.Show("품목명을 먼저 입력하세요");
                this.dataGridView.CurrentCell = this.dataGridView[columnItem, this.dataGridView.CurrentCell.RowIndex];
            }
            else
            {
                FormInputPrice formInputPrice = new FormInputPrice("판매 금액 수정", Convert.ToInt64(this.dataGridView.CurrentCell.Value));

                if (formInputPrice.updateCheck)
                {
                    DialogResult dialogResult = DialogResult.None;
                    if (Convert.ToInt64(this.dataGridView.CurrentCell.Value) != 0)
                    {
                        dialogResult = MessageBox.Show("선택된 전표에 기록된 판매 금액을 수정하시겠습니까?" +
                     "\n이전 데이터 : " + this.dataGridView.CurrentCell.Value + "원입니다.",
                     "알림창",
                     MessageBoxButtons.YesNo);
                    }

                    if ((dialogResult == DialogResult.Yes) || (Convert.ToInt64(this.dataGridView.CurrentCell.Value) == 0))
                    {
                        Mdb db = new Mdb();
                        db.updateQuery("UPDATE total SET maechul_cost = '" + formInputPrice.newPrice +
                                        "' WHERE total_id = " + this.dataGridView[columnTotalTableID, this.dataGridView.CurrentCell.RowIndex].Value);

                        this.dataGridViewTotal[columnSalePrice, 0].Value = Convert.ToInt64(this.dataGridViewTotal[columnSalePrice, 0].Value) -
                                                                                            Convert.ToInt64(this.dataGridView.CurrentCell.Value) +
                                                                                            formInputPrice.newPrice;

                        // Swaps the row's old margin for its new one in the total. Example:
                        // purchase 3,000, expense 500, sale 0 to 5,000: the old margin -3,500
                        // comes out and 1,500 goes in, a rise of 5,000.
                        this.dataGridViewTotal[columnMargin, 0].Value = Convert.ToInt64(this.dataGridViewTotal[columnMargin, 0].Value) -
                                                                                Convert.ToInt64(this.dataGridView[columnMargin, this.dataGridView.CurrentCell.RowIndex].Value) +
                                                                                formInputPrice.newPrice -
                                                                                Convert.ToInt64(this.dataGridView[columnBuyPrice, this.dataGridView.CurrentCell.RowIndex].Value) -
                                                                                Convert.ToInt64(this.dataGridView[columnSaleExpense, this.dataGridView.CurrentCell.RowIndex].Value);

                        this.dataGridView[columnMargin, this.dataGridView.CurrentCell.RowIndex].Value = formInputPrice.newPrice -
                                                                                                                        Convert.ToInt64(this.dataGridView[columnBuyPrice, this.dataGridView.CurrentCell.RowIndex].Value) -
                                                                                                                        Convert.ToInt64(this.dataGridView[columnSaleExpense, this.dataGridView.CurrentCell.RowIndex].Value);
                        this.dataGridView.CurrentCell.Value = formInputPrice.newPrice;

                        // The input row returned at the top, so here the next row exists.
                        if (this.dataGridView.CurrentCell.RowIndex != this.dataGridView.RowCount - 1)
                        {
                            // Each editor calls the next instead of returning, so the chain nests
                            // deeper with every row entered until a dialog is cancelled or
                            // declined.
                            this.dataGridView.CurrentCell = this.dataGridView[columnGroup, this.dataGridView.CurrentCell.RowIndex + 1];
                            this.dataGridViewInputGroup();
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Edits maechul_usecost the same way, then moves to the next row's group. A higher expense
        /// lowers row and total margin by the difference: 500 to 800 takes 300 off both.
        /// </summary>
        private void dataGridViewInputSaleExpense()
        {
            if (this.dataGridView.CurrentCell.RowIndex == this.dataGridView.Rows.Count - 1)
            {
                System.Windows.Forms.MessageBox.Show("품목명을 먼저 입력하세요");
                this.dataGridView.CurrentCell = this.dataGridView[columnItem, this.dataGridView.CurrentCell.RowIndex];
            }
            else
            {
                FormInputPrice formInputPrice = new FormInputPrice("판매 경비 수정", Convert.ToInt64(this.dataGridView.CurrentCell.Value));

                if (formInputPrice.updateCheck)
                {
                    DialogResult dialogResult = DialogResult.None;
                    if (Convert.ToInt64(this.dataGridView.CurrentCell.Value) != 0)
                    {
                        dialogResult = MessageBox.Show("선택된 전표에 기록된 판매 경비을 수정하시겠습니까?" +
                     "\n이전 데이터 : " + this.dataGridView.CurrentCell.Value + "원입니다.",
                     "알림창",
                     MessageBoxButtons.YesNo);
                    }

                    if ((dialogResult == DialogResult.Yes) || (Convert.ToInt64(this.dataGridView.CurrentCell.Value) == 0))
                    {
                        Mdb db = new Mdb();
                        db.updateQuery("UPDATE total SET maechul_usecost = '" + formInputPrice.newPrice +
                                        "' WHERE total_id = " + this.dataGridView[columnTotalTableID, this.dataGridView.CurrentCell.RowIndex].Value);

                        this.dataGridViewTotal[columnSaleExpense, 0].Value = Convert.ToInt64(this.dataGridViewTotal[columnSaleExpense, 0].Value) -
                                                                                            Convert.ToInt64(this.dataGridView.CurrentCell.Value) +
                                                                                            formInputPrice.newPrice;
                        this.dataGridViewTotal[columnMargin, 0].Value = Convert.ToInt64(this.dataGridViewTotal[columnMargin, 0].Value) +
                                                                                Convert.ToInt64(this.dataGridView.CurrentCell.Value) -
                                                                                formInputPrice.newPrice;

                        this.dataGridView[columnMargin, this.dataGridView.CurrentCell.RowIndex].Value = Convert.ToInt64(this.dataGridView[columnSalePrice, this.dataGridView.CurrentCell.RowIndex].Value) -
                                                                                                        Convert.ToInt64(this.dataGridView[columnBuyPrice, this.dataGridView.CurrentCell.RowIndex].Value) -
                                                                                                        formInputPrice.newPrice;
                        this.dataGridView.CurrentCell.Value = formInputPrice.newPrice;

                        if (this.dataGridView.CurrentCell.RowIndex != this.dataGridView.RowCount - 1)
                        {
                            this.dataGridView.CurrentCell = this.dataGridView[columnGroup, this.dataGridView.CurrentCell.RowIndex + 1];
                            this.dataGridViewInputGroup();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Margin is derived and cannot be edited; Enter on it only moves to the next row's group,
        /// and on the input row it does nothing.
        /// </summary>
        private void dataGridViewInputMargin()
        {
            if (this.dataGridView.CurrentCell.RowIndex != this.dataGridView.RowCount - 1)
            {
                this.dataGridView.CurrentCell = this.dataGridView[columnGroup, this.dataGridView.CurrentCell.RowIndex + 1];
                this.dataGridViewInputGroup();
            }
        }


        /// <summary>
        /// Clears the current field of a saved row after confirmation; the input row is ignored.
        /// Purchase date and item cannot be cleared, and margin and the hidden columns have no
        /// case.
        /// </summary>
        private void dataGridViewDeleteCell()
        {
            if (this.dataGridView.CurrentCell.RowIndex < this.dataGridView.Rows.Count - 1)
            {
                switch (this.dataGridView.CurrentCell.ColumnIndex)
                {
                    case columnBuyDate:
                        MessageBox.Show("매입 일자는 삭제가 불가능합니다. 수정 기능을 통해 날짜를 내용을 변경해주세요.", "알림창");
                        break;
                    case columnGroup:
                        this.dataGridViewDeleteGroup();
                        break;
                    case columnItem:
                        MessageBox.Show("품목명은 삭제가 불가능합니다. 수정 기능을 통해 품목을 변경해주세요.", "알림창");
                        break;
                    case columnBuyer:
                        this.dataGridViewDeleteBuyer();
                        break;
                    case columnBuyPrice:
                        this.dataGridViewDeleteBuyPrice();
                        break;
                    case columnSaleDate:
                        this.dataGridViewDeleteSaleDate();
                        break;
                    case columnSeller:
                        this.dataGridViewDeleteSeller();
                        break;
                    case columnSalePrice:
                        this.dataGridViewDeleteSalePrice();
                        break;
                    case columnSaleExpense:
                        this.dataGridViewDeleteSaleExpense();
                        break;
                }
            }
        }


        /// <summary>
        /// The group is stored as an empty string, and the search group list is reloaded.
        /// </summary>
        private void dataGridViewDeleteGroup()
        {
            DialogResult dialogResult = MessageBox.Show("선택된 전표에 기록된 그룹을 정말로 삭제하시겠습니까?\n경고! 삭제된 데이터는 복구되지 않습니다.",
                "알림창",
                MessageBoxButtons.YesNo
              );

            if (dialogResult == DialogResult.Yes)
            {
                Mdb db = new Mdb();
                db.updateQuery("UPDATE total SET group_name = '' WHERE total_id = " + this.dataGridView[columnTotalTableID, this.dataGridView.CurrentCell.RowIndex].Value);

                this.dataGridView.CurrentCell.Value = "";
                this.loadComboBoxGroup();
            }
        }


        /// <summary>
        /// Clears buyer name and code in the table and the grid; the hidden ID is set to 0L, so the
        /// next SelectionChanged finds no buyer and clears the panel.
        /// </summary>
        private void dataGridViewDeleteBuyer()
        {
            DialogResult dialogResult = MessageBox.Show("선택된 전표에 기록된 매입처를 정말로 삭제 하시겠습니까?\n 경고! 삭제된 데이터는 복구되지 않습니다.",
                "알림창",
                MessageBoxButtons.YesNo
              );

            if (dialogResult == DialogResult.Yes)
            {
                Mdb db = new Mdb();
                db.updateQuery("UPDATE total SET maeip_name = '', maeip_code = 0 WHERE total_id = " + this.dataGridView[columnTotalTableID, this.dataGridView.CurrentCell.RowIndex].Value);

                this.dataGridView[columnBuyerTableID, this.dataGridView.CurrentCell.RowIndex].Value = 0L;
                this.dataGridView.CurrentCell.Value = "";
            }
        }


        /// <summary>
        /// Seller counterpart: name and code cleared in the table, the hidden ID set to 0L.
        /// </summary>
        private void dataGridViewDeleteSeller()
        {
            DialogResult dialogResult = MessageBox.Show("선택된 전표에 기록된 매출처를 정말로 삭제 하시겠습니까?\n경고! 삭제된 데이터는 복구되지 않습니다.",
                "알림창",
                MessageBoxButtons.YesNo
              );

            if (dialogResult == DialogResult.Yes)
            {
                Mdb db = new Mdb();
                db.updateQuery("UPDATE total SET maechul_name = '', maechul_code = 0 WHERE total_id = " + this.dataGridView[columnTotalTableID, this.dataGridView.CurrentCell.RowIndex].Value);

                this.dataGridView[columnSellerTableID, this.dataGridView.CurrentCell.RowIndex].Value = 0L;
                this.dataGridView.CurrentCell.Value = "";
            }
        }


        /// <summary>
        /// Only maechul_date is cleared; the purchase date is kept.
        /// </summary>
        private void dataGridViewDeleteSaleDate()
        {
            DialogResult dialogResult = MessageBox.Show("선택된 전표에 기록된 판매일을 정말로 삭제 하시겠습니까?\n경고! 삭제된 데이터는 복구되지 않습니다.",
                "알림창",
                MessageBoxButtons.YesNo
              );

            if (dialogResult == DialogResult.Yes)
            {
                Mdb db = new Mdb();
                db.updateQuery("UPDATE total SET maechul_date = '' WHERE total_id = " + this.dataGridView[columnTotalTableID, this.dataGridView.CurrentCell.RowIndex].Value);

                this.dataGridView.CurrentCell.Value = "";
            }
        }


        /// <summary>
        /// Sets maeip_cost to 0 only when it is not already 0. The old amount leaves the purchase
        /// total and comes back to the total margin, and the row margin becomes sale price minus
        /// expense; the cell is zeroed last because the totals read its old value.
        /// </summary>
        private void dataGridViewDeleteBuyPrice()
        {
            if (Convert.ToInt64(this.dataGridView.CurrentCell.Value) != 0)
            {
                DialogResult dialogResult = MessageBox.Show("선택된 전표에 기록된 매입 금액을 정말로 삭제 하시겠습니까?\n경고! 삭제된 데이터는 복구되지 않습니다.",
                    "알림창",
                    MessageBoxButtons.YesNo
                  );

                if (dialogResult == DialogResult.Yes)
                {
                    Mdb db = new Mdb();
                    db.updateQuery("UPDATE total SET maeip_cost = 0 WHERE total_id = " + this.dataGridView[columnTotalTableID, this.dataGridView.CurrentCell.RowIndex].Value);

                    this.dataGridViewTotal[columnBuyPrice, 0].Value = Convert.ToInt64(this.dataGridViewTotal[columnBuyPrice, 0].Value) - 
                                                                                Convert.ToInt64(this.dataGridView.CurrentCell.Value);
                    this.dataGridViewTotal[columnMargin, 0].Value = Convert.ToInt64(this.dataGridViewTotal[columnMargin, 0].Value) + 
                                                                                Convert.ToInt64(this.dataGridView.CurrentCell.Value);

                    this.dataGridView[columnMargin, this.dataGridView.CurrentCell.RowIndex].Value = Convert.ToInt64(this.dataGridView[columnSalePrice, this.dataGridView.CurrentCell.RowIndex].Value) - 
                                                                                                                Convert.ToInt64(this.dataGridView[columnSaleExpense, this.dataGridView.CurrentCell.RowIndex].Value);
                    this.dataGridView.CurrentCell.Value = 0L;
                }
            }
        }


        /// <summary>
        /// Zeroing the sale price makes the row margin 0 - purchase - expense, and the total margin
        /// loses the old margin and gains that new one. Example: purchase 3,000, expense 500, sale
        /// 5,000: margin 1,500 becomes -3,500, and the total margin falls by 5,000.
        /// </summary>
        private void dataGridViewDeleteSalePrice()
        {
            if (Convert.ToInt64(this.dataGridView.CurrentCell.Value) != 0)
            {
                DialogResult dialogResult = MessageBox.Show("선택된 전표에 기록된 판매 금액을 정말로 삭제 하시겠습니까?\n경고! 삭제된 데이터는 복구되지 않습니다.",
                    "알림창",
                    MessageBoxButtons.YesNo
                  );

                if (dialogResult == DialogResult.Yes)
                {
                    Mdb db = new Mdb();
                    db.updateQuery("UPDATE total SET maechul_cost = 0 WHERE total_id = " + this.dataGridView[columnTotalTableID, this.dataGridView.CurrentCell.RowIndex].Value);

                    this.dataGridViewTotal[columnSalePrice, 0].Value = Convert.ToInt64(this.dataGridViewTotal[columnSalePrice, 0].Value) - 
                                                                                Convert.ToInt64(this.dataGridView.CurrentCell.Value);
                    this.dataGridViewTotal[columnMargin, 0].Value = Convert.ToInt64(this.dataGridViewTotal[columnMargin, 0].Value) - 
                                                                                Convert.ToInt64(this.dataGridView[columnMargin, this.dataGridView.CurrentCell.RowIndex].Value) - 
                                                                                0L - 
                                                                                Convert.ToInt64(this.dataGridView[columnBuyPrice, this.dataGridView.CurrentCell.RowIndex].Value) - 
                                                                                Convert.ToInt64(this.dataGridView[columnSaleExpense, this.dataGridView.CurrentCell.RowIndex].Value);

                    this.dataGridView[columnMargin, this.dataGridView.CurrentCell.RowIndex].Value = 0L - 
                                                                                                                Convert.ToInt64(this.dataGridView[columnBuyPrice, this.dataGridView.CurrentCell.RowIndex].Value) - 
                                                                                                                Convert.ToInt64(this.dataGridView[columnSaleExpense, this.dataGridView.CurrentCell.RowIndex].Value);
                    this.dataGridView.CurrentCell.Value = 0L;
                }
            }
        }
        /// <summary>
        /// The expense is read through its column index, which is the current cell's column here.
        /// Removing it adds the old expense back to row and total margin.
        /// </summary>
        private void dataGridViewDeleteSaleExpense()
        {
            if (Convert.ToInt64(this.dataGridView[columnSaleExpense, this.dataGridView.CurrentCell.RowIndex].Value) != 0)
            {
                DialogResult dialogResult = MessageBox.Show("선택된 전표에 기록된 판매 경비를 정말로 삭제 하시겠습니까?\n경고! 삭제된 데이터는 복구되지 않습니다.",
                    "알림창",
                    MessageBoxButtons.YesNo
                  );

                if (dialogResult == DialogResult.Yes)
                {
                    Mdb db = new Mdb();
                    db.updateQuery("UPDATE total SET maechul_usecost = 0 WHERE total_id = " + this.dataGridView[columnTotalTableID, this.dataGridView.CurrentCell.RowIndex].Value);

                    this.dataGridViewTotal[columnSaleExpense, 0].Value = Convert.ToInt64(this.dataGridViewTotal[columnSaleExpense, 0].Value) - 
                                                                                Convert.ToInt64(this.dataGridView.CurrentCell.Value);
                    this.dataGridViewTotal[columnMargin, 0].Value = Convert.ToInt64(this.dataGridViewTotal[columnMargin, 0].Value) + 
                                                                                Convert.ToInt64(this.dataGridView.CurrentCell.Value);

                    this.dataGridView[columnMargin, this.dataGridView.CurrentCell.RowIndex].Value = Convert.ToInt64(this.dataGridView[columnSalePrice, this.dataGridView.CurrentCell.RowIndex].Value) - 
                                                                                                                Convert.ToInt64(this.dataGridView[columnBuyPrice, this.dataGridView.CurrentCell.RowIndex].Value);
                    this.dataGridView.CurrentCell.Value = 0L;
                }
            }
        }


        /// <summary>
        /// Deletes the record of the current saved row and removes it from the grid; the input row
        /// cannot be deleted. Each money value leaves the sum row before the row is removed,
        /// because the values are read from that row.
        /// </summary>
        private void deleteGridViewDeleteRows()
        {
            if (this.dataGridView.CurrentCell.RowIndex == this.dataGridView.Rows.Count - 1)
            {
                System.Windows.Forms.MessageBox.Show("삭제할 전표를 선택하세요.", "알림창");
            }
            else
            {
                DialogResult dialogResult = MessageBox.Show("선택된 전표자료를 정말로 삭제 하시겠습니까?\n경고! 삭제된 데이터는 복구되지 않습니다.",
                    "알림창",
                    MessageBoxButtons.YesNo
                  );

                if (dialogResult == DialogResult.Yes)
                {
                    Mdb db = new Mdb();
                    db.updateQuery("DELETE FROM total WHERE total_id = " + this.dataGridView[columnTotalTableID, this.dataGridView.CurrentCell.RowIndex].Value);

                    this.dataGridViewTotal[columnBuyPrice, 0].Value = Convert.ToInt64(this.dataGridViewTotal[columnBuyPrice, 0].Value) - 
                                                                                Convert.ToInt64(this.dataGridView[columnBuyPrice, this.dataGridView.CurrentCell.RowIndex].Value);
                    this.dataGridViewTotal[columnSalePrice, 0].Value = Convert.ToInt64(this.dataGridViewTotal[columnSalePrice, 0].Value) - 
                                                                                Convert.ToInt64(this.dataGridView[columnSalePrice, this.dataGridView.CurrentCell.RowIndex].Value);
                    this.dataGridViewTotal[columnSaleExpense, 0].Value = Convert.ToInt64(this.dataGridViewTotal[columnSaleExpense, 0].Value) - 
                                                                                Convert.ToInt64(this.dataGridView[columnSaleExpense, this.dataGridView.CurrentCell.RowIndex].Value);
                    this.dataGridViewTotal[columnMargin, 0].Value = Convert.ToInt64(this.dataGridViewTotal[columnMargin, 0].Value) - 
                                                                                Convert.ToInt64(this.dataGridView[columnMargin, this.dataGridView.CurrentCell.RowIndex].Value);

                    // After removal the sum row again matches the remaining rows, and the input
                    // row stays last.
                    this.dataGridView.Rows.RemoveAt(this.dataGridView.CurrentCell.RowIndex);
                }
            }
        }


        /// <summary>
        /// Fills the buyer and seller panels for the row under the cursor. A side is shown, with
        /// its modify button enabled, only when the stored ID is above 0 and exists in maeip or
        /// maechul; otherwise the panel is cleared and the button disabled, as on the input row
        /// whose IDs are 0. Each move runs up to four queries.
        /// </summary>
        private void dataGridView_SelectionChanged(object sender, System.EventArgs e)
        {
            // Rows.Clear raises this with no current cell; the next CurrentCell raises it again.
            if (this.dataGridView.CurrentCell == null)
            {
                return;
            }

            Mdb db = new Mdb();
            long customerCount = db.validationQuery("SELECT COUNT(*) FROM maeip WHERE ID = " + Convert.ToInt64(this.dataGridView[columnBuyerTableID, this.dataGridView.CurrentCell.RowIndex].Value));
            long customerID = Convert.ToInt64(this.dataGridView[columnBuyerTableID, this.dataGridView.CurrentCell.RowIndex].Value);

            if (customerCount > 0 && customerID > 0)
            {
                this.buttonModifyBuyer.Enabled = true;
                this.showBuyerTextBox();
            }
            else
            {
                this.buttonModifyBuyer.Enabled = false;
                this.initBuyerTextBox();
            }

            customerCount = db.validationQuery("SELECT COUNT(*) FROM maechul WHERE ID = " + Convert.ToInt64(this.dataGridView[columnSellerTableID, this.dataGridView.CurrentCell.RowIndex].Value));
            customerID = Convert.ToInt64(this.dataGridView[columnSellerTableID, this.dataGridView.CurrentCell.RowIndex].Value);

            if (customerCount > 0 && customerID > 0)
            {
                this.buttonModifySeller.Enabled = true;
                this.showSellerTextBox();
            }
            else
            {
                this.buttonModifySeller.Enabled = false;
                this.initSellerTextBox();
            }
        }

        /// <summary>
        /// Reads row 0 directly; it is called only after dataGridView_SelectionChanged has found at
        /// least one maeip record with this ID.
        /// </summary>
        private void showBuyerTextBox()
        {
            Mdb db = new Mdb();
            DataTable selectQueryResult = db.selectQuery("SELECT * FROM maeip WHERE ID = " + Convert.ToInt64(this.dataGridView[columnBuyerTableID, this.dataGridView.CurrentCell.RowIndex].Value));

            this.textBoxBuyer.Text = selectQueryResult.Rows[0]["name"].ToString();
            this.textBoxBuyerPhone.Text = selectQueryResult.Rows[0]["tel"].ToString();
            this.textBoxBuyerCellPhone.Text = selectQueryResult.Rows[0]["phone"].ToString();
            this.textBoxBuyerAddress.Text = selectQueryResult.Rows[0]["address"].ToString();
            this.textBoxBuyerMemo.Text = selectQueryResult.Rows[0]["memo"].ToString();
        }

        /// <summary>
        /// Seller counterpart, reading the maechul record whose ID dataGridView_SelectionChanged
        /// has just counted.
        /// </summary>
        private void showSellerTextBox()
        {
            Mdb db = new Mdb();
            DataTable selectQueryResult = db.selectQuery("SELECT * FROM maechul WHERE ID = " + Convert.ToInt64(this.dataGridView[columnSellerTableID, this.dataGridView.CurrentCell.RowIndex].Value));

            this.textBoxSeller.Text = selectQueryResult.Rows[0]["name"].ToString();
            this.textBoxSellerPhone.Text = selectQueryResult.Rows[0]["tel"].ToString();
            this.textBoxSellerCellPhone.Text = selectQueryResult.Rows[0]["phone"].ToString();
            this.textBoxSellerAddress.Text = selectQueryResult.Rows[0]["address"].ToString();
            this.textBoxSellerMemo.Text = selectQueryResult.Rows[0]["memo"].ToString();
        }

        /// <summary>
        /// Setting Text to null leaves each box empty.
        /// </summary>
        private void initBuyerTextBox()
        {
            this.textBoxBuyer.Text = null;
            this.textBoxBuyerPhone.Text = null;
            this.textBoxBuyerCellPhone.Text = null;
            this.textBoxBuyerAddress.Text = null;
            this.textBoxBuyerMemo.Text = null;
        }

        private void initSellerTextBox()
        {
            this.textBoxSeller.Text = null;
            this.textBoxSellerPhone.Text = null;
            this.textBoxSellerCellPhone.Text = null;
            this.textBoxSellerAddress.Text = null;
            this.textBoxSellerMemo.Text = null;
        }

        /// <summary>
        /// Opens FormInputCustomer for the maeip table with the current row's buyer ID; the button
        /// is enabled only while that ID was found.
        /// </summary>
        private void buttonModifyBuyer_Click(object sender, System.EventArgs e)
        {
            new FormInputCustomer("maeip", "매입처", Convert.ToInt64(this.dataGridView[columnBuyerTableID, this.dataGridView.CurrentCell.RowIndex].Value));
        }

        /// <summary>
        /// Same for the maechul table and the row's seller ID.
        /// </summary>
        private void buttonModifySeller_Click(object sender, System.EventArgs e)
        {
            new FormInputCustomer("maechul", "매출처", Convert.ToInt64(this.dataGridView[columnSellerTableID, this.dataGridView.CurrentCell.RowIndex].Value));
        }


        /// <summary>
        /// Every close request, the title-bar button included, is cancelled here and handed to
        /// FormExit with this instance, so closing always goes through FormExit.
        /// </summary>
        private void FormMain_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            e.Cancel = true;
            new FormExit(this);
        }


        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true for an explicit Dispose call; only then are the designer
            // components released before the base class cleans up.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            this.checkBoxSameDate = new System.Windows.Forms.CheckBox();
            this.dateTimePickerTo = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerFrom = new System.Windows.Forms.DateTimePicker();
            this.labelSellerInfo = new System.Windows.Forms.Label();
            this.labelBuyerInfo = new System.Windows.Forms.Label();
            this.buttonModifySeller = new System.Windows.Forms.Button();
            this.buttonModifyBuyer = new System.Windows.Forms.Button();
            this.labelSellerCellphone = new System.Windows.Forms.Label();
            this.textBoxSellerCellPhone = new System.Windows.Forms.TextBox();
            this.textBoxSellerPhone = new System.Windows.Forms.TextBox();
            this.textBoxSellerMemo = new System.Windows.Forms.TextBox();
            this.textBoxSellerAddress = new System.Windows.Forms.TextBox();
            this.textBoxSeller = new System.Windows.Forms.TextBox();
            this.labelSellerPhone = new System.Windows.Forms.Label();
            this.labelSellerMemo = new System.Windows.Forms.Label();
            this.labelSellerAddress = new System.Windows.Forms.Label();
            this.labelSeller = new System.Windows.Forms.Label();
            this.labelCellPhone = new System.Windows.Forms.Label();
            this.textBoxBuyerCellPhone = new System.Windows.Forms.TextBox();
            this.textBoxBuyerPhone = new System.Windows.Forms.TextBox();
            this.textBoxBuyerMemo = new System.Windows.Forms.TextBox();
            this.textBoxBuyerAddress = new System.Windows.Forms.TextBox();
            this.textBoxBuyer = new System.Windows.Forms.TextBox();
            this.labelPhone = new System.Windows.Forms.Label();
            this.labelBuyerMemo = new System.Windows.Forms.Label();
            this.textBoxItem = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxCustomerInfo = new System.Windows.Forms.TextBox();
            this.comboBoxCustomerInfo = new System.Windows.Forms.ComboBox();
            this.comboBoxGroup = new System.Windows.Forms.ComboBox();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.buttonExit = new System.Windows.Forms.Button();
            this.buttonGraph = new System.Windows.Forms.Button();
            this.labelAddress = new System.Windows.Forms.Label();
            this.labelBuyer = new System.Windows.Forms.Label();
            this.buttonSetPassword = new System.Windows.Forms.Button();
            this.dataGridViewTotal = new System.Windows.Forms.DataGridView();
            this.totalPurchaseDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalBuyer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalPurchasingPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalSaleDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalSeller = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalSellingPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalSellingExpense = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalMargin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.radioButtonSale = new System.Windows.Forms.RadioButton();
            this.radioButtonPurchase = new System.Windows.Forms.RadioButton();
            this.radioButtonTotal = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxState = new System.Windows.Forms.ComboBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.MainGridViewPurchaseDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MainGridViewGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MainGridViewItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MainGridViewBuyer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MainGridViewPurchasingPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MainGridViewSaleDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MainGridViewSeller = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MainGridViewSellingPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MainGridViewSellingExpense = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MainGridViewMargin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MainGridViewTotalTableID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MainGridViewBuyerTableID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MainGridViewSellerTableID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MainGridViewProductTableID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTotal)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBoxSameDate
            // 
            this.checkBoxSameDate.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBoxSameDate.AutoSize = true;
            this.checkBoxSameDate.Location = new System.Drawing.Point(199, 32);
            this.checkBoxSameDate.Name = "checkBoxSameDate";
            this.checkBoxSameDate.Size = new System.Drawing.Size(21, 22);
            this.checkBoxSameDate.TabIndex = 4;
            this.checkBoxSameDate.Text = "=";
            this.checkBoxSameDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxSameDate.UseVisualStyleBackColor = true;
            this.checkBoxSameDate.CheckedChanged += new System.EventHandler(this.checkBoxSameDate_CheckedChanged);
            // 
            // dateTimePickerTo
            // 
            this.dateTimePickerTo.Location = new System.Drawing.Point(226, 32);
            this.dateTimePickerTo.Name = "dateTimePickerTo";
            this.dateTimePickerTo.Size = new System.Drawing.Size(181, 21);
            this.dateTimePickerTo.TabIndex = 5;
            this.dateTimePickerTo.ValueChanged += new System.EventHandler(this.dateTimePickerTo_ValueChanged);
            // 
            // dateTimePickerFrom
            // 
            this.dateTimePickerFrom.Location = new System.Drawing.Point(12, 32);
            this.dateTimePickerFrom.Name = "dateTimePickerFrom";
            this.dateTimePickerFrom.Size = new System.Drawing.Size(181, 21);
            this.dateTimePickerFrom.TabIndex = 3;
            this.dateTimePickerFrom.ValueChanged += new System.EventHandler(this.dateTimePickerFrom_ValueChanged);
            // 
            // labelSellerInfo
            // 
            this.labelSellerInfo.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.labelSellerInfo.Font = new System.Drawing.Font("굴림", 10F);
            this.labelSellerInfo.ForeColor = System.Drawing.Color.Black;
            this.labelSellerInfo.Location = new System.Drawing.Point(606, 19);
            this.labelSellerInfo.Name = "labelSellerInfo";
            this.labelSellerInfo.Size = new System.Drawing.Size(86, 30);
            this.labelSellerInfo.TabIndex = 99;
            this.labelSellerInfo.Text = "판매처 정보";
            this.labelSellerInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelBuyerInfo
            // 
            this.labelBuyerInfo.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.labelBuyerInfo.Font = new System.Drawing.Font("굴림", 10F);
            this.labelBuyerInfo.ForeColor = System.Drawing.Color.Black;
            this.labelBuyerInfo.Location = new System.Drawing.Point(5, 18);
            this.labelBuyerInfo.Name = "labelBuyerInfo";
            this.labelBuyerInfo.Size = new System.Drawing.Size(87, 30);
            this.labelBuyerInfo.TabIndex = 98;
            this.labelBuyerInfo.Text = "매입처 정보 ";
            this.labelBuyerInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonModifySeller
            // 
            this.buttonModifySeller.Enabled = false;
            this.buttonModifySeller.Location = new System.Drawing.Point(692, 18);
            this.buttonModifySeller.Name = "buttonModifySeller";
            this.buttonModifySeller.Size = new System.Drawing.Size(485, 30);
            this.buttonModifySeller.TabIndex = 1;
            this.buttonModifySeller.Text = "수    정";
            this.buttonModifySeller.UseVisualStyleBackColor = true;
            this.buttonModifySeller.Click += new System.EventHandler(this.buttonModifySeller_Click);
            // 
            // buttonModifyBuyer
            // 
            this.buttonModifyBuyer.Enabled = false;
            this.buttonModifyBuyer.Location = new System.Drawing.Point(90, 18);
            this.buttonModifyBuyer.Name = "buttonModifyBuyer";
            this.buttonModifyBuyer.Size = new System.Drawing.Size(485, 30);
            this.buttonModifyBuyer.TabIndex = 0;
            this.buttonModifyBuyer.Text = "수    정";
            this.buttonModifyBuyer.UseVisualStyleBackColor = true;
            this.buttonModifyBuyer.Click += new System.EventHandler(this.buttonModifyBuyer_Click);
            // 
            // labelSellerCellphone
            // 
            this.labelSellerCellphone.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.labelSellerCellphone.Font = new System.Drawing.Font("굴림", 10F);
            this.labelSellerCellphone.ForeColor = System.Drawing.Color.Black;
            this.labelSellerCellphone.Location = new System.Drawing.Point(896, 75);
            this.labelSellerCellphone.Name = "labelSellerCellphone";
            this.labelSellerCellphone.Size = new System.Drawing.Size(85, 23);
            this.labelSellerCellphone.TabIndex = 95;
            this.labelSellerCellphone.Text = "휴 대 전 화";
            this.labelSellerCellphone.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxSellerCellPhone
            // 
            this.textBoxSellerCellPhone.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxSellerCellPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxSellerCellPhone.Enabled = false;
            this.textBoxSellerCellPhone.Location = new System.Drawing.Point(981, 75);
            this.textBoxSellerCellPhone.Name = "textBoxSellerCellPhone";
            this.textBoxSellerCellPhone.Size = new System.Drawing.Size(196, 23);
            this.textBoxSellerCellPhone.TabIndex = 94;
            this.textBoxSellerCellPhone.TabStop = false;
            // 
            // textBoxSellerPhone
            // 
            this.textBoxSellerPhone.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxSellerPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxSellerPhone.Enabled = false;
            this.textBoxSellerPhone.Location = new System.Drawing.Point(691, 76);
            this.textBoxSellerPhone.Name = "textBoxSellerPhone";
            this.textBoxSellerPhone.Size = new System.Drawing.Size(185, 23);
            this.textBoxSellerPhone.TabIndex = 93;
            this.textBoxSellerPhone.TabStop = false;
            // 
            // textBoxSellerMemo
            // 
            this.textBoxSellerMemo.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxSellerMemo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxSellerMemo.Enabled = false;
            this.textBoxSellerMemo.Location = new System.Drawing.Point(691, 125);
            this.textBoxSellerMemo.Name = "textBoxSellerMemo";
            this.textBoxSellerMemo.Size = new System.Drawing.Size(486, 23);
            this.textBoxSellerMemo.TabIndex = 92;
            this.textBoxSellerMemo.TabStop = false;
            // 
            // textBoxSellerAddress
            // 
            this.textBoxSellerAddress.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxSellerAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxSellerAddress.Enabled = false;
            this.textBoxSellerAddress.Location = new System.Drawing.Point(691, 100);
            this.textBoxSellerAddress.Name = "textBoxSellerAddress";
            this.textBoxSellerAddress.Size = new System.Drawing.Size(486, 23);
            this.textBoxSellerAddress.TabIndex = 91;
            this.textBoxSellerAddress.TabStop = false;
            // 
            // textBoxSeller
            // 
            this.textBoxSeller.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxSeller.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxSeller.Enabled = false;
            this.textBoxSeller.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold);
            this.textBoxSeller.Location = new System.Drawing.Point(691, 50);
            this.textBoxSeller.Name = "textBoxSeller";
            this.textBoxSeller.Size = new System.Drawing.Size(185, 23);
            this.textBoxSeller.TabIndex = 89;
            this.textBoxSeller.TabStop = false;
            // 
            // labelSellerPhone
            // 
            this.labelSellerPhone.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.labelSellerPhone.Font = new System.Drawing.Font("굴림", 10F);
            this.labelSellerPhone.ForeColor = System.Drawing.Color.Black;
            this.labelSellerPhone.Location = new System.Drawing.Point(606, 75);
            this.labelSellerPhone.Name = "labelSellerPhone";
            this.labelSellerPhone.Size = new System.Drawing.Size(85, 23);
            this.labelSellerPhone.TabIndex = 88;
            this.labelSellerPhone.Text = "전 화 번 호";
            this.labelSellerPhone.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelSellerMemo
            // 
            this.labelSellerMemo.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.labelSellerMemo.Font = new System.Drawing.Font("굴림", 10F);
            this.labelSellerMemo.ForeColor = System.Drawing.Color.Black;
            this.labelSellerMemo.Location = new System.Drawing.Point(606, 125);
            this.labelSellerMemo.Name = "labelSellerMemo";
            this.labelSellerMemo.Size = new System.Drawing.Size(85, 23);
            this.labelSellerMemo.TabIndex = 87;
            this.labelSellerMemo.Text = "메         모";
            this.labelSellerMemo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelSellerAddress
            // 
            this.labelSellerAddress.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.labelSellerAddress.Font = new System.Drawing.Font("굴림", 10F);
            this.labelSellerAddress.ForeColor = System.Drawing.Color.Black;
            this.labelSellerAddress.Location = new System.Drawing.Point(606, 100);
            this.labelSellerAddress.Name = "labelSellerAddress";
            this.labelSellerAddress.Size = new System.Drawing.Size(85, 23);
            this.labelSellerAddress.TabIndex = 86;
            this.labelSellerAddress.Text = "주         소";
            this.labelSellerAddress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelSeller
            // 
            this.labelSeller.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.labelSeller.Font = new System.Drawing.Font("굴림", 10F);
            this.labelSeller.ForeColor = System.Drawing.Color.Black;
            this.labelSeller.Location = new System.Drawing.Point(606, 50);
            this.labelSeller.Name = "labelSeller";
            this.labelSeller.Size = new System.Drawing.Size(85, 23);
            this.labelSeller.TabIndex = 84;
            this.labelSeller.Text = "상         호";
            this.labelSeller.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCellPhone
            // 
            this.labelCellPhone.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.labelCellPhone.ForeColor = System.Drawing.Color.Black;
            this.labelCellPhone.Location = new System.Drawing.Point(295, 75);
            this.labelCellPhone.Name = "labelCellPhone";
            this.labelCellPhone.Size = new System.Drawing.Size(85, 23);
            this.labelCellPhone.TabIndex = 83;
            this.labelCellPhone.Text = "휴대전화 :";
            this.labelCellPhone.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxBuyerCellPhone
            // 
            this.textBoxBuyerCellPhone.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxBuyerCellPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxBuyerCellPhone.Enabled = false;
            this.textBoxBuyerCellPhone.Location = new System.Drawing.Point(380, 75);
            this.textBoxBuyerCellPhone.Name = "textBoxBuyerCellPhone";
            this.textBoxBuyerCellPhone.Size = new System.Drawing.Size(195, 23);
            this.textBoxBuyerCellPhone.TabIndex = 82;
            this.textBoxBuyerCellPhone.TabStop = false;
            // 
            // textBoxBuyerPhone
            // 
            this.textBoxBuyerPhone.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxBuyerPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxBuyerPhone.Enabled = false;
            this.textBoxBuyerPhone.Location = new System.Drawing.Point(90, 75);
            this.textBoxBuyerPhone.Name = "textBoxBuyerPhone";
            this.textBoxBuyerPhone.Size = new System.Drawing.Size(185, 23);
            this.textBoxBuyerPhone.TabIndex = 81;
            this.textBoxBuyerPhone.TabStop = false;
            // 
            // textBoxBuyerMemo
            // 
            this.textBoxBuyerMemo.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxBuyerMemo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxBuyerMemo.Enabled = false;
            this.textBoxBuyerMemo.Location = new System.Drawing.Point(90, 125);
            this.textBoxBuyerMemo.Name = "textBoxBuyerMemo";
            this.textBoxBuyerMemo.Size = new System.Drawing.Size(485, 23);
            this.textBoxBuyerMemo.TabIndex = 79;
            this.textBoxBuyerMemo.TabStop = false;
            // 
            // textBoxBuyerAddress
            // 
            this.textBoxBuyerAddress.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxBuyerAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxBuyerAddress.Enabled = false;
            this.textBoxBuyerAddress.Location = new System.Drawing.Point(90, 100);
            this.textBoxBuyerAddress.Name = "textBoxBuyerAddress";
            this.textBoxBuyerAddress.Size = new System.Drawing.Size(485, 23);
            this.textBoxBuyerAddress.TabIndex = 78;
            this.textBoxBuyerAddress.TabStop = false;
            // 
            // textBoxBuyer
            // 
            this.textBoxBuyer.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxBuyer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxBuyer.Enabled = false;
            this.textBoxBuyer.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold);
            this.textBoxBuyer.Location = new System.Drawing.Point(90, 50);
            this.textBoxBuyer.Name = "textBoxBuyer";
            this.textBoxBuyer.Size = new System.Drawing.Size(185, 23);
            this.textBoxBuyer.TabIndex = 76;
            this.textBoxBuyer.TabStop = false;
            // 
            // labelPhone
            // 
            this.labelPhone.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.labelPhone.Font = new System.Drawing.Font("굴림", 10F);
            this.labelPhone.ForeColor = System.Drawing.Color.Black;
            this.labelPhone.Location = new System.Drawing.Point(5, 75);
            this.labelPhone.Name = "labelPhone";
            this.labelPhone.Size = new System.Drawing.Size(85, 23);
            this.labelPhone.TabIndex = 75;
            this.labelPhone.Text = "전 화 번 호";
            this.labelPhone.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelBuyerMemo
            // 
            this.labelBuyerMemo.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.labelBuyerMemo.Font = new System.Drawing.Font("굴림", 10F);
            this.labelBuyerMemo.ForeColor = System.Drawing.Color.Black;
            this.labelBuyerMemo.Location = new System.Drawing.Point(5, 125);
            this.labelBuyerMemo.Name = "labelBuyerMemo";
            this.labelBuyerMemo.Size = new System.Drawing.Size(85, 23);
            this.labelBuyerMemo.TabIndex = 73;
            this.labelBuyerMemo.Text = "메         모";
            this.labelBuyerMemo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxItem
            // 
            this.textBoxItem.Location = new System.Drawing.Point(878, 33);
            this.textBoxItem.MaxLength = 30;
            this.textBoxItem.Name = "textBoxItem";
            this.textBoxItem.Size = new System.Drawing.Size(181, 21);
            this.textBoxItem.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(878, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 12);
            this.label3.TabIndex = 67;
            this.label3.Text = "품목명 :";
            // 
            // textBoxCustomerInfo
            // 
            this.textBoxCustomerInfo.Location = new System.Drawing.Point(727, 33);
            this.textBoxCustomerInfo.Name = "textBoxCustomerInfo";
            this.textBoxCustomerInfo.Size = new System.Drawing.Size(145, 21);
            this.textBoxCustomerInfo.TabIndex = 9;
            // 
            // comboBoxCustomerInfo
            // 
            this.comboBoxCustomerInfo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCustomerInfo.FormattingEnabled = true;
            this.comboBoxCustomerInfo.Location = new System.Drawing.Point(727, 6);
            this.comboBoxCustomerInfo.Name = "comboBoxCustomerInfo";
            this.comboBoxCustomerInfo.Size = new System.Drawing.Size(145, 20);
            this.comboBoxCustomerInfo.TabIndex = 8;
            this.comboBoxCustomerInfo.SelectedIndexChanged += new System.EventHandler(this.comboBoxCustomerInfo_SelectedIndexChanged);
            // 
            // comboBoxGroup
            // 
            this.comboBoxGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGroup.FormattingEnabled = true;
            this.comboBoxGroup.Location = new System.Drawing.Point(425, 32);
            this.comboBoxGroup.Name = "comboBoxGroup";
            this.comboBoxGroup.Size = new System.Drawing.Size(145, 20);
            this.comboBoxGroup.TabIndex = 6;
            // 
            // buttonSearch
            // 
            this.buttonSearch.Location = new System.Drawing.Point(1063, 15);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(106, 39);
            this.buttonSearch.TabIndex = 11;
            this.buttonSearch.Text = "검색 (&F)";
            this.buttonSearch.UseVisualStyleBackColor = true;
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // buttonExit
            // 
            this.buttonExit.Location = new System.Drawing.Point(1061, 3);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(108, 39);
            this.buttonExit.TabIndex = 2;
            this.buttonExit.Text = "종료 (&X)";
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // buttonGraph
            // 
            this.buttonGraph.Location = new System.Drawing.Point(947, 3);
            this.buttonGraph.Name = "buttonGraph";
            this.buttonGraph.Size = new System.Drawing.Size(108, 39);
            this.buttonGraph.TabIndex = 1;
            this.buttonGraph.Text = "그래프 (&G)";
            this.buttonGraph.UseVisualStyleBackColor = true;
            this.buttonGraph.Click += new System.EventHandler(this.buttonGraph_Click);
            // 
            // labelAddress
            // 
            this.labelAddress.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.labelAddress.Font = new System.Drawing.Font("굴림", 10F);
            this.labelAddress.ForeColor = System.Drawing.Color.Black;
            this.labelAddress.Location = new System.Drawing.Point(5, 100);
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.Size = new System.Drawing.Size(85, 23);
            this.labelAddress.TabIndex = 72;
            this.labelAddress.Text = "주         소";
            this.labelAddress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelBuyer
            // 
            this.labelBuyer.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.labelBuyer.Font = new System.Drawing.Font("굴림", 10F);
            this.labelBuyer.ForeColor = System.Drawing.Color.Black;
            this.labelBuyer.Location = new System.Drawing.Point(5, 50);
            this.labelBuyer.Name = "labelBuyer";
            this.labelBuyer.Size = new System.Drawing.Size(85, 23);
            this.labelBuyer.TabIndex = 70;
            this.labelBuyer.Text = "상         호";
            this.labelBuyer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonSetPassword
            // 
            this.buttonSetPassword.Location = new System.Drawing.Point(833, 3);
            this.buttonSetPassword.Name = "buttonSetPassword";
            this.buttonSetPassword.Size = new System.Drawing.Size(108, 39);
            this.buttonSetPassword.TabIndex = 0;
            this.buttonSetPassword.Text = "암호 설정 (&W)";
            this.buttonSetPassword.UseVisualStyleBackColor = true;
            this.buttonSetPassword.Click += new System.EventHandler(this.buttonSetPassword_Click);
            // 
            // dataGridViewTotal
            // 
            this.dataGridViewTotal.AllowUserToAddRows = false;
            this.dataGridViewTotal.AllowUserToDeleteRows = false;
            this.dataGridViewTotal.AllowUserToResizeColumns = false;
            this.dataGridViewTotal.AllowUserToResizeRows = false;
            this.dataGridViewTotal.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTotal.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewTotal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewTotal.ColumnHeadersVisible = false;
            this.dataGridViewTotal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.totalPurchaseDate,
            this.totalGroup,
            this.totalItem,
            this.totalBuyer,
            this.totalPurchasingPrice,
            this.totalSaleDate,
            this.totalSeller,
            this.totalSellingPrice,
            this.totalSellingExpense,
            this.totalMargin});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Menu;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Honeydew;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTotal.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dataGridViewTotal.Enabled = false;
            this.dataGridViewTotal.EnableHeadersVisualStyles = false;
            this.dataGridViewTotal.GridColor = System.Drawing.SystemColors.ControlDarkDark;
            this.dataGridViewTotal.Location = new System.Drawing.Point(0, 407);
            this.dataGridViewTotal.MultiSelect = false;
            this.dataGridViewTotal.Name = "dataGridViewTotal";
            this.dataGridViewTotal.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTotal.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTotal.RowHeadersWidth = 40;
            this.dataGridViewTotal.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewTotal.RowTemplate.Height = 23;
            this.dataGridViewTotal.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridViewTotal.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridViewTotal.Size = new System.Drawing.Size(1181, 25);
            this.dataGridViewTotal.TabIndex = 100;
            // 
            // totalPurchaseDate
            // 
            this.totalPurchaseDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9.75F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            this.totalPurchaseDate.DefaultCellStyle = dataGridViewCellStyle4;
            this.totalPurchaseDate.HeaderText = "매입일자";
            this.totalPurchaseDate.Name = "totalPurchaseDate";
            this.totalPurchaseDate.ReadOnly = true;
            // 
            // totalGroup
            // 
            this.totalGroup.HeaderText = "그룹명";
            this.totalGroup.Name = "totalGroup";
            this.totalGroup.ReadOnly = true;
            this.totalGroup.Width = 60;
            // 
            // totalItem
            // 
            this.totalItem.HeaderText = "품목명";
            this.totalItem.Name = "totalItem";
            this.totalItem.ReadOnly = true;
            this.totalItem.Width = 200;
            // 
            // totalBuyer
            // 
            this.totalBuyer.HeaderText = "매입처명";
            this.totalBuyer.Name = "totalBuyer";
            this.totalBuyer.ReadOnly = true;
            this.totalBuyer.Width = 120;
            // 
            // totalPurchasingPrice
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("굴림", 9.75F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle5.Format = "N0";
            this.totalPurchasingPrice.DefaultCellStyle = dataGridViewCellStyle5;
            this.totalPurchasingPrice.HeaderText = "매입합계";
            this.totalPurchasingPrice.Name = "totalPurchasingPrice";
            this.totalPurchasingPrice.ReadOnly = true;
            // 
            // totalSaleDate
            // 
            this.totalSaleDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.totalSaleDate.HeaderText = "판매일자";
            this.totalSaleDate.Name = "totalSaleDate";
            this.totalSaleDate.ReadOnly = true;
            // 
            // totalSeller
            // 
            this.totalSeller.HeaderText = "판매처명";
            this.totalSeller.Name = "totalSeller";
            this.totalSeller.ReadOnly = true;
            this.totalSeller.Width = 120;
            // 
            // totalSellingPrice
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("굴림", 9.75F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle6.Format = "N0";
            this.totalSellingPrice.DefaultCellStyle = dataGridViewCellStyle6;
            this.totalSellingPrice.HeaderText = "판매합계";
            this.totalSellingPrice.Name = "totalSellingPrice";
            this.totalSellingPrice.ReadOnly = true;
            // 
            // totalSellingExpense
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("굴림", 9.75F);
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle7.Format = "N0";
            this.totalSellingExpense.DefaultCellStyle = dataGridViewCellStyle7;
            this.totalSellingExpense.HeaderText = "판매경비합계";
            this.totalSellingExpense.Name = "totalSellingExpense";
            this.totalSellingExpense.ReadOnly = true;
            // 
            // totalMargin
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("굴림", 9.75F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle8.Format = "N0";
            this.totalMargin.DefaultCellStyle = dataGridViewCellStyle8;
            this.totalMargin.HeaderText = "마진";
            this.totalMargin.Name = "totalMargin";
            this.totalMargin.ReadOnly = true;
            // 
            // radioButtonSale
            // 
            this.radioButtonSale.AutoSize = true;
            this.radioButtonSale.Checked = true;
            this.radioButtonSale.Location = new System.Drawing.Point(16, 4);
            this.radioButtonSale.Name = "radioButtonSale";
            this.radioButtonSale.Size = new System.Drawing.Size(103, 16);
            this.radioButtonSale.TabIndex = 2;
            this.radioButtonSale.TabStop = true;
            this.radioButtonSale.Text = "판매 일자 조회";
            this.radioButtonSale.UseVisualStyleBackColor = true;
            this.radioButtonSale.CheckedChanged += new System.EventHandler(this.radioButtonSale_CheckedChanged);
            // 
            // radioButtonPurchase
            // 
            this.radioButtonPurchase.AutoSize = true;
            this.radioButtonPurchase.Location = new System.Drawing.Point(125, 5);
            this.radioButtonPurchase.Name = "radioButtonPurchase";
            this.radioButtonPurchase.Size = new System.Drawing.Size(103, 16);
            this.radioButtonPurchase.TabIndex = 1;
            this.radioButtonPurchase.Text = "매입 일자 조회";
            this.radioButtonPurchase.UseVisualStyleBackColor = true;
            this.radioButtonPurchase.CheckedChanged += new System.EventHandler(this.radioButtonPurchase_CheckedChanged);
            // 
            // radioButtonTotal
            // 
            this.radioButtonTotal.AutoSize = true;
            this.radioButtonTotal.Location = new System.Drawing.Point(234, 5);
            this.radioButtonTotal.Name = "radioButtonTotal";
            this.radioButtonTotal.Size = new System.Drawing.Size(103, 16);
            this.radioButtonTotal.TabIndex = 0;
            this.radioButtonTotal.Text = "전체 기간 조회";
            this.radioButtonTotal.UseVisualStyleBackColor = true;
            this.radioButtonTotal.CheckedChanged += new System.EventHandler(this.radioButtonTotal_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(423, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 104;
            this.label1.Text = "그룹 : ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(574, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 12);
            this.label2.TabIndex = 105;
            this.label2.Text = "판매 :";
            // 
            // comboBoxState
            // 
            this.comboBoxState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxState.FormattingEnabled = true;
            this.comboBoxState.Location = new System.Drawing.Point(576, 32);
            this.comboBoxState.Name = "comboBoxState";
            this.comboBoxState.Size = new System.Drawing.Size(145, 20);
            this.comboBoxState.TabIndex = 7;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.Window;
            this.panel3.Controls.Add(this.buttonModifyBuyer);
            this.panel3.Controls.Add(this.labelBuyer);
            this.panel3.Controls.Add(this.labelAddress);
            this.panel3.Controls.Add(this.labelBuyerMemo);
            this.panel3.Controls.Add(this.labelPhone);
            this.panel3.Controls.Add(this.textBoxBuyer);
            this.panel3.Controls.Add(this.textBoxBuyerAddress);
            this.panel3.Controls.Add(this.textBoxBuyerMemo);
            this.panel3.Controls.Add(this.textBoxBuyerPhone);
            this.panel3.Controls.Add(this.textBoxBuyerCellPhone);
            this.panel3.Controls.Add(this.labelCellPhone);
            this.panel3.Controls.Add(this.labelSellerInfo);
            this.panel3.Controls.Add(this.labelBuyerInfo);
            this.panel3.Controls.Add(this.buttonModifySeller);
            this.panel3.Controls.Add(this.labelSellerCellphone);
            this.panel3.Controls.Add(this.labelSeller);
            this.panel3.Controls.Add(this.textBoxSellerCellPhone);
            this.panel3.Controls.Add(this.labelSellerAddress);
            this.panel3.Controls.Add(this.textBoxSellerPhone);
            this.panel3.Controls.Add(this.labelSellerMemo);
            this.panel3.Controls.Add(this.textBoxSellerMemo);
            this.panel3.Controls.Add(this.labelSellerPhone);
            this.panel3.Controls.Add(this.textBoxSellerAddress);
            this.panel3.Controls.Add(this.textBoxSeller);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Font = new System.Drawing.Font("굴림", 10F);
            this.panel3.Location = new System.Drawing.Point(0, 432);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1181, 158);
            this.panel3.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.buttonExit);
            this.panel1.Controls.Add(this.buttonGraph);
            this.panel1.Controls.Add(this.buttonSetPassword);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1181, 45);
            this.panel1.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(165, 45);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Window;
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Controls.Add(this.buttonSearch);
            this.panel2.Controls.Add(this.checkBoxSameDate);
            this.panel2.Controls.Add(this.textBoxItem);
            this.panel2.Controls.Add(this.textBoxCustomerInfo);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.dateTimePickerFrom);
            this.panel2.Controls.Add(this.comboBoxCustomerInfo);
            this.panel2.Controls.Add(this.comboBoxState);
            this.panel2.Controls.Add(this.comboBoxGroup);
            this.panel2.Controls.Add(this.dateTimePickerTo);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 45);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1181, 61);
            this.panel2.TabIndex = 1;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.radioButtonPurchase);
            this.panel5.Controls.Add(this.radioButtonSale);
            this.panel5.Controls.Add(this.radioButtonTotal);
            this.panel5.Location = new System.Drawing.Point(12, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(395, 27);
            this.panel5.TabIndex = 106;
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Menu;
            this.dataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridView.ColumnHeadersHeight = 25;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MainGridViewPurchaseDate,
            this.MainGridViewGroup,
            this.MainGridViewItem,
            this.MainGridViewBuyer,
            this.MainGridViewPurchasingPrice,
            this.MainGridViewSaleDate,
            this.MainGridViewSeller,
            this.MainGridViewSellingPrice,
            this.MainGridViewSellingExpense,
            this.MainGridViewMargin,
            this.MainGridViewTotalTableID,
            this.MainGridViewBuyerTableID,
            this.MainGridViewSellerTableID,
            this.MainGridViewProductTableID});
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView.DefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView.EnableHeadersVisualStyles = false;
            this.dataGridView.GridColor = System.Drawing.SystemColors.ControlDarkDark;
            this.dataGridView.Location = new System.Drawing.Point(0, 0);
            this.dataGridView.MultiSelect = false;
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridView.RowHeadersWidth = 40;
            this.dataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView.RowTemplate.Height = 23;
            this.dataGridView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView.Size = new System.Drawing.Size(1181, 407);
            this.dataGridView.StandardTab = true;
            this.dataGridView.TabIndex = 0;
            this.dataGridView.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_CellMouseDoubleClick);
            this.dataGridView.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridView_ColumnWidthChanged);
            this.dataGridView.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_RowPostPaint);
            this.dataGridView.SelectionChanged += new System.EventHandler(this.dataGridView_SelectionChanged);
            this.dataGridView.Sorted += new System.EventHandler(this.dataGridView_Sorted);
            this.dataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView_KeyDown);
            // 
            // MainGridViewPurchaseDate
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Format = "d";
            dataGridViewCellStyle13.NullValue = null;
            this.MainGridViewPurchaseDate.DefaultCellStyle = dataGridViewCellStyle13;
            this.MainGridViewPurchaseDate.FillWeight = 87.00756F;
            this.MainGridViewPurchaseDate.HeaderText = "매입 일자";
            this.MainGridViewPurchaseDate.MaxInputLength = 10;
            this.MainGridViewPurchaseDate.Name = "MainGridViewPurchaseDate";
            this.MainGridViewPurchaseDate.ReadOnly = true;
            // 
            // MainGridViewGroup
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.MainGridViewGroup.DefaultCellStyle = dataGridViewCellStyle14;
            this.MainGridViewGroup.FillWeight = 98.02355F;
            this.MainGridViewGroup.HeaderText = "그룹명";
            this.MainGridViewGroup.MaxInputLength = 6;
            this.MainGridViewGroup.Name = "MainGridViewGroup";
            this.MainGridViewGroup.ReadOnly = true;
            this.MainGridViewGroup.Width = 60;
            // 
            // MainGridViewItem
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.MainGridViewItem.DefaultCellStyle = dataGridViewCellStyle15;
            this.MainGridViewItem.FillWeight = 196.9034F;
            this.MainGridViewItem.HeaderText = "품목명";
            this.MainGridViewItem.MaxInputLength = 30;
            this.MainGridViewItem.Name = "MainGridViewItem";
            this.MainGridViewItem.ReadOnly = true;
            this.MainGridViewItem.Width = 200;
            // 
            // MainGridViewBuyer
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.MainGridViewBuyer.DefaultCellStyle = dataGridViewCellStyle16;
            this.MainGridViewBuyer.FillWeight = 108.7431F;
            this.MainGridViewBuyer.HeaderText = "매입처명";
            this.MainGridViewBuyer.MaxInputLength = 16;
            this.MainGridViewBuyer.Name = "MainGridViewBuyer";
            this.MainGridViewBuyer.ReadOnly = true;
            this.MainGridViewBuyer.Width = 120;
            // 
            // MainGridViewPurchasingPrice
            // 
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N0";
            this.MainGridViewPurchasingPrice.DefaultCellStyle = dataGridViewCellStyle17;
            this.MainGridViewPurchasingPrice.FillWeight = 90.15189F;
            this.MainGridViewPurchasingPrice.HeaderText = "매입 금액";
            this.MainGridViewPurchasingPrice.Name = "MainGridViewPurchasingPrice";
            this.MainGridViewPurchasingPrice.ReadOnly = true;
            // 
            // MainGridViewSaleDate
            // 
            this.MainGridViewSaleDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.MainGridViewSaleDate.DefaultCellStyle = dataGridViewCellStyle18;
            this.MainGridViewSaleDate.FillWeight = 82.11393F;
            this.MainGridViewSaleDate.HeaderText = "판매 일자";
            this.MainGridViewSaleDate.MaxInputLength = 10;
            this.MainGridViewSaleDate.Name = "MainGridViewSaleDate";
            this.MainGridViewSaleDate.ReadOnly = true;
            // 
            // MainGridViewSeller
            // 
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.MainGridViewSeller.DefaultCellStyle = dataGridViewCellStyle19;
            this.MainGridViewSeller.FillWeight = 111.594F;
            this.MainGridViewSeller.HeaderText = "판매처명";
            this.MainGridViewSeller.MaxInputLength = 16;
            this.MainGridViewSeller.Name = "MainGridViewSeller";
            this.MainGridViewSeller.ReadOnly = true;
            this.MainGridViewSeller.Width = 120;
            // 
            // MainGridViewSellingPrice
            // 
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N0";
            dataGridViewCellStyle20.NullValue = null;
            this.MainGridViewSellingPrice.DefaultCellStyle = dataGridViewCellStyle20;
            this.MainGridViewSellingPrice.FillWeight = 92.28947F;
            this.MainGridViewSellingPrice.HeaderText = "판매 금액";
            this.MainGridViewSellingPrice.Name = "MainGridViewSellingPrice";
            this.MainGridViewSellingPrice.ReadOnly = true;
            // 
            // MainGridViewSellingExpense
            // 
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N0";
            dataGridViewCellStyle21.NullValue = null;
            this.MainGridViewSellingExpense.DefaultCellStyle = dataGridViewCellStyle21;
            this.MainGridViewSellingExpense.FillWeight = 93.19669F;
            this.MainGridViewSellingExpense.HeaderText = "판매 경비";
            this.MainGridViewSellingExpense.Name = "MainGridViewSellingExpense";
            this.MainGridViewSellingExpense.ReadOnly = true;
            // 
            // MainGridViewMargin
            // 
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "N0";
            dataGridViewCellStyle22.NullValue = null;
            this.MainGridViewMargin.DefaultCellStyle = dataGridViewCellStyle22;
            this.MainGridViewMargin.FillWeight = 94F;
            this.MainGridViewMargin.HeaderText = "마진";
            this.MainGridViewMargin.Name = "MainGridViewMargin";
            this.MainGridViewMargin.ReadOnly = true;
            // 
            // MainGridViewTotalTableID
            // 
            this.MainGridViewTotalTableID.HeaderText = "토탈테이블아이디";
            this.MainGridViewTotalTableID.Name = "MainGridViewTotalTableID";
            this.MainGridViewTotalTableID.ReadOnly = true;
            this.MainGridViewTotalTableID.Visible = false;
            // 
            // MainGridViewBuyerTableID
            // 
            this.MainGridViewBuyerTableID.HeaderText = "매입처테이블아이디";
            this.MainGridViewBuyerTableID.Name = "MainGridViewBuyerTableID";
            this.MainGridViewBuyerTableID.ReadOnly = true;
            this.MainGridViewBuyerTableID.Visible = false;
            // 
            // MainGridViewSellerTableID
            // 
            this.MainGridViewSellerTableID.HeaderText = "매출처테이블아이디";
            this.MainGridViewSellerTableID.Name = "MainGridViewSellerTableID";
            this.MainGridViewSellerTableID.ReadOnly = true;
            this.MainGridViewSellerTableID.Visible = false;
            // 
            // MainGridViewProductTableID
            // 
            this.MainGridViewProductTableID.HeaderText = "품목테이블아이디";
            this.MainGridViewProductTableID.Name = "MainGridViewProductTableID";
            this.MainGridViewProductTableID.ReadOnly = true;
            this.MainGridViewProductTableID.Visible = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.dataGridView);
            this.panel4.Controls.Add(this.dataGridViewTotal);
            this.panel4.Controls.Add(this.panel3);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 106);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1181, 590);
            this.panel4.TabIndex = 111;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(1181, 696);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FormMain";
            this.Text = "간편장부";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormMain_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTotal)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
