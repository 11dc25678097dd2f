/*
 * Defines the typed DataTable nested in DataSet1 whose rows are XCUNUSEDIXRow objects and whose
 * thirty columns sit in private DataColumn fields. Each field is handed out by a read-only
 * property, so callers can address cells by column object instead of by name string. The public
 * constructor sets the table name and runs InitClass inside a BeginInit/EndInit bracket. The
 * internal constructor copies settings from an existing table, and the protected one restores the
 * table from serialized data and then calls InitVars. Count, the typed indexer and
 * AddXCUNUSEDIXRow all work on the base Rows collection, and four typed events keep their handlers
 * in private delegate fields.
 */
namespace CaldaLio {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Data;
    using System.Diagnostics;
    using System.Xml.Schema;
    
    public partial class DataSet1 {
    
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [Serializable()]
        public partial class XCUNUSEDIXDataTable : System.Data.TypedTableBase<XCUNUSEDIXRow> {
            
            /// <summary>
            /// Each of these thirty fields holds one column of the table, and the matching
            /// ...Column property below returns it as it stands; a field read before it has been
            /// assigned yields null.
            /// </summary>
            private DataColumn columnUPDTIME;
            
            private DataColumn columnADVCOUNT;
            
            private DataColumn columnADVUSRPRF;
            
            private DataColumn columnADVID;
            
            private DataColumn columnADVBENEFIT;
            
            private DataColumn columnLIBRARY;
            
            private DataColumn columnOBJECT;
            
            private DataColumn columnMEMBER;
            
            private DataColumn columnFILETYPE;
            
            private DataColumn columnACTCMD;
            
            private DataColumn columnACTDONE;
            
            private DataColumn columnACTTIME;
            
            private DataColumn columnMSGDESC;
            
            private DataColumn columnMSGURL;
            
            private DataColumn columnUNUSEDDAYS;
            
            private DataColumn columnCONFIGDAYS;
            
            private DataColumn columnCREATEDATE;
            
            private DataColumn columnUSEDLFDATE;
            
            private DataColumn columnREBUILDDAT;
            
            private DataColumn columnQUERYDATE;
            
            private DataColumn columnSTATSDATE;
            
            private DataColumn columnQRYUSECNT;
            
            private DataColumn columnQRYSTATCNT;
            
            private DataColumn columnDAYSUSDCNT;
            
            private DataColumn columnPHYSICAL;
            
            private DataColumn columnPFLIB;
            
            private DataColumn columnPFMBR;
            
            private DataColumn columnEXPR1;
            
            private DataColumn columnMSGID;
            
            private DataColumn columnMSGCAT;
            
            /// <summary>
            /// These fields hold the handlers for the row events below. A field is null while no
            /// handler is attached.
            /// </summary>
            private XCUNUSEDIXRowChangeEventHandler rowChanging;
            
            private XCUNUSEDIXRowChangeEventHandler rowChanged;
            
            private XCUNUSEDIXRowChangeEventHandler rowDeleting;
            
            private XCUNUSEDIXRowChangeEventHandler rowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public XCUNUSEDIXDataTable() {
                // The name is set before initialization starts, so it is already in place when
                // InitClass runs; it is also the name by which a DataSet's Tables collection finds
                // this table.
                this.TableName = "XCUNUSEDIX";
                // InitClass runs between BeginInit and EndInit, the DataTable pair that marks a
                // table as being initialized; keep any new setup calls inside this bracket and
                // keep EndInit last.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal XCUNUSEDIXDataTable(DataTable table) {
                // The source table must belong to a DataSet, because table.DataSet is read below
                // without a null check; only table-level settings are copied here, not the
                // source's columns or rows.
                this.TableName = table.TableName;
                // CaseSensitive, Locale and Namespace are copied only when the source table
                // differs from its DataSet; when they match, the property is left unset so the new
                // table goes on taking the value of whatever DataSet holds it.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their ToString text, which for CultureInfo is the
                // culture name. A table and DataSet both on en-US compare equal and nothing is
                // copied, while a table on fr-FR in an en-US DataSet gets fr-FR set explicitly.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                // Unlike the three settings above, Prefix and MinimumCapacity are copied
                // unconditionally, with no comparison against the DataSet.
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected XCUNUSEDIXDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // InitVars runs only after the base constructor has rebuilt the table from info,
                // so it sees the restored schema rather than an empty table.
                this.InitVars();
            }
            
            /// <summary>
            /// Each ...Column property returns its stored DataColumn. Callers can then write
            /// row[table.ADVIDColumn] instead of repeating a column name string, and a misspelt
            /// property fails at compile time where a misspelt string would fail only at run time.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn UPDTIMEColumn {
                get {
                    return this.columnUPDTIME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ADVCOUNTColumn {
                get {
                    return this.columnADVCOUNT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ADVUSRPRFColumn {
                get {
                    return this.columnADVUSRPRF;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ADVIDColumn {
                get {
                    return this.columnADVID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ADVBENEFITColumn {
                get {
                    return this.columnADVBENEFIT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn LIBRARYColumn {
                get {
                    return this.columnLIBRARY;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn OBJECTColumn {
                get {
                    return this.columnOBJECT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn MEMBERColumn {
                get {
                    return this.columnMEMBER;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn FILETYPEColumn {
                get {
                    return this.columnFILETYPE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ACTCMDColumn {
                get {
                    return this.columnACTCMD;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ACTDONEColumn {
                get {
                    return this.columnACTDONE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ACTTIMEColumn {
                get {
                    return this.columnACTTIME;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn MSGDESCColumn {
                get {
                    return this.columnMSGDESC;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn MSGURLColumn {
                get {
                    return this.columnMSGURL;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn UNUSEDDAYSColumn {
                get {
                    return this.columnUNUSEDDAYS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn CONFIGDAYSColumn {
                get {
                    return this.columnCONFIGDAYS;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn CREATEDATEColumn {
                get {
                    return this.columnCREATEDATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn USEDLFDATEColumn {
                get {
                    return this.columnUSEDLFDATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn REBUILDDATColumn {
                get {
                    return this.columnREBUILDDAT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn QUERYDATEColumn {
                get {
                    return this.columnQUERYDATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn STATSDATEColumn {
                get {
                    return this.columnSTATSDATE;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn QRYUSECNTColumn {
                get {
                    return this.columnQRYUSECNT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn QRYSTATCNTColumn {
                get {
                    return this.columnQRYSTATCNT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn DAYSUSDCNTColumn {
                get {
                    return this.columnDAYSUSDCNT;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PHYSICALColumn {
                get {
                    return this.columnPHYSICAL;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PFLIBColumn {
                get {
                    return this.columnPFLIB;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PFMBRColumn {
                get {
                    return this.columnPFMBR;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn EXPR1Column {
                get {
                    return this.columnEXPR1;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn MSGIDColumn {
                get {
                    return this.columnMSGID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn MSGCATColumn {
                get {
                    return this.columnMSGCAT;
                }
            }
            
            /// <summary>
            /// Count reports Rows.Count, so it includes rows marked Deleted until AcceptChanges
            /// removes them, and an empty table gives 0; Browsable(false) keeps the property out of
            /// designer property grids.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public XCUNUSEDIXRow this[int index] {
                get {
                    // The index goes straight to the Rows collection, so a negative index or one
                    // equal to or above Count throws there. The cast throws InvalidCastException
                    // if the stored row is not an XCUNUSEDIXRow.
                    return ((XCUNUSEDIXRow)(this.Rows[index]));
                }
            }
            
            public event XCUNUSEDIXRowChangeEventHandler XCUNUSEDIXRowChanging {
                add {
                    // Delegate.Combine appends the handler to the invocation list and treats a
                    // null field as an empty list, so the first subscription simply stores the
                    // handler. Adding the same handler twice makes it run twice per event.
                    this.rowChanging = ((XCUNUSEDIXRowChangeEventHandler)(System.Delegate.Combine(this.rowChanging, value)));
                }
                remove {
                    // Delegate.Remove drops the last matching occurrence of the handler and
                    // returns null once the list is empty, which puts the field back into its
                    // no-handler state. Removing a handler that was never added leaves the field
                    // unchanged.
                    this.rowChanging = ((XCUNUSEDIXRowChangeEventHandler)(System.Delegate.Remove(this.rowChanging, value)));
                }
            }

            /// <summary>
            /// Uses the same combine and remove pattern as XCUNUSEDIXRowChanging, backed by
            /// rowChanged; each of the four events has its own field, so subscribing to one never
            /// touches another.
            /// </summary>
            public event XCUNUSEDIXRowChangeEventHandler XCUNUSEDIXRowChanged {
                add {
                    this.rowChanged = ((XCUNUSEDIXRowChangeEventHandler)(System.Delegate.Combine(this.rowChanged, value)));
                }
                remove {
                    this.rowChanged = ((XCUNUSEDIXRowChangeEventHandler)(System.Delegate.Remove(this.rowChanged, value)));
                }
            }
            
            /// <summary>
            /// These accessors, like the two pairs above, only store and remove handlers in
            /// rowDeleting and rowDeleted; nothing in them raises the event.
            /// </summary>
            public event XCUNUSEDIXRowChangeEventHandler XCUNUSEDIXRowDeleting {
                add {
                    this.rowDeleting = ((XCUNUSEDIXRowChangeEventHandler)(System.Delegate.Combine(this.rowDeleting, value)));
                }
                remove {
                    this.rowDeleting = ((XCUNUSEDIXRowChangeEventHandler)(System.Delegate.Remove(this.rowDeleting, value)));
                }
            }
            
            /// <summary>
            /// Works the same way as the other three events, storing its handlers in rowDeleted.
            /// </summary>
            public event XCUNUSEDIXRowChangeEventHandler XCUNUSEDIXRowDeleted {
                add {
                    this.rowDeleted = ((XCUNUSEDIXRowChangeEventHandler)(System.Delegate.Combine(this.rowDeleted, value)));
                }
                remove {
                    this.rowDeleted = ((XCUNUSEDIXRowChangeEventHandler)(System.Delegate.Remove(this.rowDeleted, value)));
                }
            }
                            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddXCUNUSEDIXRow(XCUNUSEDIXRow row) {
                // Rows.Add attaches the row to this table and throws if the row is null, already
                // in this table, or owned by another table. A constraint violation also makes it
                // throw, so the row must have been created by this table and must satisfy its
                // constraints.
                this.Rows.Add(row);
            }
        }
    }
}
