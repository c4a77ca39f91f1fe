namespace AldaVio.TALDAREN.MIBETO.Core
{
    // The "New Backbone" form's designer part: the two location combos and the three binding sources
    // that LoadCombos and BindSysCols fill, laid out in one layout control.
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
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.cboFromLoc);
            this.layoutControl1.Controls.Add(this.cboToLoc);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.cboFromLoc.Name = "cboFromLoc";
            this.cboFromLoc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboToLoc.Name = "cboToLoc";
            this.cboToLoc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForFromLoc,
            this.ItemForToLoc});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.TextVisible = false;
            this.ItemForFromLoc.Control = this.cboFromLoc;
            this.ItemForFromLoc.Name = "ItemForFromLoc";
            this.ItemForFromLoc.Text = "From Location:";
            this.ItemForToLoc.Control = this.cboToLoc;
            this.ItemForToLoc.Name = "ItemForToLoc";
            this.ItemForToLoc.Text = "To Location:";
            // 
            // frmNewBackBone
            // 
            this.ClientSize = new System.Drawing.Size(420, 120);
            this.Controls.Add(this.layoutControl1);
            this.Name = "frmNewBackBone";
            this.Text = "New Backbone";
            this.ResumeLayout(false);
        }
    }
}
