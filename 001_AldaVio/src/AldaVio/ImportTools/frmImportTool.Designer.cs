namespace AldaVio.ImportTools
{
    // The import tool's designer part: the controls that the frmImportTool parts use (the output and
    // preflight lists, the two progress bars, the option check boxes and the grid whose view is
    // gridView3, which maps each column of the file to a field), laid out in one layout control,
    // under a row of buttons that open the file and run the jobs.
    public partial class frmImportTool
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraEditors.ListBoxControl listPreFlight;
        private DevExpress.XtraEditors.ProgressBarControl pbChecking;
        private DevExpress.XtraEditors.CheckEdit ceSysNames;
        private DevExpress.XtraEditors.CheckEdit ceIgnoreAvailable;
        private DevExpress.XtraEditors.CheckEdit ceParseLocations;
        private DevExpress.XtraLayout.LayoutControlItem ItemForGrid;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSysNames;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIgnoreAvailable;
        private DevExpress.XtraLayout.LayoutControlItem ItemForParseLocations;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPreFlight;
        private DevExpress.XtraLayout.LayoutControlItem ItemForChecking;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOut;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOutput;
        private System.Windows.Forms.FlowLayoutPanel panelButtons;
        private DevExpress.XtraEditors.SimpleButton butOpen;
        private DevExpress.XtraEditors.SimpleButton butPreflightSysNames;
        private DevExpress.XtraEditors.SimpleButton butImportSysNames;
        private DevExpress.XtraEditors.SimpleButton butPreflightHybrid;
        private DevExpress.XtraEditors.SimpleButton butImportHybrid;
        private DevExpress.XtraEditors.SimpleButton butPreflightCables;
        private DevExpress.XtraGrid.Columns.GridColumn colColumn;
        private DevExpress.XtraGrid.Columns.GridColumn colField;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemField;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.listPreFlight = new DevExpress.XtraEditors.ListBoxControl();
            this.pbChecking = new DevExpress.XtraEditors.ProgressBarControl();
            this.listOut = new DevExpress.XtraEditors.ListBoxControl();
            this.pbOutput = new DevExpress.XtraEditors.ProgressBarControl();
            this.ceSysNames = new DevExpress.XtraEditors.CheckEdit();
            this.ceIgnoreAvailable = new DevExpress.XtraEditors.CheckEdit();
            this.ceParseLocations = new DevExpress.XtraEditors.CheckEdit();
            this.ItemForGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSysNames = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIgnoreAvailable = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForParseLocations = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPreFlight = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForChecking = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOut = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOutput = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.butOpen = new DevExpress.XtraEditors.SimpleButton();
            this.butPreflightSysNames = new DevExpress.XtraEditors.SimpleButton();
            this.butImportSysNames = new DevExpress.XtraEditors.SimpleButton();
            this.butPreflightHybrid = new DevExpress.XtraEditors.SimpleButton();
            this.butImportHybrid = new DevExpress.XtraEditors.SimpleButton();
            this.butPreflightCables = new DevExpress.XtraEditors.SimpleButton();
            this.colColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colField = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemField = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.SuspendLayout();
            // 
            // panelButtons: the file and the jobs
            // 
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelButtons.AutoSize = true;
            this.panelButtons.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.butOpen, this.butPreflightSysNames, this.butImportSysNames, this.butPreflightHybrid, this.butImportHybrid, this.butPreflightCables});
            this.butOpen.Name = "butOpen";
            this.butOpen.Text = "Open File...";
            this.butOpen.Click += new System.EventHandler(this.butOpen_Click);
            this.butPreflightSysNames.Name = "butPreflightSysNames";
            this.butPreflightSysNames.Text = "Preflight Systems";
            this.butPreflightSysNames.Click += new System.EventHandler(this.butPreflightSysNames_Click);
            this.butImportSysNames.Name = "butImportSysNames";
            this.butImportSysNames.Text = "Import Systems";
            this.butImportSysNames.Click += new System.EventHandler(this.butImportSysNames_Click);
            this.butPreflightHybrid.Name = "butPreflightHybrid";
            this.butPreflightHybrid.Text = "Preflight Hybrid";
            this.butPreflightHybrid.Click += new System.EventHandler(this.butPreflightHybrid_Click);
            this.butImportHybrid.Name = "butImportHybrid";
            this.butImportHybrid.Text = "Import Hybrid";
            this.butImportHybrid.Click += new System.EventHandler(this.butImportHybrid_Click);
            this.butPreflightCables.Name = "butPreflightCables";
            this.butPreflightCables.Text = "Preflight Cables";
            this.butPreflightCables.Click += new System.EventHandler(this.butPreflightCables_Click);
            foreach (System.Windows.Forms.Control button in this.panelButtons.Controls) button.Width = 120;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridControl1);
            this.layoutControl1.Controls.Add(this.ceSysNames);
            this.layoutControl1.Controls.Add(this.ceIgnoreAvailable);
            this.layoutControl1.Controls.Add(this.ceParseLocations);
            this.layoutControl1.Controls.Add(this.listPreFlight);
            this.layoutControl1.Controls.Add(this.pbChecking);
            this.layoutControl1.Controls.Add(this.listOut);
            this.layoutControl1.Controls.Add(this.pbOutput);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // gridControl1
            // 
            this.gridControl1.MainView = this.gridView3;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            this.gridView3.GridControl = this.gridControl1;
            this.gridView3.Name = "gridView3";
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colColumn,
            this.colField});
            this.colColumn.Caption = "Import Column";
            this.colColumn.FieldName = "Column";
            this.colColumn.Name = "colColumn";
            this.colColumn.OptionsColumn.AllowEdit = false;
            this.colColumn.Visible = true;
            this.colColumn.VisibleIndex = 0;
            this.colField.Caption = "Field";
            this.colField.ColumnEdit = this.repositoryItemField;
            this.colField.FieldName = "Field";
            this.colField.Name = "colField";
            this.colField.Visible = true;
            this.colField.VisibleIndex = 1;
            // 
            // option check boxes
            // 
            this.ceSysNames.Name = "ceSysNames";
            this.ceSysNames.Properties.Caption = "System Names";
            this.ceSysNames.CheckedChanged += new System.EventHandler(this.ceSysNames_CheckedChanged);
            this.ceIgnoreAvailable.Name = "ceIgnoreAvailable";
            this.ceIgnoreAvailable.Properties.Caption = "Ignore Available";
            this.ceParseLocations.Name = "ceParseLocations";
            this.ceParseLocations.Properties.Caption = "Parse Locations";
            this.listPreFlight.Name = "listPreFlight";
            this.pbChecking.Name = "pbChecking";
            this.listOut.Name = "listOut";
            this.pbOutput.Name = "pbOutput";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForGrid,
            this.ItemForSysNames,
            this.ItemForIgnoreAvailable,
            this.ItemForParseLocations,
            this.ItemForPreFlight,
            this.ItemForChecking,
            this.ItemForOut,
            this.ItemForOutput});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.TextVisible = false;
            this.ItemForGrid.Control = this.gridControl1;
            this.ItemForGrid.Name = "ItemForGrid";
            this.ItemForGrid.TextVisible = false;
            this.ItemForSysNames.Control = this.ceSysNames;
            this.ItemForSysNames.Name = "ItemForSysNames";
            this.ItemForSysNames.TextVisible = false;
            this.ItemForIgnoreAvailable.Control = this.ceIgnoreAvailable;
            this.ItemForIgnoreAvailable.Name = "ItemForIgnoreAvailable";
            this.ItemForIgnoreAvailable.TextVisible = false;
            this.ItemForParseLocations.Control = this.ceParseLocations;
            this.ItemForParseLocations.Name = "ItemForParseLocations";
            this.ItemForParseLocations.TextVisible = false;
            this.ItemForPreFlight.Control = this.listPreFlight;
            this.ItemForPreFlight.Name = "ItemForPreFlight";
            this.ItemForPreFlight.Text = "Preflight:";
            this.ItemForChecking.Control = this.pbChecking;
            this.ItemForChecking.Name = "ItemForChecking";
            this.ItemForChecking.TextVisible = false;
            this.ItemForOut.Control = this.listOut;
            this.ItemForOut.Name = "ItemForOut";
            this.ItemForOut.Text = "Output:";
            this.ItemForOutput.Control = this.pbOutput;
            this.ItemForOutput.Name = "ItemForOutput";
            this.ItemForOutput.TextVisible = false;
            // 
            // frmImportTool
            // 
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.panelButtons);
            this.Name = "frmImportTool";
            this.Text = "Import Tool";
            this.Load += new System.EventHandler(this.frmImportTool_Load);
            this.ResumeLayout(false);
        }
    }
}
