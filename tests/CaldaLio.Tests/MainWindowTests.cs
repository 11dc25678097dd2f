/*
 * Drives the main window inside the test process through reflection and the Dialogs helper, and
 * checks what its ribbon items and row menu do against the server that Server reaches. Each test
 * calls Start first. Start answers the connection dialog, shows the window and waits for its
 * background thread and first-load worker, so later steps see a settled list. Row menu tests pick
 * a row with Select, invoke the window's private click handler and read back the commands the
 * server logged after a timestamp taken just before the call. Tests that change a job's or the
 * server's status put it back in a finally block. Dispose reloads settings, disposes other forms
 * and closes the window.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CaldaLio.Properties;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using IBM.Data.DB2.iSeries;
using Xunit;

namespace CaldaLio.Tests
{
    /// <summary>
    /// The main window as the program starts it, its ribbon items and its row menu.
    /// </summary>
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// The tests' own connection for setting up and inspecting server rows, separate from the
        /// window's connection; Dispose closes it.
        /// </summary>
        private readonly iDB2Connection cnn = Server.Open();
        /// <summary>
        /// Set by Start; stays null in tests that never start the window, which Dispose checks
        /// before closing it.
        /// </summary>
        private CaldaLioGrid grid;

        /// <summary>Starts the main window the way Program does: splash, connection dialog, then Show.</summary>
        private void Start(bool firstTime = false)
        {
            // Set before the window is built so the tests can see whether help opens at start;
            // Dispose reloads settings, so the value never outlives the test.
            Settings.Default.FirstTime = firstTime;
            // A failed connection's message is answered too, so the process ends instead of waiting.
            using (new Dialogs(f => f is frmConnectionSettings ? Connect(f, "localhost") : Dialogs.IsMessageBox(f) && Dialogs.Press(f, null)))
                this.grid = new CaldaLioGrid();
            this.grid.Show();
            // The background job checks its licence on the window's connection; let it finish first.
            ((Thread)Field(this.grid, "bjThread")).Join();
            // Refresh reloads only once the first load's progress worker has finished.
            while (((System.ComponentModel.BackgroundWorker)Field(this.grid, "backgroundWorker1")).IsBusy)
                Pump(50);
        }

        /// <summary>
        /// Fills the connection dialog and presses OK, returning Press's result so the method can
        /// serve directly as a Dialogs predicate that marks the form as handled.
        /// </summary>
        private static bool Connect(Form f, string system)
        {
            Dialogs.Find<TextBox>(f, "txtSystem").Text = system;
            Dialogs.Find<TextBox>(f, "txtUserID").Text = Server.User;
            Dialogs.Find<TextBox>(f, "txtPassword").Text = Server.User;
            return Dialogs.Press(f, "OK");
        }

        public void Dispose()
        {
            // Tests change settings in memory only; a form that saves them must not save those changes.
            Settings.Default.Reload();
            // Every other open form is disposed first; the window itself is left out so that it
            // goes through its own close path below.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != this.grid).ToList())
                f.Dispose();
            // Skipped when Start never ran or the test already closed and disposed the window.
            if (this.grid != null && !this.grid.IsDisposed)
            {
                // "No" answers the question the window asks on close; the closing test shows that
                // only No disposes it, while Yes merely hides it.
                using (Dialogs.Click("No"))
                    this.grid.Close();
            }
            this.cnn.Close();
        }

        /// <summary>
        /// Finds a private instance field on the object's runtime type; a wrong name makes GetField
        /// return null and the GetValue call throw.
        /// </summary>
        private static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        private static void Call(object o, string name)
        {
            // Handlers take (object, EventArgs), so a null sender and EventArgs.Empty are passed.
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Waits about ms milliseconds while processing window messages every 20 ms, so timers,
        /// BeginInvoke callbacks and worker completions still run; Pump(50) runs DoEvents three
        /// times (at 0, 20 and 40 ms).
        /// </summary>
        private static void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>Clicks the first gallery item with this caption on the ribbon's pages.</summary>
        private void Ribbon(string caption)
        {
            RibbonControl ribbon = (RibbonControl)Field(this.grid, "ribbonControl1");
            foreach (BarItem item in ribbon.Pages.SelectMany(p => p.Groups).SelectMany(g => g.ItemLinks))
            {
                RibbonGalleryBarItem gallery = item as RibbonGalleryBarItem;
                // Only gallery items are searched; other bar items give null and are passed over.
                GalleryItem entry = gallery == null ? null : gallery.Gallery.Groups.SelectMany(g => g.Items).FirstOrDefault(i => i.Caption == caption);
                if (entry != null)
                {
                    gallery.PerformGalleryItemClick(entry);
                    return;
                }
            }
            // An unknown caption fails the test at once rather than doing nothing.
            throw new ArgumentException(caption);
        }

        private GridView View
        {
            // The list's main view, looked up again on every use.
            get { return (GridView)((GridControl)Field(this.grid, "gridControl2")).MainView; }
        }

        private List<string> Column(string field)
        {
            // Values are trimmed because fields such as FILENAM come back padded with blanks; a
            // null cell would throw here.
            return Enumerable.Range(0, this.View.RowCount).Select(i => this.View.GetRowCellValue(i, field).ToString().Trim()).ToList();
        }

        /// <summary>Selects the file's row and keeps it for the row menu, as gridView1_ShowGridMenu does on a right click.</summary>
        private void Select(string fileName)
        {
            // -1 when the file is not listed, which makes the Rows lookup below throw.
            int row = this.Column("FILENAM").IndexOf(fileName);
            DataGridView dgv = Dialogs.All((GridControl)Field(this.grid, "gridControl2")).OfType<DataGridView>().First();
            // The row's first visible cell is used, because a DataGridView refuses a hidden cell
            // as its current cell.
            dgv.CurrentCell = dgv.Rows[row].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            // The row menu handlers read the window's view and selectRows fields, so both are set
            // here as a right click would set them; selectRows is read only after the current cell
            // has moved.
            typeof(CaldaLioGrid).GetField("view", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(this.grid, this.View);
            typeof(CaldaLioGrid).GetField("selectRows", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(this.grid, this.View.GetSelectedRows());
        }

        /// <summary>Runs a row menu item on a file and returns the commands the server received.</summary>
        private List<string> RowMenu(string fileName, string handler)
        {
            this.Select(fileName);
            // Taken before the handler so CommandsSince returns only the commands this call
            // caused; an empty list means nothing was sent.
            DateTime since = DateTime.Now;
            Call(this.grid, handler);
            return Server.CommandsSince(this.cnn, since);
        }

        /// <summary>Runs a row menu item while the file's job has the given status.</summary>
        private List<string> RowMenuWithStatus(string fileName, string status, string handler)
        {
            // Job 1 is CUSTOMER's job (its start and stop commands carry JOBID(1)); the finally
            // block restores 'R', the status the other tests expect.
            Server.Execute(this.cnn, "update DJDATA30.DJCAPJOB set STATUS = '" + status + "' where JOBID = 1");
            try
            {
                return this.RowMenu(fileName, handler);
            }
            finally
            {
                Server.Execute(this.cnn, "update DJDATA30.DJCAPJOB set STATUS = 'R' where JOBID = 1");
            }
        }

        private static T Open<T>() where T : Form
        {
            // Single fails the test unless exactly one form of that type is open.
            return Application.OpenForms.OfType<T>().Single();
        }

        /// <summary>Runs xdotool on the test's display (for 20 seconds at most) and returns the first line it printed.</summary>
        private static string Xdotool(string arguments)
        {
            // Wrapped in timeout so a search that never matches cannot hang the run; a timed-out
            // call exits nonzero and fails the assertion below.
            Process p = Process.Start(new ProcessStartInfo("timeout", "20 xdotool " + arguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            // Error output is read and discarded in the background so a full error pipe cannot
            // stall xdotool while its output is read to the end.
            p.ErrorDataReceived += (s, e) => { };
            p.BeginErrorReadLine();
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);
            // A search can print several window ids; only the first is used.
            return output.Split('\n')[0].Trim();
        }

        [Fact]
        public void AWrongPasswordShowsTheConnectionErrorAndEndsTheProgram()
        {
            // The program runs as its own process under mono because this path ends the process,
            // with exit code 255.
            Process program = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CaldaLio.exe") + "\"") { UseShellExecute = false });
            try
            {
                // Keys go to the program's windows themselves, so the X input focus stays where it is.
                string dialog = Xdotool("search --sync --name \"Databeam - Connection\"");
                // Fields are filled in tab order: system, user, then a wrong password, and Return
                // submits.
                Xdotool("type --window " + dialog + " localhost");
                Xdotool("key --window " + dialog + " Tab");
                Xdotool("type --window " + dialog + " " + Server.User);
                Xdotool("key --window " + dialog + " Tab");
                Xdotool("type --window " + dialog + " wrong");
                Xdotool("key --window " + dialog + " Return");
                // The inner call waits for the connection error box; Return dismisses it, after
                // which the program should exit.
                Xdotool("key --window " + Xdotool("search --sync --name \"Database connection request to the server failed\"") + " Return");
                Assert.True(program.WaitForExit(20000));
                Assert.Equal(255, program.ExitCode);
            }
            finally
            {
                // Killed only when still running, so a failed assertion leaves no stray process.
                if (!program.HasExited)
                    program.Kill();
            }
        }

        [Fact]
        public void StartListsTheAuditedFilesAndOpensHelpWhileFirstTimeIsOn()
        {
            this.Start(true);
            Assert.True(this.grid.Visible);
            Assert.Equal("Databeam - localhost", ((RibbonControl)Field(this.grid, "ribbonControl1")).ApplicationCaption);
            // Sorted, because only which files are listed is checked, not their order.
            Assert.Equal(new[] { "CUSTOMER", "ORDERS", "QAUDJRN_PW" }, this.Column("FILENAM").OrderBy(s => s));
            // Help opens a little after start, so messages are pumped for 1.5 s before looking for
            // it.
            Pump(1500);
            Assert.True(Open<frmFirstUse>().Visible);
        }

        [Fact]
        public void HelpOpensFromTheRibbonAndNotAtStartWhenFirstTimeIsOff()
        {
            this.Start();
            Pump(1500);
            // The same wait as in the first-time test, so an absent help form is not just early.
            Assert.Empty(Application.OpenForms.OfType<frmFirstUse>());
            this.Ribbon("Help");
            Assert.True(Open<frmFirstUse>().Visible);
        }

        [Fact]
        public void RefreshReadsTheListAgain()
        {
            this.Start();
            // Changed on the server behind the window's back, so only a reload can show the new
            // status.
            Server.Execute(this.cnn, "update DJDATA30.DJCAPJOB set STATUS = 'I' where JOBID = 1");
            try
            {
                this.Ribbon("Refresh");
                // The CUSTOMER row is found by name because row order is not fixed.
                Assert.Equal("Inactive", this.Column("CASE")[this.Column("FILENAM").IndexOf("CUSTOMER")]);
            }
            finally
            {
                Server.Execute(this.cnn, "update DJDATA30.DJCAPJOB set STATUS = 'R' where JOBID = 1");
            }
        }

        [Fact]
        public void PrintPreviewShowsTheListInLandscape()
        {
            this.Start();
            string text = null;
            bool landscape = false;
            // GetTempFileName creates the file; the preview's export writes its text into it.
            string path = Path.GetTempFileName();
            // The predicate reads the preview's orientation and text while it is open, then closes
            // it so that the ribbon click can return.
            using (new Dialogs(f =>
            {
                DevExpress.XtraPrinting.Preview.PrintPreviewRibbonFormEx preview = f as DevExpress.XtraPrinting.Preview.PrintPreviewRibbonFormEx;
                if (preview == null)
                    return false;
                landscape = preview.PrintingSystem.PageSettings.Landscape;
                preview.PrintingSystem.ExportToText(path);
                text = File.ReadAllText(path);
                preview.Close();
                return true;
            }))
            {
                this.Ribbon("Print preview");
            }
            // Deleted before the assertions so a failure leaves no file behind.
            File.Delete(path);
            Assert.True(landscape);
            Assert.Contains("QAUDJRN_PW", text);
            Assert.Contains("Customer master", text);
        }

        [Fact]
        public void ChangeConnectionReconnectsAndCancelKeepsTheOldConnection()
        {
            this.Start();
            RibbonControl ribbon = (RibbonControl)Field(this.grid, "ribbonControl1");
            // Cancel on the dialog must keep the old connection, which the caption and the server
            // status check below confirm.
            using (new Dialogs(f => f is frmConnectionSettings && Dialogs.Press(f, "Cancel")))
                this.Ribbon("Change connection");
            Assert.Equal("Databeam - localhost", ribbon.ApplicationCaption);
            using (Dialogs dialogs = Dialogs.Click("OK"))
            {
                this.Ribbon("Server status");
                // No message at all means the status query still succeeded on the kept connection.
                Assert.Empty(dialogs.Messages);
            }

            // A status changed before reconnecting shows the new connection reloads the list.
            Server.Execute(this.cnn, "update DJDATA30.DJCAPJOB set STATUS = 'I' where JOBID = 1");
            try
            {
                using (new Dialogs(f => f is frmConnectionSettings && Connect(f, "127.0.0.1")))
                    this.Ribbon("Change connection");
                Assert.Equal("Databeam - 127.0.0.1", ribbon.ApplicationCaption);
                Assert.Equal("Inactive", this.Column("CASE")[this.Column("FILENAM").IndexOf("CUSTOMER")]);
            }
            finally
            {
                Server.Execute(this.cnn, "update DJDATA30.DJCAPJOB set STATUS = 'R' where JOBID = 1");
            }
        }

        [Fact]
        public void LicensingShowsInfoAndExpiryAndRefusesAKey()
        {
            this.Start();
            this.Ribbon("Licensing information");
            frmLicense license = Open<frmLicense>();
            // The expected serial is read from the server itself and trimmed, as stored values may
            // be padded.
            Assert.Equal("Serial number: " + Server.Scalar(this.cnn, "select SERIAL from DJPGM30.SYSINFO").ToString().Trim(), Dialogs.Find<Label>(license, "lblSerial").Text);
            for (int feature = 11; feature <= 15; feature++)
                Assert.EndsWith(": No valid license key has been entered.", Dialogs.Find<Label>(license, "lblFeature" + feature).Text);

            // A key the server rejects; the error must show both in a message box and in the
            // form's label.
            Dialogs.Find<TextBox>(license, "txtLicenseKey").Text = "ABCD-1234";
            using (Dialogs dialogs = Dialogs.Click("OK"))
            {
                Dialogs.Find<Button>(license, "btnApply").PerformClick();
                Assert.Equal(new[] { "Invalid license key" }, dialogs.Messages);
            }
            Assert.Equal("Invalid license key", Dialogs.Find<Label>(license, "lblLicenseMessage").Text);
        }

        [Fact]
        public void ServerStatusShowsTheServersAnswers()
        {
            this.Start();
            // With SRVSTATUS '1' the status form must report Inactive; the finally block puts the
            // previous value back.
            Server.Execute(this.cnn, "update DJPGM30.SYSINFO set SRVSTATUS = '1'");
            try
            {
                this.Ribbon("Server status");
                frmServerStatus status = Open<frmServerStatus>();
                Assert.Equal("Server: Inactive", Dialogs.Find<Label>(status, "lblServerStatus").Text);
                Assert.Equal("Release: V3R0M0", Dialogs.Find<Label>(status, "lblRelease").Text);
                Assert.Equal("OS release: V7R5M0", Dialogs.Find<Label>(status, "lblOSRelease").Text);
            }
            finally
            {
                Server.Execute(this.cnn, "update DJPGM30.SYSINFO set SRVSTATUS = '0 '");
            }
        }

        [Fact]
        public void AddFileToAuditSendsAddCaptureWithTheChosenColumnsAndEntryTypes()
        {
            this.Start();
            // Filled inside the predicate while the columns dialog is open and checked after all
            // dialogs are closed.
            List<string> fileColumns = null;
            DateTime since = DateTime.Now;
            using (new Dialogs(f =>
            {
                if (f is frmAddAudit)
                {
                    Dialogs.Find<TextBox>(f, "txtLibrary").Text = "demolib";
                    Dialogs.Find<TextBox>(f, "txtFile").Text = "orders";
                    // Outside this tick, so the timer can answer the columns dialog this opens.
                    f.BeginInvoke(new Action(() =>
                    {
                        Dialogs.Find<Button>(f, "btnColumns").PerformClick();
                        Dialogs.Find<Button>(f, "btnAdd").PerformClick();
                    }));
                    return true;
                }
                if (f is frmAddAuditColumns)
                {
                    // The file columns the dialog offers by default, which all end up in FILECOLS.
                    fileColumns = Dialogs.Find<ListBox>(f, "lbFileColumnsToDisplay").Items.Cast<string>().ToList();
                    ListBox header = Dialogs.Find<ListBox>(f, "lbHeaderColumnsToDisplay");
                    // Removing Object is why DJHDOBJECT is missing from HDRCOLS here, while the
                    // ADDSECURTY command below keeps it.
                    header.SelectedItem = "Object";
                    Dialogs.Find<Button>(f, "btnRemoveHeaderColumn").PerformClick();
                    // RCD off, UP and DL on gives ENTTYPS(DL UP) in the command.
                    Dialogs.Find<CheckBox>(f, "chkRCD").Checked = false;
                    Dialogs.Find<CheckBox>(f, "chkUP").Checked = true;
                    Dialogs.Find<CheckBox>(f, "chkDL").Checked = true;
                    return Dialogs.Press(f, "Save");
                }
                return false;
            }))
            {
                this.Ribbon("Add File to Audit");
            }
            Assert.Equal(new[] { "ORDNO", "CUSTNO", "ORDDATE", "AMOUNT" }, fileColumns);
            // Library and file were typed in lower case and go out in upper case.
            Assert.Equal(new[] { "DJPGM30/ADDCAPTURE FILE(DEMOLIB/ORDERS) HDRCOLS(DJHDRTVTS DJHDCNTRRN DJHDJOBNAM DJHDJOBUSR DJHDJOBNUM DJHDPGMNAM DJHDUSRPRF DJHDJRNCOD DJHDENTTYP DJHDSYSNAM) FILECOLS(ORDNO CUSTNO ORDDATE AMOUNT) ENTTYPS(DL UP)" },
                Server.CommandsSince(this.cnn, since));
        }

        [Fact]
        public void AddSecurityStopsAtTheLicenceAndItsFormSendsAddSecurty()
        {
            this.Start();
            // Without a dataSecurity licence the item only shows a message and opens no form.
            using (Dialogs dialogs = Dialogs.Click("OK"))
            {
                this.Ribbon("Add Security File to Audit");
                Assert.StartsWith("You do not have a valid dataSecurity license", Assert.Single(dialogs.Messages));
            }
            Assert.Empty(Application.OpenForms.OfType<frmAddSecurity>());

            // Behind the check: the form as addSecurity constructs it.
            frmAddSecurity form = new frmAddSecurity(this.cnn, Server.Action(this.cnn), Server.PgmLib, Server.DataLib);
            form.Show();
            ComboBox entryType = Dialogs.Find<ComboBox>(form, "cmbEntryType");
            // The entry starting with PW gives ENTTYP(PW) and makes QAUDJRN_PW the file whose
            // columns are read.
            entryType.SelectedItem = entryType.Items.Cast<string>().Single(s => s.StartsWith("PW", StringComparison.Ordinal));
            // A column description with no field name: the error is logged to GUIERRLOG and shown.
            using (Dialogs dialogs = new Dialogs(f =>
            {
                if (f is frmAddAuditColumns)
                    Dialogs.Find<ListBox>(f, "lbFileColumnsToDisplay").Items.Add("No such field");
                // Saves the columns form and presses OK on any other form, which here is the error
                // message.
                return Dialogs.Press(f, f is frmAddAuditColumns ? "Save" : "OK");
            }))
            {
                Dialogs.Find<Button>(form, "btnColumns").PerformClick();
                Assert.StartsWith("The columns of QAUDJRN_PW could not be read.", Assert.Single(dialogs.Messages));
            }
            Assert.Equal(1, Server.Scalar(this.cnn, "Select count(*) from DJDATA30.GUIERRLOG where errclass = 'frmAddSecurity'"));
            // Second try with the default columns only, which succeeds and fills FILECOLS.
            using (new Dialogs(f => f is frmAddAuditColumns && Dialogs.Press(f, "Save")))
                Dialogs.Find<Button>(form, "btnColumns").PerformClick();
            DateTime since = DateTime.Now;
            Dialogs.Find<Button>(form, "btnAdd").PerformClick();
            Assert.Equal(new[] { "DJPGM30/ADDSECURTY ENTTYP(PW) HDRCOLS(DJHDRTVTS DJHDCNTRRN DJHDJOBNAM DJHDJOBUSR DJHDJOBNUM DJHDPGMNAM DJHDOBJECT DJHDUSRPRF DJHDJRNCOD DJHDENTTYP DJHDSYSNAM) FILECOLS(PWTYPE PWUSRN PWDEVN PWRADR)" },
                Server.CommandsSince(this.cnn, since));
        }

        [Fact]
        public void StartStopStopsARunningJobStartsAnInactiveOneAndRefusesOtherStatuses()
        {
            this.Start();
            // With the warning on, every start or stop first goes through frmStartStopJobWarning.
            Settings.Default.StartStopWarning = true;
            using (new Dialogs(f => f is frmStartStopJobWarning && Dialogs.Press(f, "Proceed")))
            {
                // The running CUSTOMER job is stopped; the security file below is started with its
                // own command.
                Assert.Equal(new[] { "DJPGM30/STPCOLLECT JOBID(1)" }, this.RowMenu("CUSTOMER", "menuItem7_Click"));
                Assert.Equal(new[] { "DJPGM30/STRSECURTY ENTTYP(PW)" }, this.RowMenu("QAUDJRN_PW", "menuItem7_Click"));
            }
            // Proceed on the warning and OK on anything else, so the refusal message is caught in
            // Messages.
            using (Dialogs dialogs = new Dialogs(f => Dialogs.Press(f, f is frmStartStopJobWarning ? "Proceed" : "OK")))
            {
                // ORDERS is not journaled, so nothing is sent.
                Assert.Empty(this.RowMenu("ORDERS", "menuItem7_Click"));
                Assert.Equal(new[] { "Cannot start/stop a job in status \"File not journaled\"" }, dialogs.Messages);
            }
            using (new Dialogs(f => f is frmStartStopJobWarning && Dialogs.Press(f, "Cancel")))
                Assert.Empty(this.RowMenu("CUSTOMER", "menuItem7_Click"));

            Settings.Default.StartStopWarning = false;
            // Warning off and job status 'r': the handler acts at once and starts the job.
            Assert.Equal(new[] { "DJPGM30/STRCOLLECT JOBID(1)" }, this.RowMenuWithStatus("CUSTOMER", "r", "menuItem7_Click"));
        }

        [Fact]
        public void DeleteSendsDltCaptureOrDltSecurtyAfterTheWarning()
        {
            this.Start();
            Settings.Default.DeleteWarning = true;
            using (new Dialogs(f => f is frmDeleteJobWarning && Dialogs.Press(f, "Cancel")))
                Assert.Empty(this.RowMenu("CUSTOMER", "menuItem2_Click"));
            using (new Dialogs(f => f is frmDeleteJobWarning && Dialogs.Press(f, "Proceed")))
                Assert.Equal(new[] { "DJPGM30/DLTSECURTY ENTTYP(PW)" }, this.RowMenu("QAUDJRN_PW", "menuItem2_Click"));
            Settings.Default.DeleteWarning = false;
            // With the warning off, the delete goes out without asking.
            Assert.Equal(new[] { "DJPGM30/DLTCAPTURE JOBID(1)" }, this.RowMenu("CUSTOMER", "menuItem2_Click"));
        }

        [Fact]
        public void CreateJournalJournalsOnlyAFileNotJournaled()
        {
            this.Start();
            // ORDERS, not yet journaled, gets STRCAPJRN with its unique id 2.
            Assert.Equal(new[] { "DJPGM30/STRCAPJRN UNIQUEID(2) JOURNAL(*CRT)" }, this.RowMenu("ORDERS", "menuItem10_Click"));
            using (Dialogs dialogs = Dialogs.Click("OK"))
            {
                // CUSTOMER is journaled already, so only a message appears and nothing is sent.
                Assert.Empty(this.RowMenu("CUSTOMER", "menuItem10_Click"));
                Assert.Equal(new[] { "File is already journaled" }, dialogs.Messages);
            }
        }

        [Fact]
        public void DataAlertItemsStopAtTheLicenceAndEmailSetupOpens()
        {
            this.Start();
            // Each of the three dataAlert items is refused with its own message and opens no form,
            // while Email Setup has no licence check.
            using (Dialogs dialogs = Dialogs.Click("OK"))
            {
                this.Ribbon("Automated Report Schedule");
                this.Ribbon("Add/view alerts");
                this.Ribbon("View sent alerts");
                Assert.Equal(3, dialogs.Messages.Count);
                Assert.All(dialogs.Messages, m => Assert.StartsWith("You do not have a valid dataAlert license", m));
            }
            Assert.Empty(Application.OpenForms.OfType<frmScheduledReports>());
            Assert.Empty(Application.OpenForms.OfType<frmAddAlert>());
            Assert.Empty(Application.OpenForms.OfType<frmSentAlerts>());
            this.Ribbon("Email Setup");
            Assert.True(Open<frmEmailSetup>().Visible);
        }

        [Fact]
        public void ClosingAsksWhetherToKeepRunningAndTheTrayIconRestores()
        {
            this.Start();
            // Cancel leaves the window shown.
            using (Dialogs.Click("Cancel"))
                this.grid.Close();
            Assert.True(this.grid.Visible);
            // Yes hides the window but keeps it alive, running in the tray.
            using (Dialogs.Click("Yes"))
                this.grid.Close();
            Assert.False(this.grid.Visible);
            Assert.False(this.grid.IsDisposed);

            // A tray icon without an icon is not shown, and the hidden window could not be restored.
            Assert.NotNull(((NotifyIcon)Field(this.grid, "notifyIcon1")).Icon);
            // Double-clicking the tray icon shows the window again in its normal state.
            Call(this.grid, "notifyIcon1_DoubleClick");
            Assert.True(this.grid.Visible);
            Assert.Equal(FormWindowState.Normal, this.grid.WindowState);
            // Closing releases the tray icon too; left to the finalizer, it kept the process alive.
            bool iconReleased = false;
            ((NotifyIcon)Field(this.grid, "notifyIcon1")).Disposed += (s, e) => iconReleased = true;
            // No ends the program: the window is disposed together with its tray icon.
            using (Dialogs.Click("No"))
                this.grid.Close();
            Assert.True(this.grid.IsDisposed);
            Assert.True(iconReleased);
        }
    }
}
