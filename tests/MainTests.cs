/*
 * Exercises FormMain's voucher grid: the vouchers listed at start, each search filter on its own
 * and all of them combined, the reversed-date and same-date rules of the search pickers, header
 * sorting, F4 deletion and the exit dialog. Each test seeds the database through Ui, starts
 * FormMain directly as admin/1234 and closes the group picker that opens on the input row. It then
 * reads grid columns and the totals row.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using 간편_장부;

namespace Tests
{
    public class MainTests
    {
        static DataGridView grid(FormMain main)
        {
            return Ui.Find<DataGridView>(main, "dataGridView");
        }

        [Fact]
        public void OpeningShowsThisMonthsVouchersBySaleDateWithTotalsAndInputRowLast()
        {
            // First day of this month: on the 17th, AddDays(1 - 17) goes back 16 days. lastMonth
            // goes back Day days, to the last day of the previous month.
            string first = DateTime.Today.AddDays(1 - DateTime.Today.Day).ToString("yyyy-MM-dd");
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            string lastMonth = DateTime.Today.AddDays(-DateTime.Today.Day).ToString("yyyy-MM-dd");
            Ui ui = new Ui();
            Ui.Voucher(lastMonth, first, "PC", "A", "", 1000, "", 5000, 100);
            Ui.Voucher(today, today, "PC", "B", "", 2000, "", 7000, 300);
            // Only vouchers sold this month are listed at start, so this one, sold last month, and
            // the next, never sold, do not appear.
            Ui.Voucher(first, lastMonth, "PC", "sold last month", "", 9, "", 9, 9);
            Ui.Voucher(today, "", "PC", "unsold", "", 9, "", 0, 0);

            ui.When<FormSearchGroup>(group =>
              {
                  // The group picker opens at once on the input row.
                  DataGridView mainGrid = grid(Application.OpenForms.OfType<FormMain>().Single());
                  // The current cell is column 1 of the last row, the input row that follows the
                  // saved vouchers.
                  Assert.Equal(mainGrid.Rows.Count - 1, mainGrid.CurrentCell.RowIndex);
                  Assert.Equal(1, mainGrid.CurrentCell.ColumnIndex);
                  group.Close();
              })
              .When<FormMain>(main =>
              {
                  Assert.Equal(new[] { "A", "B", "" }, Ui.Column(grid(main), 2));
                  // Column 9 is the margin: A gives 5000 - 1000 - 100 = 3900 and B gives 7000 -
                  // 2000 - 300 = 4700, while the input row shows 0.
                  Assert.Equal(new[] { "3900", "4700", "0" }, Ui.Column(grid(main), 9));
                  Assert.Equal(new[] { today, "" }, new[] { grid(main)[5, 2].Value, grid(main)[1, 2].Value });
                  // Totals are buy, sale, expense and margin over the listed rows: 12000 - 3000 -
                  // 400 = 8600.
                  Assert.Equal(new long[] { 3000, 12000, 400, 8600 }, Ui.Totals(main));
              })
              .CloseMain();
            ui.Run(() => new FormMain("admin", "1234"));
        }

        static void search(FormMain main)
        {
            Ui.Find<Button>(main, "buttonSearch").PerformClick();
        }

        [Fact]
        public void SearchNarrowsByPeriodGroupSaleStateCustomerAndItemWithTotalsFollowing()
        {
            Ui ui = new Ui();
            // Kim's tel, tel2 and memo and Lee's tel are what the customer searches below match;
            // the Monitor and Mouse vouchers carry these customers as sellers, by name and code.
            long kim = Ui.Customer("maechul", "Kim", "02-111", "010-555", "VIP");
            long lee = Ui.Customer("maechul", "Lee", "02-777");
            Ui.Voucher("2026-11-05", "2026-12-02", "PC", "Monitor", "BuyerA", 1000, "Kim", 5000, 0, 0, kim);
            Ui.Voucher("2026-12-03", "", "NB", "Laptop", "BuyerB", 2000, "", 0, 0);
            Ui.Voucher("2026-10-01", "2026-10-02", "PC", "Mouse", "BuyerA", 500, "Lee", 3000, 0, 0, lee);
            new Mdb().updateQuery("INSERT INTO group_name (name) VALUES ('PC'), ('NB')");

            ui.When<FormSearchGroup>(group => group.Close())
              .When<FormMain>(main =>
              {
                  DateTimePicker from = Ui.Find<DateTimePicker>(main, "dateTimePickerFrom");
                  DateTimePicker to = Ui.Find<DateTimePicker>(main, "dateTimePickerTo");
                  // From is moved early first so that To can move without raising the
                  // reversed-range message; the window ends up as December 2026.
                  from.Value = new DateTime(2000, 1, 1);
                  to.Value = new DateTime(2026, 12, 31);
                  from.Value = new DateTime(2026, 12, 1);

                  // 판매 일자 조회 (checked at start)
                  search(main);
                  // By sale date, only Monitor (sold 2026-12-02) falls in December, with a margin
                  // of 5000 - 1000 = 4000.
                  Assert.Equal(new[] { "Monitor", "" }, Ui.Column(grid(main), 2));
                  Assert.Equal(new long[] { 1000, 5000, 0, 4000 }, Ui.Totals(main));

                  // By buy date, only Laptop (bought 2026-12-03) is in range; it is unsold, so the
                  // margin is -2000.
                  Ui.Find<RadioButton>(main, "radioButtonPurchase").Checked = true;
                  search(main);
                  Assert.Equal(new[] { "Laptop", "" }, Ui.Column(grid(main), 2));
                  Assert.Equal(new long[] { 2000, 0, 0, -2000 }, Ui.Totals(main));

                  Ui.Find<RadioButton>(main, "radioButtonTotal").Checked = true;
                  Assert.False(from.Enabled || to.Enabled || Ui.Find<CheckBox>(main, "checkBoxSameDate").Enabled);
                  search(main);
                  Assert.Equal(new[] { "Monitor", "Laptop", "Mouse", "" }, Ui.Column(grid(main), 2));

                  ComboBox group = Ui.Find<ComboBox>(main, "comboBoxGroup");
                  // PC keeps Monitor and Mouse: buy is 1000 + 500, sale is 5000 + 3000 and the
                  // margin is 8000 - 1500 = 6500.
                  group.SelectedItem = "PC";
                  search(main);
                  Assert.Equal(new[] { "Monitor", "Mouse", "" }, Ui.Column(grid(main), 2));
                  Assert.Equal(new long[] { 1500, 8000, 0, 6500 }, Ui.Totals(main));
                  // Index 0 drops the group filter again, as the state search below still finds
                  // NB's Laptop.
                  group.SelectedIndex = 0;

                  ComboBox state = Ui.Find<ComboBox>(main, "comboBoxState");
                  // State 1 lists the sold vouchers and state 2 the unsold one.
                  state.SelectedIndex = 1;
                  search(main);
                  Assert.Equal(new[] { "Monitor", "Mouse", "" }, Ui.Column(grid(main), 2));
                  state.SelectedIndex = 2;
                  // Esc anywhere reruns the search.
                  Ui.Key(main, Keys.Escape);
                  Assert.Equal(new[] { "Laptop", "" }, Ui.Column(grid(main), 2));
                  state.SelectedIndex = 0;

                  ComboBox customer = Ui.Find<ComboBox>(main, "comboBoxCustomerInfo");
                  TextBox customerText = Ui.Find<TextBox>(main, "textBoxCustomerInfo");
                  // Each tuple holds an index into comboBoxCustomerInfo, a fragment for the text
                  // box and the one item expected: 1 matches the seller name (Ki in Kim), 2 the
                  // buyer name (rB in BuyerB), 3 either phone (555 in Kim's tel2, 777 in Lee's
                  // tel) and 4 the memo. The loop variable hides the search method, hence
                  // MainTests.search inside.
                  foreach (var search in new[] { Tuple.Create(1, "Ki", "Monitor"), Tuple.Create(2, "rB", "Laptop"), Tuple.Create(3, "555", "Monitor"), Tuple.Create(3, "777", "Mouse"), Tuple.Create(4, "VIP", "Monitor") })
                  {
                      customer.SelectedIndex = search.Item1;
                      customerText.Text = search.Item2;
                      MainTests.search(main);
                      Assert.Equal(new[] { search.Item3, "" }, Ui.Column(grid(main), 2));
                  }
                  customer.SelectedIndex = 0;
                  Assert.False(customerText.Enabled);

                  TextBox item = Ui.Find<TextBox>(main, "textBoxItem");
                  item.Text = "ous";
                  // ous matches only Mouse, giving totals of 3000 - 500 = 2500.
                  customerText.Text = "";
                  search(main);
                  Assert.Equal(new[] { "Mouse", "" }, Ui.Column(grid(main), 2));
                  Assert.Equal(new long[] { 500, 3000, 0, 2500 }, Ui.Totals(main));

                  // Every filter at once joins its condition with AND.
                  Ui.Find<RadioButton>(main, "radioButtonSale").Checked = true;
                  group.SelectedItem = "PC";
                  state.SelectedIndex = 1;
                  customer.SelectedIndex = 3;
                  // 02- matches the tel of both customers, so only Mon narrows the result, to
                  // Monitor.
                  customerText.Text = "02-";
                  item.Text = "Mon";
                  search(main);
                  Assert.Equal(new[] { "Monitor", "" }, Ui.Column(grid(main), 2));
                  // Mouse passes every other filter but was sold on 2026-10-02, outside the
                  // December sale range, so only the input row is left.
                  item.Text = "Mouse";
                  search(main);
                  Assert.Equal(new[] { "" }, Ui.Column(grid(main), 2));
              })
              .CloseMain();
            ui.Run(() => new FormMain("admin", "1234"));
        }

        [Fact]
        public void ReversedSearchRangeIsResetWithMessageAndSameDateBoxKeepsBothPickersEqual()
        {
            Ui ui = new Ui();
            // Declared outside the steps so that later steps check the same pickers.
            DateTimePicker from = null, to = null;
            ui.When<FormSearchGroup>(group => group.Close())
              .When<FormMain>(main =>
              {
                  from = Ui.Find<DateTimePicker>(main, "dateTimePickerFrom");
                  to = Ui.Find<DateTimePicker>(main, "dateTimePickerTo");
                  from.Value = new DateTime(2026, 3, 1);
                  to.Value = new DateTime(2026, 3, 10);
                  // From after To raises a message and From is set back to To's date, 2026-03-10.
                  from.Value = new DateTime(2026, 3, 20);
              })
              .Answer("OK")
              .When<FormMain>(main =>
              {
                  Assert.Equal(new DateTime(2026, 3, 10), from.Value.Date);
                  // To before From raises a message and To is set back to From's date.
                  to.Value = new DateTime(2026, 3, 5);
              })
              .Answer("OK")
              .When<FormMain>(main =>
              {
                  Assert.Equal(new DateTime(2026, 3, 10), to.Value.Date);
                  // With the same-date box ticked, moving either picker moves the other with it,
                  // so moving earlier raises no message.
                  Ui.Find<CheckBox>(main, "checkBoxSameDate").Checked = true;
                  from.Value = new DateTime(2026, 2, 1);
                  Assert.Equal(new DateTime(2026, 2, 1), to.Value.Date);
                  to.Value = new DateTime(2026, 1, 15);
                  Assert.Equal(new DateTime(2026, 1, 15), from.Value.Date);
              })
              .CloseMain();
            ui.Run(() => new FormMain("admin", "1234"));

            Assert.Equal(new[] { "검색 시작일이 검색 종료일보다 늦을 수 없습니다. 다시 설정 해주세요.",
                "검색 종료일이 검색 시작일보다 빠를 수 없습니다. 다시 설정 해주세요." }, ui.Messages);
        }

        [Fact]
        public void SortingByColumnHeaderKeepsInputRowLast()
        {
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            Ui ui = new Ui();
            Ui.Voucher(today, today, "PC", "B", "", 0, "", 2, 0);
            Ui.Voucher(today, today, "PC", "C", "", 0, "", 3, 0);
            Ui.Voucher(today, today, "PC", "A", "", 0, "", 1, 0);
            ui.When<FormSearchGroup>(group => group.Close())
              .When<FormMain>(main =>
              {
                  // Sorting by item, then by column 7 (sale amounts 3, 2, 1, descending), reorders
                  // only the saved rows; the empty input row stays last.
                  grid(main).Sort(grid(main).Columns[2], ListSortDirection.Ascending);
                  Assert.Equal(new[] { "A", "B", "C", "" }, Ui.Column(grid(main), 2));
                  grid(main).Sort(grid(main).Columns[7], ListSortDirection.Descending);
                  Assert.Equal(new[] { "C", "B", "A", "" }, Ui.Column(grid(main), 2));
                  // Row 3 is the input row.
                  Assert.Equal(3, grid(main).CurrentCell.RowIndex);
              })
              .CloseMain();
            ui.Run(() => new FormMain("admin", "1234"));
        }

        [Fact]
        public void F4DeletesSavedVoucherAfterYesAndRefusesInputRow()
        {
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            Ui ui = new Ui();
            Ui.Voucher(today, today, "PC", "A", "", 1000, "", 5000, 100);
            Ui.Voucher(today, today, "PC", "B", "", 2000, "", 7000, 300);
            ui.When<FormSearchGroup>(group => group.Close())
              .When<FormMain>(main => Ui.Key(grid(main), Keys.F4)).Answer("OK")
              .When<FormMain>(main =>
              {
                  // The first F4, pressed with the input row current, was refused with a message;
                  // row 0, voucher A, is now current.
                  grid(main).CurrentCell = grid(main)[3, 0];
                  Ui.Key(grid(main), Keys.F4);
              })
              .Answer("No")
              .When<FormMain>(main =>
              {
                  // Answering No leaves both vouchers.
                  Assert.Equal(new[] { "A", "B", "" }, Ui.Column(grid(main), 2));
                  Ui.Key(grid(main), Keys.F4);
              })
              .Answer("Yes")
              .When<FormMain>(main =>
              {
                  // Answering Yes removes A from the grid, the totals and the total table.
                  Assert.Equal(new[] { "B", "" }, Ui.Column(grid(main), 2));
                  Assert.Equal(new long[] { 2000, 7000, 300, 4700 }, Ui.Totals(main));
                  Assert.Equal(1, new Mdb().validationQuery("SELECT COUNT(*) FROM total"));
                  Assert.Equal(1, new Mdb().validationQuery("SELECT COUNT(*) FROM total WHERE pro_name = 'B'"));
              })
              .CloseMain();
            ui.Run(() => new FormMain("admin", "1234"));

            Assert.Equal("삭제할 전표를 선택하세요.", ui.Messages[0]);
        }

        [Fact]
        public void ExitOpensFormExitAndNoReturnsToMainWindow()
        {
            Ui ui = new Ui();
            // buttonNo on FormExit closes the dialog and leaves FormMain visible.
            ui.When<FormSearchGroup>(group => group.Close())
              .When<FormMain>(main => Ui.Find<Button>(main, "buttonExit").PerformClick())
              .When<FormExit>(exit => Ui.Find<Button>(exit, "buttonNo").PerformClick())
              .When<FormMain>(main => Assert.True(main.Visible))
              .CloseMain();
            ui.Run(() => new FormMain("admin", "1234"));
        }
    }
}
