/*
 * Tests saving, loading, deleting and exporting saved reports by driving the report forms through
 * the ReportTestBase helpers and reading DJDATA30.SAVEDRPTS directly. For saving, OpenSave clicks
 * the report's save button and takes the one open save form, Scheme fills its controls, and Slots
 * reads the stored row back as one '|'-joined string, so a single assert covers every column.
 * Loading and deleting go through frmLoadSavedReport, whose cmbReports lists the saved names. Its
 * RunReport and RunSQLReport return the path of a written export, which Check opens according to
 * its type. Each test expects exactly one saved report, Demo, to be stored when it starts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CaldaLio.Properties;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace CaldaLio.Tests
{
    /// <summary>Saving a report from the report window, loading, deleting and exporting saved reports.</summary>
    public class SavedReportTests : ReportTestBase
    {
        /// <summary>
        /// Name of the saved report the tests expect to be stored before they run.
        /// </summary>
        private const string Demo = "Customer changes (last 7 days)";
        /// <summary>
        /// A filter in the grid's filter syntax, used both as the view's active filter and as the
        /// text expected in the stored filter column.
        /// </summary>
        private const string Smith = "[\"Job User\"] = 'JSMITH'";

        private frmSaveReport OpenSave(frmReport report)
        {
            Click(report, "btnSaveReport");
            // Single() throws if the click opened no save form or more than one, so an earlier
            // save form must already be disposed.
            return Application.OpenForms.OfType<frmSaveReport>().Single();
        }

        /// <summary>Picks the date type, then its values (dates for Exact Dates, else list items; null leaves one unpicked), and the name.</summary>
        private static void Scheme(frmSaveReport save, string type, object first, object second, string name)
        {
            Dialogs.Find<ComboBox>(save, "cmbDateType").SelectedItem = type;
            // Exact Dates passes DateTime values for the pickers; every other type passes list
            // items (an int or a string) for the two combos.
            if (first is DateTime)
            {
                Dialogs.Find<DateTimePicker>(save, "dtpBeginning").Value = (DateTime)first;
                Dialogs.Find<DateTimePicker>(save, "dtpEndding").Value = (DateTime)second;
            }
            else
            {
                Dialogs.Find<ComboBox>(save, "cmbDate1").SelectedItem = first;
                Dialogs.Find<ComboBox>(save, "cmbDate2").SelectedItem = second;
            }
            Dialogs.Find<TextBox>(save, "txtSaveAs").Text = name;
        }

        /// <summary>The saved row's file, columns, filter, date type and date slots, joined by '|' (null slots left out).</summary>
        private string Slots(string name)
        {
            // concat_ws drops null columns without leaving a separator, but empty strings still
            // get one. For Date Range the tail "5|1||" has no start or end date, days-ago values 5
            // and 1, and empty date1 and date2. Quotes in the name are doubled because names such
            // as "Smith's ..." contain one.
            return Server.Scalar(this.cnn, "select concat_ws('|', filename, columns, filter, datetype, startdate, enddate, startdaysago, enddaysago, date1, date2)" +
                " from DJDATA30.SAVEDRPTS where savefile = '" + name.Replace("'", "''") + "'").ToString();
        }

        [Fact]
        public void EachDateSchemeIsSavedInItsSlotsAndLoadedWithItsDatesColumnsAndFilter()
        {
            frmReport report = Quick();
            Shown(report);
            View(report).ActiveFilterString = Smith;
            // DayOfWeek counts Sunday as 0, so on a Wednesday sunday is three days back. month is
            // the first of the month: on the 15th, AddDays(-14).
            DateTime today = DateTime.Today, sunday = today.AddDays(-(int)today.DayOfWeek), month = today.AddDays(1 - today.Day);
            // Each scheme pairs its inputs with the expected tail of the stored row and the range
            // the loaded report should show. Weekly runs Sunday to Saturday, and Monthly runs from
            // the first to the last day of the month.
            var schemes = new[]
            {
                new { Type = "Exact Dates", First = (object)today.AddDays(-3), Second = (object)today.AddDays(-1),
                    Slots = today.AddDays(-3).ToString("yyyy-MM-dd") + "|" + today.AddDays(-1).ToString("yyyy-MM-dd") + "|-1|-1||", Start = today.AddDays(-3), End = today.AddDays(-1) },
                new { Type = "Date Range", First = (object)5, Second = (object)1, Slots = "5|1||", Start = today.AddDays(-5), End = today.AddDays(-1) },
                new { Type = "Daily Report", First = (object)"Yesterday", Second = (object)null, Slots = "-1|-1|Yesterday|<Select Value>", Start = today.AddDays(-1), End = today.AddDays(-1) },
                new { Type = "Weekly Report", First = (object)"This Week", Second = (object)null, Slots = "-1|-1|This Week|", Start = sunday, End = sunday.AddDays(6) },
                new { Type = "Monthly Report", First = (object)"This Month", Second = (object)null, Slots = "-1|-1|This Month|", Start = month, End = month.AddMonths(1).AddDays(-1) },
            };
            foreach (var s in schemes)
            {
                frmSaveReport save = OpenSave(report);
                Assert.Equal("CUSTOMER", Text(save, "lblFileName"));
                Scheme(save, s.Type, s.First, s.Second, "Smith's " + s.Type);
                Click(save, "btnSave");
                // A successful save disposes the form, which the Single() in OpenSave relies on in
                // the next pass.
                Assert.True(save.IsDisposed);
                string slots = Slots("Smith's " + s.Type);
                // The stored file name keeps trailing blanks before the separator, and the columns
                // value begins with the sequence-number column in SQL alias form.
                Assert.StartsWith("CUSTOMER  |DJHDSEQNUM AS \"Sequence Number\",", slots);
                Assert.EndsWith("|" + Smith + "|" + s.Type + "|" + s.Slots, slots);
            }
            // The report is closed here so that the later OfType<frmReport>().Single() finds only
            // the report that was loaded.
            report.Close();

            foreach (var s in schemes)
            {
                frmLoadSavedReport load = new frmLoadSavedReport(this.cnn, this.action, Server.DataLib);
                load.Show();
                ComboBox reports = Dialogs.Find<ComboBox>(load, "cmbReports");
                // Six names: the Demo report stored beforehand plus the five schemes saved above.
                Assert.Equal(6, reports.Items.Count);
                reports.SelectedItem = "Smith's " + s.Type;
                Click(load, "btnLoad");
                Assert.True(load.IsDisposed);

                frmReport loaded = Application.OpenForms.OfType<frmReport>().Single();
                DataGridView grid = Shown(loaded);
                // For Date Range 5 and 1 on the 10th, the label reads the 5th to the 9th.
                Assert.Equal("Report for date " + s.Start.ToShortDateString() + " to " + s.End.ToShortDateString(), Text(loaded, "lblDateRange"));
                Assert.Equal(QuickColumns, Headers(grid));
                Assert.Equal(Smith, View(loaded).ActiveFilterString);
                // NotEmpty is needed because Assert.All would also pass on an empty column.
                Assert.NotEmpty(Cells(grid, "Job User"));
                Assert.All(Cells(grid, "Job User"), u => Assert.Equal("JSMITH", u));
                loaded.Close();
            }
        }

        [Fact]
        public void SaveRefusesAnIncompleteSchemeOrNoNameAndReplacesAnExistingNameOnlyOnYes()
        {
            frmReport report = Quick();
            Shown(report);
            frmSaveReport save = OpenSave(report);
            List<string> texts = new List<string>();
            using (Dialogs.Answer(texts, "OK"))
            {
                // The first click has nothing chosen. Each following Scheme fixes the previous
                // problem and brings in the next: a Daily Report with only one value, a range
                // whose start is fewer days ago than its end, and then a complete scheme with no
                // name.
                Click(save, "btnSave");
                Scheme(save, "Daily Report", "Monday", null, Demo);
                Click(save, "btnSave");
                Scheme(save, "Date Range", 2, 7, Demo);
                Click(save, "btnSave");
                Scheme(save, "Monthly Report", "Last Month", null, "");
                Click(save, "btnSave");
            }
            // Dialogs.Answer records every message box text into texts, in order, and answers each
            // box with the given button.
            Assert.Equal(new[] { "Please select a Date Type", "Please select a Day of the Week and a Week",
                "Start Date (# of days ago) has to be greater than or equal to End Date (# of days ago)", "Please enter the save as name" }, texts);

            string before = Slots(Demo);
            Dialogs.Find<TextBox>(save, "txtSaveAs").Text = Demo;
            using (Dialogs.Answer(texts, "No"))
                Click(save, "btnSave");
            // Answering No to the overwrite prompt keeps the dialog open and leaves the stored row
            // as it was.
            Assert.False(save.IsDisposed);
            Assert.Equal(before, Slots(Demo));
            using (Dialogs.Answer(texts, "Yes"))
                Click(save, "btnSave");
            Assert.True(save.IsDisposed);
            // Yes replaces the row instead of adding one. The empty filter before the date type
            // shows that no filter was set on this report.
            Assert.Equal(1, Count("select count(*) from DJDATA30.SAVEDRPTS"));
            Assert.EndsWith("||Monthly Report|-1|-1|Last Month|", Slots(Demo));
            // texts keeps growing across the Answer blocks, so the overwrite prompt follows the
            // four validation messages at index 4.
            Assert.Contains("already exists!", texts[4]);
        }

        [Fact]
        public void DeleteRemovesTheSavedReportAndOnlyItsSchedules()
        {
            // A schedule for a different report, which must survive the delete.
            Server.Execute(this.cnn, "insert into DJDATA30.SCHREPORTS (report, type, daytorun, timetorun) values ('Other', 'PDF', 'Everyday', '0001-01-01 06:00:00')");
            frmLoadSavedReport load = new frmLoadSavedReport(this.cnn, this.action, Server.DataLib);
            load.Show();
            ComboBox reports = Dialogs.Find<ComboBox>(load, "cmbReports");
            Assert.Equal(new[] { Demo }, reports.Items.Cast<string>());
            reports.SelectedItem = Demo;
            using (Dialogs.Click("Yes"))
                Click(load, "btnDelete");

            // The combo is emptied in place, with no need to reopen the form.
            Assert.Empty(reports.Items);
            Assert.Equal(0, Count("select count(*) from DJDATA30.SAVEDRPTS"));
            // string_agg over the rows left in SCHREPORTS yields only "Other", so no other
            // schedule rows remain after the delete.
            Assert.Equal("Other", Server.Scalar(this.cnn, "select string_agg(report, ',') from DJDATA30.SCHREPORTS"));
        }

        [Fact]
        public void RunReportAndRunSQLReportWriteEveryTypeWithTheReportsRows()
        {
            // A fresh folder per run keeps the file count at the end independent of earlier runs.
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "treport-" + Guid.NewGuid().ToString("N"))).FullName;
            Settings.Default.dataAlertReportLocation = folder;
            // Every saved report gets the Smith filter, so Demo exports only JSMITH rows.
            Server.Execute(this.cnn, "update DJDATA30.SAVEDRPTS set filter = '" + Smith.Replace("'", "''") + "'");
            // Builds a union of each data file mapped for uniqueid 1, for example "select
            // djhdjobusr from DJDATA30.X union all select djhdjobusr from DJDATA30.Y", so the
            // expected JSMITH count comes straight from the data.
            string files = Server.Scalar(this.cnn, "select string_agg('select djhdjobusr from DJDATA30.' || datafn, ' union all ') from DJDATA30.DJCAPMAP where uniqueid = 1").ToString();
            int smith = Count("select count(*) from (" + files + ") f where djhdjobusr = 'JSMITH'");

            frmLoadSavedReport load = new frmLoadSavedReport(this.cnn, this.action, Server.DataLib);
            foreach (string type in new[] { "PDF", "XLS", "RTF", "TXT", "CSV", "HTML", "BMP" })
            {
                // MBROWN must be missing because the filter removes that user's rows. The SQL
                // report must show Alpine Tools once and no job users.
                Check(load.RunReport(Demo, type), type, "Journal Entry Time", "JSMITH", smith, "MBROWN");
                Check(load.RunSQLReport("Customers", "select custno, custname from demolib.customer order by custno", type), type, "CUSTNO", "Alpine Tools", 1, "JSMITH");
            }
            // A logo file that is gone: the SQL report, which has no AuditActions, warns (window and export) and goes on with the default logo.
            Settings.Default.Logo = Path.Combine(folder, "gone.png");
            using (Dialogs dialogs = Dialogs.Click("OK"))
            {
                Check(load.RunSQLReport("Customers", "select custno, custname from demolib.customer order by custno", "TXT"), "TXT", "CUSTNO", "Alpine Tools", 1, "JSMITH");
                // One warning comes from the window and one from the export.
                Assert.Equal(2, dialogs.Messages.Count(m => m.StartsWith("Could not find the logo image", StringComparison.Ordinal)));
            }
            // Seven types for two reports make fourteen files, plus the extra TXT run makes
            // fifteen, so each run writes a new file rather than overwriting one.
            Assert.Equal(15, Directory.GetFiles(folder).Length);
            Directory.Delete(folder, true);
        }

        /// <summary>The file opens as its type; a text or sheet holds the table's header and the cell text the given number of times, and no absent text.</summary>
        private static void Check(string path, string type, string header, string cell, int count, string absent)
        {
            byte[] bytes = File.ReadAllBytes(path.Replace('\\', '/'));
            // The text-based types are checked on the UTF-8 text. PDF and BMP are checked only by
            // their leading signature.
            string text = Encoding.UTF8.GetString(bytes);
            if (type == "XLS")
            {
                // XLS is binary, so its first sheet is rebuilt as tab-separated rows, one per
                // line. This lets the same header check used for TXT apply to it.
                ISheet sheet = new HSSFWorkbook(new MemoryStream(bytes)).GetSheetAt(0);
                text = string.Join("\n", Enumerable.Range(0, sheet.LastRowNum + 1).Select(i => string.Join("\t", sheet.GetRow(i).Cells.Select(c => c.StringCellValue))));
            }
            // For each type, [0] is the expected start of the content and [1] is the header marker
            // to find. Null in [1] skips the content checks for the binary formats.
            string[] shape = new Dictionary<string, string[]>
            {
                { "PDF", new[] { "%PDF-", null } }, { "BMP", new[] { "BM", null } }, { "RTF", new[] { "{\\rtf1", header + "\\cell " } },
                { "HTML", new[] { "<!DOCTYPE html>", "<th>" + header + "</th>" } }, { "TXT", new[] { "", "\n" + header + "\t" } },
                { "CSV", new[] { "", "\n" + header + "," } }, { "XLS", new[] { "", "\n" + header + "\t" } }
            }[type];
            Assert.StartsWith(shape[0], text);
            if (shape[1] != null)
            {
                // For TXT, CSV and XLS the marker begins with "\n", so the header row must follow
                // some earlier line rather than open the file.
                Assert.Contains(shape[1], text);
                // Regex.Escape makes the cell text match literally, so a value containing regex
                // symbols is still counted exactly.
                Assert.Equal(count, Regex.Matches(text, Regex.Escape(cell)).Count);
                Assert.DoesNotContain(absent, text);
            }
        }
    }
}
