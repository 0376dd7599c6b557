/*
 * Drives FormMain's customer screens with the scripted Ui helper. Each test seeds maeip (buyer)
 * and maechul (seller) customers and total vouchers, then queues handlers for the forms and
 * message-box answers in the order it expects them. It runs FormMain and checks the recorded
 * messages and the database rows. The tests cover the customer detail boxes with a seller rename
 * that spreads to its vouchers, registering an unlisted seller from the picker, and registering
 * buyers in a row from the buyer picker's new button.
 */
using System;
using System.Windows.Forms;
using Xunit;
using 간편_장부;

namespace Tests
{
    public class CustomerTests
    {
        /// <summary>
        /// Used as both dates of every seeded voucher, in the yyyy-MM-dd text that the vouchers are
        /// given in.
        /// </summary>
        static readonly string today = DateTime.Today.ToString("yyyy-MM-dd");

        static DataGridView grid(FormMain main)
        {
            return Ui.Find<DataGridView>(main, "dataGridView");
        }

        static string text(Form form, string textBox)
        {
            return Ui.Find<TextBox>(form, textBox).Text;
        }

        /// <summary>
        /// Fills the name and clicks save. The form may close, stay open or ask a question, so
        /// callers queue the answers that follow.
        /// </summary>
        static void save(FormInputCustomer form, string name)
        {
            Ui.Find<TextBox>(form, "textBoxName").Text = name;
            Ui.Find<Button>(form, "buttonSave").PerformClick();
        }

        [Fact]
        public void SelectedVoucherShowsCustomerDetailsAndEditedSellerIsRenamedOnItsVouchers()
        {
            Ui ui = new Ui();
            // Customer returns the new row's ID, and Voucher takes it as the buyer and seller
            // codes, so the first voucher links to both customers while the second has none.
            long buyer = Ui.Customer("maeip", "Park", "031-1", "", "buyer memo");
            long seller = Ui.Customer("maechul", "Kim", "02-111", "", "VIP");
            Ui.Voucher(today, today, "PC", "A", "Park", 100, "Kim", 200, 0, buyer, seller);
            Ui.Voucher(today, today, "PC", "B", "", 0, "", 0, 0);

            ui.When<FormSearchGroup>(group => group.Close())
              .When<FormMain>(main =>
              {
                  // Row 1 is the voucher without customers, so the seller box must be empty and
                  // the modify-seller button disabled.
                  grid(main).CurrentCell = grid(main)[2, 1];
                  Assert.Equal("", text(main, "textBoxSeller"));
                  Assert.False(Ui.Find<Button>(main, "buttonModifySeller").Enabled);
                  grid(main).CurrentCell = grid(main)[2, 0];
                  Assert.Equal(new[] { "Park", "031-1", "buyer memo", "Kim", "02-111", "VIP" },
                      new[] { text(main, "textBoxBuyer"), text(main, "textBoxBuyerPhone"), text(main, "textBoxBuyerMemo"), text(main, "textBoxSeller"), text(main, "textBoxSellerPhone"), text(main, "textBoxSellerMemo") });
                  Ui.Find<Button>(main, "buttonModifySeller").PerformClick();
              })
              .When<FormInputCustomer>(form =>
              {
                  Assert.Equal("매출처 수정 입력", form.Text);
                  Assert.Equal("02-111", text(form, "textBoxPhone1"));
                  // Renaming Kim to Kim2 raises two Yes questions and then an OK notice, answered
                  // by the three Answer calls below, so the notice is Messages[2].
                  save(form, "Kim2");
              })
              .Answer("Yes").Answer("Yes").Answer("OK")
              .CloseMain();
            ui.Run(() => new FormMain("admin", "1234"));

            Assert.Equal("전표에서 1건의 자료가 변경되었습니다.", ui.Messages[2]);
            // Only the name changed: phone and memo are kept, and the one linked voucher now
            // carries the new name.
            Assert.Equal(1, new Mdb().validationQuery("SELECT COUNT(*) FROM maechul WHERE name = 'Kim2' AND tel = '02-111' AND memo = 'VIP'"));
            Assert.Equal(1, new Mdb().validationQuery("SELECT COUNT(*) FROM total WHERE maechul_name = 'Kim2' AND pro_name = 'A'"));
        }

        [Fact]
        public void UnknownNameTypedInSellerPickerIsRegisteredAndLandsOnVoucherWithItsId()
        {
            Ui ui = new Ui();
            Ui.Customer("maechul", "Kim");
            Ui.Voucher(today, today, "PC", "A", "", 0, "", 0, 0);

            ui.When<FormSearchGroup>(group => group.Close())
              .When<FormMain>(main =>
              {
                  grid(main).CurrentCell = grid(main)[6, 0];
                  Ui.Key(grid(main), Keys.Return);
              })
              .When<FormSearchSeller>(seller =>
              {
                  Ui.Find<TextBox>(seller, "textBoxName").Text = "Choi";
                  // Choi is not listed, so Enter asks whether to register it, and the Yes leads to
                  // FormInputCustomer with the typed name locked in.
                  Ui.Key(Ui.Find<TextBox>(seller, "textBoxName"), Keys.Return);
              })
              .Answer("Yes")
              .When<FormInputCustomer>(form =>
              {
                  Assert.Equal("매출처 신규 입력", form.Text);
                  Assert.True(Ui.Find<TextBox>(form, "textBoxName").ReadOnly);
                  Ui.Find<TextBox>(form, "textBoxPhone1").Text = "02-222";
                  Ui.Find<Button>(form, "buttonSave").PerformClick();
              })
              // The seller leads on to the sale price.
              .When<FormInputPrice>(form => form.Close())
              .When<FormMain>(main => Assert.Equal("Choi", grid(main)[6, 0].Value))
              .CloseMain();
            ui.Run(() => new FormMain("admin", "1234"));

            // validationQuery returns the first column of the first row, so here it reads the new
            // customer's ID rather than a count, and the voucher's maechul_code must equal it.
            long choi = new Mdb().validationQuery("SELECT ID FROM maechul WHERE name = 'Choi' AND tel = '02-222'");
            Assert.Equal(choi, new Mdb().validationQuery("SELECT maechul_code FROM total WHERE maechul_name = 'Choi'"));
        }

        [Fact]
        public void NewButtonRegistersBuyersInARowAndRefusesEmptyNameAndAsksOnDuplicate()
        {
            Ui ui = new Ui();
            Ui.Voucher(today, today, "PC", "A", "", 0, "", 0, 0);

            ui.When<FormSearchGroup>(group => group.Close())
              .When<FormMain>(main =>
              {
                  grid(main).CurrentCell = grid(main)[3, 0];
                  Ui.Key(grid(main), Keys.Return);
              })
              .When<FormSearchBuyer>(buyer => Ui.Find<Button>(buyer, "buttonNew").PerformClick())
              .When<FormInputCustomer>(form =>
              {
                  Assert.Equal("매입처 신규 입력", form.Text);
                  // With continue checked, each save keeps the form open and clears the name. The
                  // second Lee is a duplicate and raises the question answered No.
                  Ui.Find<CheckBox>(form, "checkBoxContinue").Checked = true;
                  save(form, "Lee");
                  Assert.Equal("", text(form, "textBoxName"));
                  save(form, "Yoon");
                  save(form, "Lee");
              })
              .Answer("No")
              .When<FormInputCustomer>(form => save(form, ""))
              .Answer("OK")
              .When<FormInputCustomer>(form => form.Close())
              .When<FormSearchBuyer>(buyer =>
              {
                  // Two buyers remain, Lee and Yoon, because the duplicate was refused with No and
                  // the empty name with a notice.
                  Assert.Equal(2, Ui.Find<DataGridView>(buyer, "dataGridViewCustomer").Rows.Count);
                  Ui.Find<TextBox>(buyer, "textBoxName").Text = "Yoon";
                  Ui.Key(Ui.Find<TextBox>(buyer, "textBoxName"), Keys.Return);
              })
              // The buyer leads on to the buy price.
              .When<FormInputPrice>(form =>
              {
                  Assert.Equal("매입 금액 수정", form.Text);
                  form.Close();
              })
              .CloseMain();
            ui.Run(() => new FormMain("admin", "1234"));

            // The list holds just these two messages, so the successful saves and picking Yoon
            // raised none.
            Assert.Equal(new[] { "이미 같은 이름이 등록 되어 있습니다. 그래도 저장하시겠습니까?", "상호명은 필수 입력 사항입니다." }, ui.Messages);
            Assert.Equal(2, new Mdb().validationQuery("SELECT COUNT(*) FROM maeip"));
            long yoon = new Mdb().validationQuery("SELECT ID FROM maeip WHERE name = 'Yoon'");
            Assert.Equal(yoon, new Mdb().validationQuery("SELECT maeip_code FROM total WHERE maeip_name = 'Yoon'"));
        }
    }
}
