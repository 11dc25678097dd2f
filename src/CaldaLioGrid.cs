/*
 * Main ribbon window that connects to an IBM i database through the iDB2 provider, lists the audit
 * targets in a grid and opens the feature forms. The constructor shows the splash and connection
 * dialogs, then opens one connection and one AuditActions object that most handlers and child
 * forms receive. Load fills the grid and starts a backgroundJob on its own thread. Ribbon
 * galleries, application-menu buttons and the grid's context menu all lead into the same small set
 * of methods, chosen by caption text or by handler. Row commands use the row captured when the
 * context menu opened, build a program command or SQL text from the two library names, run it and
 * refresh the grid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using System.Threading;

using IBM.Data.DB2.iSeries;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting.Control;

using System.Diagnostics;

namespace CaldaLio
{
    public partial class CaldaLioGrid : RibbonForm
    {
        /// <summary>
        /// Set by getActiveGrid to the first view of the grid it returns; nothing in this class
        /// reads it afterwards.
        /// </summary>
        DevExpress.XtraGrid.Views.Base.BaseView exportView;
        /// <summary>
        /// Program library: qualifies the commands built below (for example DJPGM30/STRCOLLECT) and
        /// is placed first in the connection's library list.
        /// </summary>
        static string pgmLib = "DJPGM30";
        /// <summary>
        /// Data library: the default collection of the connection and the schema prefix in every
        /// SQL statement built here; it is also passed to most child forms.
        /// </summary>
        static string dataLib = "DJDATA30";

        /// <summary>
        /// Shared between the UI thread and backgroundWorker1: the worker's progress loop runs
        /// while this is true, so clearing it after loadData ends the progress form.
        /// </summary>
        Boolean loading = false;

        /// <summary>
        /// Single open connection that every child form, the table adapter and the background job
        /// share; it stays null when the user cancels the connection dialog at startup.
        /// </summary>
        iDB2Connection cnn;
        /// <summary>
        /// Wraps cnn together with the library names; it runs the license queries, scalar SQL and
        /// commands. It is rebuilt whenever the connection is re-initialized.
        /// </summary>
        AuditActions action;

        // Menu
        private int[] selectRows;
        /// <summary>
        /// The grid view and its selected row handles, captured by gridView1_ShowGridMenu; the
        /// context-menu handlers read only selectRows[0], the first selected row.
        /// </summary>
        private GridView view;

        //Connection string
        ConnectionString connString;
        /// <summary>
        /// Created only on first use to defer the help window by one second, so the main form can
        /// finish showing first.
        /// </summary>
        private System.Windows.Forms.Timer clock;

        // Background process
        backgroundJob bj;
        /// <summary>
        /// Thread that runs bj.Run; changeConnection replaces both, and closing without hiding
        /// stops and interrupts it.
        /// </summary>
        Thread bjThread;

        /// <summary>
        /// The splash and connection dialogs are modal, so a connection is chosen before the form
        /// is ever shown.
        /// </summary>
        public CaldaLioGrid()
        {
            InitializeComponent();

            // ShowDialog blocks until the splash closes, so the connection dialog always comes
            // after it.
            frmSplashScreen splash = new frmSplashScreen();
            splash.ShowDialog();

            // The dialog fills this object and sets its flag only when the user confirms; Load and
            // changeConnection read the same flag.
            connString = new ConnectionString();
            frmConnectionSettings cnnSettings = new frmConnectionSettings(connString);
            cnnSettings.ShowDialog();

            // On cancel no connection is opened and cnn stays null; Load then sees the same unset
            // flag and closes the form.
            if (connString.getConnectionStringSet())
            {
                initializeDbConnection();
            } 
            else {
                return;
            }
        }

        /// <summary>
        /// Runs only after the constructor has set up cnn and action, and it does the first grid
        /// fill by calling the tab-change handler directly.
        /// </summary>
        private void CaldaLioGrid_Load(object sender, EventArgs e)
        {
            if (connString.getConnectionStringSet())
            {
                xtraTabControl.SelectedTabPageIndex = 0;
                // The cast with `as` yields null for plain EventArgs; the handler ignores its
                // argument, so passing null is harmless.
                xtraTabControl_SelectedPageChanged(sender, e as DevExpress.XtraTab.TabPageChangedEventArgs);
                // The one-second timer shows help once on the first run; Timer_Tick stops it after
                // the first tick.
                if (CaldaLio.Properties.Settings.Default.FirstTime == true)
                {
                    clock = new System.Windows.Forms.Timer();
                    clock.Interval = 1000;
                    clock.Start();

                    clock.Tick += new EventHandler(Timer_Tick);
                }
            }
            else
            {
                // Closing here runs FormClosing as well, so the background-run question is still
                // asked before the form goes.
                Close();
                return;
            }

            //create new background job
            bj = new backgroundJob(cnn, action, dataLib);

            // A new backgroundJob is created here, and it is started on a new thread only when
            // isRunning reports that it is not already running.
            if (bj.isRunning())
            {
                //do not start a new background job.  Use the same one
            }
            else
            {
                //start new background job
                bjThread = new Thread(bj.Run);
                // bjThread is a foreground thread, so the process keeps living until bj stops;
                // FormClosing stops it on a real exit.
                bjThread.Start();
            }
        }

        /// <summary>
        /// The tick handler runs on the UI thread, so help can open a form directly; stopping the
        /// clock makes it fire only once.
        /// </summary>
        public void Timer_Tick(object sender, EventArgs eArgs)
        {
            help();
            clock.Stop();
        }

        /// <summary>
        /// Builds the iDB2 connection string from the dialog's values and opens it; every failure
        /// path ends the process, so callers can rely on cnn and action being set on return.
        /// </summary>
        private void initializeDbConnection()
        {
            string system = connString.getSystem();
            string userID = connString.getUserID();
            string passwd = connString.getPassword();

            // DefaultCollection makes unqualified SQL names resolve in dataLib, and LibraryList
            // makes programs resolve first in pgmLib and then in dataLib, giving
            // "LibraryList=DJPGM30, DJDATA30".
            string config = "DataSource=" + system + ";UserID=" + userID + ";Password=" + passwd + ";DefaultCollection=" + dataLib + ";LibraryList=" + pgmLib + ", " + dataLib;

            // The caption is set before the open is tried, so it already shows the chosen system
            // name if the open fails.
            ribbonControl1.ApplicationCaption = "Databeam - " + connString.getSystem();

            //create connection and action objects
            try
            {
                cnn = new iDB2Connection(config);
                cnn.Open();
                // AuditActions is created only after Open succeeds, so it never holds a closed
                // connection from here.
                action = new AuditActions(cnn, pgmLib, dataLib);
            }
            catch (iDB2CommErrorException errorDB2CN)
            {
                // Communication errors usually mean the host database server job is down; the
                // dialog lists the provider's error code, message code and SqlState for diagnosis.
                MessageBox.Show("Database connection exception ocurred, details follow: \n\n" +
                    "============================================== \n\n" +
                    "Check if a database host server on the System i is up and running (STRHOSTSVR *DATABASE command). \n\n" +
                    "============================================== \n\n" +
                    "Message = " + errorDB2CN.Message + "\n\n" +
                    "ErrorCode = " + errorDB2CN.ErrorCode.ToString() +  "\n\n" +
                    "MessageCode = " + errorDB2CN.MessageCode.ToString()  + "\n\n" +
                    "SqlState = " + errorDB2CN.SqlState  + "\n\n" +
                    "MessageDetails = " + errorDB2CN.MessageDetails, "Database connection request to the server failed", MessageBoxButtons.OK, MessageBoxIcon.Error);

                // Exit(-1) ends the process at once without running FormClosing, so no background
                // job is left behind at this point of startup.
                System.Environment.Exit(-1);
            }
            catch (iDB2InvalidConnectionStringException eN)
            {
                // Raised for a malformed connection string or a missing provider; the message
                // shows the inner exception and stack trace.
                MessageBox.Show("There was an exception thrown in the connection string, details are: \n\n" +
                    "============================================== \n\n" +
                    "Make sure you have the .NET data provider installed on your PC from IBM iSeries Access for Windows V6R1. \n\n" +
                    "============================================== \n\n" +
                    "Message = " + eN.Message + "\n\n"
                    + "Inner Exception = " + eN.InnerException + "\n\n"
                    + eN.StackTrace, "Database connection request to the server failed", MessageBoxButtons.OK, MessageBoxIcon.Error);

                System.Environment.Exit(-1);
            }
            catch (iDB2ConnectionFailedException eX)
            {
                // Connection failures name both library names in the message, because the
                // connection string's library list requires both libraries to exist on the server.
                MessageBox.Show("iDB2 Connection Failed: \n\n" +
                    "============================================== \n\n" +
                    "Verify you have the correct server version installed on your System i.  You should have libraries " + pgmLib + " and " + dataLib + " installed on your server. \n\n" +
                    "============================================== \n\n" +
                    "Message = " + eX.Message + "\n\n"
                    + eX.StackTrace, "Database connection request to the server failed", MessageBoxButtons.OK, MessageBoxIcon.Error);

                System.Environment.Exit(-1);
            }
            catch (Exception eE)
            {
                // Catches everything the more specific handlers above did not, so no exception
                // escapes this method: it either returns connected or exits.
                MessageBox.Show("Unknown exception occurred trying to connect to the database, details follow: \n\n" +
                    "============================================== \n\n" +
                    "Verify if you can connect to the database using a different tool (i.e. IBM i Navigator'S Run SQL Script facility).\n\n" +
                    "If the error persists, contact Examplesoft support and provide the screen capture of this dialog window. \n\n" +
                    "============================================== \n\n" +
                    "Message = " + eE.Message + "\n\n"
                    + "Inner Exception = " + eE.InnerException + "\n\n"
                    + eE.StackTrace, "Database connection request to the server failed", MessageBoxButtons.OK, MessageBoxIcon.Error);

                System.Environment.Exit(-1);
            }
        }

        /// <summary>
        /// Fills the dataset table behind the grid for the selected tab. It can be called from any
        /// thread: off the UI thread it re-enters itself through Invoke, which blocks the caller
        /// until the fill is done.
        /// </summary>
        public void loadData()
        {            
            // Invoke runs the same method synchronously on the UI thread, where InvokeRequired is
            // false, so the else branch does the work exactly once.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(loadData));
            }
            else
            {
                DataTable customViewResults = null;
                int selectedTab = xtraTabControl.SelectedTabPageIndex;
                
                // Only tab 0 (Audit Files) is handled; for any other index nothing is filled and
                // the method returns quietly.
                switch (selectedTab){
                    case 0:
                        customViewResults = this.dsCustView.CUSTVIEW;

                        //Sets the connection object
                        cUSTVIEWTableAdapter.Connection = cnn;
                        // The connection is set again before each Fill so that the fill after
                        // changeConnection uses the new cnn. ClearBeforeFill is true in the
                        // designer, so rows are replaced rather than appended.
                        cUSTVIEWTableAdapter.Fill(this.dsCustView.CUSTVIEW);
                        break;
                }
            }
        }

        // for running the wait form
        private void xtraTabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Disabling the form stops further clicks while the synchronous fill runs on this
            // thread.
            Enabled = false;

            // A busy worker means a fill is still in progress; in that case nothing is reloaded
            // and the form is simply re-enabled.
            if (backgroundWorker1.IsBusy != true)
            {
                loading = true; 
                // The worker only shows progress; the actual fill runs next on the UI thread, and
                // setting loading to false afterwards is what ends the worker's loop.
                backgroundWorker1.RunWorkerAsync();
                this.loadData();
                loading = false; 
            }
            
            Enabled = true;
        }

        /// <summary>
        /// Shows the progress form and steps it every 300 ms until loading is cleared, so the form
        /// lives about as long as loadData runs, in 300 ms steps.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            MyProgressForm frmProgsMessage = new MyProgressForm(this);
            frmProgsMessage.Show();
            frmProgsMessage.Refresh();
            //already have the connection, just need data at this point
            while (loading == true)
            {
                frmProgsMessage.Step();
                Thread.Sleep(300);
            }
            // The form is disposed on the worker thread that created it, once the loop ends.
            frmProgsMessage.Dispose();
            frmProgsMessage = null;
        }

        /// <summary>
        /// Picks the grid that print preview should use: a focused GridControl wins, otherwise the
        /// grid of the selected tab.
        /// </summary>
        private GridControl getActiveGrid()
        {
            // to support popup menu
            if (this.ActiveControl is GridControl)
            {
                return (GridControl)this.ActiveControl;
            }
            else
            {
                int selectedTab = xtraTabControl.SelectedTabPageIndex;

                // Tab 0 maps to gridControl2; any other index falls through to the error message
                // and a null return.
                switch (selectedTab) {
                    case 0:
                        exportView = gridControl2.Views[0];
                        return gridControl2;
                }

                MessageBox.Show("SelectedPageIndex " + xtraTabControl.SelectedTabPageIndex.ToString() + " not handled. Report the error to Examplesoft support.", "Unhandled grid control", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// Renders the active grid into a temporary printing system and shows it in a modal ribbon
        /// preview, in landscape.
        /// </summary>
        private void PrintPreview()
        {
            PrintingSystem printingSystem = new PrintingSystem();
            PrintableComponentLink printableComponentLink = new PrintableComponentLink(printingSystem);

            printableComponentLink.Component = getActiveGrid();

            DevExpress.XtraPrinting.Preview.PrintPreviewRibbonFormEx formPreview = new DevExpress.XtraPrinting.Preview.PrintPreviewRibbonFormEx();
            formPreview.PrintingSystem = printingSystem;

            // The document must be created after the link has its component and the preview has
            // its printing system, or the preview would have no pages.
            printableComponentLink.CreateDocument();

            formPreview.PrintingSystem.PageSettings.Landscape = true;

            // ShowDialog blocks, so both objects are disposed only after the user closes the
            // preview.
            formPreview.ShowDialog();
            formPreview.Dispose();
            printingSystem.Dispose();
        }

        /// <summary>
        /// Same sequence as the tab-change handler: disable, run the progress worker, fill
        /// synchronously, clear loading, re-enable. Called after every command that changes jobs.
        /// </summary>
        private void RefreshGrid()
        {
            Enabled = false;

            if (backgroundWorker1.IsBusy != true)
            {
                loading = true;
                backgroundWorker1.RunWorkerAsync();
                this.loadData();
                loading = false;
            }

            Enabled = true;
        }

        /// <summary>
        /// Opened modeless, so several saved-report windows can be open at once.
        /// </summary>
        private void loadReport()
        {
            frmLoadSavedReport loadreport = new frmLoadSavedReport(cnn, action, dataLib);
            loadreport.Show();
        }

        /// <summary>
        /// Dispatches by the clicked item's caption, so these strings must match the gallery
        /// captions in the designer exactly; a caption with no case does nothing.
        /// </summary>
        private void ribbonGalleryBarItem2_GalleryItemClick(object sender, GalleryItemClickEventArgs e)
        {
            string captionName = e.Item.Caption;

            switch (captionName)
            { 
                case "Automated Report Schedule":
                    this.reportSchedule();
                    break;
                case "Add/view alerts":
                    this.addAlert();
                    break;
                case "View sent alerts":
                    this.viewAlerts();
                    break;
                case "Email Setup":
                    emailSetup();
                    break;
            }
        }

        /// <summary>
        /// Also wired to ribbonGalleryBarItem10's GalleryItemClick in the designer; only the two
        /// captions below do anything.
        /// </summary>
        private void ribbonGalleryBarItem3_Gallery_ItemClick(object sender, GalleryItemClickEventArgs e)
        {
            string captionName = e.Item.Caption;

            switch (captionName)
            { 
                case "Add File to Audit":
                    this.addAudit();
                    break;

                case "Load Report":
                    this.loadReport();
                    break;
            }
        }


        private void emailSetup()
        {
            frmEmailSetup emailSetup = new frmEmailSetup();
            emailSetup.Show();
        }

        /// <summary>
        /// Displays the email view for dataAlert
        /// </summary>
        private void viewAlerts()
        {
            // Three license codes are checked; the form is refused only when all three are missing
            // or expired, so any one valid key is enough.
            string dalk = action.RunDspLicenseExp(14);
            string disk = action.RunDspLicenseExp(13);
            string daak = action.RunDspLicenseExp(11);

            // "License key expired" is 19 characters long, so Substring(0, 19) matches that text
            // as a prefix, whatever follows it.
            if (((disk == "No valid license key has been entered.") || (disk.Substring(0, 19) == "License key expired")) && 
                ((daak == "No valid license key has been entered.") || (daak.Substring(0, 19) == "License key expired")) &&
                ((dalk == "No valid license key has been entered.") || (dalk.Substring(0, 19) == "License key expired")))
            {
                MessageBox.Show("You do not have a valid dataAlert license or your license has expired.\n\nPlease email support@vendor.example to obtain a license.", "Warning");
            }
            else
            {
                frmSentAlerts viewAlerts = new frmSentAlerts(cnn, action, dataLib);
                viewAlerts.Show();
            }
        }

        /// <summary>
        /// Displays the report schedule window for dataAlert
        /// </summary>
        private void reportSchedule()
        {
            // Same three-key rule as viewAlerts: at least one valid key opens the
            // scheduled-reports window.
            string dalk = action.RunDspLicenseExp(14);
            string disk = action.RunDspLicenseExp(13);
            string daak = action.RunDspLicenseExp(11);

            if (((disk == "No valid license key has been entered.") || (disk.Substring(0, 19) == "License key expired")) && 
                ((daak == "No valid license key has been entered.") || (daak.Substring(0, 19) == "License key expired")) &&
                ((dalk == "No valid license key has been entered.") || (dalk.Substring(0, 19) == "License key expired")))
            {
                MessageBox.Show("You do not have a valid dataAlert license or your license has expired.\n\nPlease email support@vendor.example to obtain a license.", "Warning");
            }
            else
            {
                frmScheduledReports sr = new frmScheduledReports(cnn, action, dataLib);
                sr.Show();
            }
        }

        /// <summary>
        /// Same three-key rule again; this form also receives pgmLib because it is given both
        /// libraries.
        /// </summary>
        private void addAlert()
        {
            string dalk = action.RunDspLicenseExp(14);
            string disk = action.RunDspLicenseExp(13);
            string daak = action.RunDspLicenseExp(11);

            if (((disk == "No valid license key has been entered.") || (disk.Substring(0, 19) == "License key expired")) && 
                ((daak == "No valid license key has been entered.") || (daak.Substring(0, 19) == "License key expired")) &&
                ((dalk == "No valid license key has been entered.") || (dalk.Substring(0, 19) == "License key expired")))
            {
                MessageBox.Show("You do not have a valid dataAlert license or your license has expired.\n\nPlease email support@vendor.example to obtain a license.", "Warning");
            }
            else
            {
                frmAddAlert addalert = new frmAddAlert(cnn, action, pgmLib, dataLib);
                addalert.Show();
            }
        }

        /// <summary>
        /// The status, license, help and settings forms are opened modeless and need no license
        /// check.
        /// </summary>
        public void serverStatus()
        {
            frmServerStatus servstatus = new frmServerStatus(cnn, action, pgmLib);
            servstatus.Show();
        }

        public void license()
        {
            frmLicense license = new frmLicense(cnn, action, pgmLib);
            license.Show();
        }

        public void help()
        {
            // frmFirstUse receives only action and not the connection; it is opened from the
            // first-run timer as well as from Help.
            frmFirstUse firstUse = new frmFirstUse(action);
            firstUse.Show();
        }

        public void changeSettings()
        {
            frmConfigSettings changeSettings = new frmConfigSettings(cnn, action, dataLib);
            changeSettings.Show();
        }

        /// <summary>
        /// The methods called by the menu-panel in the left-top corner
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void barButtonItem15_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.PrintPreview();
        }

        private void barButtonItem16_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.RefreshGrid();
        }

        private void barButtonItem23_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Wired to gridView2 in the designer. It remembers the view and the selected rows for the
        /// menu handlers and shows the menu only when the right-click hits a row, so selectRows is
        /// filled before any row command runs.
        /// </summary>
        private void gridView1_ShowGridMenu(object sender, GridMenuEventArgs e)
        {
            view = (GridView)sender;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(e.Point);
            if (info.InRow)
            {
                selectRows = view.GetSelectedRows();
                ContextMenu4.Show(view.GridControl, e.Point);
            }
        }

        private void MenuItemRefresh_Click(object sender, EventArgs e)
        {
            RefreshGrid();
        }

        /// <summary>
        /// Clearing the flag first means only a confirmed dialog counts; on cancel the old
        /// connection, job and grid are kept unchanged.
        /// </summary>
        private void changeConnection()
        {
            connString.setConnectionStringSet(false);
            frmConnectionSettings cnnSettings = new frmConnectionSettings(connString);
            cnnSettings.ShowDialog();

            if (connString.getConnectionStringSet())
            {
                //close old connection
                cnn.Close();

                //open connection with new values
                initializeDbConnection();

                // The background job keeps the connection it was given, so a new one starts on the
                // new connection and the old one ends after its current sleep.
                bj.Stop();
                // Built on the new cnn and action returned by initializeDbConnection.
                bj = new backgroundJob(cnn, action, dataLib);
                bjThread = new Thread(bj.Run);
                bjThread.Start();

                //reload the form
                loadData();
            }
        }

        private void barButtonItem34_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            changeConnection();
        }

        /// <summary>
        /// Quick report for the first selected row; the form builds its data in runReport and is
        /// shown only when that returns true.
        /// </summary>
        private void menuItem3_Click(object sender, EventArgs e)
        {
            string uniqueID = view.GetRowCellValue(selectRows[0], "UNIQUEID").ToString();
            string fileName = view.GetRowCellValue(selectRows[0], "FILENAM").ToString();

            frmReport report = new frmReport(cnn, action, dataLib, fileName, uniqueID, true);

            try
            {
                if (report.runReport())
                {
                    report.Show();
                }
            }
            catch (ObjectDisposedException ex)
            {
                // The exception is logged to the GUIERRLOG table in dataLib instead of being
                // shown; single quotes in the message are doubled so the SQL literal stays valid.
                action.ExecuteSQL("Insert into " + dataLib + ".GUIERRLOG values ('" + DateTime.Now.ToString() + "', 'Audit', 'menuItem3_Click(object, EventArgs)', '" + ex.Message.Replace("'", "''") + "')");
            }
            
        }

        /// <summary>
        /// The report wizard works from the view djcapfmtv, which holds the format names of the
        /// selected target; the view is rebuilt for that uniqueid each time.
        /// </summary>
        private void menuItem5_Click(object sender, EventArgs e)
        {
            String query;

            string fileName = view.GetRowCellValue(selectRows[0], "FILENAM").ToString().TrimEnd();
            string uniqueID = view.GetRowCellValue(selectRows[0], "UNIQUEID").ToString().TrimEnd();

            frmReportWizard reportWizard = new frmReportWizard(cnn, uniqueID, action, dataLib, fileName);

            query = "drop view " + dataLib + ".djcapfmtv";
            // The drop uses the no-exception variant, so a view that does not exist yet does not
            // stop the rebuild; create would fail if the old view were still there.
            action.ExecuteSQLNoException(query);

            // Trimming matters here because uniqueID is pasted unquoted into the SQL text, for
            // example "where uniqueid = 42".
            query = "create view " + dataLib + ".djcapfmtv as (SELECT NAME FROM " + dataLib + ".djcapfmt where uniqueid = " + uniqueID + ")";
            action.ExecuteSQL(query);

            reportWizard.Show();
        }

        /// <summary>
        /// Counts existing targets outside the QAUDJRN journal and the XCENTERD80 library and
        /// refuses the add only when all three keys are invalid and at least five such targets
        /// exist. For example, with no keys and 4 targets the form opens; with 5 it is refused.
        /// </summary>
        public void addAudit()
        {
            string query = "Select count(*) from " + dataLib + ".djcaptgt WHERE JRNNAM <> 'QAUDJRN' AND FILELIB <> 'XCENTERD80'";

            // Convert.ToInt16 throws OverflowException above 32767 rows.
            int numRows = Convert.ToInt16(action.ExecuteScalarSQL(query));

            string dckl = action.RunDspLicenseExp(12);
            string disk = action.RunDspLicenseExp(11);
            string dalk = action.RunDspLicenseExp(14);

            if (((dckl == "No valid license key has been entered.") || (dckl.Substring(0, 19) == "License key expired")) && 
                ((disk == "No valid license key has been entered.") || (disk.Substring(0, 19) == "License key expired")) &&
                ((dalk == "No valid license key has been entered.") || (dalk.Substring(0, 19) == "License key expired")) && numRows>=5)
            {
                MessageBox.Show("You do not have a valid dataCapture license or your license has expired.\n\nPlease email support@vendor.example to obtain a license.", "Warning");
            }
            else
            {                
                frmAddAudit addaudit = new frmAddAudit(cnn, action, pgmLib, dataLib);
                // ShowDialog blocks, so the refresh shows whatever the add form created.
                addaudit.ShowDialog();
                RefreshGrid();
            }
        }

        private void menuItem1_Click(object sender, EventArgs e)
        {
            this.addAudit();
        }

        /// <summary>
        /// Job IDs of 1000 and above are treated as security entries, and their entry type is taken
        /// from characters 8 and 9 of the target's file name. Lower IDs are deleted as capture jobs
        /// by number, for example JOBID(5).
        /// </summary>
        public void deleteJob()
        {
            string jobid = view.GetRowCellValue(selectRows[0], "JOBID").ToString().TrimEnd();
            string command;

            // JOBID must parse as a 16-bit integer; the same test appears in startJob and stopJob.
            if (Convert.ToInt16(jobid) >= 1000)
            {
                string query = "Select FILENAM from " + dataLib + ".DJCAPTGT where JOBID = " + jobid;
                command = pgmLib + "/DLTSECURTY ENTTYP(" + action.ExecuteScalarSQL(query).ToString().Substring(8, 2) + ")";
            }
            else
            {
                command = pgmLib + "/DLTCAPTURE JOBID(" + jobid + ")";
            }
            action.ExecuteNow(command);
            RefreshGrid();
        }

        private void menuItem2_Click(object sender, EventArgs e)
        {
            // The user setting decides whether the warning dialog is shown; the delete runs only
            // when that dialog reports Proceed.
            if (CaldaLio.Properties.Settings.Default.DeleteWarning == true)
            { 
                frmDeleteJobWarning deleteJobWarning = new frmDeleteJobWarning(cnn, action, dataLib);
                deleteJobWarning.ShowDialog();

                if (deleteJobWarning.Proceed())
                {
                    this.deleteJob();
                }
            }
            else
            {
                this.deleteJob();
            }
        }

        private void menuItem6_Click(object sender, EventArgs e)
        {
            RefreshGrid();
        }

        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            changeSettings();
        }

        /// <summary>
        /// Builds the start command the same way deleteJob builds its delete: STRSECURTY with the
        /// two-character entry type for IDs of 1000 and above, STRCOLLECT by job number below that.
        /// </summary>
        private void startJob(String jobID)
        {
            string command;

            string query = "Select FILENAM from " + dataLib + ".DJCAPTGT where JOBID = " + jobID;
            if (Convert.ToInt16(jobID) >= 1000)
            {
                command = pgmLib + "/STRSECURTY ENTTYP(" + action.ExecuteScalarSQL(query).ToString().Substring(8, 2) + ")";
            }
            else
            {
                command = pgmLib + "/STRCOLLECT JOBID(" + jobID + ")";
            }
            action.ExecuteNow(command);
            RefreshGrid();
        }

        /// <summary>
        /// Mirror of startJob, using STPSECURTY and STPCOLLECT.
        /// </summary>
        private void stopJob(String jobID)
        {            
            string command;
            
            string query = "Select FILENAM from " + dataLib + ".DJCAPTGT where JOBID = " + jobID;
            if (Convert.ToInt16(jobID) >= 1000)
            {
                command = pgmLib + "/STPSECURTY ENTTYP(" + action.ExecuteScalarSQL(query).ToString().Substring(8, 2) + ")";
            }
            else
            {
                command = pgmLib + "/STPCOLLECT JOBID(" + jobID + ")";
            }
            action.ExecuteNow(command);
            RefreshGrid();
        }

        /// <summary>
        /// Same warning rule as menuItem2_Click, driven by the StartStopWarning setting.
        /// </summary>
        private void menuItem7_Click(object sender, EventArgs e)
        {
            if (CaldaLio.Properties.Settings.Default.StartStopWarning == true)
            {
                frmStartStopJobWarning startStopJobWarning = new frmStartStopJobWarning(cnn, action, dataLib);
                startStopJobWarning.ShowDialog();

                if (startStopJobWarning.Proceed())
                {
                    this.startStopJob();
                }
            }
            else
            {
                this.startStopJob();
            }
        }

        private void startStopJob()
        {
            string jobID = view.GetRowCellValue(selectRows[0], "JOBID").ToString().TrimEnd();

            string query = "Select STATUS from " + dataLib + ".DJCAPJOB where JOBID = " + jobID;
            string jobStatus = action.ExecuteScalarSQL(query).ToString();

            if ((jobStatus == "R") || (jobStatus == "A"))
                stopJob(jobID);
            else if ((jobStatus == "r") || (jobStatus == "I"))
                startJob(jobID);
            else if (jobStatus == "D")
                MessageBox.Show("Cannot start/stop a job in status \"Delete Pending\"", "Warning");
            else if (jobStatus == "C")
                MessageBox.Show("Cannot start/stop a job in status \"Complete\"", "Warning");
            else if (jobStatus == "i")
                MessageBox.Show("Cannot start/stop a job in status \"Inactive pending\"", "Warning");
            else if (jobStatus == "F")
                MessageBox.Show("Cannot start/stop a job in status \"File not found\"", "Warning");
            else if (jobStatus == "N")
                MessageBox.Show("Cannot start/stop a job in status \"File not journaled\"", "Warning");
            else if (jobStatus == "U")
                MessageBox.Show("Cannot start/stop a job in status \"Unsupported config\"", "Warning");
            else if (jobStatus == "H")
                MessageBox.Show("Cannot start/stop a job in status \"Halting\"", "Warning");
            else if (jobStatus == "L")
                MessageBox.Show("Cannot start/stop a job in status \"License expired\"", "Warning");
        }

        private void menuItem8_Click(object sender, EventArgs e)
        {
            help();
        }

        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            help();
        }

        private void menuItem9_Click(object sender, EventArgs e)
        {
            loadReport();
        }

        private void barButtonItem11_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            license();
        }

        private void barButtonItem12_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            serverStatus();
        }

        /// <summary>
        /// Restores the window that FormClosing or a minimize hid; the tray icon is the only way
        /// back to it.
        /// </summary>
        private void notifyIcon1_DoubleClick(object sender, EventArgs e)
        {            
            Show();
            this.WindowState = FormWindowState.Normal;
        }

        private void CaldaLioGrid_Resize(object sender, EventArgs e)
        {

            // Minimizing hides the window from the taskbar, leaving the tray icon to restore it.
            if (System.Windows.Forms.FormWindowState.Minimized == WindowState)
                Hide();

        }

        private void CaldaLioGrid_FormClosed(object sender, FormClosedEventArgs e)
        {
            // cnn is null when no connection was confirmed at start, so closing is skipped then.
            if (cnn != null)
            {
                cnn.Close();
            }
            // The tray icon goes with the window. Left to the finalizer, it keeps the process from
            // ending.
            notifyIcon1.Dispose();
        }

        /// <summary>
        /// Yes hides the form and cancels the close, so the process and background job keep
        /// running; Cancel keeps the form open; No lets it close and stops the job.
        /// </summary>
        private void CaldaLioGrid_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult result = MessageBox.Show("Do you want Databeam to run in the background?", "Question", MessageBoxButtons.YesNoCancel);

            if (result == DialogResult.Yes)
            {
                Hide();
                e.Cancel = true;
            }
            else if (result == DialogResult.Cancel)
            {
                e.Cancel = true;
            }
            else
            {
                // bj is null when Load closed the form before creating it. Interrupt wakes the
                // thread if it is sleeping, and any exception from either call is ignored so the
                // close still goes ahead.
                if (bj != null)
                {
                    // stop BackgroundJob
                    try {
                        bj.Stop();
                        bjThread.Interrupt();
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        private void barButtonItem14_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.reportSchedule();
        }

        private void barButtonItem17_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.addAlert();
        }

        private void barButtonItem18_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.viewAlerts();
        }

        private void barButtonItem19_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.emailSetup();
        }

        /// <summary>
        /// Creates journals for the selected "Add Audit" file(s)
        /// </summary>
        private void createJournal(String uniqueID)
        {
            string command = pgmLib + "/STRCAPJRN UNIQUEID(" + uniqueID + ") JOURNAL(*CRT)";

            action.ExecuteNow(command);
            RefreshGrid();
        }

        private void menuItem10_Click(object sender, EventArgs e)
        {
            // Matches the STATUS column's display text exactly after trimming; any other status is
            // reported as already journaled.
            string caseStatus = view.GetRowCellValue(selectRows[0], "CASE").ToString().TrimEnd();
            if (caseStatus != "File not journaled")
            {
                MessageBox.Show("File is already journaled", "Warning");
            }
            else
            {
                string uniqueID = view.GetRowCellValue(selectRows[0], "UNIQUEID").ToString().TrimEnd();
                createJournal(uniqueID);
            }
        }

        /// <summary>
        /// Home-page suite gallery: shared commands only, dispatched by caption like the other
        /// galleries.
        /// </summary>
        private void ribbonGalleryBarItem5_Gallery_ItemClick(object sender, GalleryItemClickEventArgs e)
        {
            string captionName = e.Item.Caption;

            switch (captionName)
            { 
                case "Print preview":
                   this.PrintPreview();
                   break;
                case "Refresh":
                    this.RefreshGrid();
                    break;
                case "Change connection":
                    this.changeConnection();
                    break;
                case "Change settings":
                    this.changeSettings();
                    break;
                case "Licensing information":
                    this.license();
                    break;
                case "Server status":
                    this.serverStatus();
                    break;
                case "Help":
                    this.help();
                    break;
            }
        }

        private void ribbonGalleryBarItem6_Gallery_ItemClick(object sender, GalleryItemClickEventArgs e)
        {
            string captionName = e.Item.Caption;

            switch (captionName)
            { 
                case "Add Security File to Audit":
                    this.addSecurity();
                    break;

                case "Load Report":
                    this.loadReport();
                    break;
            }
        }

        /// <summary>
        /// Needs either of two license codes; the security add form opens when at least one of them
        /// is valid.
        /// </summary>
        private void addSecurity()
        {
            string xsek = action.RunDspLicenseExp(15);
            string disk = action.RunDspLicenseExp(11);

            if (((xsek == "No valid license key has been entered.") || (xsek.Substring(0, 19) == "License key expired")) && 
                ((disk == "No valid license key has been entered.") || (disk.Substring(0, 19) == "License key expired")))
            {
                MessageBox.Show("You do not have a valid dataSecurity license or your license has expired.\n\nPlease email support@vendor.example to obtain a license.", "Warning");
            }
            else
            {
                frmAddSecurity addsecurity = new frmAddSecurity(cnn, action, pgmLib, dataLib);
                addsecurity.ShowDialog();
                RefreshGrid();
            }
        }

        /// <summary>
        /// The dataCapture page gallery combines the add and load commands with the shared
        /// commands; unmatched captions do nothing.
        /// </summary>
        private void ribbonGalleryBarItem7_Gallery_ItemClick(object sender, GalleryItemClickEventArgs e)
        {
            string captionName = e.Item.Caption;

            switch (captionName)
            { 
                case "Add File to Audit":
                     this.addAudit();
                     break;
                case "Load Report":
                     this.loadReport();
                     break;
                case "Print preview":
                     this.PrintPreview();
                     break;
                case "Refresh":
                     this.RefreshGrid();
                     break;
                case "Change connection":
                    this.changeConnection();
                    break;
                case "Change settings":
                    this.changeSettings();
                    break;
                case "Licensing information":
                    this.license();
                    break;
                case "Server status":
                    this.serverStatus();
                    break;
                case "Help":
                    this.help();
                    break;
            }
        }

        /// <summary>
        /// The dataSecurity page gallery: the security add plus the same shared commands.
        /// </summary>
        private void ribbonGalleryBarItem11_Gallery_ItemClick(object sender, GalleryItemClickEventArgs e)
        {
            string captionName = e.Item.Caption;

            switch (captionName)
            { 
                case "Add Security File to Audit":
                    this.addSecurity();
                    break;

                case "Load Report":
                    this.loadReport();
                    break;

                case "Print preview":
                    this.PrintPreview();
                    break;
                case "Refresh":
                    this.RefreshGrid();
                    break;
                case "Change connection":
                    this.changeConnection();
                    break;
                case "Change settings":
                    this.changeSettings();
                    break;
                case "Licensing information":
                    this.license();
                    break;
                case "Server status":
                    this.serverStatus();
                    break;
                case "Help":
                    this.help();
                    break;
            }
        }

        /// <summary>
        /// The dataAlert page gallery: the four alert commands, each with its own three-key license
        /// check, plus the shared commands. The caption Item21 matches no case, so clicking it does
        /// nothing.
        /// </summary>
        private void ribbonGalleryBarItem13_Gallery_ItemClick(object sender, GalleryItemClickEventArgs e)
        {
            string captionName = e.Item.Caption;

            switch (captionName)
            { 
                case "Automated Report Schedule":
                     this.reportSchedule();
                     break;

                case "Add/view alerts":
                    this.addAlert();
                    break;

                case "View sent alerts":
                    this.viewAlerts();
                    break;

                case "Email Setup":
                    this.emailSetup();
                    break;


                case "Print preview":
                     this.PrintPreview();
                     break;
                case "Refresh":
                     this.RefreshGrid();
                     break;
                case "Change connection":
                     this.changeConnection();
                     break;
                case "Change settings":
                    this.changeSettings();
                    break;
                case "Licensing information":
                    this.license();
                    break;
                case "Server status":
                    this.serverStatus();
                    break;
                case "Help":
                    this.help();
                    break;
            }
        }

        /// <summary>
        /// Application-menu entries go to the same methods as the gallery items with the same
        /// captions.
        /// </summary>
        private void barButtonItem22_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.addAudit();
        }


        private void barButtonItem24_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.loadReport();
        }

        private void barButtonItem5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.loadReport();
        }

        private void barButtonItem25_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.addSecurity();
        }
    }
}
