/*
 * Checks FormLogin and the auto-login settings: empty or wrong input keeps the login form open
 * with a message, and the seeded admin/1234 opens FormMain with those credentials. Ticking or
 * unticking boxes on FormPassword changes what the next FormLogin does. Several starts share one
 * step queue, so each step runs against whatever form the current start brings up.
 */
using System.Windows.Forms;
using Xunit;
using 간편_장부;

namespace Tests
{
    public class LoginTests
    {
        static void login(FormLogin form, string id, string password)
        {
            Ui.Find<TextBox>(form, "textBoxID").Text = id;
            Ui.Find<TextBox>(form, "textBoxPassword").Text = password;
            Ui.Find<Button>(form, "buttonLogin").PerformClick();
        }

        [Fact]
        public void SeededAccountOpensMainWindowWhileEmptyFieldsAndWrongPasswordKeepLogin()
        {
            Ui ui = new Ui();
            // Each refused attempt shows one message, answered OK, and leaves FormLogin on top for
            // the next step; only the fourth attempt opens FormMain, whose group picker is closed
            // first.
            ui.When<FormLogin>(form => login(form, "", "1234")).Answer("OK")
              .When<FormLogin>(form => login(form, "admin", "")).Answer("OK")
              .When<FormLogin>(form => login(form, "admin", "4321")).Answer("OK")
              .When<FormLogin>(form => login(form, "admin", "1234"))
              .When<FormSearchGroup>(group => group.Close())
              .When<FormMain>(main =>
              {
                  Assert.Equal("admin", main.ID);
                  Assert.Equal("1234", main.password);
              })
              .CloseMain();
            ui.Run(() => new FormLogin());

            Assert.Equal(new[] { "아이디를 입력해주세요.", "비밀번호를 입력해주세요.", "아이디 또는 비밀번호가 틀렸습니다. 다시 입력해주세요." }, ui.Messages);
        }

        // Ticks or unticks a box on the 자동 로그인 tab of FormPassword, opened from the main window.
        static void setAutoLogin(Ui ui, string checkBox)
        {
            ui.When<FormSearchGroup>(group => group.Close())
              .When<FormMain>(main => Ui.Find<Button>(main, "buttonSetPassword").PerformClick())
              .When<FormPassword>(form => Ui.Click(Ui.Find<CheckBox>(form, checkBox))).Answer("OK")
              .When<FormPassword>(form => form.Close())
              .CloseMain();
        }

        [Fact]
        public void AutoLoginOpensMainWindowAndSavedIdIsFilledUntilUnticked()
        {
            Ui ui = new Ui();
            setAutoLogin(ui, "checkBoxAutoLogin");
            // Next start: the main window opens without FormLogin asking. Unticking 자동 로그인
            // keeps the saved ID.
            setAutoLogin(ui, "checkBoxAutoLogin");
            // Next start: the ID is filled in and the password is asked for.
            ui.When<FormLogin>(form =>
            {
                Assert.Equal("admin", Ui.Find<TextBox>(form, "textBoxID").Text);
                login(form, "admin", "1234");
            });
            setAutoLogin(ui, "checkBoxAutoID");
            // Next start: nothing is filled in.
            ui.When<FormLogin>(form =>
            {
                Assert.Equal("", Ui.Find<TextBox>(form, "textBoxID").Text);
                form.Close();
            });
            // The four starts run in turn: FormMain ticks auto login, the first FormLogin goes
            // straight to FormMain, where auto login is unticked, the second fills in the saved ID
            // before auto ID is unticked, and the third shows empty fields.
            ui.Run(() =>
            {
                new FormMain("admin", "1234");
                new FormLogin();
                new FormLogin();
                new FormLogin();
            });

            // One message for the tick, one for unticking auto login and one for unticking auto
            // ID, in that order.
            Assert.Equal(new[] { "다음부터 자동 로그인 됩니다.\n재설정시에는 메인화면->암호설정에서 변경해주세요.",
                "자동 로그인이 취소됩니다.\n아이디 저장 기능은 유지됩니다.",
                "자동 아이디 입력이 취소됩니다." }, ui.Messages);
        }
    }
}
