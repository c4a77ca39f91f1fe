namespace AldaVio
{
    // The cable-number dialog's designer part: the controls and binding sources that
    // frmAssignCableNos.cs and frmAssignCableNos.MultiCore.cs use, laid out in one layout control, the editors bound to the
    // cable, with their handlers wired.
    public partial class frmAssignCableNos
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LookUpEdit CableNoLookUpEdit;
        private DevExpress.XtraEditors.LookUpEdit CableTypeManuLookUpEdit;
        private DevExpress.XtraEditors.LookUpEdit NamedPathLookUpEdit;
        private DevExpress.XtraEditors.LookUpEdit SignalTypeLookUpEdit;
        private DevExpress.XtraEditors.LookUpEdit CableTypeLookUpEdit;
        private DevExpress.XtraEditors.LookUpEdit CktNoLookUpEdit;
        private DevExpress.XtraEditors.SimpleButton butAddMultiCore;
        private DevExpress.XtraEditors.SimpleButton butOK;
        private DevExpress.XtraEditors.SimpleButton butCancel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOK;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCancel;
        private System.Windows.Forms.PictureBox pbConnection;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCableNo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCableTypeManu;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNamedPath;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSignalType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCableType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCktNo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAddMultiCore;
        private DevExpress.XtraLayout.LayoutControlItem ItemForConnection;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private System.Windows.Forms.BindingSource cablesBindingSource;
        private System.Windows.Forms.BindingSource cableNoInfoBindingSource;
        private System.Windows.Forms.BindingSource namedPathsCollectionBindingSource;
        private System.Windows.Forms.BindingSource manufacturersCollectionBindingSource;
        private System.Windows.Forms.BindingSource signalTypesCollectionBindingSource;
        private System.Windows.Forms.BindingSource cableTypesCollectionBindingSource;
        private System.Windows.Forms.BindingSource circuitsCollectionBindingSource;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.CableNoLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.CableTypeManuLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.NamedPathLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.SignalTypeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.CableTypeLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.CktNoLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.butAddMultiCore = new DevExpress.XtraEditors.SimpleButton();
            this.butOK = new DevExpress.XtraEditors.SimpleButton();
            this.butCancel = new DevExpress.XtraEditors.SimpleButton();
            this.ItemForOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.pbConnection = new System.Windows.Forms.PictureBox();
            this.ItemForCableNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCableTypeManu = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForNamedPath = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSignalType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCableType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCktNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAddMultiCore = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForConnection = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.cablesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cableNoInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.namedPathsCollectionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.manufacturersCollectionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.signalTypesCollectionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cableTypesCollectionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.circuitsCollectionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.CableNoLookUpEdit);
            this.layoutControl1.Controls.Add(this.SignalTypeLookUpEdit);
            this.layoutControl1.Controls.Add(this.CableTypeManuLookUpEdit);
            this.layoutControl1.Controls.Add(this.CableTypeLookUpEdit);
            this.layoutControl1.Controls.Add(this.CktNoLookUpEdit);
            this.layoutControl1.Controls.Add(this.NamedPathLookUpEdit);
            this.layoutControl1.Controls.Add(this.butAddMultiCore);
            this.layoutControl1.Controls.Add(this.pbConnection);
            this.layoutControl1.Controls.Add(this.butOK);
            this.layoutControl1.Controls.Add(this.butCancel);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // CableNoLookUpEdit
            // 
            this.CableNoLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cablesBindingSource, "CableNo", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.CableNoLookUpEdit.Name = "CableNoLookUpEdit";
            this.CableNoLookUpEdit.Properties.DisplayMember = "CableNo";
            this.CableNoLookUpEdit.Properties.ValueMember = "CableNo";
            this.CableNoLookUpEdit.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.CableNoLookUpEdit_CloseUp);
            // 
            // CableTypeManuLookUpEdit
            // 
            this.CableTypeManuLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cablesBindingSource, "CableTypeManu", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.CableTypeManuLookUpEdit.Name = "CableTypeManuLookUpEdit";
            this.CableTypeManuLookUpEdit.Properties.DataSource = this.manufacturersCollectionBindingSource;
            this.CableTypeManuLookUpEdit.Properties.DisplayMember = "ManufacturerName";
            this.CableTypeManuLookUpEdit.Properties.ValueMember = "ManufacturerName";
            this.CableTypeManuLookUpEdit.EditValueChanged += new System.EventHandler(this.CableTypeManuLookUpEdit_EditValueChanged);
            // 
            // SignalTypeLookUpEdit
            // 
            this.SignalTypeLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cablesBindingSource, "SignalType", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.SignalTypeLookUpEdit.Name = "SignalTypeLookUpEdit";
            this.SignalTypeLookUpEdit.Properties.DataSource = this.signalTypesCollectionBindingSource;
            this.SignalTypeLookUpEdit.Properties.DisplayMember = "Type";
            this.SignalTypeLookUpEdit.Properties.ValueMember = "Type";
            this.SignalTypeLookUpEdit.EditValueChanged += new System.EventHandler(this.SignalTypeLookUpEdit_EditValueChanged);
            // 
            // CableTypeLookUpEdit
            // 
            this.CableTypeLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cablesBindingSource, "CableType", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.CableTypeLookUpEdit.Name = "CableTypeLookUpEdit";
            this.CableTypeLookUpEdit.Properties.DataSource = this.cableTypesCollectionBindingSource;
            this.CableTypeLookUpEdit.Properties.DisplayMember = "CableType";
            this.CableTypeLookUpEdit.Properties.ValueMember = "CableType";
            // 
            // CktNoLookUpEdit
            // 
            this.CktNoLookUpEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cablesBindingSource, "CktNo", false, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.CktNoLookUpEdit.Name = "CktNoLookUpEdit";
            this.CktNoLookUpEdit.Properties.DataSource = this.circuitsCollectionBindingSource;
            this.CktNoLookUpEdit.Properties.DisplayMember = "CircuitName";
            this.CktNoLookUpEdit.Properties.ValueMember = "CircuitName";
            // 
            // NamedPathLookUpEdit
            // 
            this.NamedPathLookUpEdit.Name = "NamedPathLookUpEdit";
            this.NamedPathLookUpEdit.Properties.DataSource = this.namedPathsCollectionBindingSource;
            this.NamedPathLookUpEdit.Properties.DisplayMember = "NamedPath";
            this.NamedPathLookUpEdit.Properties.ValueMember = "NamedPath";
            // 
            // butAddMultiCore
            // 
            this.butAddMultiCore.Name = "butAddMultiCore";
            this.butAddMultiCore.Text = "Add Multi-Core Cable...";
            this.butAddMultiCore.Click += new System.EventHandler(this.butAddMultiCore_Click);
            this.butOK.Name = "butOK";
            this.butOK.Text = "OK";
            this.butOK.Click += new System.EventHandler(this.butOK_Click);
            this.butCancel.Name = "butCancel";
            this.butCancel.Text = "Cancel";
            this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // pbConnection
            // 
            this.pbConnection.Name = "pbConnection";
            this.pbConnection.Size = new System.Drawing.Size(200, 60);
            this.pbConnection.TabStop = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForCableNo,
            this.ItemForSignalType,
            this.ItemForCableTypeManu,
            this.ItemForCableType,
            this.ItemForCktNo,
            this.ItemForNamedPath,
            this.ItemForAddMultiCore,
            this.ItemForConnection,
            this.simpleLabelItem1,
            this.ItemForOK,
            this.ItemForCancel});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.TextVisible = false;
            this.ItemForCableNo.Control = this.CableNoLookUpEdit;
            this.ItemForCableNo.Name = "ItemForCableNo";
            this.ItemForCableNo.Text = "Cable No:";
            this.ItemForCableTypeManu.Control = this.CableTypeManuLookUpEdit;
            this.ItemForCableTypeManu.Name = "ItemForCableTypeManu";
            this.ItemForCableTypeManu.Text = "Cable Manufacturer:";
            this.ItemForSignalType.Control = this.SignalTypeLookUpEdit;
            this.ItemForSignalType.Name = "ItemForSignalType";
            this.ItemForSignalType.Text = "Signal Type:";
            this.ItemForCableType.Control = this.CableTypeLookUpEdit;
            this.ItemForCableType.Name = "ItemForCableType";
            this.ItemForCableType.Text = "Cable Type:";
            this.ItemForCktNo.Control = this.CktNoLookUpEdit;
            this.ItemForCktNo.Name = "ItemForCktNo";
            this.ItemForCktNo.Text = "Circuit:";
            this.ItemForNamedPath.Control = this.NamedPathLookUpEdit;
            this.ItemForNamedPath.Name = "ItemForNamedPath";
            this.ItemForNamedPath.Text = "Named Path:";
            this.ItemForAddMultiCore.Control = this.butAddMultiCore;
            this.ItemForAddMultiCore.Name = "ItemForAddMultiCore";
            this.ItemForAddMultiCore.TextVisible = false;
            this.ItemForConnection.Control = this.pbConnection;
            this.ItemForConnection.Name = "ItemForConnection";
            this.ItemForConnection.TextVisible = false;
            this.ItemForOK.Control = this.butOK;
            this.ItemForOK.Name = "ItemForOK";
            this.ItemForOK.TextVisible = false;
            this.ItemForCancel.Control = this.butCancel;
            this.ItemForCancel.Name = "ItemForCancel";
            this.ItemForCancel.TextVisible = false;
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Text = " ";
            // 
            // frmAssignCableNos
            // 
            this.ClientSize = new System.Drawing.Size(420, 330);
            this.Controls.Add(this.layoutControl1);
            this.Name = "frmAssignCableNos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Assign Cable Number";
            this.AcceptButton = this.butOK;
            this.CancelButton = this.butCancel;
            this.Load += new System.EventHandler(this.frmAssignCableNos_Load);
            this.Resize += new System.EventHandler(this.frmAssignCableNos_Resize);
            this.ResizeEnd += new System.EventHandler(this.frmAssignCableNos_ResizeEnd);
            this.ResumeLayout(false);
        }
    }
}
