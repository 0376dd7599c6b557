using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using 간편_장부;
using Settings = 간편_장부.Properties.Settings;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// The program's forms show themselves modally from their constructors, so a test starts the
    /// first form and acts from a Timer: each step waits until its form (or MessageBox) is on top,
    /// then clicks, types or presses a key there. All tests run on one UI thread, on the database
    /// PanDB_test, with the user settings cleared.
    /// </summary>
    class Ui
    {
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static Ui()
        {
            Thread thread = new Thread(() => { foreach (Action action in work.GetConsumingEnumerable()) action(); });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        readonly Queue<Tuple<Func<bool>, Action>> steps = new Queue<Tuple<Func<bool>, Action>>();
        DateTime deadline;
        Exception error;
        bool posted;

        // The form that the last step acted on, the forms shown then, and how deep the tick was.
        Form acted;
        List<Form> shown = new List<Form>();
        int depth;

        /// <summary>The text of every MessageBox answered, in order.</summary>
        public readonly List<string> Messages = new List<string>();

        /// <summary>Empties the test database, seeds the account admin/1234 and clears the settings.</summary>
        public Ui()
        {
            Settings.Default.Reset();
            Settings.Default["connectionString"] = Settings.Default.connectionString.Replace("Database=PanDB;", "Database=PanDB_test;");
            // Mono's Reset saves only the values already read in this process, so the user settings
            // that an earlier run saved come back with the reload: they are cleared here.
            Settings.Default.autoLogin = false;
            Settings.Default.autoID = false;
            Settings.Default.ID = "";
            Settings.Default.password = "";
            Mdb db = new Mdb();
            foreach (string table in new[] { "total", "group_name", "maeip", "maechul", "`user`" })
            {
                db.updateQuery("TRUNCATE TABLE " + table);
            }
            db.updateQuery("INSERT INTO `user` (id, pass) VALUES ('admin', '1234')");
        }

        public Ui When<T>(Action<T> act) where T : Form
        {
            return when(form => form is T, form => act((T)form));
        }

        Ui when(Func<Form, bool> ready, Action<Form> act)
        {
            steps.Enqueue(Tuple.Create<Func<bool>, Action>(() => Top() != null && ready(Top()), () => act(Top())));
            return this;
        }

        /// <summary>Answers the MessageBox on top with the button of that text ("OK", "Yes", "No").</summary>
        public Ui Answer(string button)
        {
            return when(form => form.GetType().Name == "MessageBoxForm", box =>
            {
                Messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                box.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick();
            });
        }

        /// <summary>Closes FormMain, whose FormClosing handler otherwise turns every close into FormExit.</summary>
        public Ui CloseMain()
        {
            return When<FormMain>(closeMain);
        }

        static void closeMain(FormMain main)
        {
            main.FormClosing -= (FormClosingEventHandler)Delegate.CreateDelegate(typeof(FormClosingEventHandler), main, "FormMain_FormClosing");
            main.Close();
        }

        /// <summary>Runs start, which opens the first form, on the UI thread while the steps run.</summary>
        public void Run(Action start)
        {
            Exception failure = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            work.Add(() =>
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 30 };
                timer.Tick += tick;
                deadline = DateTime.Now.AddSeconds(20);
                timer.Start();
                try
                {
                    start();
                }
                catch (Exception e)
                {
                    failure = e;
                }
                timer.Dispose();
                done.Set();
            });
            done.Wait();
            if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
            Assert.True(steps.Count == 0, steps.Count + " steps were left when the first form closed");
        }

        void tick(object sender, EventArgs e)
        {
            if (error != null)
            {
                // Forms that the program opens after a failure are closed too.
                closeAll();
                return;
            }
            // A posted step that has not started yet would see the forms as they were before it.
            if (steps.Count == 0 || posted) return;
            if (DateTime.Now > deadline)
            {
                fail(new TimeoutException("no form for the next step; on top: " + Top()));
                return;
            }
            // A step that closed its form waits until that form's modal loop has returned (the
            // tick runs less deep) or a new form has opened.
            StackTrace stack = new StackTrace();
            int tickDepth = stack.FrameCount;
            if (acted != null && !acted.Visible && shown.Contains(Top()) && tickDepth >= depth) return;
            // Mono also runs timers while a form is being shown, before its Load handler has run:
            // a step waits for a tick from a message loop.
            StackFrame caller = stack.GetFrames().First(frame => !new[] { typeof(Ui), typeof(System.Windows.Forms.Timer) }.Contains(frame.GetMethod().DeclaringType)
                && !frame.GetMethod().DeclaringType.Name.StartsWith("XplatUI"));
            if (caller.GetMethod().Name != "RunLoop") return;
            Tuple<Func<bool>, Action> step = steps.Peek();
            if (!step.Item1()) return;
            steps.Dequeue();
            deadline = DateTime.Now.AddSeconds(20);
            acted = Top();
            shown = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList();
            depth = tickDepth;
            posted = true;
            // Run from the message loop, not from the tick: Mono fires no tick while one runs,
            // and a step that opens a modal form stays inside it while the next steps run.
            Top().BeginInvoke((Action)(() =>
            {
                posted = false;
                if (error != null) return;
                try
                {
                    step.Item2();
                }
                catch (Exception ex)
                {
                    fail(ex);
                }
            }));
        }

        void fail(Exception e)
        {
            if (error == null) error = e;
            steps.Clear();
            closeAll();
        }

        // Closes every form that is open, so that the test returns with the first failure.
        static void closeAll()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Reverse().ToList())
            {
                if (form is FormMain) closeMain((FormMain)form);
                else form.Close();
            }
        }

        static Form Top()
        {
            return Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>Saves a voucher as the program stores it, and returns its total_id.</summary>
        public static long Voucher(string buyDate, string saleDate, string group, string item, string buyer, long buy, string seller, long sale, long expense, long buyerCode = 0, long sellerCode = 0)
        {
            Mdb db = new Mdb();
            db.updateQuery("INSERT INTO total (maeip_date, maechul_date, group_name, pro_name, maeip_name, maeip_cost, maechul_name, maechul_cost, maechul_usecost, maeip_code, maechul_code) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)",
                buyDate, saleDate, group, item, buyer, buy, seller, sale, expense, buyerCode, sellerCode);
            return db.validationQuery("SELECT MAX(total_id) FROM total");
        }

        /// <summary>Saves a customer (table maeip or maechul) and returns its ID.</summary>
        public static long Customer(string table, string name, string tel = "", string tel2 = "", string memo = "")
        {
            Mdb db = new Mdb();
            db.updateQuery("INSERT INTO " + table + " (name, tel, tel2, memo) VALUES (?, ?, ?, ?)", name, tel, tel2, memo);
            return db.validationQuery("SELECT MAX(ID) FROM " + table);
        }

        /// <summary>The values of one column of a grid, top to bottom, as text.</summary>
        public static string[] Column(DataGridView grid, int column)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(row => Convert.ToString(row.Cells[column].Value)).ToArray();
        }

        /// <summary>The totals row of FormMain: buy, sale, expense and margin.</summary>
        public static long[] Totals(FormMain main)
        {
            DataGridView total = Find<DataGridView>(main, "dataGridViewTotal");
            return new[] { 4, 7, 8, 9 }.Select(column => Convert.ToInt64(total[column, 0].Value)).ToArray();
        }

        /// <summary>Clicks a control, as a mouse click does (a check box toggles, then Click runs).</summary>
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>Presses a key on a control, as its KeyDown handler sees it.</summary>
        public static void Key(Control control, Keys key)
        {
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { new KeyEventArgs(key) });
        }
    }
}
