/*
 * Runs reports on CUSTOMER by building frmReport and frmReportWizard directly with the arguments
 * the main window passes. The tests check the grid, labels, questions and exported files against
 * counts queried from DJCAPMAP. ReportTestBase gives each test its own connection and an
 * AuditActions made from it, and turns the records warning off. Its helpers read a form's
 * DataGridView, labels and grid view. Dispose disposes every open form, reloads settings and
 * resets the server, so data changes such as shifted dates don't reach the next test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CaldaLio.Properties;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using IBM.Data.DB2.iSeries;
using Xunit;

namespace CaldaLio.Tests
{
    /// <summary>
    /// Reports on the demo file CUSTOMER (unique id 1), whose capture files hold the last seven days,
    /// and what the report tests read from the windows the user sees.
    /// </summary>
    public abstract class ReportTestBase : IDisposable
    {
        /// <summary>
        /// The quick report's captions in order: eight header columns, then CUSTOMER's six file
        /// columns, which is how the wizard test splits them.
        /// </summary>
        internal static readonly string[] QuickColumns = { "Sequence Number", "Journal Entry Time", "Count OR RRN", "Job Name", "Job User",
            "Program Name", "User Profile", "Entry Type", "Customer number", "Customer name", "City", "Balance", "Last order date", "Last changed" };
        internal readonly iDB2Connection cnn = Server.Open();
        /// <summary>
        /// Made from this connection in the constructor; report forms take both.
        /// </summary>
        internal readonly AuditActions action;

        protected ReportTestBase()
        {
            this.action = Server.Action(this.cnn);
            Settings.Default.Logo = "Obratec";
            // Off so that frmRecordsWarning appears only in tests that turn it on.
            Settings.Default.RecordsWarning = false;
        }

        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
            Settings.Default.Reload();
            // Undoes server data changes made by the test, such as moved capture dates.
            Server.Reset();
            this.cnn.Close();
        }

        /// <summary>The report as CaldaLioGrid.menuItem3_Click builds it from the list's row (FILENAM keeps its blanks).</summary>
        internal frmReport Quick()
        {
            // FILENAM is passed with its trailing blanks, as the list row holds it.
            return new frmReport(this.cnn, this.action, Server.DataLib, "CUSTOMER  ", "1", true);
        }

        /// <summary>Shows the form and returns the grid the user sees in it.</summary>
        internal static DataGridView Shown(Form form)
        {
            form.Show();
            // One DoEvents lets the form finish loading before its grid is searched; Single fails
            // unless exactly one grid is found.
            Application.DoEvents();
            return Dialogs.All(form).OfType<DataGridView>().Single();
        }

        internal static List<string> Headers(DataGridView grid)
        {
            return grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToList();
        }

        internal static List<string> Cells(DataGridView grid, string caption)
        {
            // -1 when no column has the caption, which makes the cell lookup throw.
            int c = Headers(grid).IndexOf(caption);
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[c].Value.ToString().Trim()).ToList();
        }

        internal static string Text(Form form, string label)
        {
            return Dialogs.Find<Label>(form, label).Text.Trim();
        }

        internal static GridView View(Form form)
        {
            return (GridView)Dialogs.Find<GridControl>(form, "gcReport").MainView;
        }

        internal static string Day(int daysAgo)
        {
            // Short date in the current culture, the same format the report labels use.
            return DateTime.Today.AddDays(-daysAgo).ToShortDateString();
        }

        internal int Count(string sql)
        {
            return Convert.ToInt32(Server.Scalar(this.cnn, sql));
        }

        internal static void Click(Form form, string button)
        {
            Dialogs.Find<Button>(form, button).PerformClick();
        }
    }

    /// <summary>Quick report, report wizard and the report window.</summary>
    public class ReportTests : ReportTestBase
    {
        [Fact]
        public void QuickReportShowsTheLastSevenDaysByDisplayName()
        {
            frmReport report = Quick();
            Assert.True(report.runReport());
            DataGridView grid = Shown(report);

            Assert.Equal(QuickColumns, Headers(grid));
            // All seven days are shown, so the row count equals the sum of CUSTOMER's datarecs.
            Assert.Equal(Count("select sum(datarecs) from DJDATA30.DJCAPMAP where uniqueid = 1"), grid.RowCount);
            // Each entry type is a code followed by a description in brackets.
            Assert.All(Cells(grid, "Entry Type"), t => Assert.Matches("^(UP|UB|PT|DL) \\(.+\\)$", t));
            Assert.Equal("CUSTOMER Audit Report", Text(report, "lblTitle"));
            Assert.Equal("Customer master", Text(report, "lblFileText"));
            Assert.Equal("Report for date " + Day(7) + " to " + Day(0), Text(report, "lblDateRange"));
            Assert.StartsWith("Audit Report on file CUSTOMER created on ", Text(report, "lblReportFooter"));
        }

        [Fact]
        public void WithoutDataInRangeTheUserIsAskedWhetherToGoOn()
        {
            // Moves every capture date back 30 days, outside the seven-day range; rows dated
            // 2039-12-31 or later stay where they are.
            Server.Execute(this.cnn, "update DJDATA30.DJCAPMAP set date = date - 30 where date < '2039-12-31'");
            List<string> texts = new List<string>();
            // No makes runReport return false; Yes below opens an empty report, and both questions
            // are recorded.
            using (Dialogs.Answer(texts, "No"))
                Assert.False(Quick().runReport());
            using (Dialogs.Answer(texts, "Yes"))
            {
                frmReport report = Quick();
                Assert.True(report.runReport());
                Assert.Equal(0, Shown(report).RowCount);
            }
            Assert.Equal(2, texts.Count);
            Assert.Contains("between dates " + Day(7) + " and " + Day(0), texts[0]);
        }

        [Fact]
        public void AboveTheThresholdTheRecordsWarningDecides()
        {
            Settings.Default.RecordsWarning = true;
            // Ten is below CUSTOMER's row count, so the warning is asked.
            Settings.Default.NumberRecords = 10;
            using (new Dialogs(f => f is frmRecordsWarning && Dialogs.Press(f, "Cancel")))
            {
                Assert.False(Quick().runReport());
                // A filtered report, as a saved report builds it, is refused the same way.
                Assert.False(new frmReport(this.cnn, this.action, Server.DataLib, "CUSTOMER", "1", "DJHDJOBUSR AS \"Job User\"",
                    Day(7), Day(0), "[\"Job User\"] <> 'NOBODY'", true, false).runReport());
            }
            using (new Dialogs(f => f is frmRecordsWarning && Dialogs.Press(f, "Proceed")))
            {
                frmReport report = Quick();
                Assert.True(report.runReport());
                Assert.True(Shown(report).RowCount > 10);
            }
            // Proceed leaves the setting on.
            Assert.True(Settings.Default.RecordsWarning);
        }

        [Fact]
        public void WizardFinishOpensTheChosenColumnsInOrder()
        {
            // As CaldaLioGrid.menuItem5_Click builds it.
            frmReportWizard wizard = new frmReportWizard(this.cnn, "1", this.action, Server.DataLib, "CUSTOMER");
            // The drop may fail when the view does not exist yet; the new view lists only unique
            // id 1's names, so the wizard offers CUSTOMER's columns.
            this.action.ExecuteSQLNoException("drop view DJDATA30.djcapfmtv");
            this.action.ExecuteSQL("create view DJDATA30.djcapfmtv as (SELECT NAME FROM DJDATA30.djcapfmt where uniqueid = 1)");
            wizard.Show();
            ListBox headers = Dialogs.Find<ListBox>(wizard, "lbHeaderColumnsToDisplay");
            ListBox audit = Dialogs.Find<ListBox>(wizard, "lbAuditFileColumnsToDisplay");
            Assert.Equal(QuickColumns.Take(8), headers.Items.Cast<string>());
            Assert.Equal(QuickColumns.Skip(8), audit.Items.Cast<string>());

            Dialogs.Press(wizard, "Next >");
            DevExpress.XtraScheduler.DateNavigator start = Dialogs.Find<DevExpress.XtraScheduler.DateNavigator>(wizard, "dnBeginningDate");
            DevExpress.XtraScheduler.DateNavigator end = Dialogs.Find<DevExpress.XtraScheduler.DateNavigator>(wizard, "dnEnddingDate");
            // End five days ago, before a start two days ago.
            start.DateTime = DateTime.Today.AddDays(-2);
            end.DateTime = DateTime.Today.AddDays(-5);
            List<string> texts = new List<string>();
            using (Dialogs.Answer(texts, "OK"))
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(start, new object[] { EventArgs.Empty });
            Assert.Equal(new[] { "The end date must be equal to or greater than the start date" }, texts);
            Assert.Equal(start.DateTime, end.DateTime);

            Dialogs.Press(wizard, "Next >");
            // Removing one and then all header columns, then adding Job User, leaves Job User as
            // the only header column.
            headers.SelectedItem = "Job Name";
            Click(wizard, "btnRemoveHeaderColumn");
            Click(wizard, "btnRemoveAllHeaderColumn");
            Dialogs.Find<ListBox>(wizard, "lbOtherHeaderColumns").SelectedItem = "Job User";
            Click(wizard, "btnAddHeaderColumn");
            Dialogs.Press(wizard, "Next >");
            // Remove all, add all, then remove City: the file columns keep their order without
            // City.
            Click(wizard, "btnRemoveAllAuditColumn");
            Click(wizard, "btnAddAllAuditColumn");
            audit.SelectedItem = "City";
            Click(wizard, "btnRemoveAuditColumn");
            Dialogs.Press(wizard, "Next >");
            Dialogs.Press(wizard, "Finish");

            Assert.True(wizard.IsDisposed);
            frmReport report = Application.OpenForms.OfType<frmReport>().Single();
            DataGridView grid = Shown(report);
            Assert.Equal(new[] { "Job User", "Customer number", "Customer name", "Balance", "Last order date", "Last changed" }, Headers(grid));
            // Start and end are both two days ago, so only that day's datarecs are shown.
            Assert.Equal(Count("select datarecs from DJDATA30.DJCAPMAP where uniqueid = 1 and date = current_date - 2"), grid.RowCount);
            Assert.Equal("Report for date " + Day(2) + " to " + Day(2), Text(report, "lblDateRange"));
        }

        [Fact]
        public void AGridFilterNarrowsTheShownPreviewedAndPrintedRows()
        {
            frmReport report = Quick();
            DataGridView grid = Shown(report);
            int all = grid.RowCount;
            // Filters on one job user; InRange proves that the filter narrows the rows without
            // emptying them.
            View(report).ActiveFilterString = "[\"Job User\"] = 'JSMITH'";
            Application.DoEvents();
            List<string> users = Cells(grid, "Job User");
            Assert.InRange(users.Count, 1, all - 1);
            Assert.All(users, u => Assert.Equal("JSMITH", u));

            string pages = null;
            using (new Dialogs(f =>
            {
                // The preview dialog's only label shows the page count, read before the dialog is
                // closed.
                pages = Dialogs.All(f).OfType<Label>().Single().Text;
                f.Close();
                return true;
            }))
            {
                Click(report, "btnPrintPreview");
            }
            Assert.Equal(" 1 page", pages);

            // A fresh folder per run, deleted once the file has been read.
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "treport-" + Guid.NewGuid().ToString("N"))).FullName;
            report.ExportReport(folder, "smith", "CSV");
            string[] lines = File.ReadAllLines(Path.Combine(folder, "smith.CSV"));
            Directory.Delete(folder, true);
            // Each filtered row is one line ending its job user field as shown, and rows of other
            // users are left out.
            Assert.Equal(users.Count, lines.Count(l => l.Contains(",JSMITH")));
            Assert.DoesNotContain(lines, l => l.Contains("MBROWN"));
        }
    }
}
