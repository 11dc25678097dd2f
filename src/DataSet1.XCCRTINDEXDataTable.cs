/*
 * Supplies the rest of the XCCRTINDEX table: the typed events, adding, finding and removing rows,
 * column creation with its constraints, cloning and the schema hook used for XML serialization.
 * The constructor in the other part calls InitClass, which creates 26 columns in the order the
 * ItemArray of the value-list add method expects. InitClass also makes ADVID the primary key that
 * FindByADVID searches. The cached column fields are shared with InitVars, which rebinds them
 * after Clone. The four event backing fields are shared between the add and remove accessors and
 * the On* overrides that invoke them.
 */
namespace CaldaLio {
    using System;

    public partial class DataSet1 {
        partial class XCCRTINDEXDataTable : System.Data.TypedTableBase<XCCRTINDEXRow> {
            
            /// <summary>
            /// Uses the same combine and remove pattern as the Changing event in the other part;
            /// the backing field is the one that OnRowChanged invokes.
            /// </summary>
            public event XCCRTINDEXRowChangeEventHandler XCCRTINDEXRowChanged {
                add {
                    this.rowChanged = ((XCCRTINDEXRowChangeEventHandler)(System.Delegate.Combine(this.rowChanged, value)));
                }
                remove {
                    this.rowChanged = ((XCCRTINDEXRowChangeEventHandler)(System.Delegate.Remove(this.rowChanged, value)));
                }
            }
            
            public event XCCRTINDEXRowChangeEventHandler XCCRTINDEXRowDeleting {
                add {
                    this.rowDeleting = ((XCCRTINDEXRowChangeEventHandler)(System.Delegate.Combine(this.rowDeleting, value)));
                }
                remove {
                    this.rowDeleting = ((XCCRTINDEXRowChangeEventHandler)(System.Delegate.Remove(this.rowDeleting, value)));
                }
            }
            
            public event XCCRTINDEXRowChangeEventHandler XCCRTINDEXRowDeleted {
                add {
                    this.rowDeleted = ((XCCRTINDEXRowChangeEventHandler)(System.Delegate.Combine(this.rowDeleted, value)));
                }
                remove {
                    this.rowDeleted = ((XCCRTINDEXRowChangeEventHandler)(System.Delegate.Remove(this.rowDeleted, value)));
                }
            }
            
            /// <summary>
            /// The row must come from NewXCCRTINDEXRow on this table. Rows.Add rejects a row that
            /// belongs to another table or has already been added, and it checks the table's
            /// constraints.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddXCCRTINDEXRow(XCCRTINDEXRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Parameters follow the column order set in InitClass; position i of the value array
            /// fills column i, so reordering either one silently moves values into the wrong
            /// columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public XCCRTINDEXRow AddXCCRTINDEXRow(System.DateTime ADVTIME, System.DateTime UPDTIME, int ADVCOUNT, string ADVUSRPRF, int ADVID, string ADVBENEFIT, string LIBRARY, string OBJECT, string FILETYPE, string ACTCMD, string ACTDONE, System.DateTime ACTTIME, string MSGDESC, string MSGURL, string UNDOFILE, string UNDOLIB, string IDXTYPE, long TIMESADV, int ESTTIME, string REASON, int MAXQRYCOST, int AVGQRYEST, string PREASON, string IDXKEYS, string MSGID, string MSGCAT) {
                // NewRow returns a detached row built through NewRowFromBuilder, so the cast to
                // XCCRTINDEXRow holds.
                XCCRTINDEXRow rowXCCRTINDEXRow = ((XCCRTINDEXRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ADVTIME,
                        UPDTIME,
                        ADVCOUNT,
                        ADVUSRPRF,
                        ADVID,
                        ADVBENEFIT,
                        LIBRARY,
                        OBJECT,
                        FILETYPE,
                        ACTCMD,
                        ACTDONE,
                        ACTTIME,
                        MSGDESC,
                        MSGURL,
                        UNDOFILE,
                        UNDOLIB,
                        IDXTYPE,
                        TIMESADV,
                        ESTTIME,
                        REASON,
                        MAXQRYCOST,
                        AVGQRYEST,
                        PREASON,
                        IDXKEYS,
                        MSGID,
                        MSGCAT};
                // All 26 values are assigned at once. A value that cannot be converted, or a
                // string longer than its MaxLength (such as an 11-character ADVUSRPRF), is
                // rejected here, before the row joins the table.
                rowXCCRTINDEXRow.ItemArray = columnValuesArray;
                // The primary key is checked here: adding a second row whose ADVID is 7 when one
                // already exists throws ConstraintException, and nothing is added.
                this.Rows.Add(rowXCCRTINDEXRow);
                return rowXCCRTINDEXRow;
            }

            /// <summary>
            /// Rows.Find searches the primary key set in InitClass and returns null when no row has
            /// the given ADVID.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public XCCRTINDEXRow FindByADVID(int ADVID) {
                return ((XCCRTINDEXRow)(this.Rows.Find(new object[] {
                            ADVID})));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override System.Data.DataTable Clone() {
                // base.Clone copies the schema into a new instance that it gets from
                // CreateInstance. InitVars then rereads the cached fields by name, so they point
                // at the clone's own columns and not at columns of another table.
                XCCRTINDEXDataTable cln = ((XCCRTINDEXDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Data.DataTable CreateInstance() {
                return new XCCRTINDEXDataTable();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnADVTIME = base.Columns["ADVTIME"];
                this.columnUPDTIME = base.Columns["UPDTIME"];
                this.columnADVCOUNT = base.Columns["ADVCOUNT"];
                this.columnADVUSRPRF = base.Columns["ADVUSRPRF"];
                this.columnADVID = base.Columns["ADVID"];
                this.columnADVBENEFIT = base.Columns["ADVBENEFIT"];
                this.columnLIBRARY = base.Columns["LIBRARY"];
                this.columnOBJECT = base.Columns["OBJECT"];
                this.columnFILETYPE = base.Columns["FILETYPE"];
                this.columnACTCMD = base.Columns["ACTCMD"];
                this.columnACTDONE = base.Columns["ACTDONE"];
                this.columnACTTIME = base.Columns["ACTTIME"];
                this.columnMSGDESC = base.Columns["MSGDESC"];
                this.columnMSGURL = base.Columns["MSGURL"];
                this.columnUNDOFILE = base.Columns["UNDOFILE"];
                this.columnUNDOLIB = base.Columns["UNDOLIB"];
                this.columnIDXTYPE = base.Columns["IDXTYPE"];
                this.columnTIMESADV = base.Columns["TIMESADV"];
                this.columnESTTIME = base.Columns["ESTTIME"];
                this.columnREASON = base.Columns["REASON"];
                this.columnMAXQRYCOST = base.Columns["MAXQRYCOST"];
                this.columnAVGQRYEST = base.Columns["AVGQRYEST"];
                this.columnPREASON = base.Columns["PREASON"];
                this.columnIDXKEYS = base.Columns["IDXKEYS"];
                this.columnMSGID = base.Columns["MSGID"];
                this.columnMSGCAT = base.Columns["MSGCAT"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // MappingType.Element writes the column as a child element when the table is
                // serialized to XML.
                this.columnADVTIME = new System.Data.DataColumn("ADVTIME", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnADVTIME);
                this.columnUPDTIME = new System.Data.DataColumn("UPDTIME", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnUPDTIME);
                this.columnADVCOUNT = new System.Data.DataColumn("ADVCOUNT", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnADVCOUNT);
                this.columnADVUSRPRF = new System.Data.DataColumn("ADVUSRPRF", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnADVUSRPRF);
                this.columnADVID = new System.Data.DataColumn("ADVID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnADVID);
                this.columnADVBENEFIT = new System.Data.DataColumn("ADVBENEFIT", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnADVBENEFIT);
                this.columnLIBRARY = new System.Data.DataColumn("LIBRARY", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLIBRARY);
                this.columnOBJECT = new System.Data.DataColumn("OBJECT", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnOBJECT);
                this.columnFILETYPE = new System.Data.DataColumn("FILETYPE", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnFILETYPE);
                this.columnACTCMD = new System.Data.DataColumn("ACTCMD", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnACTCMD);
                this.columnACTDONE = new System.Data.DataColumn("ACTDONE", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnACTDONE);
                this.columnACTTIME = new System.Data.DataColumn("ACTTIME", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnACTTIME);
                this.columnMSGDESC = new System.Data.DataColumn("MSGDESC", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnMSGDESC);
                this.columnMSGURL = new System.Data.DataColumn("MSGURL", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnMSGURL);
                this.columnUNDOFILE = new System.Data.DataColumn("UNDOFILE", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnUNDOFILE);
                this.columnUNDOLIB = new System.Data.DataColumn("UNDOLIB", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnUNDOLIB);
                this.columnIDXTYPE = new System.Data.DataColumn("IDXTYPE", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnIDXTYPE);
                this.columnTIMESADV = new System.Data.DataColumn("TIMESADV", typeof(long), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTIMESADV);
                this.columnESTTIME = new System.Data.DataColumn("ESTTIME", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnESTTIME);
                this.columnREASON = new System.Data.DataColumn("REASON", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnREASON);
                this.columnMAXQRYCOST = new System.Data.DataColumn("MAXQRYCOST", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnMAXQRYCOST);
                this.columnAVGQRYEST = new System.Data.DataColumn("AVGQRYEST", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAVGQRYEST);
                this.columnPREASON = new System.Data.DataColumn("PREASON", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPREASON);
                this.columnIDXKEYS = new System.Data.DataColumn("IDXKEYS", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnIDXKEYS);
                this.columnMSGID = new System.Data.DataColumn("MSGID", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnMSGID);
                this.columnMSGCAT = new System.Data.DataColumn("MSGCAT", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnMSGCAT);
                // Passing true as the last argument makes ADVID the table's primary key, which is
                // what FindByADVID and the duplicate check on add rely on.
                this.Constraints.Add(new System.Data.UniqueConstraint("Constraint1", new System.Data.DataColumn[] {
                                this.columnADVID}, true));
                // Every column rejects DBNull except TIMESADV, ESTTIME, MAXQRYCOST and AVGQRYEST,
                // so a row may leave only those four unset.
                this.columnADVTIME.AllowDBNull = false;
                this.columnUPDTIME.AllowDBNull = false;
                this.columnADVCOUNT.AllowDBNull = false;
                this.columnADVUSRPRF.AllowDBNull = false;
                // MaxLength limits string columns only; for example ADVBENEFIT, FILETYPE and
                // ACTDONE hold at most one character each, and MSGID at most seven.
                this.columnADVUSRPRF.MaxLength = 10;
                this.columnADVID.AllowDBNull = false;
                this.columnADVID.Unique = true;
                this.columnADVBENEFIT.AllowDBNull = false;
                this.columnADVBENEFIT.MaxLength = 1;
                this.columnLIBRARY.AllowDBNull = false;
                this.columnLIBRARY.MaxLength = 10;
                this.columnOBJECT.AllowDBNull = false;
                this.columnOBJECT.MaxLength = 10;
                this.columnFILETYPE.AllowDBNull = false;
                this.columnFILETYPE.MaxLength = 1;
                this.columnACTCMD.AllowDBNull = false;
                this.columnACTCMD.MaxLength = 500;
                this.columnACTDONE.AllowDBNull = false;
                this.columnACTDONE.MaxLength = 1;
                this.columnACTTIME.AllowDBNull = false;
                this.columnMSGDESC.AllowDBNull = false;
                this.columnMSGDESC.MaxLength = 200;
                this.columnMSGURL.AllowDBNull = false;
                this.columnMSGURL.MaxLength = 200;
                this.columnUNDOFILE.AllowDBNull = false;
                this.columnUNDOFILE.MaxLength = 10;
                this.columnUNDOLIB.AllowDBNull = false;
                this.columnUNDOLIB.MaxLength = 10;
                this.columnIDXTYPE.AllowDBNull = false;
                this.columnIDXTYPE.MaxLength = 14;
                this.columnREASON.AllowDBNull = false;
                this.columnREASON.MaxLength = 2;
                this.columnPREASON.AllowDBNull = false;
                this.columnPREASON.MaxLength = 20;
                this.columnIDXKEYS.AllowDBNull = false;
                // IDXKEYS allows up to 16000 characters, by far the largest limit in the table.
                this.columnIDXKEYS.MaxLength = 16000;
                this.columnMSGID.AllowDBNull = false;
                this.columnMSGID.MaxLength = 7;
                this.columnMSGCAT.AllowDBNull = false;
                this.columnMSGCAT.MaxLength = 10;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public XCCRTINDEXRow NewXCCRTINDEXRow() {
                return ((XCCRTINDEXRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Data.DataRow NewRowFromBuilder(System.Data.DataRowBuilder builder) {
                return new XCCRTINDEXRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(XCCRTINDEXRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.rowChanged != null)) {
                    this.rowChanged(this, new XCCRTINDEXRowChangeEvent(((XCCRTINDEXRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.rowChanging != null)) {
                    this.rowChanging(this, new XCCRTINDEXRowChangeEvent(((XCCRTINDEXRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.rowDeleted != null)) {
                    this.rowDeleted(this, new XCCRTINDEXRowChangeEvent(((XCCRTINDEXRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.rowDeleting != null)) {
                    this.rowDeleting(this, new XCCRTINDEXRowChangeEvent(((XCCRTINDEXRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveXCCRTINDEXRow(XCCRTINDEXRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(System.Xml.Schema.XmlSchemaSet xs) {
                System.Xml.Schema.XmlSchemaComplexType type = new System.Xml.Schema.XmlSchemaComplexType();
                System.Xml.Schema.XmlSchemaSequence sequence = new System.Xml.Schema.XmlSchemaSequence();
                DataSet1 ds = new DataSet1();
                System.Xml.Schema.XmlSchemaAny any1 = new System.Xml.Schema.XmlSchemaAny();
                // The first wildcard accepts zero or more elements from the XML Schema namespace,
                // with lax validation.
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                System.Xml.Schema.XmlSchemaAny any2 = new System.Xml.Schema.XmlSchemaAny();
                // The second wildcard requires exactly one diffgram element, because MaxOccurs
                // keeps its default of one.
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                System.Xml.Schema.XmlSchemaAttribute attribute1 = new System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // A new DataSet1 supplies the namespace value, so the fixed attribute always
                // matches the dataset's own namespace.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                System.Xml.Schema.XmlSchemaAttribute attribute2 = new System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "XCCRTINDEXDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // If no schema with this target namespace is in the set, the comparison is skipped
                // and the schema is added directly.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                    System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                    try {
                        System.Xml.Schema.XmlSchema schema = null;
                        // The dataset's schema is serialized once, and each candidate already in
                        // the set is compared with it byte for byte.
                        dsSchema.Write(s1);
                        for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((System.Xml.Schema.XmlSchema)(schemas.Current));
                            // The buffer is cleared before each candidate is written, so bytes
                            // from an earlier candidate cannot leak into the comparison.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // A difference in length already proves the schemas differ, so only
                            // candidates of equal length are read byte by byte.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // The loop stops at the end of the stream or at the first byte
                                // that differs. With 100-byte streams that differ at byte 40, s1
                                // stops at position 41, not 100.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                // Reaching the end means every byte matched; an identical schema
                                // is already present, so the type is returned without adding a
                                // duplicate.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // The finally block runs on the early return too, so both streams are
                        // always closed.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // This is reached when the set has no schema for the target namespace or none of
                // its schemas matched byte for byte.
                xs.Add(dsSchema);
                return type;
            }
        }
    }
}
