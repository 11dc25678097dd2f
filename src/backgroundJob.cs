/*
 * Polls a DB2 for i data library in a loop, running scheduled reports and sending queued alerts.
 * backgroundJob.Run checks two licence results, then repeatedly builds a dataAlert, calls its Run
 * and sleeps for the configured number of minutes until Stop clears the flag. Each dataAlert.Run
 * works in a fixed order: it gives new schedule rows a first run time, runs or emails reports that
 * are due while moving each schedule forward, then sends waiting alerts and marks them sent. Reads
 * go through readers on the shared connection; writes, counts and error logging go through
 * AuditActions.
 */
using System;
using System.Text;
using IBM.Data.DB2.iSeries;
using System.Threading;
using System.Data.Odbc;


namespace CaldaLio
{
    /// <summary>
    /// Plain holder for seven string values, set either field by field or all at once through the
    /// second constructor in parameter order.
    /// </summary>
    public class LicenseInfo
    {
        public String Serial;
        public String ProcGrp;
        public String ModelType;
        public String ModelNum;
        public String Feature;
        public String OSVer;
        public String LPAR;

        public LicenseInfo()
        {
        }

        public LicenseInfo(String serial, String pGrp, String mType, String mNum, String feature, String osVer, String lpar)
        {
            this.Serial = serial;
            this.ProcGrp = pGrp;
            this.ModelType = mType;
            this.ModelNum = mNum;
            this.Feature = feature;
            this.OSVer = osVer;
            this.LPAR = lpar;
        }
    }

    /// <summary>
    /// Does one polling pass over the schedule and alert tables of one data library; a new instance
    /// is built for every pass.
    /// </summary>
    class dataAlert
    {
        /// <summary>
        /// Shared with each frmLoadSavedReport created here, and used for every reader this class
        /// opens.
        /// </summary>
        private iDB2Connection cnn;     //connection to stored data library
        /// <summary>
        /// Runs every update, insert and scalar count this class issues, including the GUIERRLOG
        /// error rows.
        /// </summary>
        private AuditActions action;
        /// <summary>
        /// Prefixed to every table name, so all tables must live in this one library.
        /// </summary>
        private string dataLib;
        
        public dataAlert(iDB2Connection connection, AuditActions aa, string dtalib)
        {
            this.cnn = connection;
            this.action = aa;
            this.dataLib = dtalib;
        }

        /// <summary>
        /// Returns the first date on or after today that matches the schedule text; the time of day
        /// is added by the caller. A text that matches no case falls into the weekday switch with
        /// dayAmnt 0, so it gives the next Sunday, or today on a Sunday.
        /// </summary>
        private DateTime getFirstRunDate(string dayToRun)
        {
            DateTime date = DateTime.Today;
            DayOfWeek day = date.DayOfWeek;

            if (dayToRun == "Everyday")
                return date;
            else if (dayToRun == "Last day of the month")
            {
                // Moving to the first of next month and stepping back one day gives the last day
                // of this month whatever its length, e.g. on the 31st of January AddMonths gives
                // 28 or 29 February, then 1 February, then 31 January.
                date = date.AddMonths(1);
                date = new DateTime(date.Year, date.Month, 1);
                return date.AddDays(-1);
            }
            else if (dayToRun == "First day of the month")
            {
                // On the 1st itself today is kept, so a report set up that morning still runs
                // today.
                if (date.Day > 1)   //They want first day of next month
                {
                    date = date.AddMonths(1);
                    date = new DateTime(date.Year, date.Month, 1);
                }
                return date;
            }
            else if (dayToRun == "Every weekday")     //Weekday means M-F
                if (day == DayOfWeek.Saturday)
                    return date.AddDays(2);
                else if (day == DayOfWeek.Sunday)
                    return date.AddDays(1);
                else
                    return date;
            else
            {
                int dayAmnt = 0;
                switch (dayToRun)
                {
                    case "Every Sunday":
                        dayAmnt = 0;
                        break;
                    case "Every Monday":
                        dayAmnt = 1;
                        break;
                    case "Every Tuesday":
                        dayAmnt = 2;
                        break;
                    case "Every Wednesday":
                        dayAmnt = 3;
                        break;
                    case "Every Thursday":
                        dayAmnt = 4;
                        break;
                    case "Every Friday":
                        dayAmnt = 5;
                        break;
                    case "Every Saturday":
                        dayAmnt = 6;
                        break;
                }

                // Days to wait is the target weekday minus today's weekday, wrapped into 0 to 6;
                // for a Monday target on a Thursday, 1 - 4 = -3, plus 7 gives 4 days. A target
                // equal to today gives 0, so today counts.
                dayAmnt -= (int)day;        //change to type int
                if (dayAmnt < 0)
                    dayAmnt += 7;
                date = date.AddDays(dayAmnt);
                return date;
            }//end else

        }

        /// <summary>
        /// Handles rows whose NEXTRUN still holds the zero timestamp, which marks a schedule that
        /// has never been given a run time.
        /// </summary>
        private void setFirstRunTime()
        {
            try
            {
                DateTime firstRun, scheduled;
                int id;
                string d2, sql;
                iDB2Command cmd = this.cnn.CreateCommand();
                cmd.CommandText = "Select id, daytorun, timetorun from " + dataLib + ".schreports where nextrun = '0001-01-01 00:00:00.000000'";
                iDB2DataReader dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    firstRun = getFirstRunDate(dr.GetString(1).Trim());
                    scheduled = dr.GetDateTime(2);
                    // The date comes from the schedule text and only the hour and minute come from
                    // TIMETORUN; seconds are set to 0.
                    firstRun = new DateTime(firstRun.Year, firstRun.Month, firstRun.Day, scheduled.Hour, scheduled.Minute, 0);
                    id = dr.GetInt32(0);

                    // Fields are not zero padded here, so a 9:05 run on 3 March of a year is
                    // written as year-3-3 9:5:00.
                    d2 = firstRun.Year + "-" + firstRun.Month + "-" + firstRun.Day + " " + firstRun.Hour + ":" + firstRun.Minute + ":00";
                    sql = "Update " + dataLib + ".schreports set NEXTRUN = '" + d2 + "' where ID =" + id;
                    action.ExecuteSQL(sql);
                }

                dr.Close();
                cmd.Dispose();
            }
            catch (NullReferenceException e)
            {
                // Single quotes in the message are doubled so the text stays inside its SQL string
                // literal.
                this.action.ExecuteSQL("Insert into " + dataLib + ".GUIERRLOG values ('" + DateTime.Now.ToString() + "', 'dataAlert', 'setFirstRunTime()', '" + e.Message.Replace("'", "''") + "')");
            }
        }//end First

        /// <summary>
        /// Works from the previous scheduled run, not the current time, so the time of day carried
        /// in lastRun is kept.
        /// </summary>
        private DateTime getNextRunTime(string dayToRun, DateTime lastRun)
        {
            switch (dayToRun)
            {
                case "First day of the month":
                    return lastRun.AddMonths(1);
                case "Last day of the month":
                    // Two months forward, back to the 1st, then one day back lands on the last day
                    // of the following month, e.g. 31 January 10:00 goes to 31 March, then 1 March
                    // 10:00, then 28 or 29 February 10:00.
                    lastRun = lastRun.AddMonths(2);
                    lastRun = new DateTime(lastRun.Year, lastRun.Month, 1, lastRun.Hour, lastRun.Minute, lastRun.Second);
                    return lastRun.AddDays(-1);
                case "Everyday":
                    return lastRun.AddDays(1);
                case "Every weekday":
                    // A run on a Friday is followed by the one on Monday.
                    if (lastRun.DayOfWeek == DayOfWeek.Friday)
                        return lastRun.AddDays(3);
                    else
                        return lastRun.AddDays(1);
                case "Every Sunday":
                case "Every Monday":
                case "Every Tuesday":
                case "Every Wednesday":
                case "Every Thursday":
                case "Every Friday":
                case "Every Saturday":
                    return lastRun.AddDays(7);
            }//end switch

            // Reached only by a schedule text that matches no case, which is then treated as
            // daily.
            return lastRun.AddDays(1);       //To cover anything that goes by, though if they reach here, that means a schedule was not entered
        }//end getNextRunTime

        /// <summary>
        /// Moves one schedule row's NEXTRUN forward from its current value; RunReport calls it for
        /// each due report.
        /// </summary>
        private void setNextRunTime(int id)
        {
            try
            {
                string dayToRun, time, hour, min, nextTime, d, sql;
                DateTime runTime, lastRun, nextRun;

                iDB2Command cmd = this.cnn.CreateCommand();
                cmd.CommandText = "Select daytorun, timetorun, nextrun from " + dataLib + ".schreports where ID = " + id;
                iDB2DataReader dr = cmd.ExecuteReader();

                {
                    while (dr.Read())
                    {
                        dayToRun = dr.GetString(0).Trim();
                        runTime = dr.GetDateTime(1);

                        // Hour and minute are padded to two digits because they form the DB2 style
                        // time part hh.mm.ss.ffffff.
                        hour = runTime.Hour.ToString();
                        if (hour.Length == 1)
                            hour = "0" + hour;

                        min = runTime.Minute.ToString();
                        if (min.Length == 1)
                            min = "0" + min;

                        time = hour + "." + min + ".00.000000";
                        lastRun = dr.GetDateTime(2);
                        // The date comes from the old NEXTRUN pushed forward by the schedule,
                        // while the time is taken fresh from TIMETORUN.
                        nextRun = getNextRunTime(dayToRun, lastRun);

                        // The result is in the DB2 dash separated timestamp form, e.g.
                        // year-2-28-10.30.00.000000.
                        nextTime = nextRun.Year + "-" + nextRun.Month + "-" + nextRun.Day + "-" + time;
                        d = "Update " + dataLib + ".schreports set NEXTRUN = '" + nextTime + "' where ID =" + id;
                        this.action.ExecuteSQL(d);
                    }
                }//end while
                
                dr.Close();
                cmd.Dispose();
            }
            catch (NullReferenceException e)
            {
                this.action.ExecuteSQL("Insert into " + dataLib + ".GUIERRLOG values ('" + DateTime.Now.ToString() + "', 'dataAlert', 'setNextRunTime(int)', '" + e.Message.Replace("'", "''") + "')");
            }
        }//end setNextRunTime

        //this function, given timestamp, runs the schedrules that have the timestamp less than this one that is in run state 'y'
        private void RunReport(string timestamp)
        {
            string reportName, qry, type, msg, recp, sql;
            int emailFlag;
            frmLoadSavedReport frm = null;
            try
            {
                frm = new frmLoadSavedReport(this.cnn, action, this.dataLib);
                iDB2Command cmd = this.cnn.CreateCommand();
                // Selects enabled schedules whose NEXTRUN is at or before the cut off; the cut off
                // is a string in the zero padded form Run builds, compared with the timestamp
                // column.
                cmd.CommandText = "Select id, report, type, email, recipients, SQLstmt from " + dataLib + ".schreports where run = 'Y' and nextrun <= '" + timestamp + "'";
                iDB2DataReader dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    reportName = dr.GetString(1).Trim();
                    type = dr.GetString(2).Trim();
                    emailFlag = dr.GetInt16(3);
                    recp = dr.GetString(4);
                    sql = dr.GetString(5);
                    // The schedule is moved forward before the report runs, so a report that
                    // throws still has its next run set and is not picked up again on the next
                    // pass.
                    setNextRunTime(dr.GetInt32(0));

                    // A blank SQLstmt means the saved report is loaded by name; otherwise the
                    // stored SQL is run under that report name.
                    if (sql.Trim() == "")
                    {
                        // An email flag of 0 runs the report; any other value mails it to the
                        // stored recipients.
                        if (emailFlag == 0)
                            qry = frm.RunReport(reportName, type);
                        else
                            frm.EmailReport(recp, reportName, type);
                    }
                    else
                    {
                        if (emailFlag == 0)
                            qry = frm.RunSQLReport(reportName, sql, type);
                        else
                            frm.EmailSQLReport(recp, reportName, sql, type);
                    }

                }//end while

                dr.Close();
                cmd.Dispose();
            }
            catch (NullReferenceException e)
            {
                this.action.ExecuteSQL("Insert into " + dataLib + ".GUIERRLOG values ('" + DateTime.Now.ToString() + "', 'dataAlert', 'RunReport(string)', '" + e.Message.Replace("'", "''") + "')");
            }
        }

        /// <summary>
        /// Reads the method, parameter text and message of one alert with three scalar queries,
        /// then acts on the method. Methods other than 2, 3 and 5 do nothing.
        /// </summary>
        private void sendAlert(int alertID)
        {
            string sql;
            int method;
            string prms, msg;

            sql = "Select METHOD from " + this.dataLib + ".djalrtmeth where ALERTID = " + alertID;
            method = Convert.ToInt16(action.ExecuteScalarSQL(sql));

            sql = "Select PARAMETERS from " + this.dataLib + ".djalrtmeth where ALERTID = " + alertID;
            prms = action.ExecuteScalarSQL(sql).ToString();

            sql = "Select MSGTEXT from " + this.dataLib + ".djalrtmeth where ALERTID = " + alertID;
            msg = action.ExecuteScalarSQL(sql).ToString();
            

            if (method == 2) //Email only
            {
                email mail = new email();
                // The whole parameter text is passed as the first argument of sendEmail, and the
                // message text goes into both the subject, after an ALERT: prefix, and the body.
                mail.sendEmail(prms, "ALERT: " + msg, "Alert sent by Databeam's dataAlert. \n\n" + msg);
                
            }
            else if (method == 3)   //Email Saved Report
            {
                // prms is laid out as "report;type?recipients". For example, "Weekly;PDF?list"
                // gives report Weekly, type PDF and recipients list.
                string reportName = prms.Substring(0, prms.IndexOf(";"));
                // The length is the index of '?' minus the index of ';' minus one, so only the
                // characters between the two marks are kept.
                string type = prms.Substring(prms.IndexOf(";") + 1, prms.IndexOf("?") - prms.IndexOf(";") - 1);
                string rcp = prms.Substring(prms.IndexOf("?") + 1);

                frmLoadSavedReport frm = new frmLoadSavedReport(this.cnn, action, this.dataLib);
                             
                frm.EmailReport(rcp, "ALERT: " + msg, "Alert sent by Databeam's dataAlert. \n\n" + msg, reportName, type);
                
            }
            else if (method == 5)   //SQL
            {
                // prms is laid out as "report;type?sql|recipients". Blank recipients run
                // the report instead of mailing it.
                string reportName = prms.Substring(0, prms.IndexOf(";"));
                string type = prms.Substring(prms.IndexOf(";") + 1, prms.IndexOf("?") - prms.IndexOf(";") - 1);
                // For "W;PDF?select x|a" this takes "select x", the text between '?' and '|', and
                // the next line takes "a".
                string esql = prms.Substring(prms.IndexOf("?") + 1, prms.IndexOf("|") - prms.IndexOf("?") - 1);
                string rcp = prms.Substring(prms.IndexOf("|") + 1);
                frmLoadSavedReport frm = new frmLoadSavedReport(this.cnn, action, this.dataLib);
                if (rcp.Trim() == "")
                    frm.RunSQLReport(reportName, esql, type);
                else
                    frm.EmailSQLReport(rcp.Trim(), reportName, esql, type);   
            }//end emailing sql report

        }//end sendAlert

        /// <summary>
        /// Sends every waiting alert of method 2, 3 or 5 and marks it sent.
        /// </summary>
        private void sendAlert()
        {
            int alertID;
            string timestamp, sql;        //need this to get later records
            iDB2Command cmd = this.cnn.CreateCommand();
            cmd.CommandText = "Select ALERTID, \"TIMESTAMP\" from " + dataLib + ".djalrtsend where method IN (2,3,5) AND STATUS = 'W'";

            iDB2DataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                alertID = dr.GetInt16(0);
                
                //* Send e-mail message here *#
                sendAlert(alertID);

                timestamp = dr.GetString(1);
                // The row is found by its TIMESTAMP value, so every waiting row sharing that value
                // is marked sent together.
                sql = "update " + this.dataLib + ".djalrtsend set STATUS = 'S' where \"TIMESTAMP\" = '" + timestamp.Replace("'", "''") + "'";
                // Status changes only after the send returns; a send that throws goes up to Run
                // and leaves the row at 'W' for the next pass.
                this.action.ExecuteSQL(sql);
            }//end while

            dr.Close();
            cmd.Dispose();
        }

        /// <summary>
        /// Each step runs only when its count query finds rows, and any exception ends the pass
        /// with one GUIERRLOG entry.
        /// </summary>
        public void Run()
        {
            try
            {
                string qry;

                qry = "Select count(*) from " + this.dataLib + ".schreports where nextrun = '0001-01-01 00:00:00.000000'";
                // New schedules get their first time before the due check; left at the zero
                // timestamp they would sort before any cut off and run at once.
                if ((int)this.action.ExecuteScalarSQL(qry) > 0)
                    setFirstRunTime();

                string month = System.DateTime.Now.Month.ToString();
                if (month.Length < 2)
                    month = "0" + month;
                string day = System.DateTime.Now.Day.ToString();
                if (day.Length < 2)
                    day = "0" + day;
                string hour = System.DateTime.Now.Hour.ToString();
                if (hour.Length < 2)
                    hour = "0" + hour;
                string minute = System.DateTime.Now.Minute.ToString();
                if (minute.Length < 2)
                    minute = "0" + minute;

                // Each part is padded to two digits and seconds are fixed at 00, e.g. month 3, day
                // 4, 9:05 gives year-03-04 09:05:00, so the string compares in time order.
                string ts = System.DateTime.Now.Year + "-" + month + "-" + day + " " + hour + ":" + minute + ":00";
                qry = "Select count(*) from " + this.dataLib + ".schreports where run = 'Y' and nextrun <= '" + ts + "'";
                
                // The same cut off is passed to RunReport so its select matches the rows counted
                // here.
                if ((int)this.action.ExecuteScalarSQL(qry)>0)
                    RunReport(ts);

                qry = "Select count(*) from " + this.dataLib + ".djalrtsend where method IN (2,3,5) AND STATUS = 'W'";
                if ((int)action.ExecuteScalarSQL(qry) > 0)
                    sendAlert();
            }
            catch (Exception e)
            {
                this.action.ExecuteSQL("Insert into " + this.dataLib + ".GUIERRLOG values ('" + DateTime.Now.ToString() + "', 'dataAlert', 'Run()', '" + e.Message.Replace("'", "''") + "')");
            }
        }
    }//end dataAlert

    /// <summary>
    /// Drives dataAlert passes in a blocking loop; Run holds the calling thread until Stop is
    /// called from another thread.
    /// </summary>
    class backgroundJob
    {
        private iDB2Connection cnn;     //connection to stored data library
        private AuditActions action;
        private string dataLib;
        /// <summary>
        /// Loop flag, read at the top of each cycle and cleared by Stop or by a failed licence
        /// check.
        /// </summary>
        private bool run = false;
        
        public backgroundJob(iDB2Connection connection, AuditActions aa, string dtalib)
        {
            this.cnn = connection;
            this.action = aa;
            this.dataLib = dtalib;
        }

        public void Run()
        {
            run = true;

            if (action != null)
            {
                // The loop starts unless both licence results say no key was entered or the key
                // expired; one good result is enough. "License key expired" is 19 characters, so
                // Substring(0, 19) compares exactly that prefix.
                string msg = action.RunDspLicenseExp(13);
                string msg1 = action.RunDspLicenseExp(11);
                if ((msg == "No valid license key has been entered." || msg.Substring(0, 19) == "License key expired") &&
                    (msg1 == "No valid license key has been entered." || msg1.Substring(0, 19) == "License key expired"))
                {
                    run = false;
                }
            }
            else
            {
                // Without an AuditActions there is nothing to run or log with, so the loop is
                // skipped.
                run = false;
            }
            
            while (run)
            {
                try
                {
                    // A new dataAlert each cycle, so no state carries over between passes.
                    dataAlert da = new dataAlert(this.cnn, action, this.dataLib);
                    da.Run();
                    // The setting is in minutes; a Stop during the sleep takes effect only once
                    // the sleep ends and the flag is checked again.
                    Thread.Sleep(Properties.Settings.Default.dataAlertBJSleepTime * 60000);  //1 min = 60000 mil-sec
                }
                catch (Exception e)
                {
                    // An exception skips the sleep, so the next pass starts at once.
                    this.action.ExecuteSQL("Insert into " + this.dataLib + ".GUIERRLOG values ('" + DateTime.Now.ToString() + "', 'backgroundJob', 'Run()', '" + e.Message.Replace("'", "''") + "')");
                }
            }
        }

        public void Stop()
        {
            // Only clears the flag; the current pass and sleep finish before Run returns.
            this.run = false;
        }

        public bool isRunning()
        {
            return this.run;
        }

    }//end backgroundJob

}
