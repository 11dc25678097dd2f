/*
 * Shows an audit report in a grid, read from an IBM i database through the DB2 iSeries provider,
 * and can print, preview, export or save it. The two audit constructors end in reportSetup, which
 * stores the connection, library, file and column list in fields. reportSetup then has
 * createReportView rebuild the library's REPORTVIEW as a union of the data files captured in the
 * date range, optionally filtered and checked against a record-count warning. Only if that
 * succeeds are the controls built and the grid filled from the view. The custom SQL constructor
 * skips the view and fills the grid straight from its statement. The grid's display event, the
 * print header and footer callbacks and the save button all read the same fields afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using IBM.Data.DB2.iSeries;
using System.IO;


namespace CaldaLio
{
    public partial class frmReport : Form
    {
        /// <summary>
        /// Shared connection used by the view build and the grid fill; set at the start of both
        /// reportSetup overloads, before anything queries.
        /// </summary>
        IBM.Data.DB2.iSeries.iDB2Connection cnn;
        /// <summary>
        /// Left null for custom SQL reports, so code reached from that path checks it before
        /// logging.
        /// </summary>
        AuditActions action;
        String fileName;
        String dataLib;
        /// <summary>
        /// Stays null for custom SQL reports; ReportFooter uses that null to choose its layout.
        /// </summary>
        String uniqueID;
        /// <summary>
        /// Column list as built for the audit report; handed to the save dialog unchanged.
        /// </summary>
        String columns;
        String reportFilter;
        /// <summary>
        /// Set only by the custom SQL constructor; it switches the printed title and date text and
        /// turns off all cell display formatting.
        /// </summary>
        private Boolean SQLreport = false; 
        /// <summary>
        /// Cleared when the user declines to continue after a warning or an empty result; callers
        /// read it through runReport to decide whether to show the form.
        /// </summary>
        private bool showReport = true;

        //This is for creating reports from the main GUI/search form
        public frmReport( IBM.Data.DB2.iSeries.iDB2Connection connection, AuditActions aa, string dtaLib,
            string file, String uniqueID, bool displayError)
        {            
            // The two strings hold only the date part of a day, in the current culture's short
            // form.
            String startDate, endDate;

            //Start the date range off a week 
        
            DateTime date = DateTime.Today;
            
            // The default range covers the seven days before today through today.
            date =  date.AddDays(-7);
            startDate = date.ToString();
            // DateTime.ToString puts the time after a space, so keeping the text before the first
            // space leaves just the date.
            startDate = startDate.Substring(0, startDate.IndexOf(" "));

            date = DateTime.Today;          
            endDate = date.ToString();
            endDate = endDate.Substring(0, endDate.IndexOf(" "));            
            

            // This local shadows the columns field; reportSetup copies it into the field later.
            String columns = allHeaderColumns(uniqueID, aa, dtaLib);

            try{           
                iDB2Command cmd = connection.CreateCommand();
                // Each format row adds a data column aliased to its display name, so grid headers
                // show the display names.
                cmd.CommandText = "Select NAME, DSPNAME from " + dtaLib + ".djcapfmtvw where UNIQUEID = " + uniqueID;

                iDB2DataReader rdr = cmd.ExecuteReader();

                while(rdr.Read())
                    columns = columns + ", " + rdr.GetString(0) + " AS \"" + rdr.GetString(1).Trim() + "\"";
               
                rdr.Close();      
                cmd.Dispose();

            }catch(NullReferenceException nr)
            {
                
                // Only NullReferenceException is caught and logged to GUIERRLOG; any other
                // exception leaves the constructor.
                aa.ExecuteSQL("Insert into " + dtaLib + ".GUIERRLOG values ('" + DateTime.Now +
                "', 'frmReport', 'frmReport(iDB2Connection, AuditActions, string, string, string, bool)', '" + escapeSQL(nr.Message) + "')");
            }

            if(columns.StartsWith(","))
            {
                columns = columns.TrimStart(',');
            }

            // Calls with an empty filter and filterReport false, so the view holds every record in
            // the date range.
            reportSetup(connection, aa, dtaLib, file, uniqueID, columns, 
                startDate, endDate, "", false, displayError);
                
        }

        //For reports being ran from schedule audits
        public frmReport(iDB2Connection connection, AuditActions aa, String dtaLib, String file, 
            String uniqueID, String columns, String startDate, String endDate, String filter, bool filterReport, 
            bool displayError)
        {
            
            // Scheduled audits supply their own column list, dates and filter, so no header flags
            // are read here.
            reportSetup(connection, aa, dtaLib, file, uniqueID, columns, startDate, endDate, filter, filterReport, 
                displayError);
        }

        //Use this for custom SQL statements
        public frmReport(iDB2Connection connection, string name, string SQL)
        {
            // Both fields must be set before reportSetup, because its helpers read fileName for
            // the title and SQLreport for the header text.
            SQLreport = true;
            fileName = name;
            reportSetup(connection, SQL);
        }

        //Doubles single quotes so a value can sit inside an SQL string literal
        private static String escapeSQL(String value)
        {
            // A null value is passed back as null; for example it's becomes it''s.
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Runs after the grid has been filled, because the width choice and the best fit depend on
        /// the columns that the data produced.
        /// </summary>
        public void reportSetupHelper()
        {
            //In cases when there are too few columns, there is too much blank space on the screen
            //To fix, auto fit the columns to the width of the columns and turn off AutoColumnWidth
            //This also enables view caption to act as headers rather than stack them for columns with large name (i.e. STATUS)
            gridView1.OptionsView.ColumnAutoWidth = gridView1.Columns.Count < 10;
            // BestFitColumns sizes each column to its content; for example with 12 columns auto
            // width is off, each column keeps its fitted width and the grid scrolls sideways,
            // while with 6 columns they are stretched across the grid.
            gridView1.BestFitColumns();
           
            //Fetch the logo from file and display on the GUI
            Image img;
            // Only FileNotFoundException is handled; any other failure to load the image is not
            // caught here.
            try
            {
                String itest = CaldaLio.Properties.Settings.Default.Logo;
                // One keyword in the Logo setting, matched in any case, selects the bundled logo
                // resource; any other value is read as an image file path.
                if (itest.ToUpper() == "OBRATEC")
                    img = CaldaLio.Properties.Resources.Obratec_logo;
                else
                    img = Image.FromFile(itest);
            }
            catch (FileNotFoundException fnf) 
            {
                //A custom SQL report has no AuditActions to log with
                if (action != null)
                    action.ExecuteSQL("Insert into " + dataLib + ".GUIERRLOG values ('" + DateTime.Now +
                        "', 'frmReport', 'reportSetupHelper()', '" + escapeSQL(fnf.Message) + "')");
                // After logging, the form falls back to the bundled logo and warns the user, so a
                // missing file never leaves the logo empty.
                img = CaldaLio.Properties.Resources.Obratec_logo;
                MessageBox.Show("Could not find the logo image you setup.  \n\n" + 
                    "Please take a look at the configuration settings and correct the image location.", "Warning");
            }

            peCompanyLogo.Image = img;
        }

        /// <summary>
        /// Custom SQL path: no view, date range or file text, and the fields for library and
        /// AuditActions stay unset.
        /// </summary>
        public void reportSetup(iDB2Connection connection, String SQL)
        {
            cnn = connection;
            // InitializeComponent must run before frmReportHelper, which sets gcReport and the
            // labels.
            InitializeComponent(); 
            frmReportHelper(SQL, fileName);
            reportSetupHelper();
        }

        /// <summary>
        /// Fields are set first because createReportView and the filter helpers read dataLib,
        /// uniqueID, action and reportFilter from them.
        /// </summary>
        public void reportSetup(iDB2Connection connection, AuditActions aa, string dtaLib, 
            string file, String uniqueID, String columns, String startDate, String endDate, String filter,
            bool filterReport, bool displayError)
        {
            cnn = connection;
            action = aa;
            dataLib = dtaLib;
            fileName = file;
            this.uniqueID = uniqueID;
            this.columns = columns;
            reportFilter = filter;

            // The controls are built only when the view exists and the user did not decline, so
            // after a failure gridView1 and the other controls stay null.
            if (createReportView(uniqueID, startDate, endDate, filterReport, displayError))
            {
                InitializeComponent();
                // The file text comes from DJCAPTGT for the same UNIQUEID and is shown above the
                // date range.
                lblFileText.Text = action.ExecuteScalarSQL("Select FILETXT from " + dataLib +
                            ".DJCAPTGT where UNIQUEID = " + uniqueID).ToString();
                // Reads from the REPORTVIEW just rebuilt by createReportView, so the two calls
                // must stay in this order.
                String SQL =  "SELECT " + columns + " FROM " + dataLib + ".REPORTVIEW";

                lblDateRange.Text = "Report for date " + startDate.ToString() + " to " + endDate.ToString();
                frmReportHelper(SQL, file);
                reportSetupHelper();
            }
            else
            {
                // Closes before the controls exist; callers learn of this through runReport.
                this.Close();
            }

        }

        //This method makes the report view 
        private Boolean createReportView(String uniqueID, String startDate, String endDate, bool filterReport,
            bool displayError)
        {
            //remove the current view.
            String drop = "drop view " + dataLib + ".reportView";
            // The drop is sent through the variant that does not raise errors, so a missing view
            // on the first run does not stop the rebuild.
            action.ExecuteSQLNoException(drop);

               
            // Each DJCAPMAP row for this UNIQUEID dated within the range names one data file and
            // its record count.
            iDB2Command cmd = cnn.CreateCommand();        
                
            //fetch the files to include in the view from the views table
            cmd.CommandText = "Select DATAFN, DATARECS from " + dataLib + ".DJCAPMAP where DATE >= '" + 
                escapeSQL(startDate) + "' and Date <= '" + escapeSQL(endDate) + "' and UNIQUEID = " + uniqueID;
            iDB2DataReader rdr = cmd.ExecuteReader();

                  

            // For two files A and B the loop gives "Select * from LIB.A UNION Select * from
            // LIB.B"; SQL UNION also drops rows that appear in both.
            String sqlCreate = "";
            Boolean first = true;
            // Sums the DATARECS counts of the mapped files; it is not a count of the rows in the
            // finished view.
            long totalNumRecords = 0;
            Boolean recordFound = false;

            while (rdr.Read())//loop through files to generate create view                   
            {
                // Any mapped file makes the view buildable, even if its record count is zero.
                recordFound = true;
                if (first == false)
                    sqlCreate = sqlCreate + " UNION ";
                else                       
                    first = false;
                
                sqlCreate = sqlCreate + "Select * from " + dataLib + "." + rdr.GetString(0);

                //keep track of the total number of records for the view
                totalNumRecords += rdr.GetInt32(1);
            }
            // The reader is closed before the view is created and queried on the same connection.
            rdr.Close();
            cmd.Dispose();


            //The filter applies to every file of the union, not only to the last one
            if(filterReport && reportFilter != "")
                sqlCreate = "Select * from (" + sqlCreate + ") as filtered where " + covertFilter(reportFilter);

            // With no mapped files sqlCreate stays empty, so the create statement is only built
            // when something was found.
            if (recordFound)
            {
                // The union, or its filtered wrapper, becomes the body of the reportView
                // definition.
                sqlCreate = "create view " + dataLib + ".reportView as (" + sqlCreate + ")";            
                action.ExecuteSQL(sqlCreate);

                //Now lets check to see if this view is too big several different checks...
                
                
                //Whether the warning should be displayed at all
                bool displayWarning = CaldaLio.Properties.Settings.Default.RecordsWarning;
                //This is the threshold for displaying the warning
                int threshold = CaldaLio.Properties.Settings.Default.NumberRecords;

                // Stays at -1 unless a user filter is counted below.
                long filteredRecords = -1;
                // The dialog is created with the unfiltered total; setRecords replaces that count
                // when a filter is counted.
                frmRecordsWarning recordWarning = new frmRecordsWarning(cnn, action, dataLib, totalNumRecords);

                String filterString;
                // The warning is checked only when the setting enables it and the mapped total
                // exceeds the threshold.
                if (displayWarning)
                {
                    if (totalNumRecords > threshold)
                    {
                        // With a filter the real size is counted against the view; for example
                        // with a threshold of 5000 and a mapped total of 8000, a filter that
                        // leaves 300 rows shows no warning.
                        if (reportFilter != "")
                        {
                            //First filter the report based on the user defined filter
                            filterString = covertFilter(reportFilter);
                            // The filter is converted again from the stored reportFilter, even
                            // when the view itself was already built from it.
                            filteredRecords = Convert.ToInt64(
                                action.ExecuteScalarSQL("Select count(*) from " + dataLib +
                                ".reportView where " + filterString));
                            // The filtered count has to pass the same threshold before the dialog
                            // shows.
                            if (filteredRecords > threshold)
                            {
                                recordWarning.setRecords(filteredRecords);
                                recordWarning.ShowDialog();

                                // Declining makes this method return false and sets showReport to
                                // false, so reportSetup closes the form.
                                if (!recordWarning.Proceed())
                                {
                                    recordFound = false;
                                    showReport = false;
                                }
                            }
                        }
                        else
                        {

                            // Without a filter the dialog shows the total from the mapping rows.
                            recordWarning.ShowDialog();

                            if (!recordWarning.Proceed())
                            {
                                recordFound = false;
                                showReport = false;
                            }
                        }
                    }// Done checking for total number of records
                }// Done checking if record set to true
                // The dialog is disposed on every path that reaches here, whether or not it was
                // shown.
                recordWarning.Dispose();
            }//Done checking if recordFound is true
            else
            {
                //Display an error message that no records were found.
                if (displayError)
                {
                    // With displayError false nothing is shown, and the method returns false with
                    // showReport left true.
                    if (MessageBox.Show("No data found for selected report between dates " + startDate + " and " + endDate +
                        "\n\nDo you want to continue?", "Information", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // On Yes the whole build runs again for a single fixed day written in the
                        // code, with the same filter settings, and that result is returned.
                        return createReportView(uniqueID, "12/31/2039", "12/31/2039", filterReport, displayError);                        
                    }
                    else
                        showReport = false;
                }
            }

            // True only when a view was created and any warning was accepted.
            return recordFound;          
        }

        //Simple method that returns the local variable showReport (defaulled to true)
        public bool runReport()
        {
            // Meaningful after construction; false means the user stopped the report.
            return showReport;
        }

        /// <summary>
        /// Builds the header part of the select list from the HDRCOLFLGS flag string, one position
        /// per header column.
        /// </summary>
        private String allHeaderColumns(String uniqueID, AuditActions aa, String dtaLib)
        {
            String str = "";
            String sql = "SELECT HDRCOLFLGS FROM " + dtaLib + ".DJCAPTGT where UNIQUEID = " +
                uniqueID;
            // The flag string must have at least 15 characters; positions 11 and 12 are never
            // read.
            String hdrcolflgs = aa.ExecuteScalarSQL(sql).ToString();
            
            // For example flags starting YNY give `DJHDRTVTS AS "Retrieve Time",DJHDJRNTS AS
            // "Journal Entry Time",` before the trailing comma is trimmed.
            if (hdrcolflgs[0] == 'Y')
                str += "DJHDRTVTS AS \"Retrieve Time\",";

            if (hdrcolflgs[1] == 'Y')
                str += "DJHDSEQNUM AS \"Sequence Number\",";

            if (hdrcolflgs[2] == 'Y')
                str += "DJHDJRNTS AS \"Journal Entry Time\",";

            if (hdrcolflgs[3] == 'Y')
                str += "DJHDCNTRRN AS \"Count OR RRN\",";

            if (hdrcolflgs[4] == 'Y')
                str += "DJHDJOBNAM AS \"Job Name\",";

            if (hdrcolflgs[5] == 'Y')
                str += "DJHDJOBUSR AS \"Job User\",";

            if (hdrcolflgs[6] == 'Y')
                str += "DJHDJOBNUM AS \"Job Number\",";

            if (hdrcolflgs[7] == 'Y')
                str += "DJHDPGMNAM AS \"Program Name\",";

            if (hdrcolflgs[8] == 'Y')
                str += "DJHDOBJECT AS \"Object\",";

            if (hdrcolflgs[9] == 'Y')
                str += "DJHDUSRPRF AS \"User Profile\",";            

            if (hdrcolflgs[10] == 'Y')
                str += "DJHDSYSNAM AS \"System Name\",";

            if (hdrcolflgs[13] == 'Y')
                str += "DJHDJRNCOD AS \"Journal Code\",";

            if (hdrcolflgs[14] == 'Y')
                str += "DJHDENTTYP AS \"Entry Type\",";

            // Each item adds its own trailing comma, so only the last one needs removing; with no
            // Y flags the result is empty.
            str = str.TrimEnd(',');

            return str;
        }

        //This method essentially converts the string passed into a usable iSereis filter.  This 
        //is necessary because what the user sees is not exactly what is stored in the file
        //so we have to convert each piece into something recognizable by iSeries and our backend
        private String covertFilter(String filter)
        {
            // A filter reaches this method as grid filter text such as `Not ["Job Name"] Like
            // 'A%'`, with captions in brackets and quotes.
            int start = -1;
            
            //need to remove all of the "Not" conditions and, the NOT flag directly before the field
            start = filter.IndexOf('[');

            // Each Not before a bracketed column moves after it; `Not ["Job Name"] Like 'A%'`
            // becomes `["Job Name"] NOT  Like 'A%'`.
            while (filter.Contains(@"Not ["))
            {
                int notStart = filter.IndexOf(@"Not [");
                int notEnd = filter.IndexOf(']', notStart);

                // Substring(notStart + 4, notEnd - notStart - 3) copies the text from the bracket
                // through the closing bracket, skipping the four characters of "Not ".
                filter = filter.Substring(0, notStart) + filter.Substring(notStart + 4, notEnd - notStart - 3) + " NOT " + filter.Substring(notEnd + 1);
            }


            //Now go through and convert Columns  
            while (start != -1)
            {
                //call the helper method
                filter = convertFilterHelper(filter);

                //reset start to the new location
                start = -1;
                // Each pass replaces one bracketed caption, so the loop ends once no bracket is
                // left; each bracket is expected to hold a quoted caption.
                start = filter.IndexOf('[');
            }



            //Below code moves BETWEEN params around because iSeries uses them in a different format.
            //Order difference in the code from AS400 to iSeries OS
            while(filter.Contains(@"Between("))
            {
                // `DJHDSEQNUM Between(1, 5)` becomes `DJHDSEQNUM Between 1 and  5`, the form the
                // database accepts.
                int betweenStart = filter.IndexOf(@"Between(");
                int betweenEnd = filter.IndexOf(',', betweenStart);
                int end = filter.IndexOf(')', betweenStart);

                // betweenStart + 7 keeps "Between" without its parenthesis, and the two middle
                // substrings are the bounds on each side of the first comma.
                filter = filter.Substring(0, betweenStart + 7) + " " + filter.Substring(betweenStart + 8, betweenEnd - betweenStart - 8)
                    + " and " + filter.Substring(betweenEnd + 1, end - betweenEnd - 1) + filter.Substring(end + 1);
            }


            // The result is placed straight into a where clause on the view.
            return filter;            
        }

        //This method takes a portion of a "column string" and retrieves the column that was selected 
        //in the filter and gets the column from the view for the report
        private string convertFilterHelper(String filter)
        {
            int menStart = -1;
            int menEnd = -1;

            menStart = filter.IndexOf('[');
            menEnd = filter.IndexOf(']');

            // The offsets skip the bracket and the opening quote at the front and the quote and
            // bracket at the end; for `["Job Name"]` at 0, menEnd is 11 and the key is the 8
            // characters Job Name.
            String key = filter.Substring(menStart + 2, menEnd - menStart - 3);

            //Convert the displayed header to the matching column of the view
            
                String column = convertColumn(key);
                // Replace changes every copy of this bracketed caption at once, so a repeated
                // column is converted in one pass.
                filter = filter.Replace(@"[""" + key + @"""]", column);          
            

            return filter;
        }

        /// <summary>
        /// The header captions here are the aliases that allHeaderColumns assigns, so a filter on a
        /// header caption maps back to its stored column.
        /// </summary>
        private String convertColumn(String column)
        {
            String newColumn = "";
            switch (column)
            {
                   
                case "Retrieve Time":
                    newColumn = "DJHDRTVTS";
                    break;
                case "Sequence Number":
                    newColumn = "DJHDSEQNUM";
                    break;
                case "Journal Entry Time":
                    newColumn = "DJHDJRNTS";
                    break;
                case "Count OR RRN":
                    newColumn = "DJHDCNTRRN";
                    break;
                case "Job Name":
                    newColumn = "DJHDJOBNAM";
                    break;
                case "Job User":
                    newColumn = "DJHDJOBUSR";
                    break;
                case "Job Number":
                    newColumn = "DJHDJOBNUM";
                    break;
                case "Program Name":
                    newColumn = "DJHDPGMNAM";
                    break;
                case "Object":
                    newColumn = "DJHDOBJECT";
                    break;
                case "User Profile":
                    newColumn = "DJHDUSRPRF";
                    break;
                case "Journal Code":
                    newColumn = "DJHDJRNCOD";
                    break;
                case "Entry Type":
                    newColumn = "DJHDENTTYP";
                    break;
                case "System Name":
                    newColumn = "DJHDSYSNAM";
                    break;
                default:                   
                    // Any other caption is taken to be a data column's display name and is looked
                    // up.
                    newColumn = ESDColumnMapping(column);
                    break;
            }
            return newColumn;
        }

        //This is called for columns that are not header columns, so we have to look up the mapping 
        //accordingly
        private String ESDColumnMapping(String column)
        {            
            // Finds the stored column NAME whose DSPNAME equals the caption for this UNIQUEID; the
            // caption's single quotes are doubled first.
            String sql = "Select name from " + dataLib + ".djcapfmtvw where UNIQUEID = " + 
                uniqueID + " and DSPNAME = '" + escapeSQL(column) + "'";            
            return action.ExecuteScalarSQL(sql).ToString();
        }

     
        //Helper method that supports the two constructors
        private void frmReportHelper(String SQL, String file)
        {   

            // The adapter uses the shared connection, and the whole result is loaded into memory
            // before binding.
            iDB2DataAdapter db2da = new iDB2DataAdapter(SQL, cnn);            
            DataTable dt = new DataTable();

            db2da.Fill(dt);
           
            // Grid columns are created from the DataTable, so their captions are the aliases from
            // the select list.
            gcReport.DataSource = dt;

            //Display "Audit on file...." message
            DateTime date;
            date = DateTime.Now;
            // The footer text is kept on the form because ReportFooter copies it onto the printed
            // page.
            lblReportFooter.Text = "Audit Report on file " + file.TrimEnd() + " created on " + date.ToString();   


            // Trailing whitespace is trimmed from the file name before it goes into the title.
            lblTitle.Text = file.TrimEnd() + " Audit Report";  

            
        }

        //public void to set the filter string, which is displayed when saved report is run
        public void setFilters(String filter)
        {            
            // gridView1 is null when the view build failed and InitializeComponent never ran.
            if(gridView1 != null)
                gridView1.ActiveFilterString = filter;                     
        }        

        /// <summary>
        /// Builds a landscape document of three parts in order: the custom header, the grid and the
        /// custom footer.
        /// </summary>
        private DevExpress.XtraPrintingLinks.CompositeLink createDocument()
        {
            // Create the composite link.
            DevExpress.XtraPrintingLinks.CompositeLink compositeLink = new DevExpress.XtraPrintingLinks.CompositeLink(new DevExpress.XtraPrinting.PrintingSystem());

            // Create the PrintableComponentLink.
            DevExpress.XtraPrinting.PrintableComponentLink link = new DevExpress.XtraPrinting.PrintableComponentLink();

            // Specify the control to be printed.
            link.Component = gcReport;

            // Each Link's CreateDetailArea handler draws that part when CreateDocument runs.
            DevExpress.XtraPrinting.Link linkReportHeader = new DevExpress.XtraPrinting.Link();
            linkReportHeader.CreateDetailArea +=
                new DevExpress.XtraPrinting.CreateAreaEventHandler(ReportHeader);            

            DevExpress.XtraPrinting.Link linkSpace = new DevExpress.XtraPrinting.Link();
            linkSpace.CreateDetailArea +=
                new DevExpress.XtraPrinting.CreateAreaEventHandler(Spacer);

            DevExpress.XtraPrinting.Link linkReportFooter = new DevExpress.XtraPrinting.Link();
            linkReportFooter.CreateDetailArea +=
                new DevExpress.XtraPrinting.CreateAreaEventHandler(ReportFooter);



            // Specify caption lines for the page header.
            String lineOne, lineTwo, lineThree;
            // The bracketed fields are page placeholders that the printing system fills in on each
            // page.
            lineOne = "Page: [Page # of Pages #]";
            lineTwo = "User: [User Name]";
            lineThree = "Date: [Date Printed]";

            // Add headers and footers to pages.            
            DevExpress.XtraPrinting.PageHeaderFooter phf = compositeLink.PageHeaderFooter as DevExpress.XtraPrinting.PageHeaderFooter;

            // The default page header is cleared; the title comes from the ReportHeader link
            // instead.
            phf.Header.Content.Clear();
            phf.Footer.Content.AddRange(new String[] { lineOne, lineTwo, lineThree });

            phf.Footer.LineAlignment = DevExpress.XtraPrinting.BrickAlignment.Center;

            // Add our links
            compositeLink.Links.Add(linkReportHeader);
            // The order added here is the order printed: title block, grid, footer block.
            compositeLink.Links.Add(link);
            compositeLink.Links.Add(linkReportFooter);

            compositeLink.PrintingSystem.Links.Add(link);            

            // Create the links.
            compositeLink.Margins.Left = 34;
            compositeLink.Margins.Right = 34;
            compositeLink.Margins.Top = 35;
            compositeLink.Margins.Bottom = 40;
            compositeLink.Landscape = true;

            // The document is created here, so the preview and every export share this layout.
            compositeLink.CreateDocument();

            return compositeLink;             
        }

        private void btnPrintPreview_Click(object sender, EventArgs e)
        {
            // Each click builds a new document, and it is disposed once the preview dialog closes.
            DevExpress.XtraPrintingLinks.CompositeLink compositeLink = createDocument();

            // Show the Preview.
            compositeLink.ShowPreviewDialog();
            compositeLink.Dispose();
        }
            
        
        /// <summary>
        /// The type picks both the export format and the file extension.
        /// </summary>
        public void ExportReport(String location, String name, String type)
        {
            DevExpress.XtraPrintingLinks.CompositeLink compositeLink = createDocument();
            // For example location C:\out\, name r and type pdf give C:\out\r.pdf; trailing
            // slashes are trimmed first.
            String loc = location.TrimEnd('\\', '/') + "\\" + name + "." + type;

            // Matching ignores case, but the extension keeps the case that was passed; an unknown
            // type writes nothing.
            switch(type.ToUpper())
            {
                case "PDF":
                    compositeLink.PrintingSystem.ExportToPdf(loc);
                    break;
                case "XLS":
                    compositeLink.PrintingSystem.ExportToXls(loc);
                    break;
                case "RTF":
                    compositeLink.PrintingSystem.ExportToRtf(loc);
                    break;
                case "TXT":
                    compositeLink.PrintingSystem.ExportToText(loc);
                    break;
                case "BMP":
                    compositeLink.PrintingSystem.ExportToImage(loc);
                    break;
                case "HTML":
                    compositeLink.PrintingSystem.ExportToHtml(loc);
                    break;
                case "CSV":
                    compositeLink.PrintingSystem.ExportToCsv(loc);
                    break;
            }            
            // The link is disposed whether or not a file was written.
            compositeLink.Dispose();            
        }

        /// <summary>
        /// Draws the title, the date line and the logo at the top of the printed report.
        /// </summary>
        private void ReportHeader(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            // Nothing is drawn when the controls were never built.
            if (gridView1 != null)
            {
                // Create a text brick.
                DevExpress.XtraPrinting.TextBrick brickTitle = new DevExpress.XtraPrinting.TextBrick();
                // Specify the brick's location.
                brickTitle.Rect = new RectangleF(100, 0, 650, 50);
                brickTitle.BackColor = Color.Transparent;
                brickTitle.ForeColor = Color.DarkBlue;
                brickTitle.Sides = DevExpress.XtraPrinting.BorderSide.None;
                brickTitle.HorzAlignment = DevExpress.Utils.HorzAlignment.Center;
                brickTitle.VertAlignment = DevExpress.Utils.VertAlignment.Center;
                // Custom SQL reports print the bare name; audit reports add " Audit Report".
                if(SQLreport)
                    brickTitle.Text = fileName.Trim();
                else
                    brickTitle.Text = fileName.Trim() + " Audit Report";

                // The title font is larger than on screen to fill the 650-wide title area.
                brickTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 30.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                
                DevExpress.XtraPrinting.TextBrick reportDate = new DevExpress.XtraPrinting.TextBrick();                
                reportDate.Rect = new RectangleF(300, 50, 300, 25);
                reportDate.BackColor = Color.Transparent;
                reportDate.ForeColor = Color.DarkBlue;
                reportDate.Sides = DevExpress.XtraPrinting.BorderSide.None;
                reportDate.HorzAlignment = DevExpress.Utils.HorzAlignment.Center;
                // lblDateRange holds the range text set in reportSetup, so audit reports print the
                // same range the form shows.
                if (SQLreport)
                    reportDate.Text = "Custom SQL Report";
                else
                    reportDate.Text = lblDateRange.Text;
                reportDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

                //Now set the logo
                Image img;
                // Same logo choice as reportSetupHelper, so a missing file warns again at print
                // time.
                try
                {
                    String itest = CaldaLio.Properties.Settings.Default.Logo;
                    if (itest.ToUpper() == "OBRATEC")
                        img = CaldaLio.Properties.Resources.Obratec_logo;
                    else
                        img = Image.FromFile(itest);
                }
                catch (FileNotFoundException fnf)
                {
                    // A custom SQL report has no AuditActions to log with.
                    if (action != null)
                        action.ExecuteSQL("Insert into " + dataLib + ".GUIERRLOG values ('" + DateTime.Now +
                            "', 'frmReport', 'ReportHeader(object, CreateAreaEventArgs)', '" + escapeSQL(fnf.Message) + "')");
                    img = CaldaLio.Properties.Resources.Obratec_logo;
                    MessageBox.Show("Could not find the logo image you setup.  \n\n" +
                        "Please take a look at the configuration settings and correct the image location.", "Warning");
                }

                // Add the brickTitle to the current page.
                e.Graph.DrawBrick(brickTitle);
                e.Graph.DrawBrick(reportDate);
                // The logo sits in the upper right, past the title area, which ends at 750.
                e.Graph.DrawImage(img,  new RectangleF(800, 0, 180, 60), DevExpress.XtraPrinting.BorderSide.None, 
                    Color.Transparent);
            }
        }

        /// <summary>
        /// Draws an empty 15-unit-tall brick, giving a vertical gap when used as a link.
        /// </summary>
        private void Spacer(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {
            // Create a text brick.
            DevExpress.XtraPrinting.TextBrick space = new DevExpress.XtraPrinting.TextBrick();
            // Specify the brick's location.
            space.Rect = new RectangleF(0, 0, 0, 15);
            space.BackColor = Color.Transparent;
            space.Sides = DevExpress.XtraPrinting.BorderSide.None;

            e.Graph.DrawBrick(space);
        }

        // Create a custom report footer.
        private void ReportFooter(object sender, DevExpress.XtraPrinting.CreateAreaEventArgs e)
        {

            // Copies the on-screen footer and chooses one of three images for the lower left.
            if (gridView1 != null)
            {
                // Create a text brick.
                DevExpress.XtraPrinting.TextBrick brickYear = new DevExpress.XtraPrinting.TextBrick();
                // Specify the brick's location.
                brickYear.Rect = new RectangleF(575, 70, 400, 10);
                brickYear.BackColor = Color.Transparent;
                brickYear.ForeColor = Color.Black;
                brickYear.Sides = DevExpress.XtraPrinting.BorderSide.None;
                // Specify text alignment within the brick.
                brickYear.HorzAlignment =DevExpress.Utils.HorzAlignment.Far;
                brickYear.Text = lblReportFooter.Text;

                brickYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

                Image logo = CaldaLio.Properties.Resources.dataCapture_logo;
                Image audit = CaldaLio.Properties.Resources.DataSecurity;
                Image blend = CaldaLio.Properties.Resources.DataAlert;

                // A null uniqueID means a custom SQL report: only its image is drawn, with no
                // footer text.
                if (uniqueID == null)
                {
                    e.Graph.DrawImage(blend, new RectangleF(0, 20, 250, 60), DevExpress.XtraPrinting.BorderSide.None, Color.Transparent);
                }
                else
                {

                    // The jobid for this UNIQUEID chooses which image is drawn.
                    String jobID = action.ExecuteScalarSQL("Select jobid from " + dataLib +
                        ".djcaptgt where uniqueid = " + uniqueID).ToString();
                    // Add the brickYear to the current page.
                    e.Graph.DrawBrick(brickYear);


                    // The value must fit in Int16; at 1000 and above the other image is used.
                    if (Convert.ToInt16(jobID) >= 1000)
                        e.Graph.DrawImage(audit, new RectangleF(0, 20, 250, 60), DevExpress.XtraPrinting.BorderSide.None, Color.Transparent);
                    else
                        e.Graph.DrawImage(logo, new RectangleF(0, 20, 250, 60), DevExpress.XtraPrinting.BorderSide.None, Color.Transparent);
                }
            }
        }

        /// <summary>
        /// Runs for every cell drawn, and only changes the text shown, never the value.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Null values and custom SQL reports keep the grid's default text.
            if (e.Value != null && !SQLreport)
            {
                //clean up caption - for supporting excel report or any others that might have a column name with ""
                e.Column.Caption = e.Column.Caption.Replace("\"", "");

                // Date columns are told apart by caption: known timestamp captions show date and
                // time, and others are looked up by type.
                if (e.Column.ColumnType.ToString() == "System.DateTime")
                {
                    String caption = e.Column.Caption.ToString();

                    // Both the raw field names and the header aliases are matched here.
                    if (caption == "RTVENTTIME" || caption == "JRNENTTIME" || caption == "Retrieve Time" ||
                        caption == "Journal Entry Time")
                    {
                        //need to mask to only display time
                        DateTime test = (DateTime)e.Value;
                        e.DisplayText = test.ToShortDateString() + " " + test.ToShortTimeString();
                    }
                    else
                    {
                        // This query runs each time a cell in such a column is drawn.
                        String getType = "select type from " + dataLib + ".djcapfmtvw where uniqueid = " +
                            uniqueID + " and dspname = '" + escapeSQL(caption) + "'";
                        // T shows time only, L shows date only, Z shows both; any other type keeps
                        // the default text.
                        String type = (String)action.ExecuteScalarSQL(getType);

                        DateTime test = (DateTime)e.Value;
                        //need to mask to only display time
                        if (type == "T")
                        {
                            e.DisplayText = test.ToShortTimeString();
                        }
                        else if (type == "L")
                        {
                            e.DisplayText = test.ToShortDateString();
                        }
                        else if (type == "Z")
                        {
                            e.DisplayText = test.ToShortDateString() + " " + test.ToShortTimeString();
                        }
                    }
                }
                
                // Applies to date and non-date columns alike, after the date handling above.
                if (e.Column.Caption == "Entry Type" || e.Column.Caption == "ENTRYTYPE")
                {
                    //Change from letter translation code to english for Entry type
                    switch (e.Value.ToString())
                    {
                        // Each known two-letter entry code is shown with its description; any
                        // other code keeps its raw text.
                        case "BR":
                            e.DisplayText = "BR (Before-image of record updated for rollback)";
                            break;
                        case "DL":
                            e.DisplayText = "DL (Record deleted in the PF member)";
                            break;
                        case "DR":
                            e.DisplayText = "DR (Record deleted for rollback)";
                            break;
                        case "IL":
                            e.DisplayText = "IL (Increment record limit)";
                            break;
                        case "PT":
                            e.DisplayText = "PT (Record added to a PF member)";
                            break;
                        case "PX":
                            e.DisplayText = "PX (Record added directly by RRN to a PF member)";
                            break;
                        case "UB":
                            e.DisplayText = "UB (Before-image of record updated in the PF member)";
                            break;
                        case "UP":
                            e.DisplayText = "UP (After-image of record updated in the PF member)";
                            break;
                        case "UR":
                            e.DisplayText = "UR (After-image of record updated for rollback)";
                            break;
                    }

                }
            }
            
        }

        //launch the browser for online help
        private void llHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the video help page in the default handler through Process.Start.
            System.Diagnostics.Process.Start("http://www.tutorials.example/Video-Tutorials/#Report");
        }

        private void btnSaveReport_Click(object sender, EventArgs e)
        {
            
            // For a custom SQL report uniqueID is null, and Convert.ToInt16 turns a null string
            // into 0.
            frmSaveReport save = new frmSaveReport(cnn, action, dataLib, Convert.ToInt16(uniqueID), columns,
                gridView1.ActiveFilterString);
            // Shown modeless, so this form stays usable while the save dialog is open.
            save.Show();
        }

        
    }
}
