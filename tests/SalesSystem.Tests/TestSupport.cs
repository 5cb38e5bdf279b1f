using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SalesSystem.Tests
{
    /// <summary>
    /// A fresh test database (db/schema.sql + db/seed.sql through the SQL Server stand-in) and the
    /// session that Program.Main would fill for the seeded user.
    /// </summary>
    public static class TestDb
    {
        private static bool ready;

        public static string RepoRoot
        {
            get
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(dir, "SalesSystem.slnx")))
                    dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
                return dir;
            }
        }

        public static void Init()
        {
            if (ready) return;
            string conn = ConfigurationManager.ConnectionStrings["SalesSystem"].ConnectionString;
            string admin = conn.Replace("Initial Catalog=salessystem_test", "Initial Catalog=postgres");
            string db = RepoRoot + "/db/";
            using (var c = SqlServerStandIn.SqlStandInFactory.Instance.CreateConnection())
            {
                c.ConnectionString = admin;
                c.Open();
                foreach (string sql in new[] { "drop database if exists salessystem_test with (force)", "create database salessystem_test encoding 'UTF8' template template0" })
                {
                    var cmd = c.CreateCommand();
                    cmd.CommandText = sql;
                    cmd.ExecuteNonQuery();
                }
            }
            SqlServerStandIn.ScriptRunner.RunFile(conn, db + "schema.sql");
            SqlServerStandIn.ScriptRunner.RunFile(conn, db + "seed.sql");
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            ready = true;
        }

        /// <summary>The session as Program.Main fills it for the seeded user.</summary>
        public static void Login()
        {
            Init();
            VarAbstr.UserName = "admin";
            var dr = VarAbstr.GetDataSetbysql("select Employee_Code,Employee_Name,IsSuperUser,Company_Code from T_sysUserManage where User_Name='admin'", "").Tables[0].Rows[0];
            VarAbstr.g_UserCodeName = dr["Employee_Code"].ToString().Trim() + "-" + dr["Employee_Name"].ToString().Trim();
            VarAbstr.IsSuperUser = dr["IsSuperUser"].ToString() == "Y";
            VarAbstr.CompanyCode = dr["Company_Code"].ToString().Trim();
            VarAbstr.ValH = 1000;
        }

        public static object Scalar(string sql)
        {
            var t = VarAbstr.GetDataSetbysql(sql, "").Tables[0];
            return t.Rows.Count == 0 ? null : t.Rows[0][0];
        }
    }

    /// <summary>
    /// Runs every Windows Forms action on one thread, and answers the modal dialogs the action
    /// opens (Mono's MessageBox and file dialogs are managed forms) from a Forms timer.
    /// </summary>
    public static class Ui
    {
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        private static readonly Queue<object> answers = new Queue<object>();
        private static readonly List<Form> handled = new List<Form>();

        /// <summary>Texts of the message boxes answered during the last Run.</summary>
        public static readonly List<string> Messages = new List<string>();

        static Ui()
        {
            var t = new Thread(() => { foreach (var a in work.GetConsumingEnumerable()) a(); });
            t.IsBackground = true;
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
        }

        /// <summary>
        /// Runs the action on the UI thread. Each dialog it opens takes the next answer: a button
        /// text for a message box ("OK", "Cancel", "Yes", "No"; OK when none is left), a file path
        /// for a file dialog (null or "Cancel" cancels it; "OK" for the print dialog), an Action&lt;Form&gt; for any other
        /// modal form (it drives the form, which it must close).
        /// </summary>
        public static void Run(Action action, params object[] dialogAnswers)
        {
            Exception error = null;
            var done = new ManualResetEventSlim();
            work.Add(() =>
            {
                Messages.Clear();
                answers.Clear();
                handled.Clear();
                foreach (var a in dialogAnswers) answers.Enqueue(a);
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) => AnswerOpenDialogs();
                timer.Start();
                try { action(); }
                catch (Exception ex) { error = ex; }
                finally
                {
                    timer.Stop();
                    timer.Dispose();
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
                    done.Set();
                }
            });
            if (!done.Wait(TimeSpan.FromSeconds(60)))
            {
                // Closes what is left open, so the next test finds the UI thread free again.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    f.BeginInvoke(new Action(f.Close));
                done.Wait(TimeSpan.FromSeconds(30));
                throw new TimeoutException("UI action did not finish; open dialogs were closed");
            }
            if (error != null) throw new Exception("UI action failed", error);
        }

        private static void AnswerOpenDialogs()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                string type = f.GetType().FullName;
                if (type.EndsWith("MessageBoxForm"))
                {
                    Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                    string answer = answers.Count > 0 ? (string)answers.Dequeue() : "OK";
                    var buttons = f.Controls.OfType<Button>().ToList();
                    (buttons.FirstOrDefault(b => b.Text == answer) ?? buttons.First()).PerformClick();
                    return;
                }
                if (type.EndsWith("CommonDialog+DialogForm"))
                {
                    string answer = answers.Count > 0 ? (string)answers.Dequeue() : null;
                    var buttons = f.Controls.OfType<Button>().ToList();
                    if (answer == null || answer == "Cancel")
                    {
                        buttons.First(b => b.Text == "Cancel").PerformClick();
                        return;
                    }
                    if (!f.Controls.OfType<ComboBox>().Any())
                    {
                        // The print dialog: no file name to fill.
                        buttons.First(b => b.Text == answer).PerformClick();
                        return;
                    }
                    f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = answer;
                    buttons.First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
                    return;
                }
                if (f.Modal && f.Visible && !handled.Contains(f) && answers.Count > 0 && answers.Peek() is Action<Form>)
                {
                    handled.Add(f);
                    // Posted, so the dialogs it opens are answered by later ticks.
                    var drive = (Action<Form>)answers.Dequeue();
                    f.BeginInvoke(new Action(() => drive(f)));
                    return;
                }
            }
        }

        /// <summary>Calls a private handler or method of a form, as its wiring would.</summary>
        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static)
                .Invoke(target, args);
        }

        /// <summary>Reads a designer field (control) of a form.</summary>
        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static).GetValue(target);
        }
    }
}
