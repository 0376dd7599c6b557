/*
 * Drives FormGraph from the main window and checks that each grouping of the profit chart (day,
 * month, year, item, group, buyer, and item within one group) sums sale minus buy minus expense
 * over vouchers sold inside the range. It then checks the messages for a range with no sales and
 * for reversed dates. Each check prints through buttonPrint and reads the single curve of the
 * ZedGraph pane back as label and value pairs.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZedGraph;
using 간편_장부;

namespace Tests
{
    public class GraphTests
    {
        /// <summary>
        /// From is first moved to an early date so that setting To cannot land before the old From
        /// and trigger the reversed-range message box, which nothing would answer; From then takes
        /// its real value, which is not later than To.
        /// </summary>
        static void range(FormGraph form, DateTime from, DateTime to)
        {
            Ui.Find<DateTimePicker>(form, "dateTimePickerFrom").Value = new DateTime(2000, 1, 1);
            Ui.Find<DateTimePicker>(form, "dateTimePickerTo").Value = to;
            Ui.Find<DateTimePicker>(form, "dateTimePickerFrom").Value = from;
        }

        // Prints the graph by one condition and returns its bars as "label=value".
        static string[] bars(FormGraph form, string radioButton)
        {
            Ui.Find<RadioButton>(form, radioButton).Checked = true;
            Ui.Find<Button>(form, "buttonPrint").PerformClick();
            GraphPane pane = Ui.Find<ZedGraphControl>(form, "zedGraphControl1").GraphPane;
            // Single fails the test unless exactly one curve was drawn; X-axis label i pairs with
            // point i, so a bar of 500 on 2025-12-30 reads "2025-12-30=500".
            return Enumerable.Range(0, pane.CurveList.Single().Points.Count)
                .Select(i => pane.XAxis.Scale.TextLabels[i] + "=" + pane.CurveList[0].Points[i].Y).ToArray();
        }

        [Fact]
        public void ProfitBarsSumSalesLessBuyAndExpensePerDayMonthYearItemGroupAndBuyer()
        {
            Ui ui = new Ui();
            // Seeds the group names so that PC can be picked from comboBoxGroup further down.
            new Mdb().updateQuery("INSERT INTO group_name (name) VALUES ('PC'), ('NB')");
            // Profit per voucher is sale minus buy minus expense, keyed on the sale date: here
            // 1000 - 400 - 100 = 500 on 2025-12-30, and the two January vouchers give 500 and 200,
            // so 2026-01 sums to 700.
            Ui.Voucher("2025-12-01", "2025-12-30", "PC", "Monitor", "Park", 400, "", 1000, 100);
            Ui.Voucher("2026-01-02", "2026-01-05", "NB", "Monitor", "Park", 200, "", 700, 0);
            Ui.Voucher("2026-01-02", "2026-01-20", "PC", "Mouse", "Lee", 100, "", 300, 0);
            Ui.Voucher("2026-02-01", "2026-02-10", "NB", "Laptop", "Lee", 1500, "", 2000, 100);
            // These last two vouchers appear in no bar: one is sold on 2026-03-01, after the range
            // ends, and the other has no sale date.
            Ui.Voucher("2026-02-01", "2026-03-01", "NB", "Laptop", "Lee", 1, "", 1, 1);
            Ui.Voucher("2026-02-01", "", "NB", "Laptop", "Lee", 9, "", 0, 0);

            ui.When<FormSearchGroup>(group => group.Close())
              .When<FormMain>(main => Ui.Find<Button>(main, "buttonGraph").PerformClick())
              .When<FormGraph>(form =>
              {
                  range(form, new DateTime(2025, 12, 1), new DateTime(2026, 2, 28));
                  Assert.Equal(new[] { "2025-12-30=500", "2026-01-05=500", "2026-01-20=200", "2026-02-10=400" }, bars(form, "radioButtonDay"));
                  Assert.Equal(new[] { "2025-12=500", "2026-01=700", "2026-02=400" }, bars(form, "radioButtonMonth"));
                  Assert.Equal(new[] { "2025=500", "2026=1100" }, bars(form, "radioButtonYear"));
                  // Monitor sums two vouchers of different groups, 500 + 500; by group, NB is 500
                  // + 400 and PC is 500 + 200.
                  Assert.Equal(new[] { "Laptop=400", "Monitor=1000", "Mouse=200" }, bars(form, "radioButtonItem"));
                  Assert.Equal(new[] { "NB=900", "PC=700" }, bars(form, "radioButtonGroup"));
                  Assert.Equal(new[] { "Lee=600", "Park=1000" }, bars(form, "radioButtonBuyer"));
                  // With group PC picked, only PC vouchers count, so Monitor drops to 500.
                  Ui.Find<ComboBox>(form, "comboBoxGroup").SelectedItem = "PC";
                  Assert.Equal(new[] { "Monitor=500", "Mouse=200" }, bars(form, "radioButtonItem"));

                  // Nothing is sold in January 2020, so printing raises a message, answered OK,
                  // and leaves the pane with no curve.
                  range(form, new DateTime(2020, 1, 1), new DateTime(2020, 1, 31));
                  Ui.Find<Button>(form, "buttonPrint").PerformClick();
              })
              .Answer("OK")
              .When<FormGraph>(form =>
              {
                  Assert.Empty(Ui.Find<ZedGraphControl>(form, "zedGraphControl1").GraphPane.CurveList);
                  // A From date after To is refused with a message and From is set back to To's
                  // date; a To date before From is set back to From's date in the same way.
                  Ui.Find<DateTimePicker>(form, "dateTimePickerFrom").Value = new DateTime(2020, 2, 5);
              })
              .Answer("OK")
              .When<FormGraph>(form =>
              {
                  Assert.Equal(new DateTime(2020, 1, 31), Ui.Find<DateTimePicker>(form, "dateTimePickerFrom").Value.Date);
                  Ui.Find<DateTimePicker>(form, "dateTimePickerTo").Value = new DateTime(2019, 1, 1);
              })
              .Answer("OK")
              .When<FormGraph>(form =>
              {
                  Assert.Equal(new DateTime(2020, 1, 31), Ui.Find<DateTimePicker>(form, "dateTimePickerTo").Value.Date);
                  form.Close();
              })
              .CloseMain();
            ui.Run(() => new FormMain("admin", "1234"));

            Assert.Equal(new[] { "지정된 범위에서 매출이 없습니다. 다시 검색 범위를 지정해주십시오.",
                "검색 시작일이 검색 종료일보다 늦을 수 없습니다. 다시 설정 해주세요.",
                "검색 종료일이 검색 시작일보다 빠를 수 없습니다. 다시 설정 해주세요." }, ui.Messages);
        }
    }
}
