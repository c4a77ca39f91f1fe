namespace AldaVio
{
    // The new-cable dialog's designer part: it creates the controls that frmNewCables.cs declares,
    // lays the editors out in dataLayoutControl1 and wires the handlers that frmNewCables.cs holds.
    public partial class frmNewCable
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.DBRefTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.cablesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.HandleTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CoreDataStringTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.UpToCircuitsByCktIDTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CableGUIDTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CableIDTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CableTypeManuComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.CableTypeComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.CableNoPrefixTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CableMaskTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CableNoButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.CableNoSuffixTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SRCSysComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.DestSysComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.SRCPinComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.DestPinComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.SRCLocTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.DestLocTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SRCConnTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.DestConnTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.IntegratorTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SheetTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SRCAliasTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.DSTAliasTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.AvailableTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SignalTypeComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.LengthTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ReplacedBYTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.MultiCoreTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.AvailableCoresTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.DateOriginatedTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.DateModifiedTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ProjectRevisionTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CreatedByTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.User1TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.User2TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.User3TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.User4TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.NamedPathTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CktNoTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CktSrcTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CktDstTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CktIDTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CreatedOnTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ModifiedOnTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.RepGUIDTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForDBRef = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForHandle = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCoreDataString = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUpToCircuitsByCktID = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCableGUID = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCableID = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCableNoPrefix = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCableMask = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCableNoSuffix = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAvailable = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMultiCore = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAvailableCores = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDateOriginated = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDateModified = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForProjectRevision = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCreatedBy = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForNamedPath = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCktNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCktSrc = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCktDst = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCktID = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCreatedOn = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForModifiedOn = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForRepGUID = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForCableTypeManu = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCableType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCableNo = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSRCSys = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDestSys = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSRCPin = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDestPin = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSRCLoc = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDestLoc = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSRCConn = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDestConn = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIntegrator = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSheet = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSRCAlias = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDSTAlias = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSignalType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForLength = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForReplacedBY = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUser1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUser2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUser3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUser4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.CableTypeManuComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.CableTypeComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.CableNoButtonEdit);
            this.dataLayoutControl1.Controls.Add(this.SRCSysComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.DestSysComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.SRCPinComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.DestPinComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.SRCLocTextEdit);
            this.dataLayoutControl1.Controls.Add(this.DestLocTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SRCConnTextEdit);
            this.dataLayoutControl1.Controls.Add(this.DestConnTextEdit);
            this.dataLayoutControl1.Controls.Add(this.IntegratorTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SheetTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SRCAliasTextEdit);
            this.dataLayoutControl1.Controls.Add(this.DSTAliasTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SignalTypeComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.LengthTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ReplacedBYTextEdit);
            this.dataLayoutControl1.Controls.Add(this.User1TextEdit);
            this.dataLayoutControl1.Controls.Add(this.User2TextEdit);
            this.dataLayoutControl1.Controls.Add(this.User3TextEdit);
            this.dataLayoutControl1.Controls.Add(this.User4TextEdit);
            this.dataLayoutControl1.Controls.Add(this.simpleButton1);
            this.dataLayoutControl1.Controls.Add(this.simpleButton2);
            this.dataLayoutControl1.DataSource = this.cablesBindingSource;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.layoutControlGroup1;
            this.dataLayoutControl1.TabIndex = 0;
            // 
            // cablesBindingSource
            // 
            this.cablesBindingSource.DataSource = typeof(AldaVio.ProjectFile.DAL.Cables);
            this.CableTypeManuComboBoxEdit.Name = "CableTypeManuComboBoxEdit";
            this.CableTypeManuComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CableTypeComboBoxEdit.Name = "CableTypeComboBoxEdit";
            this.CableTypeComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SRCSysComboBoxEdit.Name = "SRCSysComboBoxEdit";
            this.SRCSysComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DestSysComboBoxEdit.Name = "DestSysComboBoxEdit";
            this.DestSysComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SRCPinComboBoxEdit.Name = "SRCPinComboBoxEdit";
            this.SRCPinComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DestPinComboBoxEdit.Name = "DestPinComboBoxEdit";
            this.DestPinComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SignalTypeComboBoxEdit.Name = "SignalTypeComboBoxEdit";
            this.SignalTypeComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CableTypeManuComboBoxEdit.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.CableTypeManuComboBoxEdit_QueryPopUp);
            this.CableTypeComboBoxEdit.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.CableTypeComboBoxEdit_QueryPopUp);
            this.SRCSysComboBoxEdit.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.SRCSysComboBoxEdit_QueryPopUp);
            this.DestSysComboBoxEdit.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.DestSysComboBoxEdit_QueryPopUp);
            this.CableNoButtonEdit.Name = "CableNoButtonEdit";
            this.CableNoButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Text = "OK";
            this.simpleButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Text = "Cancel";
            this.simpleButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2,
            this.layoutControlGroup3,
            this.layoutControlGroup5});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.TextVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForCableTypeManu,
            this.ItemForCableType,
            this.ItemForCableNo,
            this.ItemForSRCSys,
            this.ItemForDestSys,
            this.ItemForSRCPin,
            this.ItemForDestPin,
            this.ItemForSRCLoc,
            this.ItemForDestLoc,
            this.ItemForSRCConn,
            this.ItemForDestConn,
            this.ItemForIntegrator,
            this.ItemForSheet,
            this.ItemForSRCAlias,
            this.ItemForDSTAlias,
            this.ItemForSignalType});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Text = "Cable";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForLength,
            this.ItemForReplacedBY,
            this.ItemForUser1,
            this.ItemForUser2,
            this.ItemForUser3,
            this.ItemForUser4});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Text = "Details";
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Text = "";
            this.layoutControlGroup5.TextVisible = false;
            this.ItemForCableTypeManu.Control = this.CableTypeManuComboBoxEdit;
            this.ItemForCableTypeManu.Name = "ItemForCableTypeManu";
            this.ItemForCableTypeManu.Text = "CableTypeManu:";
            this.ItemForCableType.Control = this.CableTypeComboBoxEdit;
            this.ItemForCableType.Name = "ItemForCableType";
            this.ItemForCableType.Text = "CableType:";
            this.ItemForCableNo.Control = this.CableNoButtonEdit;
            this.ItemForCableNo.Name = "ItemForCableNo";
            this.ItemForCableNo.Text = "CableNo:";
            this.ItemForSRCSys.Control = this.SRCSysComboBoxEdit;
            this.ItemForSRCSys.Name = "ItemForSRCSys";
            this.ItemForSRCSys.Text = "SRCSys:";
            this.ItemForDestSys.Control = this.DestSysComboBoxEdit;
            this.ItemForDestSys.Name = "ItemForDestSys";
            this.ItemForDestSys.Text = "DestSys:";
            this.ItemForSRCPin.Control = this.SRCPinComboBoxEdit;
            this.ItemForSRCPin.Name = "ItemForSRCPin";
            this.ItemForSRCPin.Text = "SRCPin:";
            this.ItemForDestPin.Control = this.DestPinComboBoxEdit;
            this.ItemForDestPin.Name = "ItemForDestPin";
            this.ItemForDestPin.Text = "DestPin:";
            this.ItemForSRCLoc.Control = this.SRCLocTextEdit;
            this.ItemForSRCLoc.Name = "ItemForSRCLoc";
            this.ItemForSRCLoc.Text = "SRCLoc:";
            this.ItemForDestLoc.Control = this.DestLocTextEdit;
            this.ItemForDestLoc.Name = "ItemForDestLoc";
            this.ItemForDestLoc.Text = "DestLoc:";
            this.ItemForSRCConn.Control = this.SRCConnTextEdit;
            this.ItemForSRCConn.Name = "ItemForSRCConn";
            this.ItemForSRCConn.Text = "SRCConn:";
            this.ItemForDestConn.Control = this.DestConnTextEdit;
            this.ItemForDestConn.Name = "ItemForDestConn";
            this.ItemForDestConn.Text = "DestConn:";
            this.ItemForIntegrator.Control = this.IntegratorTextEdit;
            this.ItemForIntegrator.Name = "ItemForIntegrator";
            this.ItemForIntegrator.Text = "Integrator:";
            this.ItemForSheet.Control = this.SheetTextEdit;
            this.ItemForSheet.Name = "ItemForSheet";
            this.ItemForSheet.Text = "Sheet:";
            this.ItemForSRCAlias.Control = this.SRCAliasTextEdit;
            this.ItemForSRCAlias.Name = "ItemForSRCAlias";
            this.ItemForSRCAlias.Text = "SRCAlias:";
            this.ItemForDSTAlias.Control = this.DSTAliasTextEdit;
            this.ItemForDSTAlias.Name = "ItemForDSTAlias";
            this.ItemForDSTAlias.Text = "DSTAlias:";
            this.ItemForSignalType.Control = this.SignalTypeComboBoxEdit;
            this.ItemForSignalType.Name = "ItemForSignalType";
            this.ItemForSignalType.Text = "SignalType:";
            this.ItemForLength.Control = this.LengthTextEdit;
            this.ItemForLength.Name = "ItemForLength";
            this.ItemForLength.Text = "Length:";
            this.ItemForReplacedBY.Control = this.ReplacedBYTextEdit;
            this.ItemForReplacedBY.Name = "ItemForReplacedBY";
            this.ItemForReplacedBY.Text = "ReplacedBY:";
            this.ItemForUser1.Control = this.User1TextEdit;
            this.ItemForUser1.Name = "ItemForUser1";
            this.ItemForUser1.Text = "User1:";
            this.ItemForUser2.Control = this.User2TextEdit;
            this.ItemForUser2.Name = "ItemForUser2";
            this.ItemForUser2.Text = "User2:";
            this.ItemForUser3.Control = this.User3TextEdit;
            this.ItemForUser3.Name = "ItemForUser3";
            this.ItemForUser3.Text = "User3:";
            this.ItemForUser4.Control = this.User4TextEdit;
            this.ItemForUser4.Name = "ItemForUser4";
            this.ItemForUser4.Text = "User4:";
            this.ItemForDBRef.Control = this.DBRefTextEdit;
            this.ItemForDBRef.Name = "ItemForDBRef";
            this.ItemForDBRef.Text = "DBRef:";
            this.ItemForHandle.Control = this.HandleTextEdit;
            this.ItemForHandle.Name = "ItemForHandle";
            this.ItemForHandle.Text = "Handle:";
            this.ItemForCoreDataString.Control = this.CoreDataStringTextEdit;
            this.ItemForCoreDataString.Name = "ItemForCoreDataString";
            this.ItemForCoreDataString.Text = "CoreDataString:";
            this.ItemForUpToCircuitsByCktID.Control = this.UpToCircuitsByCktIDTextEdit;
            this.ItemForUpToCircuitsByCktID.Name = "ItemForUpToCircuitsByCktID";
            this.ItemForUpToCircuitsByCktID.Text = "UpToCircuitsByCktID:";
            this.ItemForCableGUID.Control = this.CableGUIDTextEdit;
            this.ItemForCableGUID.Name = "ItemForCableGUID";
            this.ItemForCableGUID.Text = "CableGUID:";
            this.ItemForCableID.Control = this.CableIDTextEdit;
            this.ItemForCableID.Name = "ItemForCableID";
            this.ItemForCableID.Text = "CableID:";
            this.ItemForCableNoPrefix.Control = this.CableNoPrefixTextEdit;
            this.ItemForCableNoPrefix.Name = "ItemForCableNoPrefix";
            this.ItemForCableNoPrefix.Text = "CableNoPrefix:";
            this.ItemForCableMask.Control = this.CableMaskTextEdit;
            this.ItemForCableMask.Name = "ItemForCableMask";
            this.ItemForCableMask.Text = "CableMask:";
            this.ItemForCableNoSuffix.Control = this.CableNoSuffixTextEdit;
            this.ItemForCableNoSuffix.Name = "ItemForCableNoSuffix";
            this.ItemForCableNoSuffix.Text = "CableNoSuffix:";
            this.ItemForAvailable.Control = this.AvailableTextEdit;
            this.ItemForAvailable.Name = "ItemForAvailable";
            this.ItemForAvailable.Text = "Available:";
            this.ItemForMultiCore.Control = this.MultiCoreTextEdit;
            this.ItemForMultiCore.Name = "ItemForMultiCore";
            this.ItemForMultiCore.Text = "MultiCore:";
            this.ItemForAvailableCores.Control = this.AvailableCoresTextEdit;
            this.ItemForAvailableCores.Name = "ItemForAvailableCores";
            this.ItemForAvailableCores.Text = "AvailableCores:";
            this.ItemForDateOriginated.Control = this.DateOriginatedTextEdit;
            this.ItemForDateOriginated.Name = "ItemForDateOriginated";
            this.ItemForDateOriginated.Text = "DateOriginated:";
            this.ItemForDateModified.Control = this.DateModifiedTextEdit;
            this.ItemForDateModified.Name = "ItemForDateModified";
            this.ItemForDateModified.Text = "DateModified:";
            this.ItemForProjectRevision.Control = this.ProjectRevisionTextEdit;
            this.ItemForProjectRevision.Name = "ItemForProjectRevision";
            this.ItemForProjectRevision.Text = "ProjectRevision:";
            this.ItemForCreatedBy.Control = this.CreatedByTextEdit;
            this.ItemForCreatedBy.Name = "ItemForCreatedBy";
            this.ItemForCreatedBy.Text = "CreatedBy:";
            this.ItemForNamedPath.Control = this.NamedPathTextEdit;
            this.ItemForNamedPath.Name = "ItemForNamedPath";
            this.ItemForNamedPath.Text = "NamedPath:";
            this.ItemForCktNo.Control = this.CktNoTextEdit;
            this.ItemForCktNo.Name = "ItemForCktNo";
            this.ItemForCktNo.Text = "CktNo:";
            this.ItemForCktSrc.Control = this.CktSrcTextEdit;
            this.ItemForCktSrc.Name = "ItemForCktSrc";
            this.ItemForCktSrc.Text = "CktSrc:";
            this.ItemForCktDst.Control = this.CktDstTextEdit;
            this.ItemForCktDst.Name = "ItemForCktDst";
            this.ItemForCktDst.Text = "CktDst:";
            this.ItemForCktID.Control = this.CktIDTextEdit;
            this.ItemForCktID.Name = "ItemForCktID";
            this.ItemForCktID.Text = "CktID:";
            this.ItemForCreatedOn.Control = this.CreatedOnTextEdit;
            this.ItemForCreatedOn.Name = "ItemForCreatedOn";
            this.ItemForCreatedOn.Text = "CreatedOn:";
            this.ItemForModifiedOn.Control = this.ModifiedOnTextEdit;
            this.ItemForModifiedOn.Name = "ItemForModifiedOn";
            this.ItemForModifiedOn.Text = "ModifiedOn:";
            this.ItemForRepGUID.Control = this.RepGUIDTextEdit;
            this.ItemForRepGUID.Name = "ItemForRepGUID";
            this.ItemForRepGUID.Text = "RepGUID:";
            this.layoutControlItem1.Control = this.simpleButton1;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlItem2.Control = this.simpleButton2;
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.TextVisible = false;
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            // 
            // frmNewCable
            // 
            this.AcceptButton = this.simpleButton1;
            this.CancelButton = this.simpleButton2;
            this.ClientSize = new System.Drawing.Size(480, 560);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "frmNewCable";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "New Cable";
            this.Load += new System.EventHandler(this.frmNewCable_Load);
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
