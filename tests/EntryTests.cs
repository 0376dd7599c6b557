/*
 * Tests keyboard entry and editing of vouchers in FormMain's grid. The scripts address its columns
 * by index: 0 purchase date, 1 group, 2 item, 3 buyer, 4 buy price, 5 sale date, 6 seller, 7 sale
 * price, 8 the maechul_usecost amount and 9 the margin (sale minus buy minus that amount). Each
 * test seeds total rows and scripts the editors and message-box answers that Enter or Delete on a
 * cell brings up. It then runs FormMain and checks the grid, the four totals and the saved rows.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using 간편_장부;

namespace Tests
{
    public class EntryTests
    {
        static DataGridView grid(FormMain main)
        {
            return Ui.Find<DataGridView>(main, "dataGridView");
        }

        // Moves to a cell of the main grid and presses Enter there.
        static void enter(FormMain main, int column, int row)
        {
            grid(main).CurrentCell = grid(main)[column, row];
            Ui.Key(grid(main), Keys.Return);
        }

        /// <summary>
        /// Sets a picker's text box and presses Enter in it. FormSearchName then picks a listed
        /// name, or asks pickNew about a name that is not listed.
        /// </summary>
        static void type(Form form, string textBox, string text)
        {
            Ui.Find<TextBox>(form, textBox).Text = text;
            Ui.Key(Ui.Find<TextBox>(form, textBox), Keys.Return);
        }

        /// <summary>
        /// Fills the amount and clicks OK. An empty amount gets a notice instead of a save, as the
        /// cancel test shows.
        /// </summary>
        static void price(FormInputPrice form, string text)
        {
            Ui.Find<TextBox>(form, "textBoxPrice").Text = text;
            Ui.Find<Button>(form, "buttonOK").PerformClick();
        }

        [Fact]
        public void NewVoucherIsEnteredByKeyboardFromGroupToSalePriceAndMacroGroupSkipsToPrice()
        {
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            Ui ui = new Ui();
            long kim = Ui.Customer("maechul", "Kim");
            long batch = Ui.Customer("maechul", "제품판매일괄");

            // PC is not in group_name, so addGroup asks before inserting it. FormSearchItem takes
            // Monitor as typed with no question, and Kim is a seeded seller.
            ui.When<FormSearchGroup>(group => type(group, "textBoxName", "PC")).Answer("Yes")
              .When<FormSearchItem>(item => type(item, "textBoxName", "Monitor"))
              .When<FormSearchSeller>(seller => type(seller, "textBoxName", "Kim"))
              .When<FormInputPrice>(form =>
              {
                  Assert.Equal("판매 금액 수정", form.Text);
                  price(form, "50000");
              })
              .When<FormSearchGroup>(group => type(group, "textBoxName", "구매")).Answer("Yes")
              .When<FormInputPrice>(form => price(form, "30000"))
              .When<FormSearchGroup>(group => group.Close())
              .When<FormMain>(main =>
              {
                  // The group 구매 skips the item and seller pickers: the row gets item 제품판매 and the
                  // seeded seller 제품판매일괄, and only the sale price is asked. The third value comes
                  // from the empty input row.
                  Assert.Equal(new[] { "Monitor", "제품판매", "" }, Ui.Column(grid(main), 2));
                  Assert.Equal(new[] { "Kim", "제품판매일괄", "" }, Ui.Column(grid(main), 6));
                  // Totals are the sums of buy, sale, maechul_usecost and margin: 0, 50000 + 30000
                  // = 80000, 0, and 80000.
                  Assert.Equal(new long[] { 0, 80000, 0, 80000 }, Ui.Totals(main));
              })
              .CloseMain();
            ui.Run(() => new FormMain("admin", "1234"));

            DataTable total = new Mdb().selectQuery("SELECT maeip_date, maechul_date, group_name, pro_name, maechul_name, maechul_code, maechul_cost FROM total ORDER BY total_id");
            // ItemArray keeps the column types: maechul_code compares as int and maechul_cost as
            // long, so the seeded IDs are cast.
            Assert.Equal(new object[] { today, today, "PC", "Monitor", "Kim", (int)kim, 50000L }, total.Rows[0].ItemArray);
            Assert.Equal(new object[] { today, today, "구매", "제품판매", "제품판매일괄", (int)batch, 30000L }, total.Rows[1].ItemArray);
            Assert.Equal(2, new Mdb().validationQuery("SELECT COUNT(*) FROM group_name"));
        }

        /// <summary>
        /// Reads back one voucher's dates and amounts, so each step is checked in the database and
        /// not just in the grid.
        /// </summary>
        static object[] saved(long id)
        {
            return new Mdb().selectQuery("SELECT maeip_date, maechul_date, maeip_cost, maechul_cost, maechul_usecost FROM total WHERE total_id = ?", id).Rows[0].ItemArray;
        }

        [Fact]
        public void SavedVoucherPricesAndDatesAreEditedAfterYesWithMarginAndTotalsFollowing()
        {
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            Ui ui = new Ui();
            // The arguments are purchase date, sale date, group, item, buyer, buy price, seller,
            // sale price and maechul_usecost, as the saved() checks confirm. This row starts with
            // margin 50000 − 30000 − 3000 = 17000.
            long id = Ui.Voucher(today, today, "PC", "A", "", 30000, "", 50000, 3000);
            Ui.Voucher(today, today, "PC", "B", "", 1000, "", 2000, 0);

            ui.When<FormSearchGroup>(group => group.Close())
              .When<FormMain>(main => enter(main, 7, 0))
              .When<FormInputPrice>(form => price(form, "60000")).Answer("Yes")
              // The sale price leads on to the next row's group.
              .When<FormSearchGroup>(group => group.Close())
              .When<FormMain>(main =>
              {
                  // After Yes the sale price is saved and the margin is 60000 − 30000 − 3000 =
                  // 27000. The totals add the second row: 31000, 62000, 3000 and 27000 + 1000 =
                  // 28000.
                  Assert.Equal(new object[] { today, today, 30000L, 60000L, 3000L }, saved(id));
                  Assert.Equal(27000L, grid(main)[9, 0].Value);
                  Assert.Equal(new long[] { 31000, 62000, 3000, 28000 }, Ui.Totals(main));
                  enter(main, 4, 0);
              })
              .When<FormInputPrice>(form => price(form, "40000")).Answer("Yes")
              // The buy price leads on to the sale price.
              .When<FormInputPrice>(form => form.Close())
              .When<FormMain>(main =>
              {
                  // Buy price 40000 gives 60000 − 40000 − 3000 = 17000, and the margin total is
                  // 17000 + 1000 = 18000.
                  Assert.Equal(new object[] { today, today, 40000L, 60000L, 3000L }, saved(id));
                  Assert.Equal(17000L, grid(main)[9, 0].Value);
                  Assert.Equal(new long[] { 41000, 62000, 3000, 18000 }, Ui.Totals(main));
                  enter(main, 8, 0);
              })
              .When<FormInputPrice>(form => price(form, "5000")).Answer("Yes")
              .When<FormSearchGroup>(group => group.Close())
              .When<FormMain>(main =>
              {
                  // maechul_usecost 5000 gives 60000 − 40000 − 5000 = 15000, and the margin total
                  // is 16000.
                  Assert.Equal(new object[] { today, today, 40000L, 60000L, 5000L }, saved(id));
                  Assert.Equal(15000L, grid(main)[9, 0].Value);
                  Assert.Equal(new long[] { 41000, 62000, 5000, 16000 }, Ui.Totals(main));
                  enter(main, 0, 0);
              })
              .When<FormInputDate>(form =>
              {
                  Ui.Find<DateTimePicker>(form, "dateTimePickerDate").Value = new DateTime(2026, 2, 3);
                  Ui.Find<Button>(form, "buttonOK").PerformClick();
              })
              .Answer("Yes")
              // The purchase date leads on to the group, which is kept when nothing is picked.
              .When<FormSearchGroup>(group => group.Close())
              .When<FormMain>(main =>
              {
                  // Changing the purchase date moved the sale date too, both in grid columns 0 and
                  // 5 and in the saved row.
                  Assert.Equal(new object[] { "2026-02-03", "2026-02-03", 40000L, 60000L, 5000L }, saved(id));
                  Assert.Equal(new object[] { "2026-02-03", "2026-02-03" }, new[] { grid(main)[0, 0].Value, grid(main)[5, 0].Value });
                  enter(main, 5, 0);
              })
              .When<FormInputDate>(form => Ui.Find<Button>(form, "buttonOK").PerformClick())
              .Answer("Yes")
              // The sale date leads on to the seller.
              .When<FormSearchSeller>(seller => seller.Close())
              .When<FormMain>(main =>
              {
                  // OK on the sale date editor, with its picker untouched, saved today in both
                  // date columns.
                  Assert.Equal(new object[] { today, today, 40000L, 60000L, 5000L }, saved(id));
                  enter(main, 1, 0);
              })
              .When<FormSearchGroup>(group => type(group, "textBoxName", "NB")).Answer("Yes").Answer("Yes")
              // The group leads on to the item, and the item to the seller.
              .When<FormSearchItem>(item => type(item, "textBoxName", "Keyboard")).Answer("Yes")
              .When<FormSearchSeller>(seller => seller.Close())
              .When<FormMain>(main =>
              {
                  // Of the two Yes answers after NB, the first is addGroup's question for the
                  // unlisted group. The item change takes one more Yes, and the voucher keeps its
                  // total_id.
                  Assert.Equal(1, new Mdb().validationQuery("SELECT COUNT(*) FROM total WHERE group_name = 'NB' AND pro_name = 'Keyboard' AND total_id = ?", id));
                  Assert.Equal(new[] { "Keyboard", "B", "" }, Ui.Column(grid(main), 2));
                  // Enter on the margin moves to the next row's group.
                  enter(main, 9, 0);
              })
              .When<FormSearchGroup>(group =>
              {
                  // The lambda receives only the picker, so FormMain is found through
                  // Application.OpenForms. Enter on the margin has moved to row 1.
                  Assert.Equal(1, grid(Application.OpenForms.OfType<FormMain>().Single()).CurrentCell.RowIndex);
                  group.Close();
              })
              .CloseMain();
            ui.Run(() => new FormMain("admin", "1234"));
        }

        [Fact]
        public void AnsweringNoOrCancellingLeavesVoucherAsItWas()
        {
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            Ui ui = new Ui();
            long id = Ui.Voucher(today, today, "PC", "A", "", 30000, "", 50000, 3000);

            ui.When<FormSearchGroup>(group => group.Close())
              .When<FormMain>(main => enter(main, 7, 0))
              .When<FormInputPrice>(form => price(form, "1")).Answer("No")
              .When<FormMain>(main => enter(main, 4, 0))
              .When<FormInputPrice>(form => Ui.Find<Button>(form, "buttonCancel").PerformClick())
              .When<FormMain>(main => enter(main, 8, 0))
              .When<FormInputPrice>(form => price(form, "")).Answer("OK")
              .When<FormInputPrice>(form => form.Close())
              .When<FormMain>(main => enter(main, 2, 0))
              .When<FormSearchItem>(item => type(item, "textBoxName", "B")).Answer("No")
              .When<FormMain>(main =>
              {
                  // None of the four attempts changed the voucher: No to sale price 1, Cancel on
                  // the buy price, the empty maechul_usecost amount, and No to item B. The margin
                  // stays 17000.
                  Assert.Equal(new object[] { today, today, 30000L, 50000L, 3000L }, saved(id));
                  Assert.Equal(new[] { "A", "" }, Ui.Column(grid(main), 2));
                  Assert.Equal(new long[] { 30000, 50000, 3000, 17000 }, Ui.Totals(main));
              })
              .CloseMain();
            ui.Run(() => new FormMain("admin", "1234"));

            // Messages[0] is the question answered No for sale price 1, so the empty-amount notice
            // comes second.
            Assert.Equal("금액을 입력해주세요.", ui.Messages[1]);
        }

        [Fact]
        public void EditorsThatNeedSavedVoucherRefuseInputRow()
        {
            Ui ui = new Ui();
            ui.When<FormSearchGroup>(group => group.Close());
            // With an empty table, row 0 is the input row with no item, so each of columns 3 to 8
            // gives the notice and sends the current cell back to column 2. The lambdas run later
            // inside Run, and each keeps its own column because foreach declares a new variable
            // per pass.
            foreach (int column in new[] { 3, 4, 5, 6, 7, 8 })
            {
                ui.When<FormMain>(main => enter(main, column, 0)).Answer("OK")
                  .When<FormMain>(main => Assert.Equal(2, grid(main).CurrentCell.ColumnIndex));
            }
            ui.CloseMain();
            ui.Run(() => new FormMain("admin", "1234"));

            Assert.All(ui.Messages, message => Assert.Equal("품목명을 먼저 입력하세요", message));
        }

        [Fact]
        public void DeleteClearsCellAfterYesWithMarginAndTotalsFollowingAndRefusesDateAndItem()
        {
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            Ui ui = new Ui();
            long buyer = Ui.Customer("maeip", "Park");
            long seller = Ui.Customer("maechul", "Kim");
            long id = Ui.Voucher(today, today, "PC", "A", "Park", 30000, "Kim", 50000, 3000, buyer, seller);
            Ui.Voucher(today, today, "PC", "B", "", 1000, "", 2000, 0);

            ui.When<FormSearchGroup>(group => group.Close())
              .When<FormMain>(main => { grid(main).CurrentCell = grid(main)[0, 0]; Ui.Key(grid(main), Keys.Delete); }).Answer("OK")
              .When<FormMain>(main => { grid(main).CurrentCell = grid(main)[2, 0]; Ui.Key(grid(main), Keys.Delete); }).Answer("OK")
              .When<FormMain>(main => { grid(main).CurrentCell = grid(main)[4, 0]; Ui.Key(grid(main), Keys.Delete); }).Answer("Yes")
              .When<FormMain>(main =>
              {
                  // Delete on the purchase date and the item was refused with an OK notice.
                  // Clearing the buy price gives 50000 − 0 − 3000 = 47000, and the totals become
                  // 1000, 52000, 3000 and 48000.
                  Assert.Equal(47000L, grid(main)[9, 0].Value);
                  Assert.Equal(new long[] { 1000, 52000, 3000, 48000 }, Ui.Totals(main));
                  grid(main).CurrentCell = grid(main)[7, 0];
                  Ui.Key(grid(main), Keys.Delete);
              })
              .Answer("Yes")
              .When<FormMain>(main =>
              {
                  // Without the sale price the margin is 0 − 0 − 3000 = −3000, and the margin
                  // total is −3000 + 1000 = −2000.
                  Assert.Equal(-3000L, grid(main)[9, 0].Value);
                  Assert.Equal(new long[] { 1000, 2000, 3000, -2000 }, Ui.Totals(main));
                  grid(main).CurrentCell = grid(main)[8, 0];
                  Ui.Key(grid(main), Keys.Delete);
              })
              .Answer("Yes");
            // Group, buyer, sale date and seller each clear after a Yes. With every amount at 0,
            // the totals are left with the second row's 1000, 2000, 0 and 1000.
            foreach (int column in new[] { 1, 3, 5, 6 })
            {
                ui.When<FormMain>(main => { grid(main).CurrentCell = grid(main)[column, 0]; Ui.Key(grid(main), Keys.Delete); }).Answer("Yes");
            }
            ui.When<FormMain>(main =>
              {
                  Assert.Equal(0L, grid(main)[9, 0].Value);
                  Assert.Equal(new long[] { 1000, 2000, 0, 1000 }, Ui.Totals(main));
                  // Cleared amounts show as 0 and cleared texts as empty. The purchase date and
                  // item refuse deletion, so they keep their values.
                  Assert.Equal(new[] { today, "", "A", "", "0", "", "", "0", "0", "0" }, Array.ConvertAll(new[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 }, c => Convert.ToString(grid(main)[c, 0].Value)));
              })
              .CloseMain();
            ui.Run(() => new FormMain("admin", "1234"));

            // In the saved row, cleared names are empty, codes are int 0 and amounts are long 0.
            // The sale date is empty while the purchase date stays.
            Assert.Equal(new object[] { today, "", "", "A", "", 0, 0L, "", 0, 0L, 0L },
                new Mdb().selectQuery("SELECT maeip_date, maechul_date, group_name, pro_name, maeip_name, maeip_code, maeip_cost, maechul_name, maechul_code, maechul_cost, maechul_usecost FROM total WHERE total_id = ?", id).Rows[0].ItemArray);
            // The first two messages are the refusals for the purchase date and the item.
            Assert.Equal(new[] { "매입 일자는 삭제가 불가능합니다. 수정 기능을 통해 날짜를 내용을 변경해주세요.", "품목명은 삭제가 불가능합니다. 수정 기능을 통해 품목을 변경해주세요." }, ui.Messages.GetRange(0, 2));
        }
    }
}
