using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IBM.Data.DB2.iSeries;

namespace CaldaLio.Tests
{
    /// <summary>
    /// The stand-in server, reached the way CaldaLioGrid.initializeDbConnection reaches it.
    /// </summary>
    static class Server
    {
        public const string PgmLib = "DJPGM30";
        public const string DataLib = "DJDATA30";

        /// <summary>The server's user (and database); CALDALIO_USER names another one set up by setup.sh.</summary>
        public static readonly string User = Environment.GetEnvironmentVariable("CALDALIO_USER") ?? "caldalio";

        public static string Config(string password)
        {
            return "DataSource=localhost;UserID=" + User + ";Password=" + password + ";DefaultCollection=" + DataLib + ";LibraryList=" + PgmLib + ", " + DataLib;
        }

        public static iDB2Connection Open()
        {
            iDB2Connection cnn = new iDB2Connection(Config(User));
            cnn.Open();
            return cnn;
        }

        public static AuditActions Action(iDB2Connection cnn)
        {
            return new AuditActions(cnn, PgmLib, DataLib);
        }

        public static object Scalar(iDB2Connection cnn, string sql)
        {
            iDB2Command cmd = new iDB2Command(sql, cnn);
            return cmd.ExecuteScalar();
        }

        public static void Execute(iDB2Connection cnn, string sql)
        {
            iDB2Command cmd = new iDB2Command(sql, cnn);
            cmd.ExecuteNonQuery();
        }

        /// <summary>The commands the server's command log received after the given time, oldest first.</summary>
        public static List<string> CommandsSince(iDB2Connection cnn, DateTime since)
        {
            List<string> commands = new List<string>();
            iDB2Command cmd = new iDB2Command("select command from djpgm30.cmdlog where logged >= '" + since.ToString("yyyy-MM-dd HH:mm:ss.ffffff") + "' order by logged", cnn);
            iDB2DataReader dr = cmd.ExecuteReader();
            while (dr.Read())
                commands.Add(dr.GetString(0).Trim());
            dr.Close();
            return commands;
        }

        /// <summary>Loads the schemas and demo data again, so a test that changes them leaves the next one a fresh server.</summary>
        public static void Reset()
        {
            string script = Path.Combine(Root, "stubs", "server", "setup.sh");
            Process p = Process.Start(new ProcessStartInfo("bash", "\"" + script + "\" " + User) { UseShellExecute = false, RedirectStandardOutput = true });
            p.StandardOutput.ReadToEnd();
            p.WaitForExit();
        }

        public static string Root
        {
            get
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(dir, "README.md")))
                    dir = Path.GetDirectoryName(dir.TrimEnd('/'));
                return dir;
            }
        }
    }

    /// <summary>
    /// Answers the modal windows a path opens (message boxes and dialogs) from a timer on the test's
    /// thread, and keeps the text of each message box it meets (Mono draws it, in no control).
    /// </summary>
    sealed class Dialogs : IDisposable
    {
        private readonly Timer timer = new Timer();
        public readonly List<string> Messages;

        /// <param name="answer">Called for each new modal window; returns true when it has dealt with it.</param>
        public Dialogs(Func<Form, bool> answer, List<string> messages = null)
        {
            this.Messages = messages ?? new List<string>();
            this.timer.Interval = 200;
            this.timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.Modal && f.Visible && f.Tag as string != "answered")
                    {
                        if (IsMessageBox(f))
                            this.Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        if (answer(f))
                            f.Tag = "answered";
                    }
                }
            };
            this.timer.Start();
        }

        /// <summary>Answers each message box with the next of the given buttons (the last one from then on), keeping its text in texts.</summary>
        public static Dialogs Answer(List<string> texts, params string[] buttons)
        {
            return new Dialogs(f => IsMessageBox(f) && Press(f, buttons[Math.Min(texts.Count - 1, buttons.Length - 1)]), texts);
        }

        /// <summary>Clicks the given button on every message box.</summary>
        public static Dialogs Click(string button)
        {
            return Answer(new List<string>(), button);
        }

        public static bool IsMessageBox(Form f)
        {
            return f.GetType().FullName.StartsWith("System.Windows.Forms.MessageBox", StringComparison.Ordinal);
        }

        /// <summary>Clicks the button whose text is the given one, or the first button when it is null.</summary>
        public static bool Press(Form f, string text)
        {
            Button b = All(f).OfType<Button>().FirstOrDefault(x => text == null || x.Text.Replace("&", "") == text);
            if (b == null)
                return false;
            b.PerformClick();
            return true;
        }

        /// <summary>The control of the given name anywhere on the form.</summary>
        public static T Find<T>(Control f, string name) where T : Control
        {
            return (T)f.Controls.Find(name, true)[0];
        }

        public static IEnumerable<Control> All(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (Control g in All(child))
                    yield return g;
            }
        }

        public void Dispose()
        {
            this.timer.Stop();
            this.timer.Dispose();
        }
    }
}
