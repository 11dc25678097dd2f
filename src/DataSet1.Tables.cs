/*
 * Builds the typed dataset: its constructor creates nine tables and registers them in a fixed
 * order. Each table's constructor creates its own columns. Some tables create their columns here
 * or in the designer part, keep them in cached fields and raise typed row events. The other tables
 * pass a table name, a row factory and a column spec string to TypedTable and reach their columns
 * through named properties. Typed events wrap the standard DataRowChangeEventArgs in
 * table-specific event objects. The handlers run after the base DataTable event has been raised.
 */
namespace CaldaLio
{
    using System;
    using System.Data;
    using System.Xml.Schema;

    // The typed dataset's own class and the tables, rows and events its designer parts refer to.
    public partial class DataSet1
    {
        /// <summary>
        /// InitClass runs between BeginInit and EndInit, so the dataset is in its initializing
        /// state while the tables are added.
        /// </summary>
        public DataSet1()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        private void InitClass()
        {
            this.DataSetName = "DataSet1";
            // Each table sets its own TableName in its constructor, so the nine names must stay
            // distinct; Tables.Add rejects a second table with a name that is already present.
            this.Tables.Add(new XCCRTINDEXDataTable());
            this.Tables.Add(new XCUNUSEDIXDataTable());
            this.Tables.Add(new XCSLTOMTIXDataTable());
            this.Tables.Add(new XCDUPIXDataTable());
            this.Tables.Add(new XC1TBIXDataTable());
            this.Tables.Add(new XCLARGEPGDataTable());
            this.Tables.Add(new XCCLUSTERDataTable());
            this.Tables.Add(new XCFRCACPTHDataTable());
            this.Tables.Add(new XCADVICEVDataTable());
        }

        /// <summary>
        /// Handler signature for the typed Changing, Changed, Deleting and Deleted events of the
        /// XCCRTINDEX table; the sender is always the table that raised the event.
        /// </summary>
        public delegate void XCCRTINDEXRowChangeEventHandler(object sender, XCCRTINDEXRowChangeEvent e);

        public delegate void XCUNUSEDIXRowChangeEventHandler(object sender, XCUNUSEDIXRowChangeEvent e);

        /// <summary>
        /// Event object handed to XCCRTINDEX handlers; it carries the row already cast to its typed
        /// class together with the DataRowAction.
        /// </summary>
        public class XCCRTINDEXRowChangeEvent : TypedRowChangeEvent<XCCRTINDEXRow>
        {
            public XCCRTINDEXRowChangeEvent(XCCRTINDEXRow row, DataRowAction action)
                : base(row, action)
            {
            }
        }

        public class XCUNUSEDIXRowChangeEvent : TypedRowChangeEvent<XCUNUSEDIXRow>
        {
            public XCUNUSEDIXRowChangeEvent(XCUNUSEDIXRow row, DataRowAction action)
                : base(row, action)
            {
            }
        }

        public partial class XCCRTINDEXDataTable
        {
            /// <summary>
            /// Cached column references. InitClass in the designer part creates the columns and
            /// stores them here, and InitVars rebinds them by name, so code can reach a column
            /// without a name lookup each time.
            /// </summary>
            private DataColumn columnADVTIME, columnUPDTIME, columnADVCOUNT, columnADVUSRPRF, columnADVID,
                columnADVBENEFIT, columnLIBRARY, columnOBJECT, columnFILETYPE, columnACTCMD, columnACTDONE,
                columnACTTIME, columnMSGDESC, columnMSGURL, columnUNDOFILE, columnUNDOLIB, columnIDXTYPE,
                columnTIMESADV, columnESTTIME, columnREASON, columnMAXQRYCOST, columnAVGQRYEST, columnPREASON,
                columnIDXKEYS, columnMSGID, columnMSGCAT;

            /// <summary>
            /// Backing delegates for the typed events; each stays null until a handler subscribes,
            /// and the On* overrides check for null before invoking.
            /// </summary>
            private XCCRTINDEXRowChangeEventHandler rowChanging;

            private XCCRTINDEXRowChangeEventHandler rowChanged;

            private XCCRTINDEXRowChangeEventHandler rowDeleting;

            private XCCRTINDEXRowChangeEventHandler rowDeleted;

            /// <summary>
            /// TableName is set before InitClass runs, so the table already carries its name while
            /// its 26 columns and the ADVID primary key are created.
            /// </summary>
            public XCCRTINDEXDataTable()
            {
                this.TableName = "XCCRTINDEX";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            public event XCCRTINDEXRowChangeEventHandler XCCRTINDEXRowChanging
            {
                add
                {
                    // Delegate.Combine with a null first argument returns the new handler, so the
                    // first subscription needs no special case; Delegate.Remove returns null once
                    // the last handler is gone.
                    this.rowChanging = (XCCRTINDEXRowChangeEventHandler)Delegate.Combine(this.rowChanging, value);
                }
                remove
                {
                    this.rowChanging = (XCCRTINDEXRowChangeEventHandler)Delegate.Remove(this.rowChanging, value);
                }
            }
        }

        public class XCCRTINDEXRow : DataRow
        {
            internal XCCRTINDEXRow(DataRowBuilder rb)
                : base(rb)
            {
            }
        }

        public partial class XCUNUSEDIXDataTable
        {
            /// <summary>
            /// Columns are created from the spec string: each space-separated entry names one
            /// column, and some entries have a :type suffix, such as ADVCOUNT:int or
            /// QRYUSECNT:long.
            /// </summary>
            private void InitClass()
            {
                TypedColumns.Add(this,
                    "UPDTIME:DateTime ADVCOUNT:int ADVUSRPRF ADVID:int ADVBENEFIT LIBRARY OBJECT MEMBER FILETYPE " +
                    "ACTCMD ACTDONE ACTTIME:DateTime MSGDESC MSGURL UNUSEDDAYS:int CONFIGDAYS:int " +
                    "CREATEDATE:DateTime USEDLFDATE:DateTime REBUILDDAT:DateTime QUERYDATE:DateTime " +
                    "STATSDATE:DateTime QRYUSECNT:long QRYSTATCNT:long DAYSUSDCNT:long PHYSICAL PFLIB PFMBR " +
                    "EXPR1:int MSGID MSGCAT");
                // This must come after the columns are created: Columns[name] returns null for a
                // name that is not yet present, and that would leave the cached field null.
                this.InitVars();
            }

            /// <summary>
            /// Each field is bound by column name, not by position, so changing the order of the
            /// spec entries does not change which column a field refers to.
            /// </summary>
            internal void InitVars()
            {
                this.columnUPDTIME = this.Columns["UPDTIME"];
                this.columnADVCOUNT = this.Columns["ADVCOUNT"];
                this.columnADVUSRPRF = this.Columns["ADVUSRPRF"];
                this.columnADVID = this.Columns["ADVID"];
                this.columnADVBENEFIT = this.Columns["ADVBENEFIT"];
                this.columnLIBRARY = this.Columns["LIBRARY"];
                this.columnOBJECT = this.Columns["OBJECT"];
                this.columnMEMBER = this.Columns["MEMBER"];
                this.columnFILETYPE = this.Columns["FILETYPE"];
                this.columnACTCMD = this.Columns["ACTCMD"];
                this.columnACTDONE = this.Columns["ACTDONE"];
                this.columnACTTIME = this.Columns["ACTTIME"];
                this.columnMSGDESC = this.Columns["MSGDESC"];
                this.columnMSGURL = this.Columns["MSGURL"];
                this.columnUNUSEDDAYS = this.Columns["UNUSEDDAYS"];
                this.columnCONFIGDAYS = this.Columns["CONFIGDAYS"];
                this.columnCREATEDATE = this.Columns["CREATEDATE"];
                this.columnUSEDLFDATE = this.Columns["USEDLFDATE"];
                this.columnREBUILDDAT = this.Columns["REBUILDDAT"];
                this.columnQUERYDATE = this.Columns["QUERYDATE"];
                this.columnSTATSDATE = this.Columns["STATSDATE"];
                this.columnQRYUSECNT = this.Columns["QRYUSECNT"];
                this.columnQRYSTATCNT = this.Columns["QRYSTATCNT"];
                this.columnDAYSUSDCNT = this.Columns["DAYSUSDCNT"];
                this.columnPHYSICAL = this.Columns["PHYSICAL"];
                this.columnPFLIB = this.Columns["PFLIB"];
                this.columnPFMBR = this.Columns["PFMBR"];
                this.columnEXPR1 = this.Columns["EXPR1"];
                this.columnMSGID = this.Columns["MSGID"];
                this.columnMSGCAT = this.Columns["MSGCAT"];
            }

            // The XmlSchemaProvider attribute names this method; the table's schema is not published.
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
            {
                return new XmlSchemaComplexType();
            }

            /// <summary>
            /// DataTable.NewRow builds its rows through this method, so every row of this table is
            /// an XCUNUSEDIXRow; the casts in the On* overrides below rely on that.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new XCUNUSEDIXRow(builder);
            }

            /// <summary>
            /// This must name the same class that NewRowFromBuilder creates, so that the row type
            /// the table reports matches the rows it actually holds.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(XCUNUSEDIXRow);
            }

            /// <summary>
            /// The base call raises the untyped RowChanging event first, so its subscribers run
            /// before the typed handlers; an exception thrown there means the typed handlers are
            /// never reached.
            /// </summary>
            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                // The null-conditional call reads the delegate once, and when there are no
                // subscribers no event object is allocated.
                this.rowChanging?.Invoke(this, new XCUNUSEDIXRowChangeEvent((XCUNUSEDIXRow)e.Row, e.Action));
            }

            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                this.rowChanged?.Invoke(this, new XCUNUSEDIXRowChangeEvent((XCUNUSEDIXRow)e.Row, e.Action));
            }

            /// <summary>
            /// Deleting handlers run while the row still holds its values, so they can still read
            /// the row before the delete goes through.
            /// </summary>
            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                this.rowDeleting?.Invoke(this, new XCUNUSEDIXRowChangeEvent((XCUNUSEDIXRow)e.Row, e.Action));
            }

            /// <summary>
            /// Deleted handlers receive a row that is already in the Deleted state, and its current
            /// values can no longer be read through it.
            /// </summary>
            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                this.rowDeleted?.Invoke(this, new XCUNUSEDIXRowChangeEvent((XCUNUSEDIXRow)e.Row, e.Action));
            }
        }

        public class XCUNUSEDIXRow : DataRow
        {
            /// <summary>
            /// The constructor is internal, so rows are created only through the table's builder
            /// path, by NewRow, and not directly by callers.
            /// </summary>
            internal XCUNUSEDIXRow(DataRowBuilder rb)
                : base(rb)
            {
            }
        }

        public partial class XCSLTOMTIXRow
        {
            /// <summary>
            /// Typed back-reference to the owning table, cast once when the row is created so that
            /// later access needs no further cast.
            /// </summary>
            private XCSLTOMTIXDataTable tableXCSLTOMTIX;

            internal XCSLTOMTIXRow(DataRowBuilder rb)
                : base(rb)
            {
                // The builder has already attached the row to its table at this point. The cast
                // throws InvalidCastException if the row was built for a table of another type.
                this.tableXCSLTOMTIX = (XCSLTOMTIXDataTable)this.Table;
            }
        }

        public class XCSLTOMTIXDataTable : TypedTable<XCSLTOMTIXRow>
        {
            /// <summary>
            /// The lambda lets the base class create XCSLTOMTIXRow instances. The spec gives eight
            /// columns; PERCENT is decimal and ADVID1 is int.
            /// </summary>
            public XCSLTOMTIXDataTable()
                : base("XCSLTOMTIX", b => new XCSLTOMTIXRow(b),
                    "FILETYPE ACTCMD ACTDONE ACTTIME:DateTime MSGDESC MSGURL PERCENT:decimal ADVID1:int")
            {
            }

            /// <summary>
            /// Each property looks up its column by name on every call and returns null if no
            /// column with that name exists, so a renamed spec entry must be renamed here too.
            /// </summary>
            public DataColumn FILETYPEColumn => this.Columns["FILETYPE"];
            public DataColumn ACTCMDColumn => this.Columns["ACTCMD"];
            public DataColumn ACTDONEColumn => this.Columns["ACTDONE"];
            public DataColumn ACTTIMEColumn => this.Columns["ACTTIME"];
            public DataColumn MSGDESCColumn => this.Columns["MSGDESC"];
            public DataColumn MSGURLColumn => this.Columns["MSGURL"];
            public DataColumn PERCENTColumn => this.Columns["PERCENT"];
            public DataColumn ADVID1Column => this.Columns["ADVID1"];
        }

        /// <summary>
        /// Nineteen columns: the common advice columns plus BASELIB, BASEOBJ, BASEMBR, BASETYPE and
        /// ADVID1, created through the same TypedTable pattern as XCSLTOMTIX.
        /// </summary>
        public class XCDUPIXDataTable : TypedTable<XCDUPIXRow>
        {
            public XCDUPIXDataTable()
                : base("XCDUPIX", b => new XCDUPIXRow(b),
                    "UPDTIME:DateTime ADVCOUNT:int ADVUSRPRF ADVID:int ADVBENEFIT LIBRARY OBJECT MEMBER " +
                    "FILETYPE ACTCMD ACTDONE ACTTIME:DateTime MSGDESC MSGURL BASELIB BASEOBJ " +
                    "BASEMBR BASETYPE ADVID1:int")
            {
            }

            public DataColumn UPDTIMEColumn => this.Columns["UPDTIME"];
            public DataColumn ADVCOUNTColumn => this.Columns["ADVCOUNT"];
            public DataColumn ADVUSRPRFColumn => this.Columns["ADVUSRPRF"];
            public DataColumn ADVIDColumn => this.Columns["ADVID"];
            public DataColumn ADVBENEFITColumn => this.Columns["ADVBENEFIT"];
            public DataColumn LIBRARYColumn => this.Columns["LIBRARY"];
            public DataColumn OBJECTColumn => this.Columns["OBJECT"];
            public DataColumn MEMBERColumn => this.Columns["MEMBER"];
            public DataColumn FILETYPEColumn => this.Columns["FILETYPE"];
            public DataColumn ACTCMDColumn => this.Columns["ACTCMD"];
            public DataColumn ACTDONEColumn => this.Columns["ACTDONE"];
            public DataColumn ACTTIMEColumn => this.Columns["ACTTIME"];
            public DataColumn MSGDESCColumn => this.Columns["MSGDESC"];
            public DataColumn MSGURLColumn => this.Columns["MSGURL"];
            public DataColumn BASELIBColumn => this.Columns["BASELIB"];
            public DataColumn BASEOBJColumn => this.Columns["BASEOBJ"];
            public DataColumn BASEMBRColumn => this.Columns["BASEMBR"];
            public DataColumn BASETYPEColumn => this.Columns["BASETYPE"];
            public DataColumn ADVID1Column => this.Columns["ADVID1"];
        }

        /// <summary>
        /// Same pattern; PERCENTILE is a long and ADVID1 an int, for sixteen columns in all.
        /// </summary>
        public class XC1TBIXDataTable : TypedTable<XC1TBIXRow>
        {
            public XC1TBIXDataTable()
                : base("XC1TBIX", b => new XC1TBIXRow(b),
                    "UPDTIME:DateTime ADVCOUNT:int ADVUSRPRF ADVID:int ADVBENEFIT LIBRARY OBJECT MEMBER " +
                    "FILETYPE ACTCMD ACTDONE ACTTIME:DateTime MSGDESC MSGURL PERCENTILE:long ADVID1:int")
            {
            }

            public DataColumn UPDTIMEColumn => this.Columns["UPDTIME"];
            public DataColumn ADVCOUNTColumn => this.Columns["ADVCOUNT"];
            public DataColumn ADVUSRPRFColumn => this.Columns["ADVUSRPRF"];
            public DataColumn ADVIDColumn => this.Columns["ADVID"];
            public DataColumn ADVBENEFITColumn => this.Columns["ADVBENEFIT"];
            public DataColumn LIBRARYColumn => this.Columns["LIBRARY"];
            public DataColumn OBJECTColumn => this.Columns["OBJECT"];
            public DataColumn MEMBERColumn => this.Columns["MEMBER"];
            public DataColumn FILETYPEColumn => this.Columns["FILETYPE"];
            public DataColumn ACTCMDColumn => this.Columns["ACTCMD"];
            public DataColumn ACTDONEColumn => this.Columns["ACTDONE"];
            public DataColumn ACTTIMEColumn => this.Columns["ACTTIME"];
            public DataColumn MSGDESCColumn => this.Columns["MSGDESC"];
            public DataColumn MSGURLColumn => this.Columns["MSGURL"];
            public DataColumn PERCENTILEColumn => this.Columns["PERCENTILE"];
            public DataColumn ADVID1Column => this.Columns["ADVID1"];
        }

        /// <summary>
        /// Same pattern, adding PAGESIZE as an int and TOTALRDACT as a long.
        /// </summary>
        public class XCLARGEPGDataTable : TypedTable<XCLARGEPGRow>
        {
            public XCLARGEPGDataTable()
                : base("XCLARGEPG", b => new XCLARGEPGRow(b),
                    "UPDTIME:DateTime ADVCOUNT:int ADVUSRPRF ADVID:int ADVBENEFIT LIBRARY OBJECT MEMBER " +
                    "FILETYPE ACTCMD ACTDONE ACTTIME:DateTime MSGDESC MSGURL PAGESIZE:int TOTALRDACT:long " +
                    "ADVID1:int")
            {
            }

            public DataColumn UPDTIMEColumn => this.Columns["UPDTIME"];
            public DataColumn ADVCOUNTColumn => this.Columns["ADVCOUNT"];
            public DataColumn ADVUSRPRFColumn => this.Columns["ADVUSRPRF"];
            public DataColumn ADVIDColumn => this.Columns["ADVID"];
            public DataColumn ADVBENEFITColumn => this.Columns["ADVBENEFIT"];
            public DataColumn LIBRARYColumn => this.Columns["LIBRARY"];
            public DataColumn OBJECTColumn => this.Columns["OBJECT"];
            public DataColumn MEMBERColumn => this.Columns["MEMBER"];
            public DataColumn FILETYPEColumn => this.Columns["FILETYPE"];
            public DataColumn ACTCMDColumn => this.Columns["ACTCMD"];
            public DataColumn ACTDONEColumn => this.Columns["ACTDONE"];
            public DataColumn ACTTIMEColumn => this.Columns["ACTTIME"];
            public DataColumn MSGDESCColumn => this.Columns["MSGDESC"];
            public DataColumn MSGURLColumn => this.Columns["MSGURL"];
            public DataColumn PAGESIZEColumn => this.Columns["PAGESIZE"];
            public DataColumn TOTALRDACTColumn => this.Columns["TOTALRDACT"];
            public DataColumn ADVID1Column => this.Columns["ADVID1"];
        }

        /// <summary>
        /// Same pattern. This table alone among the TypedTable ones starts with ADVTIME, and it
        /// ends with the RGZLIB, RGZOBJ and RGZMBR columns.
        /// </summary>
        public class XCCLUSTERDataTable : TypedTable<XCCLUSTERRow>
        {
            public XCCLUSTERDataTable()
                : base("XCCLUSTER", b => new XCCLUSTERRow(b),
                    "ADVTIME:DateTime UPDTIME:DateTime ADVCOUNT:int ADVUSRPRF ADVID:int ADVBENEFIT LIBRARY OBJECT " +
                    "MEMBER FILETYPE ACTCMD ACTDONE ACTTIME:DateTime MSGDESC MSGURL TOTALRDACT:long " +
                    "RGZLIB RGZOBJ RGZMBR")
            {
            }

            public DataColumn ADVTIMEColumn => this.Columns["ADVTIME"];
            public DataColumn UPDTIMEColumn => this.Columns["UPDTIME"];
            public DataColumn ADVCOUNTColumn => this.Columns["ADVCOUNT"];
            public DataColumn ADVUSRPRFColumn => this.Columns["ADVUSRPRF"];
            public DataColumn ADVIDColumn => this.Columns["ADVID"];
            public DataColumn ADVBENEFITColumn => this.Columns["ADVBENEFIT"];
            public DataColumn LIBRARYColumn => this.Columns["LIBRARY"];
            public DataColumn OBJECTColumn => this.Columns["OBJECT"];
            public DataColumn MEMBERColumn => this.Columns["MEMBER"];
            public DataColumn FILETYPEColumn => this.Columns["FILETYPE"];
            public DataColumn ACTCMDColumn => this.Columns["ACTCMD"];
            public DataColumn ACTDONEColumn => this.Columns["ACTDONE"];
            public DataColumn ACTTIMEColumn => this.Columns["ACTTIME"];
            public DataColumn MSGDESCColumn => this.Columns["MSGDESC"];
            public DataColumn MSGURLColumn => this.Columns["MSGURL"];
            public DataColumn TOTALRDACTColumn => this.Columns["TOTALRDACT"];
            public DataColumn RGZLIBColumn => this.Columns["RGZLIB"];
            public DataColumn RGZOBJColumn => this.Columns["RGZOBJ"];
            public DataColumn RGZMBRColumn => this.Columns["RGZMBR"];
        }

        /// <summary>
        /// Same pattern with twelve columns, ending at ACTDONE. No ACTTIME or message columns are
        /// declared here.
        /// </summary>
        public class XCFRCACPTHDataTable : TypedTable<XCFRCACPTHRow>
        {
            public XCFRCACPTHDataTable()
                : base("XCFRCACPTH", b => new XCFRCACPTHRow(b),
                    "ADVTIME:DateTime UPDTIME:DateTime ADVCOUNT:int ADVUSRPRF ADVID:int ADVBENEFIT LIBRARY OBJECT " +
                    "MEMBER FILETYPE ACTCMD ACTDONE")
            {
            }

            public DataColumn ADVTIMEColumn => this.Columns["ADVTIME"];
            public DataColumn UPDTIMEColumn => this.Columns["UPDTIME"];
            public DataColumn ADVCOUNTColumn => this.Columns["ADVCOUNT"];
            public DataColumn ADVUSRPRFColumn => this.Columns["ADVUSRPRF"];
            public DataColumn ADVIDColumn => this.Columns["ADVID"];
            public DataColumn ADVBENEFITColumn => this.Columns["ADVBENEFIT"];
            public DataColumn LIBRARYColumn => this.Columns["LIBRARY"];
            public DataColumn OBJECTColumn => this.Columns["OBJECT"];
            public DataColumn MEMBERColumn => this.Columns["MEMBER"];
            public DataColumn FILETYPEColumn => this.Columns["FILETYPE"];
            public DataColumn ACTCMDColumn => this.Columns["ACTCMD"];
            public DataColumn ACTDONEColumn => this.Columns["ACTDONE"];
        }

        public class XCADVICEVDataTable : TypedTable<XCADVICEVRow>
        {
            /// <summary>
            /// Declares no column properties, so its nineteen columns can be reached only by name
            /// through Columns.
            /// </summary>
            public XCADVICEVDataTable()
                : base("XCADVICEV", b => new XCADVICEVRow(b),
                    "ADVTIME:DateTime UPDTIME:DateTime ADVCOUNT:int ADVUSRPRF ADVID:int ADVBENEFIT LIBRARY OBJECT " +
                    "MEMBER FILETYPE ACTCMD ACTDONE ACTTIME:DateTime MSGDESC MSGURL UNDOFILE UNDOLIB MSGCAT MSGID")
            {
            }
        }

        public class XCADVICEVRow : DataRow
        {
            internal XCADVICEVRow(DataRowBuilder rb)
                : base(rb)
            {
            }
        }
    }
}

namespace CaldaLio.DataSet1TableAdapters
{
    /// <summary>
    /// Declares no members of its own; everything it does comes from TableAdapterBase.
    /// </summary>
    public class XCADVICEVTableAdapter : TableAdapterBase
    {
    }
}
