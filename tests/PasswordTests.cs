/*
 * Checks the password change on FormPassword. Each bad input is refused with a message and the
 * stored password stays 1234. A valid change updates the user table, FormMain's password and the
 * saved settings.
 */
using System.Windows.Forms;
using Xunit;
using 간편_장부;
using Settings = 간편_장부.Properties.Settings;

namespace Tests
{
    public class PasswordTests
    {
        static void change(FormPassword form, string current, string password, string check)
        {
            Ui.Find<TextBox>(form, "textBoxPassword").Text = current;
            Ui.Find<TextBox>(form, "textBoxNewPassword").Text = password;
            Ui.Find<TextBox>(form, "textBoxCheckNewPassword").Text = check;
            Ui.Find<Button>(form, "buttonModify").PerformClick();
        }

        [Fact]
        public void PasswordChangeRefusesEachWrongInputThenUpdatesUserMainWindowAndSavedPassword()
        {
            Ui ui = new Ui();
            // Kept so that FormMain's password can be checked after Run returns.
            FormMain main = null;
            ui.When<FormSearchGroup>(group => group.Close())
              .When<FormMain>(form =>
              {
                  main = form;
                  Ui.Find<Button>(form, "buttonSetPassword").PerformClick();
              })
              .When<FormPassword>(form => Ui.Click(Ui.Find<CheckBox>(form, "checkBoxAutoLogin"))).Answer("OK");
            // The refused cases are an empty current password, an empty new password, an empty
            // confirmation, a mismatched confirmation, a new password equal to the current one,
            // and a wrong current password; the last three share one message.
            foreach (string[] refused in new[] {
                new[] { "", "abcd", "abcd" }, new[] { "1234", "", "abcd" }, new[] { "1234", "abcd", "" },
                new[] { "1234", "abcd", "abce" }, new[] { "1234", "1234", "1234" }, new[] { "4321", "abcd", "abcd" } })
            {
                ui.When<FormPassword>(form => change(form, refused[0], refused[1], refused[2])).Answer("OK");
            }
            ui.When<FormPassword>(form =>
              {
                  // None of the refused attempts changed the stored password.
                  Assert.Equal(1, new Mdb().validationQuery("SELECT COUNT(*) FROM `user` WHERE pass = '1234'"));
                  change(form, "1234", "abcd", "abcd");
              })
              .Answer("OK")
              .When<FormPassword>(form => form.Close())
              .CloseMain();
            ui.Run(() => new FormMain("admin", "1234"));

            Assert.Equal(new[] { "다음부터 자동 로그인 됩니다.\n재설정시에는 메인화면->암호설정에서 변경해주세요.",
                "현재 비밀번호가 없습니다. 다시 입력해주세요.", "새 비밀번호가 없습니다. 다시 입력해주세요.", "새 비밀번호 확인이 없습니다. 다시 입력해주세요.",
                "비밀번호 입력 오류입니다. 다시 입력해주세요.", "비밀번호 입력 오류입니다. 다시 입력해주세요.", "비밀번호 입력 오류입니다. 다시 입력해주세요.",
                "새 비밀번호로 변경되었습니다" }, ui.Messages);
            Assert.Equal(1, new Mdb().validationQuery("SELECT COUNT(*) FROM `user` WHERE id = 'admin' AND pass = 'abcd'"));
            Assert.Equal("abcd", main.password);
            // The settings, emptied by Ui and then given a saved password when auto login was
            // ticked, now hold the new one.
            Assert.Equal("abcd", Settings.Default.password);
        }
    }
}
