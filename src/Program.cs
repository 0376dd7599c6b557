using System;
using System.Windows.Forms;

namespace 간편_장부
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // FormLogin shows itself modally and opens FormMain after a successful login.
            new FormLogin();
        }
    }
}
