/*
 * Lets a user pick, open or delete a saved report definition kept in the savedrpts table, and also
 * runs saved or ad-hoc SQL reports unattended to an export file that can be emailed. On load the
 * combo box is filled from savedrpts; Load builds a frmReport from the stored row and shows it,
 * while Delete removes the row and its schedule entries and refills the list. SetupReport is the
 * shared step: it reads the stored columns and turns the stored date rule into concrete start and
 * end dates through getStartDate and getEndDate. The connection, the AuditActions helper and the
 * library name given to the constructor are used by every query here. Failures that are caught are
 * written to the GUIERRLOG table of the same library.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using IBM.Data.DB2.iSeries;

namespace CaldaLio
{
    public partial class frmLoadSavedReport : Form
    {
        /// <summary>
        /// Used directly only for the list query and passed on to every frmReport built here.
        /// </summary>
        private iDB2Connection cnn;
        /// <summary>
        /// Runs the scalar lookups, deletes and error-log inserts; every savedrpts read goes
        /// through it.
        /// </summary>
        private AuditActions action; 
        /// <summary>
        /// Library name put in front of every table name, so all queries hit dataLib.savedrpts,
        /// dataLib.SCHREPORTS and dataLib.GUIERRLOG.
        /// </summary>
        private string dataLib;

        /// <summary>
        /// All three arguments are stored before any query runs, so the Load handler and the public
        /// Run/Email methods can use them at once.
        /// </summary>
        public frmLoadSavedReport(iDB2Connection connection, AuditActions aa, string dtalib)
        {
            InitializeComponent();
            cnn = connection;
            action = aa;
            dataLib = dtalib;
        }

        private void frmLoadSavedReport_Load(object sender, EventArgs e)
        {

            // Fills the combo box from savedrpts as soon as the form opens.
            setUpSavedReportsListBox();

           

        }
        /// <summary>
        /// Start saved rpt operation
        /// </summary>
        private void setUpSavedReportsListBox()
        {

            // Clearing first keeps entries from doubling when this is called again after a delete.
            cmbReports.Items.Clear();
            // The placeholder text is what btnLoad_Click and btnDelete_Click check to tell that
            // nothing has been picked.
            cmbReports.Text = "<Select Saved Report>";

            try
            {
                iDB2Command command = cnn.CreateCommand();
                // Reads every saved report name with no ordering, so the list follows the order
                // the database returns.
                command.CommandText = "Select savefile from " + dataLib + ".savedrpts";
                iDB2DataReader reader = command.ExecuteReader();
                while (reader.Read())
                {
                    // Names are trimmed because the column may be padded; later lookups compare
                    // against this trimmed text.
                    cmbReports.Items.Add(reader.GetString(0).Trim());
                }
                reader.Close();
                command.Dispose();
            }
            catch (NullReferenceException nr)
            {
                // Only a NullReferenceException is caught and logged, with a timestamp, form name,
                // method name and the message with apostrophes doubled for the SQL literal; other
                // exceptions propagate to the caller.
                action.ExecuteSQL("Insert into " + dataLib + ".GUIERRLOG values ('" +
                                           DateTime.Now.ToString() + "', 'frmLoadSavedReports', 'setUpSavedReportsListBox()', '" +
                                            nr.Message.Replace("'", "''") + "')");
            }
        }


        /// <summary>
        /// Returns date itself when it already falls on dayOfWeek, otherwise the next such day
        /// within six days. Example: date on a Wednesday (3) and dayOfWeek Monday (1): 1 &lt; 3, so
        /// 7 + 1 - 3 = 5 days are added.
        /// </summary>
        private DateTime NextDay(DateTime date, DayOfWeek dayOfWeek)
        {
            return date.AddDays(
             ((dayOfWeek < date.DayOfWeek) ? 7 : 0) + dayOfWeek - date.DayOfWeek);
        }

        /// <summary>
        /// Finds the first dayOfWeek on or after date and moves forward whole weeks. With nthWeek 3
        /// and date the 1st of a month, the result is the third such weekday; with nthWeek 0 the
        /// result is one week before the first match.
        /// </summary>
        public DateTime GetNthWeekofMonth(DateTime date, int nthWeek, DayOfWeek dayOfWeek)
        {
            DateTime firstDayOfWeek = NextDay(date, dayOfWeek);

            return firstDayOfWeek.AddDays((nthWeek - 1) * 7);
        }

        /// <summary>
        /// Callers pass reportName with apostrophes already doubled (SetupReport does this),
        /// because it is put straight into the SQL literal. If datetype or a sub-option matches no
        /// case, the result stays Today.
        /// </summary>
        private DateTime getStartDate(string reportName)
        {

            DateTime date = DateTime.Today;
            string datetype, date1, date2;
            int day, month, year;
            int daysago;

            // The datetype column picks the rule; each branch then reads only the columns that
            // rule uses.
            datetype = action.ExecuteScalarSQL("Select datetype from " + dataLib + ".savedrpts where savefile = '" +
                                               reportName + "'").ToString().Trim();

            switch (datetype)
            {
                case "Exact Dates":
                    date = (DateTime)action.ExecuteScalarSQL("Select startdate from " + dataLib + ".savedrpts where savefile = '" +
                                                    reportName + "'");
                    break;
                case "Date Range":
                    // Days counted back from today, so a stored 7 gives a start one week before
                    // today.
                    daysago = Convert.ToInt16(
                                    action.ExecuteScalarSQL("Select startdaysago from " + dataLib + ".savedrpts where savefile = '" +
                                                    reportName + "'"));
                    date = DateTime.Today.AddDays(daysago * -1);
                    break;
                case "Daily Report":
                    // Sunday is the fallback if date1 holds none of the weekday names, such as
                    // Today or Yesterday.
                    DayOfWeek day1 = DayOfWeek.Sunday;
                    date1 = action.ExecuteScalarSQL("Select date1 from " + dataLib + ".savedrpts where savefile = '" +
                                                 reportName + "'").ToString().Trim();

                    switch (date1)
                    {
                        case "Sunday":
                            day1 = DayOfWeek.Sunday;
                            break;
                        case "Monday":
                            day1 = DayOfWeek.Monday;
                            break;
                        case "Tuesday":
                            day1 = DayOfWeek.Tuesday;
                            break;
                        case "Wednesday":
                            day1 = DayOfWeek.Wednesday;
                            break;
                        case "Thursday":
                            day1 = DayOfWeek.Thursday;
                            break;
                        case "Friday":
                            day1 = DayOfWeek.Friday;
                            break;
                        case "Saturday":
                            day1 = DayOfWeek.Saturday;
                            break;
                    }
                    // Today and Yesterday need no date2; any weekday name is combined with a date2
                    // phrase below.
                    if (date1 != "Today" && date1 != "Yesterday")
                    {
                        date2 = action.ExecuteScalarSQL("Select date2 from " + dataLib + ".savedrpts where savefile = '" +
                                     reportName + "'").ToString().Trim();

                        switch (date2)
                        {
                            case "First of the Month":
                                day = 1;
                                date = GetNthWeekofMonth(new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1), day, day1);
                                break;
                            case "Second of the Month":
                                day = 2;
                                date = GetNthWeekofMonth(new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1), day, day1);
                                break;
                            case "Third of the Month":
                                day = 3;
                                date = GetNthWeekofMonth(new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1), day, day1);
                                break;
                            case "Fourth of the Month":
                                day = 4;
                                date = GetNthWeekofMonth(new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1), day, day1);
                                break;
                            case "Last of the Month":
                                day = 0;
                                // For the last such weekday in the month, the search starts at the
                                // 1st of next month with nthWeek 0, giving the first match in next
                                // month minus 7 days. Example: if next month starts on a Tuesday
                                // and Friday is wanted, NextDay gives the 4th, and 7 days back is
                                // the last Friday of this month.
                                date = GetNthWeekofMonth(new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(1), day, day1);
                                break;
                            case "Last Week":
                                // Searching from 13 days ago gives the chosen weekday that falls
                                // between 13 and 7 days before today.
                                date = NextDay(DateTime.Today.AddDays(-13), day1);
                                break;
                            case "This Week":
                                // Searching from 6 days ago gives the most recent chosen weekday
                                // up to and including today.
                                date = NextDay(DateTime.Today.AddDays(-6), day1);
                                break;
                        }

                    }
                    else
                    {
                        switch (date1)
                        {
                            case "Today":
                                date = DateTime.Today;
                                break;
                            case "Yesterday":
                                date = DateTime.Today.AddDays(-1);
                                break;
                        }
                    }
                    break;

                case "Weekly Report":
                    DayOfWeek day2 = DayOfWeek.Sunday;
                    // For weekly reports the date1 column holds the week phrase, which is read
                    // into date2 and matched below.
                    date2 = action.ExecuteScalarSQL("Select date1 from " + dataLib + ".savedrpts where savefile = '" +
                                                    reportName + "'").ToString().Trim();
                    switch (date2)
                    {
                        case "First of the Month":
                            day = 1;
                            date = GetNthWeekofMonth(new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1), day, day2);
                            break;
                        case "Second of the Month":
                            day = 2;
                            date = GetNthWeekofMonth(new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1), day, day2);
                            break;
                        case "Third of the Month":
                            day = 3;
                            date = GetNthWeekofMonth(new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1), day, day2);
                            break;
                        case "Fourth of the Month":
                            day = 4;
                            date = GetNthWeekofMonth(new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1), day, day2);
                            break;
                        case "Last of the Month":
                            day = 0;
                            date = GetNthWeekofMonth(new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(1), day, day2);
                            break;
                        case "Last Week":
                            date = NextDay(DateTime.Today.AddDays(-13), day2);
                            break;
                        case "This Week":
                            date = NextDay(DateTime.Today.AddDays(-6), day2);
                            break;
                    }

                    break;

                case "Monthly Report":
                    date1 = action.ExecuteScalarSQL("Select date1 from " + dataLib + ".savedrpts where savefile = '" +
                                        reportName + "'").ToString().Trim();
                    switch (date1)
                    {
                        case "Last Month":
                            // January gives month 0, which wraps to December of the previous year
                            // so the DateTime constructor gets a valid month.
                            month = DateTime.Today.Month - 1;
                            year = DateTime.Today.Year;
                            if (month == 0)
                            {
                                month = 12;
                                year--;
                            }
                            date = new DateTime(year, month, 1);
                            break;
                        case "This Month":
                            date = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                            break;
                    }
                    break;
            }

            return date;
        }

        /// <summary>
        /// Takes the same escaped reportName as getStartDate and mirrors its rules; unmatched
        /// values leave Today as the end date.
        /// </summary>
        private DateTime getEndDate(string reportName)
        {

            DateTime date = DateTime.Today;
            string datetype, date1;
            int daysago;
            int month;
            int year;

            datetype = action.ExecuteScalarSQL("Select datetype from " + dataLib + ".savedrpts where savefile = '" +
                                               reportName + "'").ToString().Trim();

            switch (datetype)
            {
                case "Exact Dates":
                    date = (DateTime)action.ExecuteScalarSQL("Select enddate from " + dataLib + ".savedrpts where savefile = '" +
                                                    reportName + "'");
                    break;
                case "Date Range":
                    daysago = Convert.ToInt16(
                                    action.ExecuteScalarSQL("Select enddaysago from " + dataLib + ".savedrpts where savefile = '" +
                                                    reportName + "'"));
                    date = DateTime.Today.AddDays(daysago * -1);
                    break;
                case "Daily Report":
                    // A daily report covers one day, so the end equals the start computed by the
                    // same rule.
                    return getStartDate(reportName);
                case "Weekly Report":
                    date = getStartDate(reportName);
                    // A weekly report spans seven days inclusive, start plus six.
                    date = date.AddDays(6);
                    break;
                case "Monthly Report":
                    date1 = action.ExecuteScalarSQL("Select date1 from " + dataLib + ".savedrpts where savefile = '" +
                                    reportName + "'").ToString().Trim();
                    switch (date1)
                    {
                        case "Last Month":
                            // The day before the 1st of this month is the last day of last month,
                            // whatever its length.
                            date = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                            date = date.AddDays(-1);
                            break;
                        case "This Month":
                            // December gives 13, which wraps to January of the next year; one day
                            // before that 1st is the last day of this month.
                            month = DateTime.Today.Month + 1;
                            year = DateTime.Today.Year;
                            if (month == 13)
                            {
                                month = 1;
                                year++;
                            }
                            date = new DateTime(year, month, 1);
                            date = date.AddDays(-1);
                            break;
                    }
                    break;
            }
            return date;
        }


        /// <summary>
        /// reportName is escaped once here and that escaped text is used for every lookup,
        /// including the date helpers. displayError and filterReport are passed through unchanged
        /// to frmReport.
        /// </summary>
        private frmReport SetupReport(string reportName, bool displayError, bool filterReport) 
        {
            reportName = reportName.Replace("'", "''");

            string filename = action.ExecuteScalarSQL("Select filename from " + dataLib + ".savedrpts where savefile = '" +
                                    reportName + "'").ToString().Trim();

            string UID = action.ExecuteScalarSQL("Select uniqueid from " + dataLib + ".savedrpts where savefile = '" +
                             reportName + "'").ToString();

            // The columns value is not trimmed, unlike filename and filter.
            string cols = action.ExecuteScalarSQL("Select columns from " + dataLib + ".savedrpts where savefile = '" +
                              reportName + "'").ToString();



            
            string filter = action.ExecuteScalarSQL("Select filter from " + dataLib + ".savedrpts where savefile = '" +
                               reportName + "'").ToString().Trim();
            // Dates are passed as short date strings in the current culture's format.
            string startDate1 = getStartDate(reportName).ToShortDateString();
            string endDate1 = getEndDate(reportName).ToShortDateString();
            
            frmReport f = new frmReport(cnn, action, dataLib, filename, UID, cols, 
                                        startDate1, endDate1, filter, filterReport, displayError);
            return f;
        }

        /// <summary>
        /// Builds a report straight from SQL, exports it and returns the full path of the written
        /// file so it can be attached.
        /// </summary>
        public string RunSQLReport(string reportName, string SQL, string extension) 
        {
            string hour, min, sec, ms;

            frmReport f = new frmReport(cnn, reportName, SQL);


            hour = DateTime.Now.Hour.ToString();
            min = DateTime.Now.Minute.ToString();
            sec = DateTime.Now.Second.ToString();
            ms = DateTime.Now.Millisecond.ToString();
            // Hour, minute and second are padded to two digits; month, day and milliseconds are
            // not, so at 9:05:03.42 the time part reads h09m05s03ms42.
            if (hour.Length == 1) hour = "0" + hour;
            if (min.Length == 1) min = "0" + min;
            if (sec.Length == 1) sec = "0" + sec;

            string filename = reportName + " " + DateTime.Today.Year + "-" + DateTime.Today.Month + "-" + DateTime.Today.Day + " h" + hour + "m" + min + "s" + sec +
                                          "ms" + ms;



            f.ExportReport(Properties.Settings.Default.dataAlertReportLocation, filename, extension);

            // Trailing slashes are trimmed from the configured folder before adding one backslash,
            // so a folder setting with or without a trailing separator gives the same path.
            return Properties.Settings.Default.dataAlertReportLocation.TrimEnd(new char[] { '\\', '/' }) + "\\" + filename + "." + extension;

        }

        /// <summary>
        /// Runs a saved report without showing it, with errors not displayed and filtering on, and
        /// returns the exported file's path.
        /// </summary>
        public string RunReport(string reportName, string extension) {


            // SetupReport is outside the try block, so any failure while loading the saved row
            // reaches the caller.
            frmReport f = SetupReport(reportName, false, true);
            string filter;
            string hour, min, sec, ms;
            string filename;
            
            try
            {
                filter = action.ExecuteScalarSQL("Select filter from " + dataLib + ".savedrpts where savefile = '" +
                                   reportName.Replace("'", "''") + "'").ToString();
                hour = DateTime.Now.Hour.ToString();
                min = DateTime.Now.Minute.ToString();
                sec = DateTime.Now.Second.ToString();
                ms = DateTime.Now.Millisecond.ToString();
                if (hour.Length == 1) hour = "0" + hour;
                if (min.Length == 1) min = "0" + min;
                if (sec.Length == 1) sec = "0" + sec;

                // Same timestamped name scheme as RunSQLReport, so repeated runs of one report
                // write separate files.
                filename = reportName + " " + DateTime.Today.Year + "-" + DateTime.Today.Month + "-" + DateTime.Today.Day +
                                 " h" + hour + "m" + min + "s" + sec + "ms" + ms;

                f.ExportReport(Properties.Settings.Default.dataAlertReportLocation, filename, extension);

                return Properties.Settings.Default.dataAlertReportLocation.TrimEnd(new char[] {'\\', '/'}) + "\\" + filename + "." + extension;
            }
            catch (ObjectDisposedException ex)
            {
                // An ObjectDisposedException is logged and an empty string is returned in place of
                // a path.
                action.ExecuteSQL("Insert into " + dataLib + ".GUIERRLOG values ('" +
                                           DateTime.Now.ToString() + "', 'frmLoadSavedReports', 'RunReport(string, string)', '" +
                                            ex.Message.Replace("'", "''") + "')");
                //No file was written, so there is nothing to attach
                return "";
            }
        }


        public void EmailSQLReport(string to, string reportName, string SQL, string extension)
        {

            // The export is written first; its returned path becomes the attachment.
            string att = RunSQLReport(reportName, SQL, extension);

            email email = new email();
            email.sendEmail(to, "dataAlert: " + reportName, "dataAlert ran scheduled report: " + reportName, att);

        }

        public void EmailReport(string to, string reportName, string extension) {
      
            // Subject and body are fixed text naming the report; the overload below lets the
            // caller supply them.
            string att = RunReport(reportName, extension);

            email email = new email();
            email.sendEmail(to, "dataAlert: " + reportName, "dataAlert ran scheduled report: " + reportName, att);
        
        }

        public void EmailReport(string to, string subject, string body, string reportName, string extension)
        {
            // RunReport returns an empty string when the export was not written, and that value is
            // passed on as the attachment.
            string att = RunReport(reportName, extension);

            email email = new email();
            email.sendEmail(to, subject, body, att);

        }


        /// <summary>
        /// Opens the saved report on screen with errors displayed and no filtering at build time.
        /// </summary>
        private void ShowReport(string reportName) {
            frmReport f = SetupReport(reportName, true, false);
            string filter;
                
            try
            {
                filter = action.ExecuteScalarSQL("Select filter from " + dataLib + ".savedrpts where savefile = '" +
                                  reportName.Replace("'", "''") + "'").ToString();
                // The report form is shown before setFilters is called, and this form closes only
                // after both succeed.
                f.Show();
                f.setFilters(filter);
                Close();
            }
            catch (ObjectDisposedException ex)
            {
                // On an ObjectDisposedException the error is logged and this form stays open.
                action.ExecuteSQL("Insert into " + dataLib + ".GUIERRLOG values ('" +
                                           DateTime.Now.ToString() + "', 'frmLoadSavedReport', 'ShowReport(string)', '" +
                                            ex.Message.Replace("'", "''") + "')");
            }
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            // Only the exact placeholder is rejected; any other typed text is treated as a report
            // name.
            if (cmbReports.Text == "<Select Saved Report>")
            {
                MessageBox.Show("Please select a saved report to load", "Warning");
                return;
            }

            ShowReport(cmbReports.Text);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (cmbReports.Text == "<Select Saved Report>")
            {
                MessageBox.Show("Please select a saved report to delete", "Warning");
                return;
            }

            if (MessageBox.Show("Are you sure you want to delete this saved report?", 
                "Warning", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The saved definition and any SCHREPORTS rows naming it are both removed; the
                // NoException calls let the second delete run even if the first fails.
                string SQL = "Delete from " + dataLib + ".savedrpts where savefile = '" +
                             cmbReports.Text.Replace("'", "''") + "'";
                action.ExecuteSQLNoException(SQL);

                SQL = "Delete from " + dataLib + ".SCHREPORTS where report = '" +
                             cmbReports.Text.Replace("'", "''") + "'";
                action.ExecuteSQLNoException(SQL);

               
                // Reloading drops the deleted name from the list and puts the placeholder back.
                setUpSavedReportsListBox();
            }
        }

        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the help video in whatever program the system uses for that link.
            System.Diagnostics.Process.Start("http://help.example/SWF/dC_Report_Load.swf");
        }
    }
}
