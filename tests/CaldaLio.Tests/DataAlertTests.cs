/*
 * Tests the dataAlert screens and jobs against the test server: scheduled reports, alert methods,
 * sent alerts, e-mail setup, the dataAlert run and the background job. xUnit builds a new instance
 * per test, so each test gets its own connection and a report folder that the constructor creates
 * and Dispose deletes and resets. Forms are driven through named controls found with Dialogs.Find,
 * and their effects are read back with SQL through Value. Runs that send mail are wrapped in an
 * Smtp instance, which points the settings at a local server for their duration. The tests rely on
 * the server starting with one schedule (id 1) and one alert (alertid 1).
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using CaldaLio.Properties;
using IBM.Data.DB2.iSeries;
using Xunit;

namespace CaldaLio.Tests
{
    /// <summary>
    /// The dataAlert windows and the background job, begun behind CaldaLioGrid's licence checks
    /// (which refuse with the stand-in server). Reports are written to a temporary folder.
    /// </summary>
    public class DataAlertTests : IDisposable
    {
        /// <summary>
        /// A saved report known to the server. Its output contains the "Journal Entry Time" heading
        /// checked below.
        /// </summary>
        private const string Saved = "Customer changes (last 7 days)";
        private const string Sql = "select custno, custname from demolib.customer order by custno";
        private readonly iDB2Connection cnn = Server.Open();
        /// <summary>
        /// Kept so Dispose, and the e-mail setup test, can put back the real report folder.
        /// </summary>
        private readonly string location = Settings.Default.dataAlertReportLocation;
        /// <summary>
        /// A fresh GUID per instance ("N" gives 32 hex digits, no dashes), so parallel or leftover
        /// folders never collide.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "talert-" + Guid.NewGuid().ToString("N"));

        public DataAlertTests()
        {
            Directory.CreateDirectory(this.folder);
            Settings.Default.dataAlertReportLocation = this.folder;
        }

        public void Dispose()
        {
            Settings.Default.dataAlertReportLocation = this.location;
            Directory.Delete(this.folder, true);
            // Undoes the rows each test adds, so the next test again sees only the seeded schedule
            // and alert.
            Server.Reset();
        }

        private void RunDataAlert()
        {
            new dataAlert(this.cnn, Server.Action(this.cnn), Server.DataLib).Run();
            // Every run must leave GUIERRLOG empty; otherwise a report that failed inside the job
            // would pass unnoticed.
            Assert.Equal(0, Server.Scalar(this.cnn, "Select count(*) from DJDATA30.GUIERRLOG"));
        }

        private string Value(string sql)
        {
            // Trim drops surrounding blanks so stored values compare equal to plain strings.
            return Server.Scalar(this.cnn, sql).ToString().Trim();
        }

        private frmScheduledReports OpenSchedules()
        {
            frmScheduledReports form = new frmScheduledReports(this.cnn, Server.Action(this.cnn), Server.DataLib);
            form.Show();
            return form;
        }

        /// <summary>Fills the form and clicks Add: a saved report when sql is null, else a custom one titled report.</summary>
        private static void Schedule(Form form, string report, string sql, string type, string day, string time, string recipients)
        {
            Dialogs.Find<CheckBox>(form, "chkCustomSQL").Checked = sql != null;
            if (sql == null)
                Dialogs.Find<ComboBox>(form, "cmbReport").SelectedItem = report;
            else
            {
                Dialogs.Find<TextBox>(form, "txtTitle").Text = report;
                Dialogs.Find<TextBox>(form, "txtSQL").Text = sql;
            }
            Dialogs.Find<ComboBox>(form, "cmbType").SelectedItem = type;
            Dialogs.Find<ComboBox>(form, "cmbDayToRun").SelectedItem = day;
            // Only the time of day matters. For example, "06:30" becomes today at 06:30.
            Dialogs.Find<DateTimePicker>(form, "dtpTime").Value = DateTime.Today + TimeSpan.Parse(time);
            Dialogs.Find<CheckBox>(form, "chkEmail").Checked = recipients != null;
            // A null recipient list means mail is switched off and the text box is cleared.
            Dialogs.Find<TextBox>(form, "txtRecipients").Text = recipients ?? "";
            Dialogs.Find<Button>(form, "btnAdd").PerformClick();
        }

        [Fact]
        public void ScheduleFormAddsListsSwitchesAndDeletes()
        {
            frmScheduledReports form = OpenSchedules();
            Schedule(form, Saved, null, "XLS", "Every Friday", "06:30", null);
            Schedule(form, "Big customers", Sql, "CSV", "Last day of the month", "18:30", "boss@example.com");
            DataGridView grid = Dialogs.Find<DataGridView>(form, "dgvSchedules");
            // The seeded schedule plus the two just added.
            Assert.Equal(3, grid.Rows.Count);
            // A saved report stores e-mail 0, empty recipients and SQL, and run flag Y. Its next
            // run stays at the minimum date 0001-01-01 00:00 until the job first handles it.
            Assert.Equal(Saved + "|XLS|0|||Every Friday|06:30|0001-01-01 00:00|Y",
                Value("Select report || '|' || type || '|' || email || '|' || recipients || '|' || sqlstmt || '|' || daytorun || '|' || to_char(timetorun, 'HH24:MI') || '|' || to_char(nextrun, 'YYYY-MM-DD HH24:MI') || '|' || run from DJDATA30.SCHREPORTS where id = 2"));
            // A custom report stores its title in the report column and its SQL in sqlstmt, with
            // e-mail 1.
            Assert.Equal("Big customers|CSV|1|boss@example.com|" + Sql + "|18:30",
                Value("Select report || '|' || type || '|' || email || '|' || recipients || '|' || sqlstmt || '|' || to_char(timetorun, 'HH24:MI') from DJDATA30.SCHREPORTS where id = 3"));

            // The on/off button acts on the current row, so row 2 (id 3) is selected before each
            // click. Two clicks take the flag from Y to N and back to Y.
            grid.CurrentCell = grid.Rows[2].Cells[0];
            Dialogs.Find<Button>(form, "btnRunOnOff").PerformClick();
            Assert.Equal("N", Value("Select run from DJDATA30.SCHREPORTS where id = 3"));
            grid.CurrentCell = grid.Rows[2].Cells[0];
            Dialogs.Find<Button>(form, "btnRunOnOff").PerformClick();
            Assert.Equal("Y", Value("Select run from DJDATA30.SCHREPORTS where id = 3"));

            // Row 1 is id 2. After deletion the remaining ids stay 1 and 3, because nothing is
            // renumbered.
            grid.CurrentCell = grid.Rows[1].Cells[0];
            using (Dialogs.Click("Yes"))
                Dialogs.Find<Button>(form, "btnDelete").PerformClick();
            Assert.Equal("1,3", Value("Select string_agg(id::text, ',' order by id) from DJDATA30.SCHREPORTS"));
            Assert.Equal(2, grid.Rows.Count);
            form.Close();
        }

        [Fact]
        public void SchedulesFromTheFormAreRunFirstTimeAndMovedToTheirNextRun()
        {
            frmScheduledReports form = OpenSchedules();
            // Both schedules are due at 00:00 today, so one dataAlert run handles them at once.
            Schedule(form, Saved, null, "TXT", "Everyday", "00:00", null);
            Schedule(form, "Big customers", Sql, "CSV", "Everyday", "00:00", "boss@example.com");
            form.Close();
            using (Smtp smtp = new Smtp())
            {
                RunDataAlert();
                string mail = smtp.Messages(1);
                Assert.Contains("To: boss@example.com", mail);
                Assert.Contains("Subject: dataAlert: Big customers", mail);
                // Attached gives "name: text". Newlines become spaces so the pattern can match the
                // CSV header and first row, 1001, across lines.
                Assert.Matches("^Big customers .*\\.CSV: .*CUSTNO,CUSTNAME 1001,Alpine Tools ", Smtp.Attached(mail).Replace("\n", " "));
            }
            // A schedule without mail writes its report to the folder, named after the report
            // followed by a space. Single demands exactly one such file.
            string report = Directory.GetFiles(this.folder, Saved + " *.TXT").Single();
            Assert.Contains("Journal Entry Time", File.ReadAllText(report));
            string tomorrow = DateTime.Today.AddDays(1).ToString("yyyy-MM-dd") + " 00:00";
            // The ids above 1 are the two added schedules. Each moves exactly one day ahead, to
            // tomorrow at 00:00.
            Assert.Equal(tomorrow + "|" + tomorrow, Value("Select string_agg(to_char(nextrun, 'YYYY-MM-DD HH24:MI'), '|') from DJDATA30.SCHREPORTS where id > 1"));
        }

        [Fact]
        public void FirstAndNextRunsFollowTheirDayRules()
        {
            string insert = "Insert into DJDATA30.SCHREPORTS (report, type, email, recipients, sqlstmt, daytorun, timetorun, nextrun, run) values ";
            // M, W and F are past due and switched on. O is past due but switched off. NM and NW
            // are switched off and have never been scheduled, since their next run is the minimum
            // date.
            Server.Execute(this.cnn, insert +
                "('M', 'TXT', 0, '', 'select 1 as one', 'Last day of the month', '2020-01-01 07:15:00', '2024-01-31 05:00:00', 'Y'), " +
                "('W', 'TXT', 0, '', 'select 1 as one', 'Every Monday', '2020-01-01 07:15:00', '2024-03-04 07:15:00', 'Y'), " +
                "('F', 'TXT', 0, '', 'select 1 as one', 'First day of the month', '2020-01-01 07:15:00', '2024-01-01 07:15:00', 'Y'), " +
                "('O', 'TXT', 0, '', 'select 1 as one', 'Everyday', '2020-01-01 07:15:00', '2024-01-01 07:15:00', 'N'), " +
                "('NM', 'TXT', 0, '', 'select 1 as one', 'Last day of the month', '2020-01-01 23:59:00', '0001-01-01 00:00:00', 'N'), " +
                "('NW', 'TXT', 0, '', 'select 1 as one', 'Every Wednesday', '2020-01-01 23:59:00', '0001-01-01 00:00:00', 'N')");
            RunDataAlert();

            Func<string, DateTime> next = r => DateTime.Parse(Value("Select to_char(nextrun, 'YYYY-MM-DD HH24:MI') from DJDATA30.SCHREPORTS where report = '" + r + "'"));
            // M was due at 05:00 on 2024-01-31. It moves one step from that stored date, not to
            // the current month, to the last day of the following month, 2024-02-29 (a leap year).
            // The time comes from timetorun (07:15), not from the old next run.
            Assert.Equal(new DateTime(2024, 2, 29, 7, 15, 0), next("M"));
            // 2024-03-04 is a Monday, so the next Monday is seven days later, 2024-03-11.
            Assert.Equal(new DateTime(2024, 3, 11, 7, 15, 0), next("W"));
            // First day of the month: 2024-01-01 becomes 2024-02-01.
            Assert.Equal(new DateTime(2024, 2, 1, 7, 15, 0), next("F"));
            // A switched-off schedule that already has a next run is left untouched.
            Assert.Equal(new DateTime(2024, 1, 1, 7, 15, 0), next("O"));
            // A never-scheduled monthly row gets the last day of the current month at its 23:59.
            // For example, with today 2024-05-10, June 1 minus one minute is 2024-05-31 23:59.
            Assert.Equal(new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(1).AddMinutes(-1), next("NM"));
            DateTime wednesday = next("NW");
            Assert.Equal(DayOfWeek.Wednesday, wednesday.DayOfWeek);
            // A never-scheduled weekly row gets the first Wednesday from today on, between 0 and 6
            // days ahead.
            Assert.InRange((wednesday.Date - DateTime.Today).Days, 0, 6);
            // Only M, W and F ran, one TXT file each. The switched-off rows produced no report
            // even where they received a next run.
            Assert.Equal(3, Directory.GetFiles(this.folder, "*.TXT").Length);
        }

        private frmAddAlert OpenAlerts()
        {
            // Unlike the other forms, this one also takes the program library.
            frmAddAlert form = new frmAddAlert(this.cnn, Server.Action(this.cnn), Server.PgmLib, Server.DataLib);
            form.Show();
            return form;
        }

        /// <summary>Adds alerts 2 (mail), 3 (mailed saved report), 5 (mailed SQL report) and 5 (SQL report file) through the form.</summary>
        private static void AddAlerts(frmAddAlert form)
        {
            // Each row holds the method index, recipients, report title and alert message. Indexes
            // 0, 1 and 2 are stored as methods 2, 3 and 5. The last row has no recipients, so its
            // report goes to a file.
            object[][] alerts =
            {
                new object[] { 0, "ops@example.com", "", "Disk nearly full" },
                new object[] { 1, "audit@example.com", "", "Customer file changed" },
                new object[] { 2, "boss@example.com", "Big customers", "Balances report" },
                new object[] { 2, "", "Quiet customers", "Balances on file" },
            };
            foreach (object[] a in alerts)
            {
                Dialogs.Find<ComboBox>(form, "cmbMethod").SelectedIndex = (int)a[0];
                Dialogs.Find<ComboBox>(form, "cmbReport").SelectedItem = Saved;
                // Only the mailed saved report uses HTML; the others use CSV.
                Dialogs.Find<ComboBox>(form, "cmbType").SelectedItem = (int)a[0] == 1 ? "HTML" : "CSV";
                Dialogs.Find<TextBox>(form, "txtTitle").Text = (string)a[2];
                Dialogs.Find<TextBox>(form, "txtSQL").Text = Sql;
                Dialogs.Find<TextBox>(form, "txtRecipients").Text = (string)a[1];
                Dialogs.Find<TextBox>(form, "txtMessage").Text = (string)a[3];
                Dialogs.Find<Button>(form, "btnAdd").PerformClick();
            }
        }

        [Fact]
        public void AlertFormAddsListsAndDeletes()
        {
            frmAddAlert form = OpenAlerts();
            AddAlerts(form);
            DataGridView grid = Dialogs.Find<DataGridView>(form, "dgvAlerts");
            Assert.Equal(5, grid.Rows.Count);
            // The parameters column packs each method's data. Method 2 holds the recipients.
            // Method 3 holds "report;type?recipients". Method 5 holds "title;type?sql|recipients".
            // These separators are why ';', '?' and '|' are refused in titles and '|' in SQL.
            Assert.Equal("2 ops@example.com Disk nearly full|3 " + Saved + ";HTML?audit@example.com Customer file changed|5 Big customers;CSV?" + Sql + "|boss@example.com Balances report",
                Value("Select string_agg(method || ' ' || parameters || ' ' || msgtext, '|' order by alertid) from DJDATA30.DJALRTMETH where alertid between 2 and 4"));

            // Row 4 is alertid 5, the file-only alert.
            grid.CurrentCell = grid.Rows[4].Cells[0];
            using (Dialogs.Click("Yes"))
                Dialogs.Find<Button>(form, "btnDelete").PerformClick();
            Assert.Equal("1,2,3,4", Value("Select string_agg(alertid::text, ',' order by alertid) from DJDATA30.DJALRTMETH"));
            Assert.Equal(4, grid.Rows.Count);
            form.Close();
        }

        [Fact]
        public void EntriesTheJobCouldNotSendOrParseAreRefused()
        {
            List<string> seen = new List<string>();
            frmScheduledReports schedules = OpenSchedules();
            frmAddAlert alerts = OpenAlerts();
            // Every message shown is recorded in seen and answered OK.
            using (Dialogs.Answer(seen, "OK"))
            {
                // Mail is switched on (an empty string, not null) but no recipients are given, so
                // the schedule is refused.
                Schedule(schedules, "Big customers", Sql, "CSV", "Everyday", "06:00", "");
                Dialogs.Find<ComboBox>(alerts, "cmbMethod").SelectedIndex = 2;
                // A ';' in the title would break the "title;type?sql" layout of method 5.
                Dialogs.Find<TextBox>(alerts, "txtTitle").Text = "Big;customers";
                Dialogs.Find<TextBox>(alerts, "txtSQL").Text = Sql;
                Dialogs.Find<TextBox>(alerts, "txtMessage").Text = "Balances";
                Dialogs.Find<Button>(alerts, "btnAdd").PerformClick();
                Dialogs.Find<TextBox>(alerts, "txtTitle").Text = "Big customers";
                // A '|' in the SQL would break the split between SQL and recipients.
                Dialogs.Find<TextBox>(alerts, "txtSQL").Text = "select 'a|b' as x";
                Dialogs.Find<Button>(alerts, "btnAdd").PerformClick();
            }
            Assert.Equal(new[] { "Please enter the e-mail recipients", "Please enter a title without ';', '?' or '|' and an SQL statement without '|'",
                                 "Please enter a title without ';', '?' or '|' and an SQL statement without '|'" }, seen);
            // Neither form stored anything: one schedule and one alert remain.
            Assert.Equal("1 1", Value("Select (Select count(*) from DJDATA30.SCHREPORTS) || ' ' || (Select count(*) from DJDATA30.DJALRTMETH)"));
            schedules.Close();
            alerts.Close();
        }

        [Fact]
        public void WaitingAlertsFromTheFormAreSentAndMarked()
        {
            frmAddAlert form = OpenAlerts();
            AddAlerts(form);
            form.Close();
            // Queues a waiting ('W') send for each added alert. The timestamps 2024-05-02 to
            // 2024-05-05 are built from the alertid, so send order follows alertid.
            Server.Execute(this.cnn, "Insert into DJDATA30.DJALRTSEND select alertid, '2024-05-0' || alertid || ' 10:00:00.000000', method, 'W' from DJDATA30.DJALRTMETH where alertid > 1");
            using (Smtp smtp = new Smtp())
            {
                RunDataAlert();
                // Alert 5 mails nothing, so three messages are expected. Splitting after three
                // ends leaves four pieces, the last being the text after the final end marker.
                string[] mails = smtp.Messages(3).Split(new[] { "END MESSAGE" }, StringSplitOptions.None);
                Assert.Equal(4, mails.Length);
                Assert.Contains("To: ops@example.com", mails[0]);
                Assert.Contains("Subject: ALERT: Disk nearly full", mails[0]);
                Assert.Contains("To: audit@example.com", mails[1]);
                Assert.Contains("Subject: ALERT: Customer file changed", mails[1]);
                Assert.Matches("^" + Regex.Escape(Saved) + " .*\\.HTML: .*Journal Entry Time", Smtp.Attached(mails[1]).Replace("\n", " "));
                Assert.Contains("To: boss@example.com", mails[2]);
                Assert.Contains("Subject: dataAlert: Big customers", mails[2]);
                Assert.Matches("^Big customers .*\\.CSV: .*1008,Harbor Cafe", Smtp.Attached(mails[2]).Replace("\n", " "));
            }
            // The alert without recipients writes its report to the folder instead of mailing it.
            Assert.Single(Directory.GetFiles(this.folder, "Quiet customers *.CSV"));
            // The seeded sent row plus the four queued ones, all now marked S.
            Assert.Equal("SSSSS", Value("Select string_agg(status, '' order by \"TIMESTAMP\") from DJDATA30.DJALRTSEND"));
        }

        [Fact]
        public void SentAlertsListsEachAlertWithItsMessageAndStatus()
        {
            // Adds a waiting send for alert 1. The timestamp is stored as text down to
            // microseconds, the form the TIMESTAMP column holds.
            Server.Execute(this.cnn, "Insert into DJDATA30.DJALRTSEND values (1, to_char(localtimestamp, 'YYYY-MM-DD HH24:MI:SS.US'), 2, 'W')");
            frmSentAlerts form = new frmSentAlerts(this.cnn, Server.Action(this.cnn), Server.DataLib);
            form.Show();
            DataGridView grid = Dialogs.Find<DataGridView>(form, "dgvAlerts");
            // Each sent row shows its status with the message text of its alert. The new waiting
            // row comes before the seeded sent one.
            Assert.Equal(new[] { "W Invalid sign-on attempts on DEMOSYS", "S Invalid sign-on attempts on DEMOSYS" },
                grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["STATUS"].Value.ToString().Trim() + " " + r.Cells["MSGTEXT"].Value));
            form.Close();
        }

        private static string[] EmailSettings()
        {
            Settings s = Settings.Default;
            // The six settings as text, in the same order as the form's five text boxes followed
            // by the SSL box.
            return new[] { s.dataAlertEmailFrom, s.dataAlertSMTPServer, s.dataAlertSMTPPort.ToString(), s.dataAlertEmailUser, s.dataAlertEmailPassword, s.dataAlertEmailSSL.ToString() };
        }

        [Fact]
        public void EmailSetupLoadsAndSavesTheSixSettings()
        {
            string[] before = EmailSettings();
            string[] names = { "txtFrom", "txtServer", "txtPort", "txtUser", "txtPassword" };
            // SSL is flipped so the save provably changes it.
            string[] after = { "alerts@example.com", "mail.example.com", "587", "mailer", "s3cret", (!bool.Parse(before[5])).ToString() };
            // Saving on the form persists all settings, so the real report folder is put back
            // first to keep the temporary folder out of the stored settings.
            Settings.Default.dataAlertReportLocation = this.location;
            try
            {
                frmEmailSetup form = new frmEmailSetup();
                form.Show();
                Assert.Equal(before, names.Select(n => Dialogs.Find<TextBox>(form, n).Text).Concat(new[] { Dialogs.Find<CheckBox>(form, "chkSSL").Checked.ToString() }));
                for (int i = 0; i < names.Length; i++)
                    Dialogs.Find<TextBox>(form, names[i]).Text = after[i];
                Dialogs.Find<CheckBox>(form, "chkSSL").Checked = bool.Parse(after[5]);
                Dialogs.Find<Button>(form, "btnSave").PerformClick();
                // A successful save closes and disposes the form.
                Assert.True(form.IsDisposed);
                // Reload drops the in-memory values and reads the stored ones, proving the six
                // values were written out.
                Settings.Default.Reload();
                Assert.Equal(after, EmailSettings());
            }
            finally
            {
                // The form saved the test values, so the originals are written back and saved
                // again, even when an assertion failed.
                Settings.Default.dataAlertEmailFrom = before[0];
                Settings.Default.dataAlertSMTPServer = before[1];
                Settings.Default.dataAlertSMTPPort = int.Parse(before[2]);
                Settings.Default.dataAlertEmailUser = before[3];
                Settings.Default.dataAlertEmailPassword = before[4];
                Settings.Default.dataAlertEmailSSL = bool.Parse(before[5]);
                Settings.Default.Save();
            }
        }

        [Fact]
        public void BackgroundJobDoesNotStartWithoutALicence()
        {
            backgroundJob job = new backgroundJob(this.cnn, Server.Action(this.cnn), Server.DataLib);
            // As a background thread, a job that hangs cannot keep the test process alive; Join
            // waits at most 20 seconds.
            Thread thread = new Thread(job.Run) { IsBackground = true };
            thread.Start();
            Assert.True(thread.Join(20000));
            Assert.False(job.isRunning());
            // With no licence the job stops before scheduling, so schedule 1 keeps the minimum
            // next-run date.
            Assert.Equal("0001-01-01", Value("Select to_char(nextrun, 'YYYY-MM-DD') from DJDATA30.SCHREPORTS where id = 1"));
        }
    }
}
