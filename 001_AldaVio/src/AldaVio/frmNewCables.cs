/*
 * Implements a dialog for entering one new cable record, whose values end up on the Cables object
 * exposed as CableToWorkWith. The form's Load event replaces that object with an empty cable, and
 * a caller can then prefill and lock the source and destination systems through InitPVExtra. The
 * dropdowns rebuild their lists each time they open. Manufacturers and cable types come from the
 * global equipment database, and systems come from the current project database. Opening a list
 * clears the field that depends on it: a manufacturer clears the cable type, and a system clears
 * its pin. bindUp copies every editor's text onto the cable and attaches a mask built from the
 * project's selected cable-number format.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using VectorDraw.Geometry;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using AldaVio.Translation;



namespace AldaVio
{
    public partial class frmNewCable : XtraForm
    {
        /// <summary>
        /// Shared context for the form: the icon, the global equipment connection, the current
        /// project connection and the project settings are all read from it.
        /// </summary>
        private Workspace workSpace;
        private GlobalDataAccess.Inputs inputItem;
        private GlobalDataAccess.Outputs outputItem;
        private List<CableNoInfo> listOfErrorCables = new List<CableNoInfo>();
        private AldaVio.ProjectFile.DAL.Cables cableToWorkWith;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit DBRefTextEdit;
        private System.Windows.Forms.BindingSource cablesBindingSource;
        private DevExpress.XtraEditors.TextEdit HandleTextEdit;
        private DevExpress.XtraEditors.TextEdit CoreDataStringTextEdit;
        private DevExpress.XtraEditors.TextEdit UpToCircuitsByCktIDTextEdit;
        private DevExpress.XtraEditors.TextEdit CableGUIDTextEdit;
        private DevExpress.XtraEditors.TextEdit CableIDTextEdit;
        private DevExpress.XtraEditors.ComboBoxEdit CableTypeManuComboBoxEdit;
        private DevExpress.XtraEditors.ComboBoxEdit CableTypeComboBoxEdit;
        private DevExpress.XtraEditors.TextEdit CableNoPrefixTextEdit;
        private DevExpress.XtraEditors.TextEdit CableMaskTextEdit;
        private DevExpress.XtraEditors.ButtonEdit CableNoButtonEdit;
        private DevExpress.XtraEditors.TextEdit CableNoSuffixTextEdit;
        private DevExpress.XtraEditors.ComboBoxEdit SRCSysComboBoxEdit;
        private DevExpress.XtraEditors.ComboBoxEdit DestSysComboBoxEdit;
        private DevExpress.XtraEditors.ComboBoxEdit SRCPinComboBoxEdit;
        private DevExpress.XtraEditors.ComboBoxEdit DestPinComboBoxEdit;
        private DevExpress.XtraEditors.TextEdit SRCLocTextEdit;
        private DevExpress.XtraEditors.TextEdit DestLocTextEdit;
        private DevExpress.XtraEditors.TextEdit SRCConnTextEdit;
        private DevExpress.XtraEditors.TextEdit DestConnTextEdit;
        private DevExpress.XtraEditors.TextEdit IntegratorTextEdit;
        private DevExpress.XtraEditors.TextEdit SheetTextEdit;
        private DevExpress.XtraEditors.TextEdit SRCAliasTextEdit;
        private DevExpress.XtraEditors.TextEdit DSTAliasTextEdit;
        private DevExpress.XtraEditors.TextEdit AvailableTextEdit;
        private DevExpress.XtraEditors.ComboBoxEdit SignalTypeComboBoxEdit;
        private DevExpress.XtraEditors.TextEdit LengthTextEdit;
        private DevExpress.XtraEditors.TextEdit ReplacedBYTextEdit;
        private DevExpress.XtraEditors.TextEdit MultiCoreTextEdit;
        private DevExpress.XtraEditors.TextEdit AvailableCoresTextEdit;
        private DevExpress.XtraEditors.TextEdit DateOriginatedTextEdit;
        private DevExpress.XtraEditors.TextEdit DateModifiedTextEdit;
        private DevExpress.XtraEditors.TextEdit ProjectRevisionTextEdit;
        private DevExpress.XtraEditors.TextEdit CreatedByTextEdit;
        private DevExpress.XtraEditors.TextEdit User1TextEdit;
        private DevExpress.XtraEditors.TextEdit User2TextEdit;
        private DevExpress.XtraEditors.TextEdit User3TextEdit;
        private DevExpress.XtraEditors.TextEdit User4TextEdit;
        private DevExpress.XtraEditors.TextEdit NamedPathTextEdit;
        private DevExpress.XtraEditors.TextEdit CktNoTextEdit;
        private DevExpress.XtraEditors.TextEdit CktSrcTextEdit;
        private DevExpress.XtraEditors.TextEdit CktDstTextEdit;
        private DevExpress.XtraEditors.TextEdit CktIDTextEdit;
        private DevExpress.XtraEditors.TextEdit CreatedOnTextEdit;
        private DevExpress.XtraEditors.TextEdit ModifiedOnTextEdit;
        private DevExpress.XtraEditors.TextEdit RepGUIDTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDBRef;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHandle;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCoreDataString;
        private DevExpress.XtraLayout.LayoutControlItem ItemForUpToCircuitsByCktID;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCableGUID;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCableID;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCableNoPrefix;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCableMask;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCableNoSuffix;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAvailable;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMultiCore;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAvailableCores;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDateOriginated;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDateModified;
        private DevExpress.XtraLayout.LayoutControlItem ItemForProjectRevision;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCreatedBy;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNamedPath;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCktNo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCktSrc;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCktDst;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCktID;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCreatedOn;
        private DevExpress.XtraLayout.LayoutControlItem ItemForModifiedOn;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRepGUID;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCableTypeManu;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCableType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCableNo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSRCSys;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDestSys;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSRCPin;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDestPin;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSRCLoc;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDestLoc;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSRCConn;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDestConn;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIntegrator;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSheet;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSRCAlias;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDSTAlias;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSignalType;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForLength;
        private DevExpress.XtraLayout.LayoutControlItem ItemForReplacedBY;
        private DevExpress.XtraLayout.LayoutControlItem ItemForUser1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForUser2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForUser3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForUser4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        /// <summary>
        /// The cable that bindUp fills in. frmNewCable_Load assigns a fresh instance, so any cable
        /// set here before the form loads is replaced by an empty one.
        /// </summary>
        public AldaVio.ProjectFile.DAL.Cables CableToWorkWith
        {
            get { return cableToWorkWith; }
            set { cableToWorkWith = value; }
        }



        /// <summary>
        /// InitializeComponent runs first so that the controls exist when the form is passed to
        /// xlate.xLateForm. The workspace is stored before any popup handler needs its connections.
        /// </summary>
        public frmNewCable(Workspace ws)
        {
            InitializeComponent();
            xlate.xLateForm(this);
            this.workSpace = ws;
            this.Icon = ws.ProgramIcon;

        }

        /// <summary>
        /// Starts every session of the form with a new, empty cable object and clears the wait
        /// cursor.
        /// </summary>
        private void frmNewCable_Load(object sender, EventArgs e)
        {

            CableToWorkWith = new AldaVio.ProjectFile.DAL.Cables();
            
            this.UseWaitCursor = false;
        }

        /// <summary>
        /// Fills the source and destination system names and locations from two Systems objects.
        /// Both arguments are read directly, so neither may be null.
        /// </summary>
        public void InitPVExtra(AldaVio.ProjectFile.DAL.Systems srcSys, AldaVio.ProjectFile.DAL.Systems dstSys)
        {
            this.SRCSysComboBoxEdit.Text = srcSys.Sysname;
            this.SRCLocTextEdit.Text = srcSys.Location;
            this.DestSysComboBoxEdit.Text = dstSys.Sysname;
            this.DestLocTextEdit.Text = dstSys.Location;
            // With the text editor disabled, the user can no longer type over the prefilled system
            // names in either combo box.
            this.DestSysComboBoxEdit.Properties.TextEditStyle = TextEditStyles.DisableTextEditor; ;
            this.SRCSysComboBoxEdit.Properties.TextEditStyle = TextEditStyles.DisableTextEditor; ;
            
        }
        
        /// <summary>
        /// Rebuilds the manufacturer list every time the dropdown opens. It first blanks the cable
        /// type, because a type chosen under the previous manufacturer may not belong to the new
        /// one.
        /// </summary>
        private void CableTypeManuComboBoxEdit_QueryPopUp(object sender, CancelEventArgs e)
        {
            this.CableTypeComboBoxEdit.Text = null;

            this.CableTypeManuComboBoxEdit.Properties.Items.Clear();
            GlobalDataAccess.ManufacturersCollection col = new GlobalDataAccess.ManufacturersCollection();
            // Pointing the collection at the global equipment connection's name makes the query
            // run against that database rather than the project file.
            col.es.Connection.Name = workSpace.GlobalEquipmentConnection.Name;
            // Only manufacturers flagged for cable-type display are offered. They are sorted by
            // name in memory after loading.
            col.Query.Where(col.Query.DisplayInCableTypes == true);
            col.Query.Load();
            foreach (var item in col.AsQueryable().OrderBy(t => t.ManufacturerName))
            {
                this.CableTypeManuComboBoxEdit.Properties.Items.Add(item.ManufacturerName);

            }
        }

        /// <summary>
        /// Copies each editor's current text onto CableToWorkWith, so the object reflects whatever
        /// the form shows at the moment of the call. CableToWorkWith must already exist, which
        /// frmNewCable_Load ensures.
        /// </summary>
        private void bindUp()
        {
            CableToWorkWith.CableType = this.CableTypeComboBoxEdit.Text;
            CableToWorkWith.CableTypeManu = this.CableTypeManuComboBoxEdit.Text;
            CableToWorkWith.DestConn = this.DestConnTextEdit.Text;
            CableToWorkWith.DestLoc = this.DestLocTextEdit.Text;
            CableToWorkWith.DestPin = this.DestPinComboBoxEdit.Text;
            CableToWorkWith.DestSys = this.DestSysComboBoxEdit.Text;
            CableToWorkWith.DSTAlias = this.DSTAliasTextEdit.Text;
            CableToWorkWith.Integrator = this.IntegratorTextEdit.Text;
            // An empty length box leaves Length at whatever value it already held. Any other value
            // goes through Convert.ToInt32, so "12" becomes 12, while text that is not a whole
            // number makes the conversion throw.
            if (!string.IsNullOrEmpty(this.LengthTextEdit.Text))
            {
                CableToWorkWith.Length = Convert.ToInt32(this.LengthTextEdit.EditValue);
            }
            
            CableToWorkWith.Sheet = this.SheetTextEdit.Text;
            CableToWorkWith.SignalType = this.SignalTypeComboBoxEdit.Text;
            CableToWorkWith.SRCAlias = this.SRCAliasTextEdit.Text;
            CableToWorkWith.SRCConn = this.SRCConnTextEdit.Text;
            CableToWorkWith.SRCLoc = this.SRCLocTextEdit.Text;
            CableToWorkWith.SRCPin = this.SRCPinComboBoxEdit.Text;
            CableToWorkWith.SRCSys = this.SRCSysComboBoxEdit.Text;
            
            CableToWorkWith.User1 = this.User1TextEdit.Text;
            CableToWorkWith.User2 = this.User2TextEdit.Text;
            CableToWorkWith.User3 = this.User3TextEdit.Text;
            CableToWorkWith.User4 = this.User4TextEdit.Text;
            CableToWorkWith.CableNo = this.CableNoButtonEdit.Text;
            // The helper and the format query both use the workspace's current project connection.
            // EnsureRegex receives the format master row together with its detail rows.
            CableNumberHelper cnh = new CableNumberHelper(workSpace);
            AldaVio.ProjectFile.DAL.CableNoFormatMasterCollection col = new ProjectFile.DAL.CableNoFormatMasterCollection(workSpace.CurrentProjectConnection);
            col.Query.Where(col.Query.SelectedFormat == true);
            col.Query.Load(); //only the selected format is loaded.
            
            // Only the project's selected numbering format is loaded, and the first one found gives
            // the mask. With none, the cable is saved without a mask.
            if (col.Count > 0)
                CableToWorkWith.CableMask = cnh.EnsureRegex(col[0],col[0].CableNoFormatDetailCollectionByFKCableFormatMaster);
        }

        /// <summary>
        /// Rebuilds the cable-type list for the manufacturer currently shown in the manufacturer
        /// box. With no manufacturer chosen, the list stays empty.
        /// </summary>
        private void CableTypeComboBoxEdit_QueryPopUp(object sender, CancelEventArgs e)
        {
            this.CableTypeComboBoxEdit.Properties.Items.Clear();
            if (string.IsNullOrEmpty(this.CableTypeManuComboBoxEdit.Text)) { return; }

            GlobalDataAccess.ManufacturersCollection manusCol = new GlobalDataAccess.ManufacturersCollection();
            manusCol.es.Connection.Name = workSpace.GlobalEquipmentConnection.Name;

            GlobalDataAccess.CableTypesCollection col = new GlobalDataAccess.CableTypesCollection();
            col.es.Connection.Name = workSpace.GlobalEquipmentConnection.Name;

            // The manufacturer is matched by exact name. If several rows share that name, only the
            // first one's ID is used.
            manusCol.Query.Where(manusCol.Query.ManufacturerName.Equal(this.CableTypeManuComboBoxEdit.Text));
            // manusCol[0] is read only when the query reports that it loaded rows, so an unknown
            // manufacturer leaves the type list empty instead of failing on an empty collection.
            if (manusCol.Query.Load())
            {
                col.Query.Where(col.Query.ManufacturerID.Equal(manusCol[0].ManufacturerID));
                col.Query.Load();
                //sort the selections
                col.Filter = col.AsQueryable().OrderBy(t => t.CableType);
                for (int i = 0; i < col.Count; i++)
                {
                    this.CableTypeComboBoxEdit.Properties.Items.Add(col[i].CableType);
                }
            }
        }

        /// <summary>
        /// Rebuilds the source-system list from every system in the project each time it opens. It
        /// first blanks the source pin, which belonged to the previously chosen system.
        /// </summary>
        private void SRCSysComboBoxEdit_QueryPopUp(object sender, CancelEventArgs e)
        {
            this.SRCPinComboBoxEdit.Text = null;
            this.SRCSysComboBoxEdit.Properties.Items.Clear();
            
            // This collection is built from the project connection and the project's location
            // delimiter setting. The destination handler instead sets only the connection name.
            AldaVio.ProjectFile.DAL.SystemsCollection col = new AldaVio.ProjectFile.DAL.SystemsCollection(workSpace.CurrentProjectConnection,workSpace.Settings.ProjectSettings.LocationDelimeter);
            col.LoadAll();
            foreach (var item in col.AsQueryable().OrderBy(t=>t.Sysname))
            {
                // Systems with a null or empty name are skipped, so the list holds only selectable
                // names in alphabetical order.
                if (string.IsNullOrEmpty(item.Sysname)) { continue; }

                this.SRCSysComboBoxEdit.Properties.Items.Add(item.Sysname);
                
            }

        }

        /// <summary>
        /// Mirrors the source-system popup for the destination side. It clears the destination pin
        /// and lists every named project system, sorted alphabetically.
        /// </summary>
        private void DestSysComboBoxEdit_QueryPopUp(object sender, CancelEventArgs e)
        {
            this.DestPinComboBoxEdit.Text = null;
            this.DestSysComboBoxEdit.Properties.Items.Clear();
            

            AldaVio.ProjectFile.DAL.SystemsCollection col = new AldaVio.ProjectFile.DAL.SystemsCollection();
            // The collection is created without arguments and is then bound to the project
            // database by connection name before LoadAll runs.
            col.es.Connection.Name = workSpace.CurrentProjectConnection.Name;
            col.LoadAll();
            foreach (var item in col.AsQueryable().OrderBy(t => t.Sysname))
            {
                // Blank system names are left out of the destination list, just as they are for
                // the source list.
                if (string.IsNullOrEmpty(item.Sysname)) { continue; }

                this.DestSysComboBoxEdit.Properties.Items.Add(item.Sysname);

            }
        }

        



    }
}
