/*
 * Ui owns a single background STA thread that runs every queued test body in turn. On that same
 * thread, a 50 ms timer closes each modal message box with Reply and records its text in Messages.
 * Run queues a body, blocks the test thread until the body ends and rethrows its exception there.
 * Pump, Until and Dialog keep the message loop turning while a body waits. Get and Call reach
 * private members by walking up the base types. Db opens a new connection from the same ini file
 * for each statement, so it always uses the connection strings last written.
 */
using DefaultNS.Common;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace DXApplication1.Tests
{
    /// <summary>
    /// Runs test bodies on one UI thread, answers the message boxes they show and reaches into
    /// the forms' private members. The first use points the AppConfig.ini beside the exe at the
    /// stand-ins that tests/run.sh started (SQL_PORT, SCALE_PORT).
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// The answer given to every message box. Run resets it to OK before each body, so a test
        /// that needs Yes sets it inside its body.
        /// </summary>
        public static DialogResult Reply = DialogResult.OK;
        /// <summary>
        /// Only the UI thread adds to this list, and Run clears it before each body.
        /// </summary>
        public static readonly List<string> Messages = new List<string>();
        public static readonly string ExeFolder = Path.GetDirectoryName(typeof(FrmMain).Assembly.Location);
        public static readonly string IniPath = Path.Combine(ExeFolder, "AppConfig.ini");
        private static readonly BlockingCollection<Action> _queue = new BlockingCollection<Action>();

        static Ui()
        {
            // The database and scale ports fall back to fixed defaults when the environment
            // variables are unset.
            string port = Environment.GetEnvironmentVariable("SQL_PORT") ?? "14331";
            IniFile ini = new IniFile(IniPath);
            ini.IniWriteValue("DATABASE", "offline", $"Data Source=127.0.0.1,{port};Initial Catalog=WasteManagementOffline;User ID=sa;Password=test;Connect Timeout=3");
            ini.IniWriteValue("DATABASE", "online", $"Data Source=127.0.0.1,{port};Initial Catalog=WasteManagement;User ID=sa;Password=test;Connect Timeout=3");
            ini.IniWriteValue("SERIAL", "port", Environment.GetEnvironmentVariable("SCALE_PORT") ?? "/tmp/ttyScale");
            // msSQL is reinitialised after the writes so the program's database calls use the
            // strings just written.
            Common.msSQL.InitGlobalVarial(0);
            // The settings row's paths are relative: the program runs from its own folder.
            Environment.CurrentDirectory = ExeFolder;
            Thread thread = new Thread(() =>
            {
                // Closes each message box the code shows with the reply the test chose.
                System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 50 };
                answer.Tick += (s, e) => AnswerMessageBoxes();
                answer.Start();
                // GetConsumingEnumerable waits for the next queued body, so bodies run one at a
                // time in the order they were queued.
                foreach (Action action in _queue.GetConsumingEnumerable()) action();
            });
            // As a background thread it does not keep the test process alive while it waits on the
            // queue.
            thread.IsBackground = true;
            // STA is needed for WinForms windows and their message loop on this thread.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action body)
        {
            Exception error = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            _queue.Add(() =>
            {
                // Each body starts with the default reply and an empty message list, so earlier
                // tests cannot affect it.
                Reply = DialogResult.OK;
                Messages.Clear();
                try { body(); }
                catch (Exception e) { error = e; }
                finally
                {
                    // Forms are closed in reverse order of opening, so dialogs and later windows
                    // close before the windows that opened them. The pump then lets their close
                    // handlers run.
                    foreach (Form form in Application.OpenForms.Cast<Form>().Reverse().ToList()) form.Close();
                    Pump(100);
                    done.Set();
                }
            });
            // If the three minutes run out, the body may still be occupying the UI thread, and
            // every later body waits behind it.
            if (!done.Wait(TimeSpan.FromMinutes(3))) throw new TimeoutException("the UI thread did not finish the test");
            // A TargetInvocationException from a reflected call is unwrapped to its inner
            // exception. Capture rethrows it with its original stack trace.
            if (error != null) ExceptionDispatchInfo.Capture(error is TargetInvocationException && error.InnerException != null ? error.InnerException : error).Throw();
        }

        public static void Pump(int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            do
            {
                // DoEvents runs at least once even for 0 ms, so a call such as Pump(0) still
                // processes pending messages.
                Application.DoEvents();
                Thread.Sleep(10);
            } while (watch.ElapsedMilliseconds < milliseconds);
        }

        /// <summary>Pumps until the condition holds, for at most the given time.</summary>
        public static bool Until(Func<bool> condition, int milliseconds = 10000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                // The condition is checked before each wait, so a condition that already holds
                // returns true without pumping.
                if (watch.ElapsedMilliseconds > milliseconds) return false;
                Pump(50);
            }
            return true;
        }

        public static T Get<T>(object target, string field)
        {
            // The cast throws if the field's value is not a T.
            return (T)Member(target.GetType(), field).GetValue(target);
        }

        public static object Call(object target, string method, params object[] args)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                // DeclaredOnly searches one type at a time, so the most derived declaration of the
                // name is found first. If no type has it, MissingMethodException is thrown.
                MethodInfo info = type.GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                if (info != null) return info.Invoke(target, args);
            }
            throw new MissingMethodException(target.GetType().Name, method);
        }

        /// <summary>Runs body on the UI thread, and the threads it starts, as on a machine set to the culture.</summary>
        public static void InCulture(string name, Action body)
        {
            CultureInfo saved = Thread.CurrentThread.CurrentCulture;
            // DefaultThreadCurrentCulture applies to threads that do not set their own culture. It
            // is set back to null afterwards so later tests start with the machine's culture.
            Thread.CurrentThread.CurrentCulture = CultureInfo.DefaultThreadCurrentCulture = new CultureInfo(name);
            try { body(); }
            finally { Thread.CurrentThread.CurrentCulture = saved; CultureInfo.DefaultThreadCurrentCulture = null; }
        }

        /// <summary>Raises KeyPress on the control as typing the key would.</summary>
        public static void Key(Control control, char key)
        {
            // OnKeyPress is protected, so it is invoked by reflection. The pump lets the key's
            // handlers finish.
            Call(control, "OnKeyPress", new KeyPressEventArgs(key));
            Pump(50);
        }

        /// <summary>Logs in through FrmLogin and returns the main window once its start has run.</summary>
        public static FrmMain Login(string name)
        {
            FrmLogin login = new FrmLogin();
            login.Show();
            Get<Control>(login, "teUserFullName").Text = name;
            Call(login, "btnLogin_Click", login, EventArgs.Empty);
            // Last takes the most recently opened main window, since a logout can leave an earlier
            // one hidden among the open forms.
            FrmMain main = Application.OpenForms.OfType<FrmMain>().Last();
            // The result of Until is not checked, so after 10 seconds the window is returned even
            // if its start has not finished.
            Until(() => Get<Control>(main, "btnStart").Enabled);
            return main;
        }

        /// <summary>Runs open (which shows a modal T) and acts on the dialog once it is shown, then closes it.</summary>
        public static void Dialog<T>(Action open, Action<T> act) where T : Form
        {
            // The error starts as "not shown", so if the dialog never becomes visible while open
            // runs, that error is thrown once open returns.
            Exception error = new InvalidOperationException(typeof(T).Name + " was not shown");
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (form == null || !form.Visible) return;
                // The timer is stopped before act runs, because act may pump messages and a
                // further tick would run act a second time.
                timer.Stop();
                error = null;
                try { act(form); }
                catch (Exception exception) { error = exception; }
                // Closing the dialog ends its modal loop, and this lets open return.
                form.Close();
            };
            timer.Start();
            open();
            // open has returned at this point, so the timer is disposed whether or not the dialog
            // appeared.
            timer.Dispose();
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        private static FieldInfo Member(Type type, string name)
        {
            // Private fields of a base class are not returned by GetField on a derived type, so
            // each base type is searched in turn.
            for (; type != null; type = type.BaseType)
            {
                FieldInfo info = type.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                if (info != null) return info;
            }
            throw new MissingFieldException(name);
        }

        private static void AnswerMessageBoxes()
        {
            // The open forms are copied to a list before the loop, so closing a box cannot change
            // the collection while it is being enumerated.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (form.Modal && form.GetType().Name == "MessageBoxForm")
                {
                    // The box's text is read from the private msgbox_text field when it exists;
                    // otherwise the window caption is recorded.
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    Messages.Add(text != null ? (string)text.GetValue(form) : form.Text);
                    // Setting DialogResult on a modal form closes it, and its ShowDialog returns
                    // this reply.
                    form.DialogResult = Reply;
                }
            }
        }
    }

    /// <summary>Plain SQL on the test databases, failing loudly.</summary>
    public static class Db
    {
        /// <summary>
        /// Query and Exec differ only in whether the resulting table is returned. Errors are not
        /// caught, so they propagate to the test.
        /// </summary>
        public static DataTable Query(string sql) => Fill("offline", sql);
        public static DataTable QueryOnline(string sql) => Fill("online", sql);
        public static void Exec(string sql) => Fill("offline", sql);
        public static void ExecOnline(string sql) => Fill("online", sql);

        /// <summary>Inserts one row into the local database and returns its pkid.</summary>
        public static int Insert(string table, string columns, string values)
        {
            // OUTPUT INSERTED.pkid makes the INSERT return the new key as a one-row table, which
            // is read from its first cell.
            return Conv.atoi32(Query($"INSERT INTO {table} ({columns}) OUTPUT INSERTED.pkid VALUES ({values})").Rows[0][0]);
        }

        /// <summary>
        /// The local date in yyyy-MM-dd form, as the tests write it into date columns.
        /// </summary>
        public static string Today => DateTime.Now.ToString("yyyy-MM-dd");

        private static DataTable Fill(string key, string sql)
        {
            DataTable table = new DataTable();
            // The connection string is read again for every statement, so any change written to
            // the ini file takes effect at once.
            string connection = new IniFile(Ui.IniPath).IniReadValue("DATABASE", key, "");
            using (SqlConnection sqlConnection = new SqlConnection(connection))
            {
                // SqlDataAdapter opens and closes the connection itself. A statement that returns
                // no rows leaves the table empty.
                new SqlDataAdapter(sql, sqlConnection).Fill(table);
            }
            return table;
        }
    }
}
