namespace AldaVio.TALDAREN.MIBETO.Core
{
    // The "New Backbone" form's designer part: the two location combos, the cable type and the From
    // and To systems over the three binding sources that LoadCombos and BindSysCols fill, the cable
    // number prefix, the signal type and OK/Cancel, laid out in one layout control.
    public partial class frmNewBackBone
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.ComboBoxEdit cboFromLoc;
        private DevExpress.XtraEditors.ComboBoxEdit cboToLoc;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFromLoc;
        private DevExpress.XtraLayout.LayoutControlItem ItemForToLoc;
        private System.Windows.Forms.BindingSource cableTypesCollectionBindingSource;
        private System.Windows.Forms.BindingSource systemsCollectionBindingSourceFrom;
        private System.Windows.Forms.BindingSource SystemsCollectionBindingSourceTo;
        private DevExpress.XtraEditors.LookUpEdit lueCableType;
        private DevExpress.XtraEditors.LookUpEdit lueFromSys;
        private DevExpress.XtraEditors.LookUpEdit lueToSys;
        private DevExpress.XtraEditors.TextEdit txtCableNoPrefix;
        private DevExpress.XtraEditors.ComboBoxEdit cboSignalType;
        private DevExpress.XtraEditors.SimpleButton butOK;
        private DevExpress.XtraEditors.SimpleButton butCancel;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCableType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFromSys;
        private DevExpress.XtraLayout.LayoutControlItem ItemForToSys;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCableNoPrefix;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSignalType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOK;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCancel;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.cboFromLoc = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboToLoc = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ItemForFromLoc = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForToLoc = new DevExpress.XtraLayout.LayoutControlItem();
            this.cableTypesCollectionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.systemsCollectionBindingSourceFrom = new System.Windows.Forms.BindingSource(this.components);
            this.SystemsCollectionBindingSourceTo = new System.Windows.Forms.BindingSource(this.components);
            this.lueCableType = new DevExpress.XtraEditors.LookUpEdit();
            this.lueFromSys = new DevExpress.XtraEditors.LookUpEdit();
            this.lueToSys = new DevExpress.XtraEditors.LookUpEdit();
            this.txtCableNoPrefix = new DevExpress.XtraEditors.TextEdit();
            this.cboSignalType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.butOK = new DevExpress.XtraEditors.SimpleButton();
            this.butCancel = new DevExpress.XtraEditors.SimpleButton();
            this.ItemForCableType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForFromSys = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForToSys = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCableNoPrefix = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSignalType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOK = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.cboFromLoc);
            this.layoutControl1.Controls.Add(this.cboToLoc);
            this.layoutControl1.Controls.Add(this.lueCableType);
            this.layoutControl1.Controls.Add(this.lueFromSys);
            this.layoutControl1.Controls.Add(this.lueToSys);
            this.layoutControl1.Controls.Add(this.txtCableNoPrefix);
            this.layoutControl1.Controls.Add(this.cboSignalType);
            this.layoutControl1.Controls.Add(this.butOK);
            this.layoutControl1.Controls.Add(this.butCancel);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.cboFromLoc.Name = "cboFromLoc";
            this.cboFromLoc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboToLoc.Name = "cboToLoc";
            this.cboToLoc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboFromLoc.SelectedIndexChanged += new System.EventHandler(this.cboLoc_SelectedIndexChanged);
            this.cboToLoc.SelectedIndexChanged += new System.EventHandler(this.cboLoc_SelectedIndexChanged);
            this.lueCableType.Name = "lueCableType";
            this.lueCableType.Properties.DataSource = this.cableTypesCollectionBindingSource;
            this.lueCableType.Properties.DisplayMember = "CableType";
            this.lueCableType.Properties.ValueMember = "CableTypeGUID";
            this.lueCableType.EditValueChanged += new System.EventHandler(this.lueCableType_EditValueChanged);
            this.lueFromSys.Name = "lueFromSys";
            this.lueFromSys.Properties.DataSource = this.systemsCollectionBindingSourceFrom;
            this.lueFromSys.Properties.DisplayMember = "CombinedSysNoWithLocation";
            this.lueFromSys.Properties.ValueMember = "SysNameGUID";
            this.lueToSys.Name = "lueToSys";
            this.lueToSys.Properties.DataSource = this.SystemsCollectionBindingSourceTo;
            this.lueToSys.Properties.DisplayMember = "CombinedSysNoWithLocation";
            this.lueToSys.Properties.ValueMember = "SysNameGUID";
            this.txtCableNoPrefix.Name = "txtCableNoPrefix";
            this.cboSignalType.Name = "cboSignalType";
            this.cboSignalType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.butOK.Name = "butOK";
            this.butOK.Text = "OK";
            this.butOK.Click += new System.EventHandler(this.butOK_Click);
            this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butCancel.Name = "butCancel";
            this.butCancel.Text = "Cancel";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForFromLoc,
            this.ItemForToLoc,
            this.ItemForFromSys,
            this.ItemForToSys,
            this.ItemForCableType,
            this.ItemForCableNoPrefix,
            this.ItemForSignalType,
            this.ItemForOK,
            this.ItemForCancel});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.TextVisible = false;
            this.ItemForFromLoc.Control = this.cboFromLoc;
            this.ItemForFromLoc.Name = "ItemForFromLoc";
            this.ItemForFromLoc.Text = "From Location:";
            this.ItemForToLoc.Control = this.cboToLoc;
            this.ItemForToLoc.Name = "ItemForToLoc";
            this.ItemForToLoc.Text = "To Location:";
            this.ItemForFromSys.Control = this.lueFromSys;
            this.ItemForFromSys.Name = "ItemForFromSys";
            this.ItemForFromSys.Text = "From System:";
            this.ItemForToSys.Control = this.lueToSys;
            this.ItemForToSys.Name = "ItemForToSys";
            this.ItemForToSys.Text = "To System:";
            this.ItemForCableType.Control = this.lueCableType;
            this.ItemForCableType.Name = "ItemForCableType";
            this.ItemForCableType.Text = "Cable Type:";
            this.ItemForCableNoPrefix.Control = this.txtCableNoPrefix;
            this.ItemForCableNoPrefix.Name = "ItemForCableNoPrefix";
            this.ItemForCableNoPrefix.Text = "Cable No. Prefix:";
            this.ItemForSignalType.Control = this.cboSignalType;
            this.ItemForSignalType.Name = "ItemForSignalType";
            this.ItemForSignalType.Text = "Signal Type:";
            this.ItemForOK.Control = this.butOK;
            this.ItemForOK.Name = "ItemForOK";
            this.ItemForOK.TextVisible = false;
            this.ItemForCancel.Control = this.butCancel;
            this.ItemForCancel.Name = "ItemForCancel";
            this.ItemForCancel.TextVisible = false;
            // 
            // frmNewBackBone
            // 
            this.AcceptButton = this.butOK;
            this.CancelButton = this.butCancel;
            this.ClientSize = new System.Drawing.Size(420, 300);
            this.Controls.Add(this.layoutControl1);
            this.Name = "frmNewBackBone";
            this.Text = "New Backbone";
            this.Load += new System.EventHandler(this.frmNewBackBone_Load);
            this.ResumeLayout(false);
        }
    }
}
