namespace CaldaLio
{
    partial class CaldaLioGrid
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {              
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CaldaLioGrid));
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem1 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem2 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem3 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem4 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem5 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem6 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup2 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem7 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem8 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup3 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem9 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem10 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem11 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup4 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup5 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem12 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem13 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem14 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem15 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup6 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem16 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem17 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem18 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem19 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem20 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem21 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup7 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem22 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem23 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup8 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem24 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem25 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem26 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem27 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem28 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem29 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem30 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem31 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem32 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup9 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem33 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem34 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup10 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem35 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem36 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem37 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem38 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem39 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem40 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem41 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem42 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem43 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem44 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup11 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem45 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem46 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem47 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem48 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem49 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem50 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem51 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem52 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup12 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem53 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem64 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            this.smallImages = new System.Windows.Forms.ImageList(this.components);
            this.saveSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.xcAdviceVBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.CaldaLioDataSet = new CaldaLio.DataSet1();
            this.xcAdviceVTableAdapter = new CaldaLio.DataSet1TableAdapters.XCADVICEVTableAdapter();
            this.largeImages = new System.Windows.Forms.ImageList(this.components);
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.applicationMenu1 = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.barSubItem4 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem22 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem24 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem5 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem25 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem14 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem17 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem18 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem19 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem15 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem11 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem12 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem34 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem16 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem23 = new DevExpress.XtraBars.BarButtonItem();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.ribbonGalleryBarItem1 = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.barButtonGroup1 = new DevExpress.XtraBars.BarButtonGroup();
            this.ribbonGalleryBarItem3 = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.ribbonGalleryBarItem4 = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.ribbonGalleryBarItem8 = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.ribbonGalleryBarItem9 = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.ribbonGalleryBarItem10 = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.barStaticItem6 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem7 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem8 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem9 = new DevExpress.XtraBars.BarStaticItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonGalleryBarItem12 = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonGalleryBarItem2 = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.barButtonItem13 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonGalleryBarItem5 = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.ribbonGalleryBarItem6 = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.ribbonGalleryBarItem7 = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.ribbonGalleryBarItem11 = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.ribbonGalleryBarItem13 = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.barButtonItem20 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem21 = new DevExpress.XtraBars.BarButtonItem();
            this.rpHome = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgDataAlert = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgDataCapture = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgDataSecurity = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgDatabeam = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpdataCapture = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpDataSecurity = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpDataAlert = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemZoomTrackBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemZoomTrackBar();
            this.repositoryItemZoomTrackBar2 = new DevExpress.XtraEditors.Repository.RepositoryItemZoomTrackBar();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.printControl1 = new DevExpress.XtraPrinting.Control.PrintControl();
            this.cUSTVIEWBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsCustView = new CaldaLio.dsCustView();
            this.DJCAPTGTBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cUSTVIEWTableAdapter = new CaldaLio.dsCustViewTableAdapters.CUSTVIEWTableAdapter();
            this.repositoryItemHyperLinkEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.repositoryItemHyperLinkEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.repositoryItemHyperLinkEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.repositoryItemHyperLinkEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.repositoryItemHyperLinkEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.repositoryItemHyperLinkEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.repositoryItemHyperLinkEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.repositoryItemHyperLinkEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.repositoryItemHyperLinkEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.ApplyThresholdChanges = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.ApplyPermissionChanges = new DevExpress.XtraEditors.SimpleButton();
            this.repositoryItemCalcEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.ApplyIntervalChanges = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.ApplyMiscellaneousSettingsChanges = new DevExpress.XtraEditors.SimpleButton();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.btnAddFilter = new DevExpress.XtraEditors.SimpleButton();
            this.btnFilterApplyChanges = new DevExpress.XtraEditors.SimpleButton();
            this.menuItemExecuteNow = new System.Windows.Forms.MenuItem();
            this.menuItemExecuteInBatch = new System.Windows.Forms.MenuItem();
            this.menuItemExecuteSchedule = new System.Windows.Forms.MenuItem();
            this.menuItemExecuteSelected = new System.Windows.Forms.MenuItem();
            this.menuItemUndoNow = new System.Windows.Forms.MenuItem();
            this.menuItemUndoInBatch = new System.Windows.Forms.MenuItem();
            this.menuItemUndoSchedule = new System.Windows.Forms.MenuItem();
            this.ContextMenu4 = new System.Windows.Forms.ContextMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem7 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.menuItem9 = new System.Windows.Forms.MenuItem();
            this.menuItem10 = new System.Windows.Forms.MenuItem();
            this.menuItem6 = new System.Windows.Forms.MenuItem();
            this.menuItem8 = new System.Windows.Forms.MenuItem();
            this.xcadvicevTableAdapter1 = new CaldaLio.DataSet1TableAdapters.XCADVICEVTableAdapter();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colADVTIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUPDTIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colADVCOUNT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colADVUSRPRF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colADVID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colADVBENEFIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLIBRARY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOBJECT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMEMBER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFILETYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colACTCMD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colACTDONE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colACTTIME = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMSGDESC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMSGURL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUNDOFILE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUNDOLIB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMSGCAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMSGID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUNIQUEID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFILENAM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFILELIB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFILEMBR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJRNNAM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJRNLIB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJOBID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDESC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCASE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xcAdviceVBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CaldaLioDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemZoomTrackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemZoomTrackBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cUSTVIEWBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCustView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DJCAPTGTBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // smallImages
            // 
            this.smallImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("smallImages.ImageStream")));
            this.smallImages.TransparentColor = System.Drawing.Color.Transparent;
            this.smallImages.Images.SetKeyName(0, "Xml.ico");
            this.smallImages.Images.SetKeyName(1, "FileSaveAsExcelXlsx.bmp");
            this.smallImages.Images.SetKeyName(2, "FileSaveAsWord97_2003.bmp");
            this.smallImages.Images.SetKeyName(3, "HTML.png");
            this.smallImages.Images.SetKeyName(4, "pdf-icon.PNG");
            this.smallImages.Images.SetKeyName(5, "Text.ico");
            this.smallImages.Images.SetKeyName(6, "Switch views 32.bmp");
            this.smallImages.Images.SetKeyName(7, "Undone actions 32.bmp");
            this.smallImages.Images.SetKeyName(8, "External advice 32.bmp");
            this.smallImages.Images.SetKeyName(9, "Default config 32.bmp");
            this.smallImages.Images.SetKeyName(10, "Print Preview 32.bmp");
            this.smallImages.Images.SetKeyName(11, "refresh32.bmp");
            this.smallImages.Images.SetKeyName(12, "Implemented advice 32.bmp");
            this.smallImages.Images.SetKeyName(13, "Configuration32.bmp");
            this.smallImages.Images.SetKeyName(14, "Filters32.bmp");
            this.smallImages.Images.SetKeyName(15, "Reset Filters 32.bmp");
            this.smallImages.Images.SetKeyName(16, "Discover32.bmp");
            this.smallImages.Images.SetKeyName(17, "Execute32.bmp");
            this.smallImages.Images.SetKeyName(18, "Discover and execute 32.bmp");
            this.smallImages.Images.SetKeyName(19, "Undo all 32.bmp");
            this.smallImages.Images.SetKeyName(20, "Clear advice table 32.bmp");
            this.smallImages.Images.SetKeyName(21, "ad-hoc discovery 32.bmp");
            this.smallImages.Images.SetKeyName(22, "Execute32.bmp");
            this.smallImages.Images.SetKeyName(23, "View Schedule 32.bmp");
            this.smallImages.Images.SetKeyName(24, "Action log 32.bmp");
            this.smallImages.Images.SetKeyName(25, "Error log 32.bmp");
            this.smallImages.Images.SetKeyName(26, "Advice Type Count Report 32.bmp");
            this.smallImages.Images.SetKeyName(27, "Most Active Jobs Report 32.bmp");
            this.smallImages.Images.SetKeyName(28, "Most Active Files Report 32.bmp");
            this.smallImages.Images.SetKeyName(29, "CPU Usage Report 32.bmp");
            this.smallImages.Images.SetKeyName(30, "Job History Report 32.bmp");
            this.smallImages.Images.SetKeyName(31, "DBMON Compare Report 32.bmp");
            this.smallImages.Images.SetKeyName(32, "Change Connection 32.bmp");
            this.smallImages.Images.SetKeyName(33, "Add-icon32.png");
            this.smallImages.Images.SetKeyName(34, "Confirm 32.bmp");
            this.smallImages.Images.SetKeyName(35, "Key32.png");
            this.smallImages.Images.SetKeyName(36, "server32.png");
            this.smallImages.Images.SetKeyName(37, "add2.png");
            this.smallImages.Images.SetKeyName(38, "email_icon.jpg");
            this.smallImages.Images.SetKeyName(39, "add_icon32-2.png");
            // 
            // saveSettings
            // 
            this.saveSettings.Name = "saveSettings";
            this.saveSettings.Size = new System.Drawing.Size(32, 19);
            // 
            // xcAdviceVBindingSource
            // 
            this.xcAdviceVBindingSource.DataMember = "XCADVICEV";
            this.xcAdviceVBindingSource.DataSource = this.CaldaLioDataSet;
            // 
            // CaldaLioDataSet
            // 
            this.CaldaLioDataSet.DataSetName = "CaldaLioDataSet";
            this.CaldaLioDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // xcAdviceVTableAdapter
            // 
            this.xcAdviceVTableAdapter.ClearBeforeFill = true;
            // 
            // largeImages
            // 
            this.largeImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("largeImages.ImageStream")));
            this.largeImages.TransparentColor = System.Drawing.Color.Transparent;
            this.largeImages.Images.SetKeyName(0, "Add-icon64.png");
            this.largeImages.Images.SetKeyName(1, "ad-hoc discovery 64.bmp");
            this.largeImages.Images.SetKeyName(2, "Change Connection 64.bmp");
            this.largeImages.Images.SetKeyName(3, "Configuration64.png");
            this.largeImages.Images.SetKeyName(4, "Confirm64.bmp");
            this.largeImages.Images.SetKeyName(5, "refresh64.bmp");
            this.largeImages.Images.SetKeyName(6, "Undone actions 64.bmp");
            this.largeImages.Images.SetKeyName(7, "View Schedule 64.bmp");
            this.largeImages.Images.SetKeyName(8, "Print Preview 64.bmp");
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ApplicationButtonDropDownControl = this.applicationMenu1;
            this.ribbonControl1.ApplicationButtonKeyTip = "";
            this.ribbonControl1.ApplicationCaption = "dataCapture";
            this.ribbonControl1.ApplicationIcon = ((System.Drawing.Bitmap)(resources.GetObject("ribbonControl1.ApplicationIcon")));
            this.ribbonControl1.BackColor = System.Drawing.SystemColors.Control;
            this.ribbonControl1.Controller = this.barAndDockingController1;
            this.ribbonControl1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonGalleryBarItem1,
            this.barButtonGroup1,
            this.ribbonGalleryBarItem3,
            this.ribbonGalleryBarItem4,
            this.ribbonGalleryBarItem8,
            this.ribbonGalleryBarItem9,
            this.ribbonGalleryBarItem10,
            this.barStaticItem6,
            this.barStaticItem7,
            this.barStaticItem8,
            this.barStaticItem9,
            this.barSubItem2,
            this.barButtonItem1,
            this.barButtonItem6,
            this.barButtonItem7,
            this.barButtonItem8,
            this.barButtonItem9,
            this.barButtonItem10,
            this.barButtonItem15,
            this.barButtonItem16,
            this.ribbonGalleryBarItem12,
            this.barButtonItem23,
            this.barButtonItem34,
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonItem5,
            this.barButtonItem11,
            this.barButtonItem12,
            this.ribbonGalleryBarItem2,
            this.barButtonItem13,
            this.barSubItem1,
            this.barButtonItem14,
            this.barButtonItem17,
            this.barButtonItem18,
            this.barButtonItem19,
            this.ribbonGalleryBarItem5,
            this.ribbonGalleryBarItem6,
            this.ribbonGalleryBarItem7,
            this.ribbonGalleryBarItem11,
            this.ribbonGalleryBarItem13,
            this.barButtonItem20,
            this.barSubItem3,
            this.barButtonItem21,
            this.barSubItem4,
            this.barButtonItem22,
            this.barButtonItem24,
            this.barSubItem5,
            this.barButtonItem25});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 282;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpHome,
            this.rpdataCapture,
            this.rpDataSecurity,
            this.rpDataAlert});
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemZoomTrackBar1,
            this.repositoryItemZoomTrackBar2,
            this.repositoryItemPictureEdit1,
            this.repositoryItemPictureEdit2});
            this.ribbonControl1.SelectedPage = this.rpHome;
            this.ribbonControl1.Size = new System.Drawing.Size(1091, 148);
            this.ribbonControl1.StatusBar = this.ribbonStatusBar1;
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.ribbonControl1.TransparentEditors = true;
            // 
            // applicationMenu1
            // 
            this.applicationMenu1.BottomPaneControlContainer = null;
            this.applicationMenu1.ItemLinks.Add(this.barSubItem4);
            this.applicationMenu1.ItemLinks.Add(this.barSubItem5);
            this.applicationMenu1.ItemLinks.Add(this.barSubItem1);
            this.applicationMenu1.ItemLinks.Add(this.barButtonItem15);
            this.applicationMenu1.ItemLinks.Add(this.barButtonItem3);
            this.applicationMenu1.ItemLinks.Add(this.barButtonItem11);
            this.applicationMenu1.ItemLinks.Add(this.barButtonItem12);
            this.applicationMenu1.ItemLinks.Add(this.barButtonItem34);
            this.applicationMenu1.ItemLinks.Add(this.barButtonItem16);
            this.applicationMenu1.ItemLinks.Add(this.barButtonItem4);
            this.applicationMenu1.ItemLinks.Add(this.barButtonItem23);
            this.applicationMenu1.Name = "applicationMenu1";
            this.applicationMenu1.Ribbon = this.ribbonControl1;
            this.applicationMenu1.RightPaneControlContainer = null;
            this.applicationMenu1.RightPaneWidth = 240;
            // 
            // barSubItem4
            // 
            this.barSubItem4.Caption = "dataCapture";
            this.barSubItem4.Description = "Add audit files or run saved reports";
            this.barSubItem4.Hint = "Add files to audit or run a saved report";
            this.barSubItem4.Id = 277;
            this.barSubItem4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem22),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem24)});
            this.barSubItem4.Name = "barSubItem4";
            // 
            // barButtonItem22
            // 
            this.barButtonItem22.Caption = "Add File to Audit";
            this.barButtonItem22.Description = "Add a new file to be Audited";
            this.barButtonItem22.Hint = "Add File to Audit";
            this.barButtonItem22.Id = 278;
            this.barButtonItem22.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F));
            this.barButtonItem22.Name = "barButtonItem22";
            this.barButtonItem22.ShortcutKeyDisplayString = "Ctrl+F";
            this.barButtonItem22.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem22_ItemClick);
            // 
            // barButtonItem24
            // 
            this.barButtonItem24.Caption = "Load Report";
            this.barButtonItem24.Description = "Load a Saved Report";
            this.barButtonItem24.Hint = "Run a Saved Report";
            this.barButtonItem24.Id = 279;
            this.barButtonItem24.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R));
            this.barButtonItem24.Name = "barButtonItem24";
            this.barButtonItem24.ShortcutKeyDisplayString = "Ctrl+R";
            this.barButtonItem24.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem24_ItemClick);
            // 
            // barSubItem5
            // 
            this.barSubItem5.Caption = "dataSecurity";
            this.barSubItem5.Description = "Add security file or run saved report";
            this.barSubItem5.Hint = "Add a security file to audit or run a saved report";
            this.barSubItem5.Id = 280;
            this.barSubItem5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem25),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem5)});
            this.barSubItem5.Name = "barSubItem5";
            // 
            // barButtonItem25
            // 
            this.barButtonItem25.Caption = "Add Security File to Audit";
            this.barButtonItem25.Description = "Add a new security file to be Audited";
            this.barButtonItem25.Hint = "Add Security File to Audit";
            this.barButtonItem25.Id = 281;
            this.barButtonItem25.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.J));
            this.barButtonItem25.Name = "barButtonItem25";
            this.barButtonItem25.ShortcutKeyDisplayString = "Ctrl+J";
            this.barButtonItem25.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem25_ItemClick);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "Load Report";
            this.barButtonItem5.Description = "Load a Saved Report";
            this.barButtonItem5.Hint = "Run a Saved Report";
            this.barButtonItem5.Id = 252;
            this.barButtonItem5.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R));
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.ShortcutKeyDisplayString = "Ctrl+R";
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "dataAlert";
            this.barSubItem1.Description = "Automate reports and alerts";
            this.barSubItem1.Id = 258;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem14),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem17),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem18),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem19)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barButtonItem14
            // 
            this.barButtonItem14.Caption = "Automated Report Schedule";
            this.barButtonItem14.Description = "View/Add a scheduled report";
            this.barButtonItem14.Hint = "Automated Report Schedule";
            this.barButtonItem14.Id = 259;
            this.barButtonItem14.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.R));
            this.barButtonItem14.Name = "barButtonItem14";
            this.barButtonItem14.ShortcutKeyDisplayString = "Ctrl+Shift+R";
            this.barButtonItem14.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem14_ItemClick);
            // 
            // barButtonItem17
            // 
            this.barButtonItem17.Caption = "Add/view alerts";
            this.barButtonItem17.Description = "Add a new or view current alerts";
            this.barButtonItem17.Hint = "Add or view alerts";
            this.barButtonItem17.Id = 260;
            this.barButtonItem17.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.A));
            this.barButtonItem17.Name = "barButtonItem17";
            this.barButtonItem17.ShortcutKeyDisplayString = "Ctrl+Shift+A";
            this.barButtonItem17.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem17_ItemClick);
            // 
            // barButtonItem18
            // 
            this.barButtonItem18.Caption = "View sent alerts";
            this.barButtonItem18.Description = "View/accept past alerts";
            this.barButtonItem18.Hint = "View previously sent alerts";
            this.barButtonItem18.Id = 261;
            this.barButtonItem18.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.V));
            this.barButtonItem18.Name = "barButtonItem18";
            this.barButtonItem18.ShortcutKeyDisplayString = "Ctrl+Shift+V";
            this.barButtonItem18.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem18_ItemClick);
            // 
            // barButtonItem19
            // 
            this.barButtonItem19.Caption = "Email Setup";
            this.barButtonItem19.Description = "Configure your SMTP server";
            this.barButtonItem19.Hint = "Setup your email server.";
            this.barButtonItem19.Id = 262;
            this.barButtonItem19.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.E));
            this.barButtonItem19.Name = "barButtonItem19";
            this.barButtonItem19.ShortcutKeyDisplayString = "Ctrl+Shift+E";
            this.barButtonItem19.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem19_ItemClick);
            // 
            // barButtonItem15
            // 
            this.barButtonItem15.Caption = "Print preview";
            this.barButtonItem15.Description = "Print preview of the current grid";
            this.barButtonItem15.Hint = "Print preview";
            this.barButtonItem15.Id = 181;
            this.barButtonItem15.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.barButtonItem15.Name = "barButtonItem15";
            this.barButtonItem15.ShortcutKeyDisplayString = "Ctrl+P";
            this.barButtonItem15.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem15_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Change settings";
            this.barButtonItem3.Description = "Change configuration settings";
            this.barButtonItem3.Hint = "Change settings";
            this.barButtonItem3.Id = 245;
            this.barButtonItem3.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ShortcutKeyDisplayString = "Ctrl+S";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Caption = "Licensing information";
            this.barButtonItem11.Description = "Display/add license information";
            this.barButtonItem11.Hint = "Display license information";
            this.barButtonItem11.Id = 253;
            this.barButtonItem11.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L));
            this.barButtonItem11.Name = "barButtonItem11";
            this.barButtonItem11.ShortcutKeyDisplayString = "Ctrl+L";
            this.barButtonItem11.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem11_ItemClick);
            // 
            // barButtonItem12
            // 
            this.barButtonItem12.Caption = "Server status";
            this.barButtonItem12.Description = "Start/Stop Server";
            this.barButtonItem12.Hint = "Check server status";
            this.barButtonItem12.Id = 254;
            this.barButtonItem12.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.S));
            this.barButtonItem12.Name = "barButtonItem12";
            this.barButtonItem12.ShortcutKeyDisplayString = "Ctrl+Shift+S";
            this.barButtonItem12.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem12_ItemClick);
            // 
            // barButtonItem34
            // 
            this.barButtonItem34.Caption = "Change Connection";
            this.barButtonItem34.Description = "Switch connection to another system";
            this.barButtonItem34.Hint = "Change connection to view audit data on another system";
            this.barButtonItem34.Id = 209;
            this.barButtonItem34.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.C));
            this.barButtonItem34.Name = "barButtonItem34";
            this.barButtonItem34.ShortcutKeyDisplayString = "Ctrl+Shift+C";
            this.barButtonItem34.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem34_ItemClick);
            // 
            // barButtonItem16
            // 
            this.barButtonItem16.Caption = "Refresh";
            this.barButtonItem16.Description = "Refresh current grid";
            this.barButtonItem16.Hint = "Refresh";
            this.barButtonItem16.Id = 182;
            this.barButtonItem16.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.barButtonItem16.Name = "barButtonItem16";
            this.barButtonItem16.ShortcutKeyDisplayString = "F5";
            this.barButtonItem16.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem16_ItemClick);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Help";
            this.barButtonItem4.Description = "Display Links for Video Tutorials";
            this.barButtonItem4.Hint = "Display Help";
            this.barButtonItem4.Id = 249;
            this.barButtonItem4.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H));
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ShortcutKeyDisplayString = "Ctrl+H";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // barButtonItem23
            // 
            this.barButtonItem23.Caption = "Close";
            this.barButtonItem23.Description = "Exit Autonomic Database Assistant";
            this.barButtonItem23.Hint = "Close";
            this.barButtonItem23.Id = 192;
            this.barButtonItem23.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Escape));
            this.barButtonItem23.Name = "barButtonItem23";
            this.barButtonItem23.ShortcutKeyDisplayString = "Ctrl+Alt+Escape";
            this.barButtonItem23.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem23_ItemClick);
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.AppearancesRibbon.FormCaption.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.barAndDockingController1.AppearancesRibbon.FormCaption.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.barAndDockingController1.AppearancesRibbon.FormCaption.Options.UseFont = true;
            this.barAndDockingController1.AppearancesRibbon.FormCaption.Options.UseForeColor = true;
            this.barAndDockingController1.LookAndFeel.SkinName = "Black";
            this.barAndDockingController1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
            // 
            // ribbonGalleryBarItem1
            // 
            this.ribbonGalleryBarItem1.Caption = "ribbonGalleryBarItem1";
            this.ribbonGalleryBarItem1.Gallery.ColumnCount = 3;
            galleryItemGroup1.Caption = "Export";
            galleryItem1.Caption = "MS Excel";
            galleryItem1.Description = "Export data to a Microsoft Excel document";
            galleryItem1.Hint = "Export to Excel";
            galleryItem1.ImageIndex = 1;
            galleryItem2.Caption = "XML";
            galleryItem2.Description = "Export data to an XML document";
            galleryItem2.Hint = "Export to XML";
            galleryItem2.ImageIndex = 0;
            galleryItem3.Caption = "Text";
            galleryItem3.Description = "Export data to a plain text document";
            galleryItem3.Hint = "Export to Text document";
            galleryItem3.ImageIndex = 5;
            galleryItem4.Caption = "Rich Text Format";
            galleryItem4.Description = "Export to Rich Text Format document";
            galleryItem4.Hint = "Export to RTF document";
            galleryItem4.ImageIndex = 2;
            galleryItem5.Caption = "HTML";
            galleryItem5.Description = "Export data to an HTML document";
            galleryItem5.Hint = "Export to HTML";
            galleryItem5.ImageIndex = 3;
            galleryItem6.Caption = "Adobe Acrobat Reader";
            galleryItem6.Description = "Export data to a PDF document";
            galleryItem6.Hint = "Export to PDF";
            galleryItem6.ImageIndex = 4;
            galleryItemGroup1.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            galleryItem1,
            galleryItem2,
            galleryItem3,
            galleryItem4,
            galleryItem5,
            galleryItem6});
            this.ribbonGalleryBarItem1.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1});
            this.ribbonGalleryBarItem1.Gallery.HoverImages = this.largeImages;
            this.ribbonGalleryBarItem1.Gallery.Images = this.smallImages;
            this.ribbonGalleryBarItem1.Id = 0;
            this.ribbonGalleryBarItem1.Name = "ribbonGalleryBarItem1";
            // 
            // barButtonGroup1
            // 
            this.barButtonGroup1.Caption = "barButtonGroup1";
            this.barButtonGroup1.Id = 144;
            this.barButtonGroup1.Name = "barButtonGroup1";
            // 
            // ribbonGalleryBarItem3
            // 
            this.ribbonGalleryBarItem3.Caption = "ribbonGalleryBarItem3";
            this.ribbonGalleryBarItem3.Gallery.ColumnCount = 2;
            galleryItemGroup2.Caption = "Others";
            galleryItem7.Caption = "Add File to Audit";
            galleryItem7.Description = "Add a new file to be Audited";
            galleryItem7.Hint = "Add File to Audit";
            galleryItem7.ImageIndex = 33;
            galleryItem8.Caption = "Load Report";
            galleryItem8.Description = "Load a Saved Report";
            galleryItem8.Hint = "Run a Saved Report";
            galleryItem8.ImageIndex = 6;
            galleryItemGroup2.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            galleryItem7,
            galleryItem8});
            this.ribbonGalleryBarItem3.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup2});
            this.ribbonGalleryBarItem3.Gallery.HoverImages = this.largeImages;
            this.ribbonGalleryBarItem3.Gallery.Images = this.smallImages;
            this.ribbonGalleryBarItem3.Gallery.ItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.ribbonGalleryBarItem3_Gallery_ItemClick);
            this.ribbonGalleryBarItem3.Id = 147;
            this.ribbonGalleryBarItem3.Name = "ribbonGalleryBarItem3";
            // 
            // ribbonGalleryBarItem4
            // 
            this.ribbonGalleryBarItem4.Id = 210;
            this.ribbonGalleryBarItem4.Name = "ribbonGalleryBarItem4";
            // 
            // ribbonGalleryBarItem8
            // 
            this.ribbonGalleryBarItem8.Id = 212;
            this.ribbonGalleryBarItem8.Name = "ribbonGalleryBarItem8";
            // 
            // ribbonGalleryBarItem9
            // 
            this.ribbonGalleryBarItem9.Id = 213;
            this.ribbonGalleryBarItem9.Name = "ribbonGalleryBarItem9";
            // 
            // ribbonGalleryBarItem10
            // 
            this.ribbonGalleryBarItem10.Caption = "ribbonGalleryBarItem10";
            this.ribbonGalleryBarItem10.Gallery.AllowHoverImages = true;
            this.ribbonGalleryBarItem10.Gallery.ColumnCount = 4;
            galleryItemGroup3.Caption = "Group1";
            galleryItem9.Caption = "Print preview";
            galleryItem9.Description = "Print preview of the current grid";
            galleryItem9.Hint = "Print preview";
            galleryItem9.HoverImageIndex = 10;
            galleryItem9.ImageIndex = 10;
            galleryItem10.Caption = "Refresh";
            galleryItem10.Description = "Refresh current grid";
            galleryItem10.Hint = "Refresh";
            galleryItem10.HoverImageIndex = 11;
            galleryItem10.ImageIndex = 11;
            galleryItem11.Caption = "Change connection";
            galleryItem11.Description = "Change connection to another system";
            galleryItem11.Hint = "Change connection to view audit data on another system";
            galleryItem11.HoverImageIndex = 32;
            galleryItem11.ImageIndex = 32;
            galleryItemGroup3.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            galleryItem9,
            galleryItem10,
            galleryItem11});
            galleryItemGroup4.Caption = "Group1";
            this.ribbonGalleryBarItem10.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup3,
            galleryItemGroup4});
            this.ribbonGalleryBarItem10.Gallery.HoverImages = this.largeImages;
            this.ribbonGalleryBarItem10.Gallery.Images = this.smallImages;
            this.ribbonGalleryBarItem10.GalleryItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.ribbonGalleryBarItem3_Gallery_ItemClick);
            this.ribbonGalleryBarItem10.Id = 154;
            this.ribbonGalleryBarItem10.Name = "ribbonGalleryBarItem10";
            // 
            // barStaticItem6
            // 
            this.barStaticItem6.Id = 166;
            this.barStaticItem6.Name = "barStaticItem6";
            this.barStaticItem6.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem7
            // 
            this.barStaticItem7.Id = 167;
            this.barStaticItem7.Name = "barStaticItem7";
            this.barStaticItem7.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem8
            // 
            this.barStaticItem8.Id = 168;
            this.barStaticItem8.Name = "barStaticItem8";
            this.barStaticItem8.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem9
            // 
            this.barStaticItem9.Id = 169;
            this.barStaticItem9.Name = "barStaticItem9";
            this.barStaticItem9.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "Export";
            this.barSubItem2.Description = "Export current grid";
            this.barSubItem2.Id = 160;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem6),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem7),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem8),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem9),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem10)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Id = 263;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Id = 264;
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Id = 265;
            this.barButtonItem7.Name = "barButtonItem7";
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Id = 266;
            this.barButtonItem8.Name = "barButtonItem8";
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Id = 267;
            this.barButtonItem9.Name = "barButtonItem9";
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Id = 268;
            this.barButtonItem10.Name = "barButtonItem10";
            // 
            // ribbonGalleryBarItem12
            // 
            this.ribbonGalleryBarItem12.Caption = "ribbonGalleryBarItem12";
            this.ribbonGalleryBarItem12.Id = 217;
            this.ribbonGalleryBarItem12.Name = "ribbonGalleryBarItem12";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Add File";
            this.barButtonItem2.Description = "Add a new file to be Audited";
            this.barButtonItem2.Hint = "Add File to Audit";
            this.barButtonItem2.Id = 244;
            this.barButtonItem2.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A));
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ShortcutKeyDisplayString = "Ctrl+A";
            // 
            // ribbonGalleryBarItem2
            // 
            this.ribbonGalleryBarItem2.Caption = "ribbonGalleryBarItem2";
            this.ribbonGalleryBarItem2.Gallery.ColumnCount = 4;
            galleryItemGroup5.Caption = "Group2";
            galleryItem12.Caption = "Automated Report Schedule";
            galleryItem12.Description = "View/Add a scheduled report";
            galleryItem12.Hint = "Automated Report Schedule";
            galleryItem12.ImageIndex = 23;
            galleryItem13.Caption = "Add/view alerts";
            galleryItem13.Description = "Add a new or view current alerts";
            galleryItem13.Hint = "Add or view alerts";
            galleryItem13.ImageIndex = 37;
            galleryItem14.Caption = "View sent alerts";
            galleryItem14.Description = "View/accept past alerts";
            galleryItem14.Hint = "View previously sent alerts";
            galleryItem14.ImageIndex = 15;
            galleryItem15.Caption = "Email Setup";
            galleryItem15.Description = "Configure your SMTP server";
            galleryItem15.Hint = "Setup your email server";
            galleryItem15.ImageIndex = 38;
            galleryItemGroup5.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            galleryItem12,
            galleryItem13,
            galleryItem14,
            galleryItem15});
            this.ribbonGalleryBarItem2.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup5});
            this.ribbonGalleryBarItem2.Gallery.Images = this.smallImages;
            this.ribbonGalleryBarItem2.GalleryItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.ribbonGalleryBarItem2_GalleryItemClick);
            this.ribbonGalleryBarItem2.Id = 256;
            this.ribbonGalleryBarItem2.Name = "ribbonGalleryBarItem2";
            // 
            // barButtonItem13
            // 
            this.barButtonItem13.Caption = "barButtonItem13";
            this.barButtonItem13.Id = 257;
            this.barButtonItem13.Name = "barButtonItem13";
            // 
            // ribbonGalleryBarItem5
            // 
            this.ribbonGalleryBarItem5.Caption = "ribbonGalleryBarItem5";
            this.ribbonGalleryBarItem5.Gallery.ColumnCount = 7;
            galleryItemGroup6.Caption = "Group1";
            galleryItem16.Caption = "Refresh";
            galleryItem16.Description = "Refresh current grid";
            galleryItem16.Hint = "Refresh";
            galleryItem16.ImageIndex = 11;
            galleryItem17.Caption = "Print preview";
            galleryItem17.Description = "Print preview of the current grid";
            galleryItem17.Hint = "Print preview";
            galleryItem17.ImageIndex = 10;
            galleryItem18.Caption = "Change settings";
            galleryItem18.Description = "Change configuration settings";
            galleryItem18.Hint = "Change settings";
            galleryItem18.ImageIndex = 13;
            galleryItem19.Caption = "Licensing information";
            galleryItem19.Description = "Display/add license information";
            galleryItem19.Hint = "Display license information";
            galleryItem19.ImageIndex = 35;
            galleryItem20.Caption = "Server status";
            galleryItem20.Description = "Start/Stop server";
            galleryItem20.Hint = "Start/Stop server";
            galleryItem20.ImageIndex = 36;
            galleryItem21.Caption = "Change connection";
            galleryItem21.Description = "Change connection to another system";
            galleryItem21.Hint = "Change connection to view audit data on another system";
            galleryItem21.ImageIndex = 32;
            galleryItem32.Caption = "Help";
            galleryItem32.Description = "Display Links for Video Tutorials";
            galleryItem32.Hint = "Display Help";
            galleryItem32.ImageIndex = 34;
            galleryItemGroup6.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            galleryItem16,
            galleryItem17,
            galleryItem18,
            galleryItem19,
            galleryItem20,
            galleryItem21,
            galleryItem32});
            this.ribbonGalleryBarItem5.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup6});
            this.ribbonGalleryBarItem5.Gallery.HoverImages = this.largeImages;
            this.ribbonGalleryBarItem5.Gallery.Images = this.smallImages;
            this.ribbonGalleryBarItem5.Gallery.ItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.ribbonGalleryBarItem5_Gallery_ItemClick);
            this.ribbonGalleryBarItem5.Id = 269;
            this.ribbonGalleryBarItem5.Name = "ribbonGalleryBarItem5";
            // 
            // ribbonGalleryBarItem6
            // 
            this.ribbonGalleryBarItem6.Caption = "ribbonGalleryBarItem6";
            this.ribbonGalleryBarItem6.Gallery.ColumnCount = 2;
            galleryItemGroup7.Caption = "Group1";
            galleryItem22.Caption = "Add Security File to Audit";
            galleryItem22.Description = "Add a new security file to be Audited";
            galleryItem22.Hint = "Add Security File to Audit";
            galleryItem22.ImageIndex = 39;
            galleryItem23.Caption = "Load Report";
            galleryItem23.Description = "Load a Saved Report";
            galleryItem23.Hint = "Run a Saved Report";
            galleryItem23.ImageIndex = 6;
            galleryItemGroup7.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            galleryItem22,
            galleryItem23});
            this.ribbonGalleryBarItem6.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup7});
            this.ribbonGalleryBarItem6.Gallery.HoverImages = this.largeImages;
            this.ribbonGalleryBarItem6.Gallery.Images = this.smallImages;
            this.ribbonGalleryBarItem6.Gallery.ItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.ribbonGalleryBarItem6_Gallery_ItemClick);
            this.ribbonGalleryBarItem6.Id = 270;
            this.ribbonGalleryBarItem6.Name = "ribbonGalleryBarItem6";
            // 
            // ribbonGalleryBarItem7
            // 
            this.ribbonGalleryBarItem7.Caption = "ribbonGalleryBarItem7";
            this.ribbonGalleryBarItem7.Gallery.ColumnCount = 9;
            galleryItemGroup8.Caption = "Group1";
            galleryItem24.Caption = "Add File to Audit";
            galleryItem24.Description = "Add a new file to be Audited";
            galleryItem24.Hint = "Add File to Audit";
            galleryItem24.ImageIndex = 33;
            galleryItem25.Caption = "Load Report";
            galleryItem25.Description = "Load a Saved Report";
            galleryItem25.Hint = "Run a Saved Report";
            galleryItem25.ImageIndex = 6;
            galleryItem26.Caption = "Refresh";
            galleryItem26.Description = "Refresh current grid";
            galleryItem26.Hint = "Refresh";
            galleryItem26.ImageIndex = 11;
            galleryItem27.Caption = "Print preview";
            galleryItem27.Description = "Print preview of the current grid";
            galleryItem27.Hint = "Print preview";
            galleryItem27.ImageIndex = 10;
            galleryItem28.Caption = "Change settings";
            galleryItem28.Description = "Change configuration settings";
            galleryItem28.Hint = "Change settings";
            galleryItem28.ImageIndex = 13;
            galleryItem29.Caption = "Licensing information";
            galleryItem29.Description = "Display/add license information";
            galleryItem29.Hint = "Display license information";
            galleryItem29.ImageIndex = 35;
            galleryItem30.Caption = "Server status";
            galleryItem30.Description = "Start/Stop server";
            galleryItem30.Hint = "Start/Stop server";
            galleryItem30.ImageIndex = 36;
            galleryItem31.Caption = "Change connection";
            galleryItem31.Description = "Change connection to another system";
            galleryItem31.Hint = "Change connection to view audit data on another system";
            galleryItem31.ImageIndex = 32;
            galleryItem48.Caption = "Help";
            galleryItem48.Description = "Display Links for Video Tutorials";
            galleryItem48.Hint = "Display Help";
            galleryItem48.ImageIndex = 34;
            galleryItemGroup8.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            galleryItem24,
            galleryItem25,
            galleryItem26,
            galleryItem27,
            galleryItem28,
            galleryItem29,
            galleryItem30,
            galleryItem31,
            galleryItem48});
            this.ribbonGalleryBarItem7.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup8});
            this.ribbonGalleryBarItem7.Gallery.HoverImages = this.largeImages;
            this.ribbonGalleryBarItem7.Gallery.Images = this.smallImages;
            this.ribbonGalleryBarItem7.Gallery.ItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.ribbonGalleryBarItem7_Gallery_ItemClick);
            this.ribbonGalleryBarItem7.Id = 271;
            this.ribbonGalleryBarItem7.Name = "ribbonGalleryBarItem7";
            // 
            // ribbonGalleryBarItem11
            // 
            this.ribbonGalleryBarItem11.Caption = "ribbonGalleryBarItem11";
            this.ribbonGalleryBarItem11.Gallery.ColumnCount = 9;
            galleryItemGroup9.Caption = "Group1";
            galleryItem33.Caption = "Add Security File to Audit";
            galleryItem33.Description = "Add a new security file to be Audited";
            galleryItem33.Hint = "Add Security File to Audit";
            galleryItem33.ImageIndex = 39;
            galleryItem34.Caption = "Load Report";
            galleryItem34.Description = "Load a Saved Report";
            galleryItem34.Hint = "Run a Saved Report";
            galleryItem34.ImageIndex = 6;
            galleryItem35.Caption = "Refresh";
            galleryItem35.Description = "Refresh current grid";
            galleryItem35.Hint = "Refresh";
            galleryItem35.ImageIndex = 11;
            galleryItem36.Caption = "Print preview";
            galleryItem36.Description = "Print preview of the current grid";
            galleryItem36.Hint = "Print preview";
            galleryItem36.ImageIndex = 10;
            galleryItem37.Caption = "Change settings";
            galleryItem37.Description = "Change configuration settings";
            galleryItem37.Hint = "Change settings";
            galleryItem37.ImageIndex = 13;
            galleryItem38.Caption = "Licensing information";
            galleryItem38.Description = "Display/add license information";
            galleryItem38.Hint = "Display license information";
            galleryItem38.ImageIndex = 35;
            galleryItem39.Caption = "Server status";
            galleryItem39.Description = "Start/Stop server";
            galleryItem39.Hint = "Start/Stop server";
            galleryItem39.ImageIndex = 36;
            galleryItem40.Caption = "Change connection";
            galleryItem40.Description = "Change connection to another system";
            galleryItem40.Hint = "Change connection to view audit data on another system";
            galleryItem40.ImageIndex = 32;
            galleryItem41.Caption = "Help";
            galleryItem41.Description = "Display Links for Video Tutorials";
            galleryItem41.Hint = "Display Help";
            galleryItem41.ImageIndex = 34;
            galleryItemGroup9.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            galleryItem33,
            galleryItem34,
            galleryItem35,
            galleryItem36,
            galleryItem37,
            galleryItem38,
            galleryItem39,
            galleryItem40,
            galleryItem41});
            this.ribbonGalleryBarItem11.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup9});
            this.ribbonGalleryBarItem11.Gallery.HoverImages = this.largeImages;
            this.ribbonGalleryBarItem11.Gallery.Images = this.smallImages;
            this.ribbonGalleryBarItem11.Gallery.ItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.ribbonGalleryBarItem11_Gallery_ItemClick);
            this.ribbonGalleryBarItem11.Id = 272;
            this.ribbonGalleryBarItem11.Name = "ribbonGalleryBarItem11";
            // 
            // ribbonGalleryBarItem13
            // 
            this.ribbonGalleryBarItem13.Caption = "ribbonGalleryBarItem13";
            this.ribbonGalleryBarItem13.Gallery.ColumnCount = 11;
            galleryItemGroup10.Caption = "Group2";
            galleryItem42.Caption = "Automated Report Schedule";
            galleryItem42.Description = "View/Add a scheduled report";
            galleryItem42.Hint = "Automated Report Schedule";
            galleryItem42.ImageIndex = 23;
            galleryItem43.Caption = "Add/view alerts";
            galleryItem43.Description = "Add a new or view current alerts";
            galleryItem43.Hint = "Add/view alerts";
            galleryItem43.ImageIndex = 37;
            galleryItem44.Caption = "View sent alerts";
            galleryItem44.Description = "View/accept past alerts";
            galleryItem44.Hint = "View previously sent alerts";
            galleryItem44.ImageIndex = 15;
            galleryItem45.Caption = "Email Setup";
            galleryItem45.Description = "Configure your SMTP server";
            galleryItem45.Hint = "Setup your email server";
            galleryItem45.ImageIndex = 38;
            galleryItem46.Caption = "Refresh";
            galleryItem46.Description = "Refresh current grid";
            galleryItem46.Hint = "Refresh";
            galleryItem46.ImageIndex = 11;
            galleryItem47.Caption = "Print preview";
            galleryItem47.Description = "Print preview of the current grid";
            galleryItem47.Hint = "Print preview";
            galleryItem47.ImageIndex = 10;
            galleryItem49.Caption = "Change settings";
            galleryItem49.Description = "Change configuration settings";
            galleryItem49.Hint = "Change settings";
            galleryItem49.ImageIndex = 13;
            galleryItem50.Caption = "Licensing information";
            galleryItem50.Description = "Display/add license information";
            galleryItem50.Hint = "Display license information";
            galleryItem50.ImageIndex = 35;
            galleryItem51.Caption = "Server status";
            galleryItem51.Description = "Start/Stop server";
            galleryItem51.Hint = "Start/Stop server";
            galleryItem51.ImageIndex = 36;
            galleryItem52.Caption = "Change connection";
            galleryItem52.Description = "Change connection to another system";
            galleryItem52.Hint = "Change connection to view audit data on another system";
            galleryItem52.ImageIndex = 32;
            galleryItem64.Caption = "Help";
            galleryItem64.Description = "Display Links for Video Tutorials";
            galleryItem64.Hint = "Display Help";
            galleryItem64.ImageIndex = 34;
            galleryItem53.Caption = "Item21";
            galleryItemGroup10.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            galleryItem42,
            galleryItem43,
            galleryItem44,
            galleryItem45,
            galleryItem46,
            galleryItem47,
            galleryItem49,
            galleryItem50,
            galleryItem51,
            galleryItem52,
            galleryItem64,
            galleryItem53});
            this.ribbonGalleryBarItem13.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup10});
            this.ribbonGalleryBarItem13.Gallery.HoverImages = this.largeImages;
            this.ribbonGalleryBarItem13.Gallery.Images = this.smallImages;
            this.ribbonGalleryBarItem13.Gallery.ItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.ribbonGalleryBarItem13_Gallery_ItemClick);
            this.ribbonGalleryBarItem13.Id = 273;
            this.ribbonGalleryBarItem13.Name = "ribbonGalleryBarItem13";
            // 
            // barButtonItem20
            // 
            this.barButtonItem20.Caption = "barButtonItem20";
            this.barButtonItem20.Id = 274;
            this.barButtonItem20.Name = "barButtonItem20";
            // 
            // barSubItem3
            // 
            this.barSubItem3.Caption = "dataCapture";
            this.barSubItem3.Id = 275;
            this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem21)});
            this.barSubItem3.Name = "barSubItem3";
            // 
            // barButtonItem21
            // 
            this.barButtonItem21.Caption = "Add File";
            this.barButtonItem21.Description = "Add a new file to be Audited";
            this.barButtonItem21.Hint = "Add File to Audit";
            this.barButtonItem21.Id = 276;
            this.barButtonItem21.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A));
            this.barButtonItem21.Name = "barButtonItem21";
            // 
            // rpHome
            // 
            this.rpHome.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgDataAlert,
            this.rpgDataCapture,
            this.rpgDataSecurity,
            this.rpgDatabeam});
            this.rpHome.KeyTip = "";
            this.rpHome.Name = "rpHome";
            this.rpHome.Text = "Home";
            // 
            // rpgDataAlert
            // 
            this.rpgDataAlert.ItemLinks.Add(this.ribbonGalleryBarItem2);
            this.rpgDataAlert.KeyTip = "";
            this.rpgDataAlert.Name = "rpgDataAlert";
            this.rpgDataAlert.Text = "dataAlert";
            // 
            // rpgDataCapture
            // 
            this.rpgDataCapture.ItemLinks.Add(this.ribbonGalleryBarItem3);
            this.rpgDataCapture.KeyTip = "";
            this.rpgDataCapture.Name = "rpgDataCapture";
            this.rpgDataCapture.Text = "dataCapture";
            // 
            // rpgDataSecurity
            // 
            this.rpgDataSecurity.ItemLinks.Add(this.ribbonGalleryBarItem6);
            this.rpgDataSecurity.KeyTip = "";
            this.rpgDataSecurity.Name = "rpgDataSecurity";
            this.rpgDataSecurity.Text = "dataSecurity";
            // 
            // rpgDatabeam
            // 
            this.rpgDatabeam.ItemLinks.Add(this.ribbonGalleryBarItem5);
            this.rpgDatabeam.KeyTip = "";
            this.rpgDatabeam.Name = "rpgDatabeam";
            this.rpgDatabeam.Text = "Databeam Suite";
            // 
            // rpdataCapture
            // 
            this.rpdataCapture.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.rpdataCapture.KeyTip = "";
            this.rpdataCapture.Name = "rpdataCapture";
            this.rpdataCapture.Text = "dataCapture";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.ribbonGalleryBarItem7);
            this.ribbonPageGroup1.KeyTip = "";
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "dataCapture";
            // 
            // rpDataSecurity
            // 
            this.rpDataSecurity.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2});
            this.rpDataSecurity.KeyTip = "";
            this.rpDataSecurity.Name = "rpDataSecurity";
            this.rpDataSecurity.Text = "dataSecurity";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.ribbonGalleryBarItem11);
            this.ribbonPageGroup2.KeyTip = "";
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "dataSecurity";
            // 
            // rpDataAlert
            // 
            this.rpDataAlert.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup3});
            this.rpDataAlert.KeyTip = "";
            this.rpDataAlert.Name = "rpDataAlert";
            this.rpDataAlert.Text = "dataAlert";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.ribbonGalleryBarItem13);
            this.ribbonPageGroup3.KeyTip = "";
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "dataAlert";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemZoomTrackBar1
            // 
            this.repositoryItemZoomTrackBar1.AllowFocused = false;
            this.repositoryItemZoomTrackBar1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemZoomTrackBar1.Maximum = 180;
            this.repositoryItemZoomTrackBar1.Name = "repositoryItemZoomTrackBar1";
            this.repositoryItemZoomTrackBar1.ScrollThumbStyle = DevExpress.XtraEditors.Repository.ScrollThumbStyle.ArrowDownRight;
            this.repositoryItemZoomTrackBar1.UseParentBackground = true;
            // 
            // repositoryItemZoomTrackBar2
            // 
            this.repositoryItemZoomTrackBar2.AllowFocused = false;
            this.repositoryItemZoomTrackBar2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemZoomTrackBar2.Maximum = 180;
            this.repositoryItemZoomTrackBar2.Name = "repositoryItemZoomTrackBar2";
            this.repositoryItemZoomTrackBar2.ScrollThumbStyle = DevExpress.XtraEditors.Repository.ScrollThumbStyle.ArrowDownRight;
            this.repositoryItemZoomTrackBar2.UseParentBackground = true;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.UseParentBackground = true;
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            this.repositoryItemPictureEdit2.UseParentBackground = true;
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 369);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl1;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(1091, 23);
            // 
            // printControl1
            // 
            this.printControl1.BackColor = System.Drawing.Color.Empty;
            this.printControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.printControl1.ForeColor = System.Drawing.Color.Empty;
            this.printControl1.IsMetric = false;
            this.printControl1.Location = new System.Drawing.Point(0, 148);
            this.printControl1.Name = "printControl1";
            this.printControl1.Size = new System.Drawing.Size(1091, 244);
            this.printControl1.TabIndex = 13;
            // 
            // cUSTVIEWBindingSource
            // 
            this.cUSTVIEWBindingSource.DataMember = "CUSTVIEW";
            this.cUSTVIEWBindingSource.DataSource = this.dsCustView;
            // 
            // dsCustView
            // 
            this.dsCustView.DataSetName = "dsCustView";
            this.dsCustView.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // repositoryItemHyperLinkEdit2
            // 
            this.repositoryItemHyperLinkEdit2.Name = "repositoryItemHyperLinkEdit2";
            // 
            // repositoryItemHyperLinkEdit3
            // 
            this.repositoryItemHyperLinkEdit3.Name = "repositoryItemHyperLinkEdit3";
            // 
            // repositoryItemHyperLinkEdit4
            // 
            this.repositoryItemHyperLinkEdit4.Name = "repositoryItemHyperLinkEdit4";
            // 
            // repositoryItemHyperLinkEdit5
            // 
            this.repositoryItemHyperLinkEdit5.AutoHeight = false;
            this.repositoryItemHyperLinkEdit5.Name = "repositoryItemHyperLinkEdit5";
            this.repositoryItemHyperLinkEdit5.SingleClick = true;
            // 
            // repositoryItemHyperLinkEdit6
            // 
            this.repositoryItemHyperLinkEdit6.Name = "repositoryItemHyperLinkEdit6";
            // 
            // repositoryItemHyperLinkEdit7
            // 
            this.repositoryItemHyperLinkEdit7.Name = "repositoryItemHyperLinkEdit7";
            // 
            // repositoryItemHyperLinkEdit8
            // 
            this.repositoryItemHyperLinkEdit8.Name = "repositoryItemHyperLinkEdit8";
            // 
            // repositoryItemHyperLinkEdit9
            // 
            this.repositoryItemHyperLinkEdit9.AutoHeight = false;
            this.repositoryItemHyperLinkEdit9.Name = "repositoryItemHyperLinkEdit9";
            this.repositoryItemHyperLinkEdit9.SingleClick = true;
            // 
            // repositoryItemHyperLinkEdit10
            // 
            this.repositoryItemHyperLinkEdit10.AutoHeight = false;
            this.repositoryItemHyperLinkEdit10.Name = "repositoryItemHyperLinkEdit10";
            this.repositoryItemHyperLinkEdit10.SingleClick = true;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // repositoryItemCalcEdit1
            // 
            this.repositoryItemCalcEdit1.AutoHeight = false;
            this.repositoryItemCalcEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit1.Name = "repositoryItemCalcEdit1";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.ApplyThresholdChanges);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1174, 31);
            this.panelControl2.TabIndex = 6;
            // 
            // ApplyThresholdChanges
            // 
            this.ApplyThresholdChanges.Location = new System.Drawing.Point(0, 0);
            this.ApplyThresholdChanges.Name = "ApplyThresholdChanges";
            this.ApplyThresholdChanges.Size = new System.Drawing.Size(75, 23);
            this.ApplyThresholdChanges.TabIndex = 0;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Name = "gridColumn1";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Name = "gridColumn2";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.checkEdit1);
            this.panelControl3.Controls.Add(this.ApplyPermissionChanges);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1174, 31);
            this.panelControl3.TabIndex = 7;
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(0, 0);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Size = new System.Drawing.Size(75, 19);
            this.checkEdit1.TabIndex = 0;
            // 
            // ApplyPermissionChanges
            // 
            this.ApplyPermissionChanges.Location = new System.Drawing.Point(0, 0);
            this.ApplyPermissionChanges.Name = "ApplyPermissionChanges";
            this.ApplyPermissionChanges.Size = new System.Drawing.Size(75, 23);
            this.ApplyPermissionChanges.TabIndex = 1;
            // 
            // repositoryItemCalcEdit2
            // 
            this.repositoryItemCalcEdit2.AutoHeight = false;
            this.repositoryItemCalcEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCalcEdit2.Name = "repositoryItemCalcEdit2";
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.ApplyIntervalChanges);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(0, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(1174, 31);
            this.panelControl4.TabIndex = 7;
            // 
            // ApplyIntervalChanges
            // 
            this.ApplyIntervalChanges.Location = new System.Drawing.Point(0, 0);
            this.ApplyIntervalChanges.Name = "ApplyIntervalChanges";
            this.ApplyIntervalChanges.Size = new System.Drawing.Size(75, 23);
            this.ApplyIntervalChanges.TabIndex = 0;
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.ApplyMiscellaneousSettingsChanges);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl5.Location = new System.Drawing.Point(0, 0);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(1174, 31);
            this.panelControl5.TabIndex = 8;
            // 
            // ApplyMiscellaneousSettingsChanges
            // 
            this.ApplyMiscellaneousSettingsChanges.Location = new System.Drawing.Point(0, 0);
            this.ApplyMiscellaneousSettingsChanges.Name = "ApplyMiscellaneousSettingsChanges";
            this.ApplyMiscellaneousSettingsChanges.Size = new System.Drawing.Size(75, 23);
            this.ApplyMiscellaneousSettingsChanges.TabIndex = 0;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit2.ValueChecked = "*YES";
            this.repositoryItemCheckEdit2.ValueUnchecked = "*NO";
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // repositoryItemImageComboBox2
            // 
            this.repositoryItemImageComboBox2.AutoHeight = false;
            this.repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Discovery", "D", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Action", "A", -1)});
            this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            // 
            // repositoryItemImageComboBox3
            // 
            this.repositoryItemImageComboBox3.AutoHeight = false;
            this.repositoryItemImageComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox3.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Include", "I", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Exclude", "E", -1)});
            this.repositoryItemImageComboBox3.Name = "repositoryItemImageComboBox3";
            // 
            // panelControl6
            // 
            this.panelControl6.Controls.Add(this.btnAddFilter);
            this.panelControl6.Controls.Add(this.btnFilterApplyChanges);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl6.Location = new System.Drawing.Point(0, 0);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(1174, 31);
            this.panelControl6.TabIndex = 9;
            // 
            // btnAddFilter
            // 
            this.btnAddFilter.Location = new System.Drawing.Point(0, 0);
            this.btnAddFilter.Name = "btnAddFilter";
            this.btnAddFilter.Size = new System.Drawing.Size(75, 23);
            this.btnAddFilter.TabIndex = 0;
            // 
            // btnFilterApplyChanges
            // 
            this.btnFilterApplyChanges.Location = new System.Drawing.Point(0, 0);
            this.btnFilterApplyChanges.Name = "btnFilterApplyChanges";
            this.btnFilterApplyChanges.Size = new System.Drawing.Size(75, 23);
            this.btnFilterApplyChanges.TabIndex = 1;
            // 
            // menuItemExecuteNow
            // 
            this.menuItemExecuteNow.Index = -1;
            this.menuItemExecuteNow.Text = "";
            // 
            // menuItemExecuteInBatch
            // 
            this.menuItemExecuteInBatch.Index = -1;
            this.menuItemExecuteInBatch.Text = "";
            // 
            // menuItemExecuteSchedule
            // 
            this.menuItemExecuteSchedule.Index = -1;
            this.menuItemExecuteSchedule.Text = "";
            // 
            // menuItemExecuteSelected
            // 
            this.menuItemExecuteSelected.Index = -1;
            this.menuItemExecuteSelected.Text = "";
            // 
            // menuItemUndoNow
            // 
            this.menuItemUndoNow.Index = -1;
            this.menuItemUndoNow.Text = "";
            // 
            // menuItemUndoInBatch
            // 
            this.menuItemUndoInBatch.Index = -1;
            this.menuItemUndoInBatch.Text = "";
            // 
            // menuItemUndoSchedule
            // 
            this.menuItemUndoSchedule.Index = -1;
            this.menuItemUndoSchedule.Text = "";
            // 
            // ContextMenu4
            // 
            this.ContextMenu4.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem1,
            this.menuItem7,
            this.menuItem2,
            this.menuItem3,
            this.menuItem10,
            this.menuItem6,
            this.menuItem8});
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 0;
            this.menuItem1.Text = "Add";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // menuItem7
            // 
            this.menuItem7.Index = 1;
            this.menuItem7.Text = "Start/Stop job";
            this.menuItem7.Click += new System.EventHandler(this.menuItem7_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 2;
            this.menuItem2.Text = "Delete";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Index = 3;
            this.menuItem3.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem5,
            this.menuItem4,
            this.menuItem9});
            this.menuItem3.Text = "Report";
            // 
            // menuItem5
            // 
            this.menuItem5.Index = 0;
            this.menuItem5.Text = "Wizard";
            this.menuItem5.Click += new System.EventHandler(this.menuItem5_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 1;
            this.menuItem4.Text = "Quick";
            this.menuItem4.Click += new System.EventHandler(this.menuItem3_Click);
            // 
            // menuItem9
            // 
            this.menuItem9.Index = 2;
            this.menuItem9.Text = "Load Report";
            this.menuItem9.Click += new System.EventHandler(this.menuItem9_Click);
            // 
            // menuItem10
            // 
            this.menuItem10.Index = 4;
            this.menuItem10.Text = "Create Journal";
            this.menuItem10.Click += new System.EventHandler(this.menuItem10_Click);
            // 
            // menuItem6
            // 
            this.menuItem6.Index = 5;
            this.menuItem6.Text = "Refresh";
            this.menuItem6.Click += new System.EventHandler(this.menuItem6_Click);
            // 
            // menuItem8
            // 
            this.menuItem8.Index = 6;
            this.menuItem8.Text = "Help";
            this.menuItem8.Click += new System.EventHandler(this.menuItem8_Click);
            // 
            // xcadvicevTableAdapter1
            // 
            this.xcadvicevTableAdapter1.ClearBeforeFill = true;
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1174, 373);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.xcAdviceVBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.LookAndFeel.SkinName = "Lilian";
            this.gridControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1174, 373);
            this.gridControl1.TabIndex = 2;
            this.gridControl1.UseEmbeddedNavigator = true;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colADVTIME,
            this.colUPDTIME,
            this.colADVCOUNT,
            this.colADVUSRPRF,
            this.colADVID,
            this.colADVBENEFIT,
            this.colLIBRARY,
            this.colOBJECT,
            this.colMEMBER,
            this.colFILETYPE,
            this.colACTCMD,
            this.colACTDONE,
            this.colACTTIME,
            this.colMSGDESC,
            this.colMSGURL,
            this.colUNDOFILE,
            this.colUNDOLIB,
            this.colMSGCAT,
            this.colMSGID});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // colADVTIME
            // 
            this.colADVTIME.Caption = "ADVTIME";
            this.colADVTIME.FieldName = "ADVTIME";
            this.colADVTIME.Name = "colADVTIME";
            this.colADVTIME.Visible = true;
            this.colADVTIME.VisibleIndex = 0;
            // 
            // colUPDTIME
            // 
            this.colUPDTIME.Caption = "UPDTIME";
            this.colUPDTIME.FieldName = "UPDTIME";
            this.colUPDTIME.Name = "colUPDTIME";
            this.colUPDTIME.Visible = true;
            this.colUPDTIME.VisibleIndex = 1;
            // 
            // colADVCOUNT
            // 
            this.colADVCOUNT.Caption = "ADVCOUNT";
            this.colADVCOUNT.FieldName = "ADVCOUNT";
            this.colADVCOUNT.Name = "colADVCOUNT";
            this.colADVCOUNT.Visible = true;
            this.colADVCOUNT.VisibleIndex = 2;
            // 
            // colADVUSRPRF
            // 
            this.colADVUSRPRF.Caption = "ADVUSRPRF";
            this.colADVUSRPRF.FieldName = "ADVUSRPRF";
            this.colADVUSRPRF.Name = "colADVUSRPRF";
            this.colADVUSRPRF.Visible = true;
            this.colADVUSRPRF.VisibleIndex = 3;
            // 
            // colADVID
            // 
            this.colADVID.Caption = "ADVID";
            this.colADVID.FieldName = "ADVID";
            this.colADVID.Name = "colADVID";
            this.colADVID.Visible = true;
            this.colADVID.VisibleIndex = 4;
            // 
            // colADVBENEFIT
            // 
            this.colADVBENEFIT.Caption = "ADVBENEFIT";
            this.colADVBENEFIT.FieldName = "ADVBENEFIT";
            this.colADVBENEFIT.Name = "colADVBENEFIT";
            this.colADVBENEFIT.Visible = true;
            this.colADVBENEFIT.VisibleIndex = 5;
            // 
            // colLIBRARY
            // 
            this.colLIBRARY.Caption = "LIBRARY";
            this.colLIBRARY.FieldName = "LIBRARY";
            this.colLIBRARY.Name = "colLIBRARY";
            this.colLIBRARY.Visible = true;
            this.colLIBRARY.VisibleIndex = 6;
            // 
            // colOBJECT
            // 
            this.colOBJECT.Caption = "OBJECT";
            this.colOBJECT.FieldName = "OBJECT";
            this.colOBJECT.Name = "colOBJECT";
            this.colOBJECT.Visible = true;
            this.colOBJECT.VisibleIndex = 7;
            // 
            // colMEMBER
            // 
            this.colMEMBER.Caption = "MEMBER";
            this.colMEMBER.FieldName = "MEMBER";
            this.colMEMBER.Name = "colMEMBER";
            this.colMEMBER.Visible = true;
            this.colMEMBER.VisibleIndex = 8;
            // 
            // colFILETYPE
            // 
            this.colFILETYPE.Caption = "FILETYPE";
            this.colFILETYPE.FieldName = "FILETYPE";
            this.colFILETYPE.Name = "colFILETYPE";
            this.colFILETYPE.Visible = true;
            this.colFILETYPE.VisibleIndex = 9;
            // 
            // colACTCMD
            // 
            this.colACTCMD.Caption = "ACTCMD";
            this.colACTCMD.FieldName = "ACTCMD";
            this.colACTCMD.Name = "colACTCMD";
            this.colACTCMD.Visible = true;
            this.colACTCMD.VisibleIndex = 10;
            // 
            // colACTDONE
            // 
            this.colACTDONE.Caption = "ACTDONE";
            this.colACTDONE.FieldName = "ACTDONE";
            this.colACTDONE.Name = "colACTDONE";
            this.colACTDONE.Visible = true;
            this.colACTDONE.VisibleIndex = 11;
            // 
            // colACTTIME
            // 
            this.colACTTIME.Caption = "ACTTIME";
            this.colACTTIME.FieldName = "ACTTIME";
            this.colACTTIME.Name = "colACTTIME";
            this.colACTTIME.Visible = true;
            this.colACTTIME.VisibleIndex = 12;
            // 
            // colMSGDESC
            // 
            this.colMSGDESC.Caption = "MSGDESC";
            this.colMSGDESC.FieldName = "MSGDESC";
            this.colMSGDESC.Name = "colMSGDESC";
            this.colMSGDESC.Visible = true;
            this.colMSGDESC.VisibleIndex = 13;
            // 
            // colMSGURL
            // 
            this.colMSGURL.Caption = "MSGURL";
            this.colMSGURL.FieldName = "MSGURL";
            this.colMSGURL.Name = "colMSGURL";
            this.colMSGURL.Visible = true;
            this.colMSGURL.VisibleIndex = 14;
            // 
            // colUNDOFILE
            // 
            this.colUNDOFILE.Caption = "UNDOFILE";
            this.colUNDOFILE.FieldName = "UNDOFILE";
            this.colUNDOFILE.Name = "colUNDOFILE";
            this.colUNDOFILE.Visible = true;
            this.colUNDOFILE.VisibleIndex = 15;
            // 
            // colUNDOLIB
            // 
            this.colUNDOLIB.Caption = "UNDOLIB";
            this.colUNDOLIB.FieldName = "UNDOLIB";
            this.colUNDOLIB.Name = "colUNDOLIB";
            this.colUNDOLIB.Visible = true;
            this.colUNDOLIB.VisibleIndex = 16;
            // 
            // colMSGCAT
            // 
            this.colMSGCAT.Caption = "MSGCAT";
            this.colMSGCAT.FieldName = "MSGCAT";
            this.colMSGCAT.Name = "colMSGCAT";
            this.colMSGCAT.Visible = true;
            this.colMSGCAT.VisibleIndex = 17;
            // 
            // colMSGID
            // 
            this.colMSGID.Caption = "MSGID";
            this.colMSGID.FieldName = "MSGID";
            this.colMSGID.Name = "colMSGID";
            this.colMSGID.Visible = true;
            this.colMSGID.VisibleIndex = 18;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            this.repositoryItemHyperLinkEdit1.SingleClick = true;
            // 
            // cUSTVIEWTableAdapter
            // 
            this.cUSTVIEWTableAdapter.ClearBeforeFill = true;
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.Location = new System.Drawing.Point(2, 2);
            this.xtraTabControl.LookAndFeel.SkinName = "Lilian";
            this.xtraTabControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.xtraTabPage2;
            this.xtraTabControl.Size = new System.Drawing.Size(1087, 217);
            this.xtraTabControl.TabIndex = 5;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage2});
            this.xtraTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl_SelectedPageChanged);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.gridControl2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1078, 187);
            this.xtraTabPage2.Text = "Audit Files";
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.cUSTVIEWBindingSource;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.EmbeddedNavigator.Name = "";
            this.gridControl2.Location = new System.Drawing.Point(0, 0);
            this.gridControl2.LookAndFeel.SkinName = "Lilian";
            this.gridControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(1078, 187);
            this.gridControl2.TabIndex = 0;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridView2.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUNIQUEID,
            this.colFILENAM,
            this.colFILELIB,
            this.colFILEMBR,
            this.colJRNNAM,
            this.colJRNLIB,
            this.colJOBID,
            this.colDESC,
            this.colCASE});
            this.gridView2.CustomizationFormBounds = new System.Drawing.Rectangle(961, 312, 216, 199);
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.ShowGridMenu += new DevExpress.XtraGrid.Views.Grid.GridMenuEventHandler(this.gridView1_ShowGridMenu);
            // 
            // colUNIQUEID
            // 
            this.colUNIQUEID.Caption = "UNIQUE ID";
            this.colUNIQUEID.FieldName = "UNIQUEID";
            this.colUNIQUEID.Name = "colUNIQUEID";
            this.colUNIQUEID.OptionsColumn.AllowEdit = false;
            // 
            // colFILENAM
            // 
            this.colFILENAM.Caption = "FILE NAME";
            this.colFILENAM.FieldName = "FILENAM";
            this.colFILENAM.Name = "colFILENAM";
            this.colFILENAM.OptionsColumn.AllowEdit = false;
            this.colFILENAM.Visible = true;
            this.colFILENAM.VisibleIndex = 0;
            this.colFILENAM.Width = 102;
            // 
            // colFILELIB
            // 
            this.colFILELIB.Caption = "FILE LIBRARY";
            this.colFILELIB.FieldName = "FILELIB";
            this.colFILELIB.Name = "colFILELIB";
            this.colFILELIB.OptionsColumn.AllowEdit = false;
            this.colFILELIB.Visible = true;
            this.colFILELIB.VisibleIndex = 1;
            this.colFILELIB.Width = 107;
            // 
            // colFILEMBR
            // 
            this.colFILEMBR.Caption = "FILE MEMBER";
            this.colFILEMBR.FieldName = "FILEMBR";
            this.colFILEMBR.Name = "colFILEMBR";
            this.colFILEMBR.OptionsColumn.AllowEdit = false;
            this.colFILEMBR.Visible = true;
            this.colFILEMBR.VisibleIndex = 2;
            this.colFILEMBR.Width = 108;
            // 
            // colJRNNAM
            // 
            this.colJRNNAM.Caption = "JOURNAL NAME";
            this.colJRNNAM.FieldName = "JRNNAM";
            this.colJRNNAM.Name = "colJRNNAM";
            this.colJRNNAM.OptionsColumn.AllowEdit = false;
            this.colJRNNAM.Visible = true;
            this.colJRNNAM.VisibleIndex = 3;
            this.colJRNNAM.Width = 110;
            // 
            // colJRNLIB
            // 
            this.colJRNLIB.Caption = "JOURNAL LIBRARY";
            this.colJRNLIB.FieldName = "JRNLIB";
            this.colJRNLIB.Name = "colJRNLIB";
            this.colJRNLIB.OptionsColumn.AllowEdit = false;
            this.colJRNLIB.Visible = true;
            this.colJRNLIB.VisibleIndex = 4;
            this.colJRNLIB.Width = 127;
            // 
            // colJOBID
            // 
            this.colJOBID.Caption = "JOB ID";
            this.colJOBID.FieldName = "JOBID";
            this.colJOBID.Name = "colJOBID";
            this.colJOBID.OptionsColumn.AllowEdit = false;
            this.colJOBID.Visible = true;
            this.colJOBID.VisibleIndex = 5;
            this.colJOBID.Width = 70;
            // 
            // colDESC
            // 
            this.colDESC.Caption = "DESCRIPTION";
            this.colDESC.FieldName = "DESC";
            this.colDESC.Name = "colDESC";
            this.colDESC.OptionsColumn.AllowEdit = false;
            this.colDESC.Visible = true;
            this.colDESC.VisibleIndex = 7;
            this.colDESC.Width = 356;
            // 
            // colCASE
            // 
            this.colCASE.Caption = "STATUS";
            this.colCASE.FieldName = "CASE";
            this.colCASE.Name = "colCASE";
            this.colCASE.OptionsColumn.AllowEdit = false;
            this.colCASE.Visible = true;
            this.colCASE.VisibleIndex = 6;
            this.colCASE.Width = 101;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.xtraTabControl);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 148);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1091, 221);
            this.panelControl1.TabIndex = 7;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(796, 55);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(295, 87);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 15;
            this.pictureBox1.TabStop = false;
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "dataCapture";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.DoubleClick += new System.EventHandler(this.notifyIcon1_DoubleClick);
            // 
            // CaldaLioGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1091, 392);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.printControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(1107, 750);
            this.MinimumSize = new System.Drawing.Size(1107, 250);
            this.Name = "CaldaLioGrid";
            this.Ribbon = this.ribbonControl1;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "dataCapture";
            this.Load += new System.EventHandler(this.CaldaLioGrid_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CaldaLioGrid_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CaldaLioGrid_FormClosing);
            this.Resize += new System.EventHandler(this.CaldaLioGrid_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.xcAdviceVBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CaldaLioDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemZoomTrackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemZoomTrackBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cUSTVIEWBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCustView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DJCAPTGTBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList smallImages;
        private CaldaLio.DataSet1 CaldaLioDataSet;
        private System.Windows.Forms.ToolStripMenuItem saveSettings;
        private System.Windows.Forms.BindingSource xcAdviceVBindingSource;
        private CaldaLio.DataSet1TableAdapters.XCADVICEVTableAdapter xcAdviceVTableAdapter;
        private System.Windows.Forms.ImageList largeImages;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.RibbonGalleryBarItem ribbonGalleryBarItem1;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpHome;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit4;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit9;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.SimpleButton ApplyThresholdChanges;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton ApplyPermissionChanges;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit repositoryItemCalcEdit2;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.SimpleButton ApplyIntervalChanges;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.SimpleButton ApplyMiscellaneousSettingsChanges;
        private DevExpress.XtraEditors.Repository.RepositoryItemZoomTrackBar repositoryItemZoomTrackBar1;
        private DevExpress.XtraPrinting.Control.PrintControl printControl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemZoomTrackBar repositoryItemZoomTrackBar2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgDataCapture;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup1;
        private DevExpress.XtraBars.RibbonGalleryBarItem ribbonGalleryBarItem3;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit10;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.SimpleButton btnFilterApplyChanges;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox3;
        private DevExpress.XtraBars.RibbonGalleryBarItem ribbonGalleryBarItem4;
        private DevExpress.XtraBars.RibbonGalleryBarItem ribbonGalleryBarItem8;
        private DevExpress.XtraBars.RibbonGalleryBarItem ribbonGalleryBarItem9;
        private DevExpress.XtraBars.RibbonGalleryBarItem ribbonGalleryBarItem10;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu applicationMenu1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem6;
        private DevExpress.XtraBars.BarStaticItem barStaticItem7;
        private DevExpress.XtraBars.BarStaticItem barStaticItem8;
        private DevExpress.XtraBars.BarStaticItem barStaticItem9;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.BarButtonItem barButtonItem10;
        private DevExpress.XtraBars.BarButtonItem barButtonItem15;
        private DevExpress.XtraBars.BarButtonItem barButtonItem16;
        private DevExpress.XtraBars.RibbonGalleryBarItem ribbonGalleryBarItem12;
        private DevExpress.XtraBars.BarButtonItem barButtonItem23;
        internal System.Windows.Forms.ContextMenu ContextMenu4;
        private System.Windows.Forms.MenuItem menuItemExecuteNow;
        private System.Windows.Forms.MenuItem menuItemExecuteInBatch;
        private System.Windows.Forms.MenuItem menuItemExecuteSchedule;
        private System.Windows.Forms.MenuItem menuItemExecuteSelected;
        private System.Windows.Forms.MenuItem menuItemUndoNow;
        private System.Windows.Forms.MenuItem menuItemUndoInBatch;
        private System.Windows.Forms.MenuItem menuItemUndoSchedule;
        private DevExpress.XtraEditors.SimpleButton btnAddFilter;
        private DevExpress.XtraBars.BarButtonItem barButtonItem34;
        private CaldaLio.DataSet1TableAdapters.XCADVICEVTableAdapter xcadvicevTableAdapter1;
        private System.Windows.Forms.BindingSource DJCAPTGTBindingSource;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colADVTIME;
        private DevExpress.XtraGrid.Columns.GridColumn colUPDTIME;
        private DevExpress.XtraGrid.Columns.GridColumn colADVCOUNT;
        private DevExpress.XtraGrid.Columns.GridColumn colADVUSRPRF;
        private DevExpress.XtraGrid.Columns.GridColumn colADVID;
        private DevExpress.XtraGrid.Columns.GridColumn colADVBENEFIT;
        private DevExpress.XtraGrid.Columns.GridColumn colLIBRARY;
        private DevExpress.XtraGrid.Columns.GridColumn colOBJECT;
        private DevExpress.XtraGrid.Columns.GridColumn colMEMBER;
        private DevExpress.XtraGrid.Columns.GridColumn colFILETYPE;
        private DevExpress.XtraGrid.Columns.GridColumn colACTCMD;
        private DevExpress.XtraGrid.Columns.GridColumn colACTDONE;
        private DevExpress.XtraGrid.Columns.GridColumn colACTTIME;
        private DevExpress.XtraGrid.Columns.GridColumn colMSGDESC;
        private DevExpress.XtraGrid.Columns.GridColumn colMSGURL;
        private DevExpress.XtraGrid.Columns.GridColumn colUNDOFILE;
        private DevExpress.XtraGrid.Columns.GridColumn colUNDOLIB;
        private DevExpress.XtraGrid.Columns.GridColumn colMSGCAT;
        private DevExpress.XtraGrid.Columns.GridColumn colMSGID;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.Windows.Forms.MenuItem menuItem5;
        private System.Windows.Forms.MenuItem menuItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private dsCustView dsCustView;
        private System.Windows.Forms.BindingSource cUSTVIEWBindingSource;
        private CaldaLio.dsCustViewTableAdapters.CUSTVIEWTableAdapter cUSTVIEWTableAdapter;
        private System.Windows.Forms.MenuItem menuItem7;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colUNIQUEID;
        private DevExpress.XtraGrid.Columns.GridColumn colFILENAM;
        private DevExpress.XtraGrid.Columns.GridColumn colFILELIB;
        private DevExpress.XtraGrid.Columns.GridColumn colFILEMBR;
        private DevExpress.XtraGrid.Columns.GridColumn colJRNNAM;
        private DevExpress.XtraGrid.Columns.GridColumn colJRNLIB;
        private DevExpress.XtraGrid.Columns.GridColumn colJOBID;
        private DevExpress.XtraGrid.Columns.GridColumn colDESC;
        private DevExpress.XtraGrid.Columns.GridColumn colCASE;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.MenuItem menuItem8;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private System.Windows.Forms.MenuItem menuItem9;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem11;
        private DevExpress.XtraBars.BarButtonItem barButtonItem12;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private DevExpress.XtraBars.RibbonGalleryBarItem ribbonGalleryBarItem2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgDataAlert;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem13;
        private DevExpress.XtraBars.BarButtonItem barButtonItem14;
        private DevExpress.XtraBars.BarButtonItem barButtonItem17;
        private DevExpress.XtraBars.BarButtonItem barButtonItem18;
        private DevExpress.XtraBars.BarButtonItem barButtonItem19;
        private System.Windows.Forms.MenuItem menuItem10;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgDatabeam;
        private DevExpress.XtraBars.RibbonGalleryBarItem ribbonGalleryBarItem5;
        private DevExpress.XtraBars.RibbonGalleryBarItem ribbonGalleryBarItem6;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgDataSecurity;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpdataCapture;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.RibbonGalleryBarItem ribbonGalleryBarItem7;
        private DevExpress.XtraBars.RibbonGalleryBarItem ribbonGalleryBarItem11;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpDataSecurity;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.RibbonGalleryBarItem ribbonGalleryBarItem13;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpDataAlert;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem21;
        private DevExpress.XtraBars.BarButtonItem barButtonItem20;
        private DevExpress.XtraBars.BarSubItem barSubItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem22;
        private DevExpress.XtraBars.BarButtonItem barButtonItem24;
        private DevExpress.XtraBars.BarSubItem barSubItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem25;
    }
}
