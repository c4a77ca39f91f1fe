namespace AldaVio
{
    partial class frmAssignSysNamesEx
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponentPart1()
        {
            this.components = new System.ComponentModel.Container();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.spinEdit1 = new DevExpress.XtraEditors.SpinEdit();
            this.systemsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.lblStatus = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.SysnameLookUpEdit = new GALVAVIK.Controls.GALVAVIKLookupEdit();
            this.butAddMany = new DevExpress.XtraEditors.SimpleButton();
            this.butCancel = new DevExpress.XtraEditors.SimpleButton();
            this.butOK = new DevExpress.XtraEditors.SimpleButton();
            this.DBRefTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.HandleTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.AppIDTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.EntityTypeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.EquipmentTypeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.DescriptionTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.QualifiedLocationTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.HasTroubleCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.SysNameLocationPairTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.OldSysNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.OldLocationTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SysNameGUIDTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SysNameMaskTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.AvailableTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.EquipIDTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.LocationComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ElevationComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.AliasTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.AgTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ManufacturerComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.EquipmentNameComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.FlagsComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.IsSequencialTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ConflictTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.DateAddedTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.DateModifiedTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CurrentProjectRevisionTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.User1TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.User2TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.User3TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.User4TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CreatedOnTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ModifiedOnTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.RepGUIDTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.IPAddressTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SubnetMaskTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PowerConsumptionTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PowerConsumptionUnitTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.WeightTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.WeightUnitTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.User5TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.User6TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.User7TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.User8TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.User9TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.User10TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.User11TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.User12TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.UserInt1TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.UserInt2TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.UserInt3TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.UserInt4TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.UserInt5TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.UserInt6TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.UserInt7TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.UserInt8TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.UserInt9TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.UserInt10TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.UserInt11TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.UserInt12TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.UserBool1TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.UserBool2TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.UserBool3TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.UserBool4TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.UserBool5TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.UserBool6TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.UserBool7TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.UserBool8TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.UserBool9TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.UserBool10TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.UserBool11TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.UserBool12TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.QueryTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.RowStateTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForDBRef = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForHandle = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAppID = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForEntityType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForEquipmentType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForQualifiedLocation = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForHasTrouble = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSysNameLocationPair = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOldSysName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOldLocation = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSysNameGUID = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSysNameMask = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAvailable = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForEquipID = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAg = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsSequencial = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForConflict = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDateAdded = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDateModified = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCurrentProjectRevision = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCreatedOn = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForModifiedOn = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForRepGUID = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUser5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUser6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUser7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUser8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUser10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUser11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUser12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUserInt1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUserInt2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUserInt3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUserInt4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUserInt5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUserInt6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUserInt7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUserInt8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUserInt9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUserInt10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUserInt11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUserInt12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUserBool1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUserBool2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUserBool3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUserBool4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUserBool5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUserBool6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUserBool7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUserBool8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUserBool9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUserBool10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUserBool11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUserBool12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForQuery = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForRowState = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUser9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForLocation = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUser1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUser3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIPAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPowerConsumption = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForElevation = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAlias = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPowerConsumptionUnit = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSubnetMask = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUser2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUser4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForManufacturer = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForEquipmentName = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForWeight = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemForOk = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemForAddmany = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForWeightUnit = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForFlags = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.sysNameInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SysnameLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DBRefTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HandleTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AppIDTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EntityTypeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EquipmentTypeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QualifiedLocationTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HasTroubleCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SysNameLocationPairTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OldSysNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OldLocationTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SysNameGUIDTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SysNameMaskTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AvailableTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EquipIDTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LocationComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ElevationComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AliasTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AgTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ManufacturerComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EquipmentNameComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FlagsComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsSequencialTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConflictTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateAddedTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateModifiedTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrentProjectRevisionTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.User1TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.User2TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.User3TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.User4TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreatedOnTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModifiedOnTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RepGUIDTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IPAddressTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubnetMaskTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PowerConsumptionTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PowerConsumptionUnitTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WeightTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WeightUnitTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.User5TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.User6TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.User7TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.User8TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.User9TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.User10TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.User11TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.User12TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserInt1TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserInt2TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserInt3TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserInt4TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserInt5TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserInt6TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserInt7TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserInt8TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserInt9TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserInt10TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserInt11TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserInt12TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserBool1TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserBool2TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserBool3TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserBool4TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserBool5TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserBool6TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserBool7TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserBool8TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserBool9TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserBool10TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserBool11TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserBool12TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QueryTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RowStateTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDBRef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHandle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAppID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEntityType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEquipmentType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForQualifiedLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHasTrouble)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSysNameLocationPair)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOldSysName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOldLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSysNameGUID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSysNameMask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAvailable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEquipID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsSequencial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForConflict)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDateAdded)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDateModified)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCurrentProjectRevision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCreatedOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForModifiedOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRepGUID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUser5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUser6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUser7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUser8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUser10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUser11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUser12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUserInt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUserInt2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUserInt3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUserInt4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUserInt5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUserInt6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUserInt7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUserInt8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUserInt9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUserInt10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUserInt11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUserInt12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUserBool1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUserBool2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUserBool3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUserBool4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUserBool5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUserBool6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUserBool7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUserBool8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUserBool9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUserBool10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUserBool11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUserBool12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForQuery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRowState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUser9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUser1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUser3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIPAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPowerConsumption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForElevation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAlias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPowerConsumptionUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSubnetMask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUser2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUser4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForManufacturer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEquipmentName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemForOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemForAddmany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWeightUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFlags)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sysNameInfoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.spinEdit1);
            this.dataLayoutControl1.Controls.Add(this.SysnameLookUpEdit);
            this.dataLayoutControl1.Controls.Add(this.butAddMany);
            this.dataLayoutControl1.Controls.Add(this.butCancel);
            this.dataLayoutControl1.Controls.Add(this.butOK);
            this.dataLayoutControl1.Controls.Add(this.DBRefTextEdit);
            this.dataLayoutControl1.Controls.Add(this.HandleTextEdit);
            this.dataLayoutControl1.Controls.Add(this.AppIDTextEdit);
            this.dataLayoutControl1.Controls.Add(this.EntityTypeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.EquipmentTypeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.DescriptionTextEdit);
            this.dataLayoutControl1.Controls.Add(this.QualifiedLocationTextEdit);
            this.dataLayoutControl1.Controls.Add(this.HasTroubleCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.SysNameLocationPairTextEdit);
            this.dataLayoutControl1.Controls.Add(this.OldSysNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.OldLocationTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SysNameGUIDTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SysNameMaskTextEdit);
            this.dataLayoutControl1.Controls.Add(this.AvailableTextEdit);
            this.dataLayoutControl1.Controls.Add(this.EquipIDTextEdit);
            this.dataLayoutControl1.Controls.Add(this.LocationComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.ElevationComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.AliasTextEdit);
            this.dataLayoutControl1.Controls.Add(this.AgTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ManufacturerComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.EquipmentNameComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.FlagsComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.IsSequencialTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ConflictTextEdit);
            this.dataLayoutControl1.Controls.Add(this.DateAddedTextEdit);
            this.dataLayoutControl1.Controls.Add(this.DateModifiedTextEdit);
            this.dataLayoutControl1.Controls.Add(this.CurrentProjectRevisionTextEdit);
            this.dataLayoutControl1.Controls.Add(this.User1TextEdit);
            this.dataLayoutControl1.Controls.Add(this.User2TextEdit);
            this.dataLayoutControl1.Controls.Add(this.User3TextEdit);
            this.dataLayoutControl1.Controls.Add(this.User4TextEdit);
            this.dataLayoutControl1.Controls.Add(this.CreatedOnTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ModifiedOnTextEdit);
            this.dataLayoutControl1.Controls.Add(this.RepGUIDTextEdit);
            this.dataLayoutControl1.Controls.Add(this.IPAddressTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SubnetMaskTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PowerConsumptionTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PowerConsumptionUnitTextEdit);
            this.dataLayoutControl1.Controls.Add(this.WeightTextEdit);
            this.dataLayoutControl1.Controls.Add(this.WeightUnitTextEdit);
            this.dataLayoutControl1.Controls.Add(this.User5TextEdit);
            this.dataLayoutControl1.Controls.Add(this.User6TextEdit);
            this.dataLayoutControl1.Controls.Add(this.User7TextEdit);
            this.dataLayoutControl1.Controls.Add(this.User8TextEdit);
            this.dataLayoutControl1.Controls.Add(this.User9TextEdit);
            this.dataLayoutControl1.Controls.Add(this.User10TextEdit);
            this.dataLayoutControl1.Controls.Add(this.User11TextEdit);
            this.dataLayoutControl1.Controls.Add(this.User12TextEdit);
            this.dataLayoutControl1.Controls.Add(this.UserInt1TextEdit);
            this.dataLayoutControl1.Controls.Add(this.UserInt2TextEdit);
            this.dataLayoutControl1.Controls.Add(this.UserInt3TextEdit);
            this.dataLayoutControl1.Controls.Add(this.UserInt4TextEdit);
            this.dataLayoutControl1.Controls.Add(this.UserInt5TextEdit);
            this.dataLayoutControl1.Controls.Add(this.UserInt6TextEdit);
            this.dataLayoutControl1.Controls.Add(this.UserInt7TextEdit);
            this.dataLayoutControl1.Controls.Add(this.UserInt8TextEdit);
            this.dataLayoutControl1.Controls.Add(this.UserInt9TextEdit);
            this.dataLayoutControl1.Controls.Add(this.UserInt10TextEdit);
            this.dataLayoutControl1.Controls.Add(this.UserInt11TextEdit);
            this.dataLayoutControl1.Controls.Add(this.UserInt12TextEdit);
            this.dataLayoutControl1.Controls.Add(this.UserBool1TextEdit);
            this.dataLayoutControl1.Controls.Add(this.UserBool2TextEdit);
            this.dataLayoutControl1.Controls.Add(this.UserBool3TextEdit);
            this.dataLayoutControl1.Controls.Add(this.UserBool4TextEdit);
            this.dataLayoutControl1.Controls.Add(this.UserBool5TextEdit);
            this.dataLayoutControl1.Controls.Add(this.UserBool6TextEdit);
            this.dataLayoutControl1.Controls.Add(this.UserBool7TextEdit);
            this.dataLayoutControl1.Controls.Add(this.UserBool8TextEdit);
            this.dataLayoutControl1.Controls.Add(this.UserBool9TextEdit);
            this.dataLayoutControl1.Controls.Add(this.UserBool10TextEdit);
            this.dataLayoutControl1.Controls.Add(this.UserBool11TextEdit);
            this.dataLayoutControl1.Controls.Add(this.UserBool12TextEdit);
            this.dataLayoutControl1.Controls.Add(this.QueryTextEdit);
            this.dataLayoutControl1.Controls.Add(this.RowStateTextEdit);
            this.dataLayoutControl1.DataSource = this.systemsBindingSource;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForDBRef,
            this.ItemForHandle,
            this.ItemForAppID,
            this.ItemForEntityType,
            this.ItemForEquipmentType,
            this.ItemForQualifiedLocation,
            this.ItemForHasTrouble,
            this.ItemForSysNameLocationPair,
            this.ItemForOldSysName,
            this.ItemForOldLocation,
            this.ItemForSysNameGUID,
            this.ItemForSysNameMask,
            this.ItemForAvailable,
            this.ItemForEquipID,
            this.ItemForAg,
            this.ItemForIsSequencial,
            this.ItemForConflict,
            this.ItemForDateAdded,
            this.ItemForDateModified,
            this.ItemForCurrentProjectRevision,
            this.ItemForCreatedOn,
            this.ItemForModifiedOn,
            this.ItemForRepGUID,
            this.ItemForUser5,
            this.ItemForUser6,
            this.ItemForUser7,
            this.ItemForUser8,
            this.ItemForUser10,
            this.ItemForUser11,
            this.ItemForUser12,
            this.ItemForUserInt1,
            this.ItemForUserInt2,
            this.ItemForUserInt3,
            this.ItemForUserInt4,
            this.ItemForUserInt5,
            this.ItemForUserInt6,
            this.ItemForUserInt7,
            this.ItemForUserInt8,
            this.ItemForUserInt9,
            this.ItemForUserInt10,
            this.ItemForUserInt11,
            this.ItemForUserInt12,
            this.ItemForUserBool1,
            this.ItemForUserBool2,
            this.ItemForUserBool3,
            this.ItemForUserBool4,
            this.ItemForUserBool5,
            this.ItemForUserBool6,
            this.ItemForUserBool7,
            this.ItemForUserBool8,
            this.ItemForUserBool9,
            this.ItemForUserBool10,
            this.ItemForUserBool11,
            this.ItemForUserBool12,
            this.ItemForQuery,
            this.ItemForRowState,
            this.ItemForUser9,
            this.ItemForDescription});
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Name = global::CADApp.Resources.cls.getLangItem("TEMP_NAME_232");
            this.dataLayoutControl1.Root = this.layoutControlGroup1;
            this.dataLayoutControl1.Size = new System.Drawing.Size(747, 323);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = global::CADApp.Resources.cls.getLangItem("TEMP_NAME_233");
            // 
            // spinEdit1
            // 
            this.spinEdit1.DataBindings.Add(new System.Windows.Forms.Binding(global::CADApp.Resources.cls.getLangItem("TEMP_NAME_234"), this.systemsBindingSource, global::CADApp.Resources.cls.getLangItem("TEMP_NAME_235"), true));
            this.spinEdit1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit1.Location = new System.Drawing.Point(496, 240);
            this.spinEdit1.MenuManager = this.barManager1;
            this.spinEdit1.Name = global::CADApp.Resources.cls.getLangItem("TEMP_NAME_236");
            this.spinEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit1.Size = new System.Drawing.Size(239, 20);
            this.spinEdit1.StyleController = this.dataLayoutControl1;
            this.spinEdit1.TabIndex = 84;
            // 
            // systemsBindingSource
            // 
            this.systemsBindingSource.DataSource = typeof(AldaVio.ProjectFile.DAL.Systems);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.lblStatus});
            this.barManager1.MaxItemId = 1;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar3
            // 
            this.bar3.BarName = global::CADApp.Resources.cls.getLangItem("TEMP_NAME_237");
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.lblStatus)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = global::CADApp.Resources.cls.getLangItem("TEMP_NAME_238");
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Contents;
            this.lblStatus.Caption = global::CADApp.Resources.cls.getLangItem("TEMP_NAME_239");
            this.lblStatus.Id = 0;
            this.lblStatus.Name = global::CADApp.Resources.cls.getLangItem("TEMP_NAME_240");
            this.lblStatus.TextAlignment = global::System.Drawing.StringAlignment.Near;
            this.lblStatus.Width = 32;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(747, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 323);
            this.barDockControlBottom.Size = new System.Drawing.Size(747, 25);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 323);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(747, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 323);
            // 
            // SysnameLookUpEdit
            // 
            this.SysnameLookUpEdit.Location = new System.Drawing.Point(132, 38);
            this.SysnameLookUpEdit.Name = global::CADApp.Resources.cls.getLangItem("TEMP_NAME_241");
            this.SysnameLookUpEdit.Properties.Appearance.Font = new System.Drawing.Font(global::CADApp.Resources.cls.getLangItem("TEMP_NAME_242"), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SysnameLookUpEdit.Properties.Appearance.Options.UseFont = true;
            this.SysnameLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SysnameLookUpEdit.Properties.DisplayColumn = null;
            this.SysnameLookUpEdit.Properties.ListDataSource = null;
            this.SysnameLookUpEdit.Properties.SelectedObject = null;
            this.SysnameLookUpEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.SysnameLookUpEdit.Properties.ValueColumn = null;
            this.SysnameLookUpEdit.Size = new System.Drawing.Size(603, 30);
            this.SysnameLookUpEdit.StyleController = this.dataLayoutControl1;
            this.SysnameLookUpEdit.TabIndex = 83;
            this.SysnameLookUpEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.sysNameLookupEdit_ButtonClick);
            this.SysnameLookUpEdit.EditValueChanged += new System.EventHandler(this.sysNameLookupEdit_EditValueChanged);
            this.SysnameLookUpEdit.Validated += new System.EventHandler(this.SysnameLookUpEdit_Validated);
            // 
            // butAddMany
            // 
            this.butAddMany.Location = new System.Drawing.Point(493, 289);
            this.butAddMany.Name = global::CADApp.Resources.cls.getLangItem("TEMP_NAME_243");
            this.butAddMany.Size = new System.Drawing.Size(78, 22);
            this.butAddMany.StyleController = this.dataLayoutControl1;
            this.butAddMany.TabIndex = 81;
            this.butAddMany.Text = global::CADApp.Resources.cls.getLangItem("TEMP_NAME_244");
            this.butAddMany.Click += new System.EventHandler(this.butAddMany_Click);
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(657, 289);
            this.butCancel.Name = global::CADApp.Resources.cls.getLangItem("TEMP_NAME_245");
            this.butCancel.Size = new System.Drawing.Size(78, 22);
            this.butCancel.StyleController = this.dataLayoutControl1;
            this.butCancel.TabIndex = 80;
            this.butCancel.Text = global::CADApp.Resources.cls.getLangItem("TEMP_NAME_246");
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // butOK
            // 
            this.butOK.Location = new System.Drawing.Point(575, 289);
            this.butOK.Name = global::CADApp.Resources.cls.getLangItem("TEMP_NAME_247");
            this.butOK.Size = new System.Drawing.Size(78, 22);
            this.butOK.StyleController = this.dataLayoutControl1;
            this.butOK.TabIndex = 79;
            this.butOK.Text = global::CADApp.Resources.cls.getLangItem("TEMP_NAME_248");
            this.butOK.Click += new System.EventHandler(this.butOK_Click);
            // 
            // DBRefTextEdit
            // 
            this.DBRefTextEdit.DataBindings.Add(new System.Windows.Forms.Binding(global::CADApp.Resources.cls.getLangItem("TEMP_NAME_249"), this.systemsBindingSource, global::CADApp.Resources.cls.getLangItem("TEMP_NAME_250"), true));
            this.DBRefTextEdit.Location = new System.Drawing.Point(0, 0);
            this.DBRefTextEdit.Name = global::CADApp.Resources.cls.getLangItem("TEMP_NAME_251");
            this.DBRefTextEdit.Size = new System.Drawing.Size(0, 20);
            this.DBRefTextEdit.StyleController = this.dataLayoutControl1;
            this.DBRefTextEdit.TabIndex = 4;
            // 
            // HandleTextEdit
            // 
            this.HandleTextEdit.DataBindings.Add(new System.Windows.Forms.Binding(global::CADApp.Resources.cls.getLangItem("TEMP_NAME_252"), this.systemsBindingSource, global::CADApp.Resources.cls.getLangItem("TEMP_NAME_253"), true));
            this.HandleTextEdit.Location = new System.Drawing.Point(0, 0);
            this.HandleTextEdit.Name = global::CADApp.Resources.cls.getLangItem("TEMP_NAME_254");
            this.HandleTextEdit.Size = new System.Drawing.Size(0, 20);
            this.HandleTextEdit.StyleController = this.dataLayoutControl1;
            this.HandleTextEdit.TabIndex = 5;
            // 
            // AppIDTextEdit
            // 
            this.AppIDTextEdit.DataBindings.Add(new System.Windows.Forms.Binding(global::CADApp.Resources.cls.getLangItem("TEMP_NAME_255"), this.systemsBindingSource, global::CADApp.Resources.cls.getLangItem("TEMP_NAME_256"), true));
            this.AppIDTextEdit.Location = new System.Drawing.Point(0, 0);
            this.AppIDTextEdit.Name = global::CADApp.Resources.cls.getLangItem("TEMP_NAME_257");
            this.AppIDTextEdit.Size = new System.Drawing.Size(0, 20);
            this.AppIDTextEdit.StyleController = this.dataLayoutControl1;
            this.AppIDTextEdit.TabIndex = 6;
            // 
            // EntityTypeTextEdit
            // 
            this.EntityTypeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding(global::CADApp.Resources.cls.getLangItem("TEMP_NAME_258"), this.systemsBindingSource, global::CADApp.Resources.cls.getLangItem("TEMP_NAME_259"), true));
            this.EntityTypeTextEdit.Location = new System.Drawing.Point(0, 0);
            this.EntityTypeTextEdit.Name = global::CADApp.Resources.cls.getLangItem("TEMP_NAME_260");
            this.EntityTypeTextEdit.Size = new System.Drawing.Size(0, 20);
            this.EntityTypeTextEdit.StyleController = this.dataLayoutControl1;
            this.EntityTypeTextEdit.TabIndex = 7;
            // 
            // EquipmentTypeTextEdit
            // 
            this.EquipmentTypeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding(global::CADApp.Resources.cls.getLangItem("TEMP_NAME_261"), this.systemsBindingSource, global::CADApp.Resources.cls.getLangItem("TEMP_NAME_262"), true));
            this.EquipmentTypeTextEdit.Location = new System.Drawing.Point(0, 0);
            this.EquipmentTypeTextEdit.Name = global::CADApp.Resources.cls.getLangItem("TEMP_NAME_263");
            this.EquipmentTypeTextEdit.Size = new System.Drawing.Size(0, 20);
            this.EquipmentTypeTextEdit.StyleController = this.dataLayoutControl1;
            this.EquipmentTypeTextEdit.TabIndex = 8;

        }

        private void InitializeComponent()
        {
            InitializeComponentPart1();
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
        }
        #endregion
    }
}
