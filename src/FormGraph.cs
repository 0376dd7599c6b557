/*
 * Builds a modal window that charts summed amounts from the total table as a bar chart, bucketed
 * by day, month, year, item, group or buyer over a date range with an optional group filter. The
 * constructor shows the window itself. Load fills default dates and the group list. The radio
 * buttons, pickers and combo box only change radioButtonCondition, the titles and the chart
 * bounds. No sales query runs until Print, which goes through checkCondition, getQuery and one of
 * six builders to fill searchQuery, copies the result into xItems and yItems, and hands them to
 * CreateGraph.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;

namespace 간편_장부
{
    public partial class FormGraph : Form
    {
        /// <summary>
        /// Selection codes written by the radio button handlers and read by the switch in getQuery;
        /// each builder is chosen by exactly one of these values.
        /// </summary>
        private const int conditionDay = 0;
        private const int conditionMonth = 1;
        private const int conditionYear = 2;
        private const int conditionItem = 3;
        private const int conditionGroup = 4;
        private const int conditionBuyer = 5;

        /// <summary>
        /// The catch-all entry is always added first in loadComboBoxGroup, so index 0 means no
        /// group filter in every query builder.
        /// </summary>
        private const int comboBoxGroupDefaultIndex = 0;
        private const string comboBoxGroupDefault = "전    체";

        /// <summary>
        /// Rebuilt from scratch on every Print; it stays null if radioButtonCondition matches none
        /// of the six codes.
        /// </summary>
        private string searchQuery = null;
        /// <summary>
        /// Parallel arrays of equal length, where index i holds a bar's label and value; they are
        /// replaced only when a query returns rows.
        /// </summary>
        private string[] xItems = null;
        private double[] yItems = null;
        private int radioButtonCondition;


        /// <summary>
        /// ShowDialog runs inside the constructor, so `new FormGraph()` blocks until the window
        /// closes.
        /// </summary>
        public FormGraph()
        {
            InitializeComponent();
            CenterToScreen();
            ShowDialog();
        }

        /// <summary>
        /// From becomes Today.AddDays(1 - Day), e.g. on the 17th AddDays(-16) gives the 1st.
        /// Setting the pickers fires their ValueChanged handlers before the combo box is filled, so
        /// the chart title is rebuilt below once a group is selected.
        /// </summary>
        private void FormGraph_Load(object sender, EventArgs e)
        {
            // 판매 날짜의 기본값 지정. 이번달 1일부터 오늘까지...
            dateTimePickerFrom.Value = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            dateTimePickerTo.Value = DateTime.Now;

            // 그룹별 콤보박스 목록 구성...
            loadComboBoxGroup();

            zedGraphControl1.GraphPane.Title.Text = "기간 : " + dateTimePickerFrom.Value.ToString("yyyy-MM-dd") + "~" + dateTimePickerTo.Value.ToString("yyyy-MM-dd") + ", 그룹 : " + comboBoxGroup.SelectedItem;
            // Hard-coded to match radioButtonDay, the button the designer checks by default.
            zedGraphControl1.GraphPane.XAxis.Title.Text = "일별";
            zedGraphControl1.GraphPane.YAxis.Title.Text = "금액 (원)";
            
            setGraphSize();

            // The designer sets radioButtonDay.Checked before attaching its CheckedChanged
            // handler, so that handler never ran and the default condition must be set here.
            radioButtonCondition = conditionDay;
        }

        /// <summary>
        /// With the designer's 994 x 576 client area this requests a 629 x 556 chart, leaving 365
        /// pixels on the right for the panels and buttons.
        /// </summary>
        private void setGraphSize()
        {
            zedGraphControl1.Location = new Point(100, 100);
            zedGraphControl1.Size = new Size(this.ClientRectangle.Width - 365, this.ClientRectangle.Height - 20);
        }


        /// <summary>
        /// Each call appends to the existing items, so the list is built once, from Load. Setting
        /// SelectedIndex after EndUpdate raises SelectedIndexChanged, which retitles the chart with
        /// the catch-all entry.
        /// </summary>
        private void loadComboBoxGroup()
        {
            Mdb mdb = new Mdb();
            // group_name 테이블의 데이터를 불러옴...
            DataTable groupTable = mdb.selectQuery("SELECT name FROM group_name ORDER BY name ASC");

            // ComboBox의 목록을 구성함...
            comboBoxGroup.BeginUpdate();
            comboBoxGroup.Items.Add(comboBoxGroupDefault);

            for (int i = 0; i < groupTable.Rows.Count; i++)
            {
                // The raw cell object is stored. Convert.ToString turns it back into text when it
                // is put into a query, and string concatenation does the same for the title.
                comboBoxGroup.Items.Add(groupTable.Rows[i]["name"]);
            }

            comboBoxGroup.EndUpdate();

            comboBoxGroup.SelectedIndex = comboBoxGroupDefaultIndex;
        }


        /// <summary>
        /// Escape reaches this handler even when a child control has focus, because the designer
        /// sets KeyPreview.
        /// </summary>
        private void FormGraph_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }


        /// <summary>
        /// Stores the chosen bucket for the next Print and reuses the button's own text as the X
        /// axis title, so the label always matches the button. The other five handlers follow the
        /// same pattern.
        /// </summary>
        private void radioButtonDay_CheckedChanged(object sender, EventArgs e)
        {
            radioButtonCondition = conditionDay;
            zedGraphControl1.GraphPane.XAxis.Title.Text = radioButtonDay.Text;
            setGraphSize();
        }

        private void radioButtonMonth_CheckedChanged(object sender, EventArgs e)
        {
            radioButtonCondition = conditionMonth;
            zedGraphControl1.GraphPane.XAxis.Title.Text = radioButtonMonth.Text;
            setGraphSize();
        }

        private void radioButtonYear_CheckedChanged(object sender, EventArgs e)
        {
            radioButtonCondition = conditionYear;
            zedGraphControl1.GraphPane.XAxis.Title.Text = radioButtonYear.Text;
            setGraphSize();
        }

        private void radioButtonItem_CheckedChanged(object sender, EventArgs e)
        {
            radioButtonCondition = conditionItem;
            zedGraphControl1.GraphPane.XAxis.Title.Text = radioButtonItem.Text;
            setGraphSize();
        }

        private void radioButtonGroup_CheckedChanged(object sender, EventArgs e)
        {
            radioButtonCondition = conditionGroup;
            zedGraphControl1.GraphPane.XAxis.Title.Text = radioButtonGroup.Text;
            setGraphSize();
        }

        private void radioButtonBuyer_CheckedChanged(object sender, EventArgs e)
        {
            radioButtonCondition = conditionBuyer;
            zedGraphControl1.GraphPane.XAxis.Title.Text = radioButtonBuyer.Text;
            setGraphSize();
        }



        /// <summary>
        /// Dates are compared without their time of day, so an earlier time on the same day is
        /// accepted. If From is moved to the 20th while To is the 15th, From is snapped back to the
        /// 15th. That assignment raises this handler again, and the second run passes the check and
        /// writes the title before the warning appears.
        /// </summary>
        private void dateTimePickerFrom_ValueChanged(object sender, EventArgs e)
        {
            if (dateTimePickerFrom.Value.Date > dateTimePickerTo.Value.Date)
            {
                dateTimePickerFrom.Value = dateTimePickerTo.Value;
                MessageBox.Show("검색 시작일이 검색 종료일보다 늦을 수 없습니다. 다시 설정 해주세요.", "검색기간 오류!");
            }

            zedGraphControl1.GraphPane.Title.Text = "기간 : " + dateTimePickerFrom.Value.ToString("yyyy-MM-dd") + "~" + dateTimePickerTo.Value.ToString("yyyy-MM-dd") + ", 그룹 : " + comboBoxGroup.SelectedItem;
            setGraphSize();
        }

        /// <summary>
        /// Mirror of the From check: an out-of-order To is pulled forward to the From value.
        /// </summary>
        private void dateTimePickerTo_ValueChanged(object sender, EventArgs e)
        {
            if (dateTimePickerFrom.Value.Date > dateTimePickerTo.Value.Date)
            {
                dateTimePickerTo.Value = dateTimePickerFrom.Value;
                MessageBox.Show("검색 종료일이 검색 시작일보다 빠를 수 없습니다. 다시 설정 해주세요.", "검색기간 오류!");
            }

            zedGraphControl1.GraphPane.Title.Text = "기간 : " + dateTimePickerFrom.Value.ToString("yyyy-MM-dd") + "~" + dateTimePickerTo.Value.ToString("yyyy-MM-dd") + ", 그룹 : " + comboBoxGroup.SelectedItem;
            setGraphSize();
        }

        private void comboBoxGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            zedGraphControl1.GraphPane.Title.Text = "기간 : " + dateTimePickerFrom.Value.ToString("yyyy-MM-dd") + "~" + dateTimePickerTo.Value.ToString("yyyy-MM-dd") + ", 그룹 : " + comboBoxGroup.SelectedItem;
            setGraphSize();
        }


        /// <summary>
        /// The curves and the graph objects (the value labels from CreateBarLabels) are cleared on
        /// both paths, so an empty result does not leave the previous chart on screen.
        /// </summary>
        private void buttonPrint_Click(object sender, EventArgs e)
        {
            if (!checkCondition())
            {
                MessageBox.Show("지정된 범위에서 매출이 없습니다. 다시 검색 범위를 지정해주십시오.", "알림창");

                zedGraphControl1.GraphPane.CurveList.Clear();
                zedGraphControl1.GraphPane.GraphObjList.Clear();
                setGraphSize();
            }
            else
            {
                zedGraphControl1.GraphPane.CurveList.Clear();
                zedGraphControl1.GraphPane.GraphObjList.Clear();
                CreateGraph();
                setGraphSize();
            }
        }

        /// <summary>
        /// On zero rows this returns false before touching xItems or yItems. Otherwise column 0
        /// becomes the label text and column 1 becomes the bar height.
        /// </summary>
        private bool checkCondition()
        {
            // SQL 질의문을 조건에 맞게 변경
            getQuery();

            Mdb mdb = new Mdb();
            DataTable dt = mdb.selectQuery(searchQuery);

            if (dt.Rows.Count == 0) // 조건에 맞는 결과 없음.
                return false;

            xItems = new string[dt.Rows.Count];
            yItems = new double[dt.Rows.Count];

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                xItems[i] = Convert.ToString(dt.Rows[i][0]);
                yItems[i] = Convert.ToDouble(dt.Rows[i][1]);
            }

            return true;
        }

        private void getQuery()
        {
            // 질의문을 초기화 시킴.
            searchQuery = null;

            switch (radioButtonCondition)
            {
                case conditionDay: //------------------ 조건 : 일별 ------------------
                    getDay();
                    break;

                case conditionMonth: //------------------ 조건 : 월별 ------------------
                    getMonth();
                    break;

                case conditionYear: //------------------ 조건 : 연별 ------------------
                    getYear();
                    break;

                case conditionItem: //------------------ 조건 : 품목별 ------------------
                    getItem();
                    break;

                case conditionGroup: //------------------ 조건 : 그룹별 ------------------
                    getGroup();
                    break;

                case conditionBuyer: //------------------ 조건 : 매입처별 ------------------
                    getBuyer();
                    break;
            }
        }

        /// <summary>
        /// Both bounds are written as yyyy-MM-dd and used with BETWEEN, so the first and last days
        /// are included. In the group filter each quote is doubled, so a group named a'b is matched
        /// as 'a''b'.
        /// </summary>
        private void getDay()
        {
            searchQuery = "SELECT maechul_date, SUM(maechul_cost-maeip_cost-maechul_usecost) " +
                "FROM total " +
                "WHERE maechul_date BETWEEN '" +
                dateTimePickerFrom.Value.ToString("yyyy-MM-dd") + "' AND '" +
                dateTimePickerTo.Value.ToString("yyyy-MM-dd") + "' ";

            if (comboBoxGroup.SelectedIndex != comboBoxGroupDefaultIndex)
                searchQuery += "AND group_name = '" + Convert.ToString(comboBoxGroup.SelectedItem).Replace("'", "''") + "' ";

            searchQuery += "GROUP BY maechul_date ORDER BY maechul_date ASC";
        }

        /// <summary>
        /// For a maechul_date formatted yyyy-MM-dd, LEFT(…, 7) keeps the year-month prefix, so all
        /// rows in the same month are summed into one bar. The same prefix sorts the bars in
        /// calendar order.
        /// </summary>
        private void getMonth()
        {
            searchQuery = "SELECT LEFT(maechul_date, 7), SUM(maechul_cost-maeip_cost-maechul_usecost) " +
                "FROM total " +
                "WHERE maechul_date BETWEEN '" +
                dateTimePickerFrom.Value.ToString("yyyy-MM-dd") + "' AND '" +
                dateTimePickerTo.Value.ToString("yyyy-MM-dd") + "' ";

            if (comboBoxGroup.SelectedIndex != comboBoxGroupDefaultIndex)
                searchQuery += "AND group_name = '" + Convert.ToString(comboBoxGroup.SelectedItem).Replace("'", "''") + "' ";

            searchQuery += "GROUP BY LEFT(maechul_date, 7) ORDER BY LEFT(maechul_date, 7) ASC";
        }

        /// <summary>
        /// LEFT(…, 4) keeps only the year prefix, giving one bar per year in the range.
        /// </summary>
        private void getYear()
        {
            searchQuery = "SELECT LEFT(maechul_date, 4), SUM(maechul_cost-maeip_cost-maechul_usecost) " +
                "FROM total " +
                "WHERE maechul_date BETWEEN '" +
                dateTimePickerFrom.Value.ToString("yyyy-MM-dd") + "' AND '" +
                dateTimePickerTo.Value.ToString("yyyy-MM-dd") + "' ";

            if (comboBoxGroup.SelectedIndex != comboBoxGroupDefaultIndex)
                searchQuery += "AND group_name = '" + Convert.ToString(comboBoxGroup.SelectedItem).Replace("'", "''") + "' ";

            searchQuery += "GROUP BY LEFT(maechul_date, 4) ORDER BY LEFT(maechul_date, 4) ASC";
        }

        private void getItem()
        {
            searchQuery = "SELECT pro_name, SUM(maechul_cost-maeip_cost-maechul_usecost) " +
                "FROM total " +
                "WHERE maechul_date BETWEEN '" +
                dateTimePickerFrom.Value.ToString("yyyy-MM-dd") + "' AND '" +
                dateTimePickerTo.Value.ToString("yyyy-MM-dd") + "' ";

            if (comboBoxGroup.SelectedIndex != comboBoxGroupDefaultIndex)
                searchQuery += "AND group_name = '" + Convert.ToString(comboBoxGroup.SelectedItem).Replace("'", "''") + "' ";

            searchQuery += "GROUP BY pro_name ORDER BY pro_name ASC";
        }

        /// <summary>
        /// When a specific group is selected, the filter leaves exactly that group, so the chart
        /// shows at most one bar.
        /// </summary>
        private void getGroup()
        {
            searchQuery = "SELECT group_name, SUM(maechul_cost-maeip_cost-maechul_usecost) " +
                "FROM total " +
                "WHERE maechul_date BETWEEN '" +
                dateTimePickerFrom.Value.ToString("yyyy-MM-dd") + "' AND '" +
                dateTimePickerTo.Value.ToString("yyyy-MM-dd") + "' ";

            if (comboBoxGroup.SelectedIndex != comboBoxGroupDefaultIndex)
                searchQuery += "AND group_name = '" + Convert.ToString(comboBoxGroup.SelectedItem).Replace("'", "''") + "' ";

            searchQuery += "GROUP BY group_name ORDER BY group_name ASC";
        }

        /// <summary>
        /// Same date range and group filter as the other builders, bucketed by maeip_name.
        /// </summary>
        private void getBuyer()
        {
            searchQuery = "SELECT maeip_name, SUM(maechul_cost-maeip_cost-maechul_usecost) " +
                "FROM total " +
                "WHERE maechul_date BETWEEN '" +
                dateTimePickerFrom.Value.ToString("yyyy-MM-dd") + "' AND '" +
                dateTimePickerTo.Value.ToString("yyyy-MM-dd") + "' ";

            if (comboBoxGroup.SelectedIndex != comboBoxGroupDefaultIndex)
                searchQuery += "AND group_name = '" + Convert.ToString(comboBoxGroup.SelectedItem).Replace("'", "''") + "' ";

            searchQuery += "GROUP BY maeip_name ORDER BY maeip_name ASC";
        }

        /// <summary>
        /// AddBar gets null X values, so the bars sit at ordinal positions and the Text axis type
        /// places xItems beneath them in order. CreateBarLabels prints each value with no decimals
        /// ("f0"). AxisChange has to come after the data and axis type are set, so the scales fit
        /// the new bars.
        /// </summary>
        private void CreateGraph()
        {            
            GraphPane graphPane = zedGraphControl1.GraphPane;
            BarItem myBar = graphPane.AddBar("매출 금액 (단위 : 원)", null, yItems, Color.Red);
            myBar.Bar.Fill = new Fill(Color.Red, Color.White, Color.Red);

            // Puts the tick marks between the category labels instead of on them, so each label
            // sits centred under its own bar.
            graphPane.XAxis.MajorTic.IsBetweenLabels = true;
            graphPane.XAxis.Scale.TextLabels = xItems;
            graphPane.XAxis.Type = AxisType.Text;
            graphPane.Chart.Fill = new Fill(Color.White, Color.FromArgb(255, 255, 166), 90);
            graphPane.Fill = new Fill(Color.FromArgb(250, 250, 255));

            BarItem.CreateBarLabels(graphPane, true, "f0");
            zedGraphControl1.AxisChange();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
