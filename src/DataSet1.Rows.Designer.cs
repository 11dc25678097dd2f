namespace CaldaLio {
    using System;
    using System.Data;
    using System.Diagnostics;

    public partial class DataSet1 : DataSet {
        public partial class XCSLTOMTIXRow : DataRow {
            [DebuggerNonUserCode()]
            public string FILETYPE {
                get {
                    return ((string)(this[this.tableXCSLTOMTIX.FILETYPEColumn]));
                }
                set {
                    this[this.tableXCSLTOMTIX.FILETYPEColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string ACTCMD {
                get {
                    return ((string)(this[this.tableXCSLTOMTIX.ACTCMDColumn]));
                }
                set {
                    this[this.tableXCSLTOMTIX.ACTCMDColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string ACTDONE {
                get {
                    return ((string)(this[this.tableXCSLTOMTIX.ACTDONEColumn]));
                }
                set {
                    this[this.tableXCSLTOMTIX.ACTDONEColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.DateTime ACTTIME {
                get {
                    return ((System.DateTime)(this[this.tableXCSLTOMTIX.ACTTIMEColumn]));
                }
                set {
                    this[this.tableXCSLTOMTIX.ACTTIMEColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string MSGDESC {
                get {
                    return ((string)(this[this.tableXCSLTOMTIX.MSGDESCColumn]));
                }
                set {
                    this[this.tableXCSLTOMTIX.MSGDESCColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string MSGURL {
                get {
                    return ((string)(this[this.tableXCSLTOMTIX.MSGURLColumn]));
                }
                set {
                    this[this.tableXCSLTOMTIX.MSGURLColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public decimal PERCENT {
                get {
                    try {
                        return ((decimal)(this[this.tableXCSLTOMTIX.PERCENTColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PERCENT\' in table \'XCSLTOMTIX\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableXCSLTOMTIX.PERCENTColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public int ADVID1 {
                get {
                    return ((int)(this[this.tableXCSLTOMTIX.ADVID1Column]));
                }
                set {
                    this[this.tableXCSLTOMTIX.ADVID1Column] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public bool IsPERCENTNull() {
                return this.IsNull(this.tableXCSLTOMTIX.PERCENTColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetPERCENTNull() {
                this[this.tableXCSLTOMTIX.PERCENTColumn] = System.Convert.DBNull;
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class XCDUPIXRow : DataRow {
            private XCDUPIXDataTable tableXCDUPIX;

            [DebuggerNonUserCode()]
            internal XCDUPIXRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableXCDUPIX = ((XCDUPIXDataTable)(this.Table));
            }
            
            [DebuggerNonUserCode()]
            public System.DateTime UPDTIME {
                get {
                    return ((System.DateTime)(this[this.tableXCDUPIX.UPDTIMEColumn]));
                }
                set {
                    this[this.tableXCDUPIX.UPDTIMEColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public int ADVCOUNT {
                get {
                    return ((int)(this[this.tableXCDUPIX.ADVCOUNTColumn]));
                }
                set {
                    this[this.tableXCDUPIX.ADVCOUNTColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string ADVUSRPRF {
                get {
                    return ((string)(this[this.tableXCDUPIX.ADVUSRPRFColumn]));
                }
                set {
                    this[this.tableXCDUPIX.ADVUSRPRFColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public int ADVID {
                get {
                    return ((int)(this[this.tableXCDUPIX.ADVIDColumn]));
                }
                set {
                    this[this.tableXCDUPIX.ADVIDColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string ADVBENEFIT {
                get {
                    return ((string)(this[this.tableXCDUPIX.ADVBENEFITColumn]));
                }
                set {
                    this[this.tableXCDUPIX.ADVBENEFITColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string LIBRARY {
                get {
                    return ((string)(this[this.tableXCDUPIX.LIBRARYColumn]));
                }
                set {
                    this[this.tableXCDUPIX.LIBRARYColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string OBJECT {
                get {
                    return ((string)(this[this.tableXCDUPIX.OBJECTColumn]));
                }
                set {
                    this[this.tableXCDUPIX.OBJECTColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string MEMBER {
                get {
                    return ((string)(this[this.tableXCDUPIX.MEMBERColumn]));
                }
                set {
                    this[this.tableXCDUPIX.MEMBERColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string FILETYPE {
                get {
                    return ((string)(this[this.tableXCDUPIX.FILETYPEColumn]));
                }
                set {
                    this[this.tableXCDUPIX.FILETYPEColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string ACTCMD {
                get {
                    return ((string)(this[this.tableXCDUPIX.ACTCMDColumn]));
                }
                set {
                    this[this.tableXCDUPIX.ACTCMDColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string ACTDONE {
                get {
                    return ((string)(this[this.tableXCDUPIX.ACTDONEColumn]));
                }
                set {
                    this[this.tableXCDUPIX.ACTDONEColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.DateTime ACTTIME {
                get {
                    return ((System.DateTime)(this[this.tableXCDUPIX.ACTTIMEColumn]));
                }
                set {
                    this[this.tableXCDUPIX.ACTTIMEColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string MSGDESC {
                get {
                    return ((string)(this[this.tableXCDUPIX.MSGDESCColumn]));
                }
                set {
                    this[this.tableXCDUPIX.MSGDESCColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string MSGURL {
                get {
                    return ((string)(this[this.tableXCDUPIX.MSGURLColumn]));
                }
                set {
                    this[this.tableXCDUPIX.MSGURLColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string BASELIB {
                get {
                    return ((string)(this[this.tableXCDUPIX.BASELIBColumn]));
                }
                set {
                    this[this.tableXCDUPIX.BASELIBColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string BASEOBJ {
                get {
                    return ((string)(this[this.tableXCDUPIX.BASEOBJColumn]));
                }
                set {
                    this[this.tableXCDUPIX.BASEOBJColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string BASEMBR {
                get {
                    return ((string)(this[this.tableXCDUPIX.BASEMBRColumn]));
                }
                set {
                    this[this.tableXCDUPIX.BASEMBRColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string BASETYPE {
                get {
                    return ((string)(this[this.tableXCDUPIX.BASETYPEColumn]));
                }
                set {
                    this[this.tableXCDUPIX.BASETYPEColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public int ADVID1 {
                get {
                    return ((int)(this[this.tableXCDUPIX.ADVID1Column]));
                }
                set {
                    this[this.tableXCDUPIX.ADVID1Column] = value;
                }
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class XC1TBIXRow : DataRow {
            private XC1TBIXDataTable tableXC1TBIX;

            [DebuggerNonUserCode()]
            internal XC1TBIXRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableXC1TBIX = ((XC1TBIXDataTable)(this.Table));
            }
            
            [DebuggerNonUserCode()]
            public System.DateTime UPDTIME {
                get {
                    return ((System.DateTime)(this[this.tableXC1TBIX.UPDTIMEColumn]));
                }
                set {
                    this[this.tableXC1TBIX.UPDTIMEColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public int ADVCOUNT {
                get {
                    return ((int)(this[this.tableXC1TBIX.ADVCOUNTColumn]));
                }
                set {
                    this[this.tableXC1TBIX.ADVCOUNTColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string ADVUSRPRF {
                get {
                    return ((string)(this[this.tableXC1TBIX.ADVUSRPRFColumn]));
                }
                set {
                    this[this.tableXC1TBIX.ADVUSRPRFColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public int ADVID {
                get {
                    return ((int)(this[this.tableXC1TBIX.ADVIDColumn]));
                }
                set {
                    this[this.tableXC1TBIX.ADVIDColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string ADVBENEFIT {
                get {
                    return ((string)(this[this.tableXC1TBIX.ADVBENEFITColumn]));
                }
                set {
                    this[this.tableXC1TBIX.ADVBENEFITColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string LIBRARY {
                get {
                    return ((string)(this[this.tableXC1TBIX.LIBRARYColumn]));
                }
                set {
                    this[this.tableXC1TBIX.LIBRARYColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string OBJECT {
                get {
                    return ((string)(this[this.tableXC1TBIX.OBJECTColumn]));
                }
                set {
                    this[this.tableXC1TBIX.OBJECTColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string MEMBER {
                get {
                    return ((string)(this[this.tableXC1TBIX.MEMBERColumn]));
                }
                set {
                    this[this.tableXC1TBIX.MEMBERColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string FILETYPE {
                get {
                    return ((string)(this[this.tableXC1TBIX.FILETYPEColumn]));
                }
                set {
                    this[this.tableXC1TBIX.FILETYPEColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string ACTCMD {
                get {
                    return ((string)(this[this.tableXC1TBIX.ACTCMDColumn]));
                }
                set {
                    this[this.tableXC1TBIX.ACTCMDColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string ACTDONE {
                get {
                    return ((string)(this[this.tableXC1TBIX.ACTDONEColumn]));
                }
                set {
                    this[this.tableXC1TBIX.ACTDONEColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.DateTime ACTTIME {
                get {
                    return ((System.DateTime)(this[this.tableXC1TBIX.ACTTIMEColumn]));
                }
                set {
                    this[this.tableXC1TBIX.ACTTIMEColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string MSGDESC {
                get {
                    return ((string)(this[this.tableXC1TBIX.MSGDESCColumn]));
                }
                set {
                    this[this.tableXC1TBIX.MSGDESCColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string MSGURL {
                get {
                    return ((string)(this[this.tableXC1TBIX.MSGURLColumn]));
                }
                set {
                    this[this.tableXC1TBIX.MSGURLColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public long PERCENTILE {
                get {
                    try {
                        return ((long)(this[this.tableXC1TBIX.PERCENTILEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PERCENTILE\' in table \'XC1TBIX\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableXC1TBIX.PERCENTILEColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public int ADVID1 {
                get {
                    return ((int)(this[this.tableXC1TBIX.ADVID1Column]));
                }
                set {
                    this[this.tableXC1TBIX.ADVID1Column] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public bool IsPERCENTILENull() {
                return this.IsNull(this.tableXC1TBIX.PERCENTILEColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetPERCENTILENull() {
                this[this.tableXC1TBIX.PERCENTILEColumn] = System.Convert.DBNull;
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class XCLARGEPGRow : DataRow {
            private XCLARGEPGDataTable tableXCLARGEPG;

            [DebuggerNonUserCode()]
            internal XCLARGEPGRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableXCLARGEPG = ((XCLARGEPGDataTable)(this.Table));
            }
            
            [DebuggerNonUserCode()]
            public System.DateTime UPDTIME {
                get {
                    return ((System.DateTime)(this[this.tableXCLARGEPG.UPDTIMEColumn]));
                }
                set {
                    this[this.tableXCLARGEPG.UPDTIMEColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public int ADVCOUNT {
                get {
                    return ((int)(this[this.tableXCLARGEPG.ADVCOUNTColumn]));
                }
                set {
                    this[this.tableXCLARGEPG.ADVCOUNTColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string ADVUSRPRF {
                get {
                    return ((string)(this[this.tableXCLARGEPG.ADVUSRPRFColumn]));
                }
                set {
                    this[this.tableXCLARGEPG.ADVUSRPRFColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public int ADVID {
                get {
                    return ((int)(this[this.tableXCLARGEPG.ADVIDColumn]));
                }
                set {
                    this[this.tableXCLARGEPG.ADVIDColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string ADVBENEFIT {
                get {
                    return ((string)(this[this.tableXCLARGEPG.ADVBENEFITColumn]));
                }
                set {
                    this[this.tableXCLARGEPG.ADVBENEFITColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string LIBRARY {
                get {
                    return ((string)(this[this.tableXCLARGEPG.LIBRARYColumn]));
                }
                set {
                    this[this.tableXCLARGEPG.LIBRARYColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string OBJECT {
                get {
                    return ((string)(this[this.tableXCLARGEPG.OBJECTColumn]));
                }
                set {
                    this[this.tableXCLARGEPG.OBJECTColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string MEMBER {
                get {
                    return ((string)(this[this.tableXCLARGEPG.MEMBERColumn]));
                }
                set {
                    this[this.tableXCLARGEPG.MEMBERColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string FILETYPE {
                get {
                    return ((string)(this[this.tableXCLARGEPG.FILETYPEColumn]));
                }
                set {
                    this[this.tableXCLARGEPG.FILETYPEColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string ACTCMD {
                get {
                    return ((string)(this[this.tableXCLARGEPG.ACTCMDColumn]));
                }
                set {
                    this[this.tableXCLARGEPG.ACTCMDColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string ACTDONE {
                get {
                    return ((string)(this[this.tableXCLARGEPG.ACTDONEColumn]));
                }
                set {
                    this[this.tableXCLARGEPG.ACTDONEColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.DateTime ACTTIME {
                get {
                    return ((System.DateTime)(this[this.tableXCLARGEPG.ACTTIMEColumn]));
                }
                set {
                    this[this.tableXCLARGEPG.ACTTIMEColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string MSGDESC {
                get {
                    return ((string)(this[this.tableXCLARGEPG.MSGDESCColumn]));
                }
                set {
                    this[this.tableXCLARGEPG.MSGDESCColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string MSGURL {
                get {
                    return ((string)(this[this.tableXCLARGEPG.MSGURLColumn]));
                }
                set {
                    this[this.tableXCLARGEPG.MSGURLColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public int PAGESIZE {
                get {
                    try {
                        return ((int)(this[this.tableXCLARGEPG.PAGESIZEColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PAGESIZE\' in table \'XCLARGEPG\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableXCLARGEPG.PAGESIZEColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public long TOTALRDACT {
                get {
                    try {
                        return ((long)(this[this.tableXCLARGEPG.TOTALRDACTColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'TOTALRDACT\' in table \'XCLARGEPG\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableXCLARGEPG.TOTALRDACTColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public int ADVID1 {
                get {
                    return ((int)(this[this.tableXCLARGEPG.ADVID1Column]));
                }
                set {
                    this[this.tableXCLARGEPG.ADVID1Column] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public bool IsPAGESIZENull() {
                return this.IsNull(this.tableXCLARGEPG.PAGESIZEColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetPAGESIZENull() {
                this[this.tableXCLARGEPG.PAGESIZEColumn] = System.Convert.DBNull;
            }
            
            [DebuggerNonUserCode()]
            public bool IsTOTALRDACTNull() {
                return this.IsNull(this.tableXCLARGEPG.TOTALRDACTColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetTOTALRDACTNull() {
                this[this.tableXCLARGEPG.TOTALRDACTColumn] = System.Convert.DBNull;
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class XCCLUSTERRow : DataRow {
            private XCCLUSTERDataTable tableXCCLUSTER;

            [DebuggerNonUserCode()]
            internal XCCLUSTERRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableXCCLUSTER = ((XCCLUSTERDataTable)(this.Table));
            }
            
            [DebuggerNonUserCode()]
            public System.DateTime ADVTIME {
                get {
                    return ((System.DateTime)(this[this.tableXCCLUSTER.ADVTIMEColumn]));
                }
                set {
                    this[this.tableXCCLUSTER.ADVTIMEColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.DateTime UPDTIME {
                get {
                    return ((System.DateTime)(this[this.tableXCCLUSTER.UPDTIMEColumn]));
                }
                set {
                    this[this.tableXCCLUSTER.UPDTIMEColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public int ADVCOUNT {
                get {
                    return ((int)(this[this.tableXCCLUSTER.ADVCOUNTColumn]));
                }
                set {
                    this[this.tableXCCLUSTER.ADVCOUNTColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string ADVUSRPRF {
                get {
                    return ((string)(this[this.tableXCCLUSTER.ADVUSRPRFColumn]));
                }
                set {
                    this[this.tableXCCLUSTER.ADVUSRPRFColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public int ADVID {
                get {
                    return ((int)(this[this.tableXCCLUSTER.ADVIDColumn]));
                }
                set {
                    this[this.tableXCCLUSTER.ADVIDColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string ADVBENEFIT {
                get {
                    return ((string)(this[this.tableXCCLUSTER.ADVBENEFITColumn]));
                }
                set {
                    this[this.tableXCCLUSTER.ADVBENEFITColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string LIBRARY {
                get {
                    return ((string)(this[this.tableXCCLUSTER.LIBRARYColumn]));
                }
                set {
                    this[this.tableXCCLUSTER.LIBRARYColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string OBJECT {
                get {
                    return ((string)(this[this.tableXCCLUSTER.OBJECTColumn]));
                }
                set {
                    this[this.tableXCCLUSTER.OBJECTColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string MEMBER {
                get {
                    return ((string)(this[this.tableXCCLUSTER.MEMBERColumn]));
                }
                set {
                    this[this.tableXCCLUSTER.MEMBERColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string FILETYPE {
                get {
                    return ((string)(this[this.tableXCCLUSTER.FILETYPEColumn]));
                }
                set {
                    this[this.tableXCCLUSTER.FILETYPEColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string ACTCMD {
                get {
                    return ((string)(this[this.tableXCCLUSTER.ACTCMDColumn]));
                }
                set {
                    this[this.tableXCCLUSTER.ACTCMDColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string ACTDONE {
                get {
                    return ((string)(this[this.tableXCCLUSTER.ACTDONEColumn]));
                }
                set {
                    this[this.tableXCCLUSTER.ACTDONEColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.DateTime ACTTIME {
                get {
                    return ((System.DateTime)(this[this.tableXCCLUSTER.ACTTIMEColumn]));
                }
                set {
                    this[this.tableXCCLUSTER.ACTTIMEColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string MSGDESC {
                get {
                    return ((string)(this[this.tableXCCLUSTER.MSGDESCColumn]));
                }
                set {
                    this[this.tableXCCLUSTER.MSGDESCColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string MSGURL {
                get {
                    return ((string)(this[this.tableXCCLUSTER.MSGURLColumn]));
                }
                set {
                    this[this.tableXCCLUSTER.MSGURLColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public long TOTALRDACT {
                get {
                    try {
                        return ((long)(this[this.tableXCCLUSTER.TOTALRDACTColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'TOTALRDACT\' in table \'XCCLUSTER\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableXCCLUSTER.TOTALRDACTColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string RGZLIB {
                get {
                    return ((string)(this[this.tableXCCLUSTER.RGZLIBColumn]));
                }
                set {
                    this[this.tableXCCLUSTER.RGZLIBColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string RGZOBJ {
                get {
                    return ((string)(this[this.tableXCCLUSTER.RGZOBJColumn]));
                }
                set {
                    this[this.tableXCCLUSTER.RGZOBJColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string RGZMBR {
                get {
                    return ((string)(this[this.tableXCCLUSTER.RGZMBRColumn]));
                }
                set {
                    this[this.tableXCCLUSTER.RGZMBRColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public bool IsTOTALRDACTNull() {
                return this.IsNull(this.tableXCCLUSTER.TOTALRDACTColumn);
            }
            
            [DebuggerNonUserCode()]
            public void SetTOTALRDACTNull() {
                this[this.tableXCCLUSTER.TOTALRDACTColumn] = System.Convert.DBNull;
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class XCFRCACPTHRow : DataRow {
            private XCFRCACPTHDataTable tableXCFRCACPTH;

            [DebuggerNonUserCode()]
            internal XCFRCACPTHRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tableXCFRCACPTH = ((XCFRCACPTHDataTable)(this.Table));
            }
            
            [DebuggerNonUserCode()]
            public System.DateTime ADVTIME {
                get {
                    return ((System.DateTime)(this[this.tableXCFRCACPTH.ADVTIMEColumn]));
                }
                set {
                    this[this.tableXCFRCACPTH.ADVTIMEColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public System.DateTime UPDTIME {
                get {
                    return ((System.DateTime)(this[this.tableXCFRCACPTH.UPDTIMEColumn]));
                }
                set {
                    this[this.tableXCFRCACPTH.UPDTIMEColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public int ADVCOUNT {
                get {
                    return ((int)(this[this.tableXCFRCACPTH.ADVCOUNTColumn]));
                }
                set {
                    this[this.tableXCFRCACPTH.ADVCOUNTColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string ADVUSRPRF {
                get {
                    return ((string)(this[this.tableXCFRCACPTH.ADVUSRPRFColumn]));
                }
                set {
                    this[this.tableXCFRCACPTH.ADVUSRPRFColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public int ADVID {
                get {
                    return ((int)(this[this.tableXCFRCACPTH.ADVIDColumn]));
                }
                set {
                    this[this.tableXCFRCACPTH.ADVIDColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string ADVBENEFIT {
                get {
                    return ((string)(this[this.tableXCFRCACPTH.ADVBENEFITColumn]));
                }
                set {
                    this[this.tableXCFRCACPTH.ADVBENEFITColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string LIBRARY {
                get {
                    return ((string)(this[this.tableXCFRCACPTH.LIBRARYColumn]));
                }
                set {
                    this[this.tableXCFRCACPTH.LIBRARYColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string OBJECT {
                get {
                    return ((string)(this[this.tableXCFRCACPTH.OBJECTColumn]));
                }
                set {
                    this[this.tableXCFRCACPTH.OBJECTColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string MEMBER {
                get {
                    return ((string)(this[this.tableXCFRCACPTH.MEMBERColumn]));
                }
                set {
                    this[this.tableXCFRCACPTH.MEMBERColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string FILETYPE {
                get {
                    return ((string)(this[this.tableXCFRCACPTH.FILETYPEColumn]));
                }
                set {
                    this[this.tableXCFRCACPTH.FILETYPEColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string ACTCMD {
                get {
                    return ((string)(this[this.tableXCFRCACPTH.ACTCMDColumn]));
                }
                set {
                    this[this.tableXCFRCACPTH.ACTCMDColumn] = value;
                }
            }
            
            [DebuggerNonUserCode()]
            public string ACTDONE {
                get {
                    return ((string)(this[this.tableXCFRCACPTH.ACTDONEColumn]));
                }
                set {
                    this[this.tableXCFRCACPTH.ACTDONEColumn] = value;
                }
            }
        }
    }
}
