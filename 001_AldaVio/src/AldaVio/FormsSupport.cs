// The least that the form families of the first commit use and that no file holds: the rows their
// lists show, the cable-number helper, the circuit form's end-equipment picker and the backbone
// grid's settings type. Behaviour beyond what the forms' constructors and designers need comes
// with the jobs that use it.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AldaVio.Enums;
using AldaVio.GlobalDataAccess;
using AldaVio.ProjectFile.DAL;

namespace AldaVio.Enums
{
    /// <summary>Whether a proposed cable number or system name is free or already in use.</summary>
    public enum AvailableStatus
    {
        New,
        ExistingInUse
    }

    /// <summary>Which cables the cable-number list offers.</summary>
    public enum AvailableShowModes
    {
        ShowAll
    }
}

namespace AldaVio
{
    /// <summary>One row of the cable-number drop-down: a number and whether it is free.</summary>
    public class CableNoInfo
    {
        // The four values between the number and its status are always passed as null.
        public CableNoInfo(string cableNo, object value1, object value2, object value3, object value4, AvailableStatus status)
        {
            CableNo = cableNo;
            Status = status;
        }

        public string CableNo { get; set; }
        public AvailableStatus Status { get; set; }
    }

    /// <summary>One row of the system-name list: a name, its manufacturer and equipment.</summary>
    public class SysNameInfo
    {
        // The four values between the name and its status are always passed as null.
        public SysNameInfo(string sysName, object value1, object value2, object value3, object value4, AvailableStatus status)
        {
            SysName = sysName;
            Status = status;
        }

        public string SysName { get; private set; }
        public string Manufacturer { get; set; }
        public string Equip { get; set; }
        public AvailableStatus Status { get; set; }
    }

    /// <summary>
    /// Cable numbers of the project's selected number format. The forms create it when they open;
    /// the numbering itself (masks from the format details, the next free number, the numbers in
    /// use) comes with the cable-number job, whose format details the first commit doesn't hold.
    /// </summary>
    public class CableNumberHelper
    {
        readonly Workspace workspace;

        public CableNumberHelper(Workspace workspace)
        {
            this.workspace = workspace;
        }

        public string EnsureRegex(CableNoFormatMaster master, CableNoFormatDetailCollection details)
        {
            throw new NotImplementedException("Cable number masks come with the cable-number job.");
        }

        public string BuildCableNoString(Cables cable, CableNoFormatMaster master, object value, int leadingZeros, int startingNumber, SignalTypes signalType)
        {
            throw new NotImplementedException("Cable numbers come with the cable-number job.");
        }

        public string GetLikeString(Cables cable, CableNoFormatMaster master)
        {
            throw new NotImplementedException("Cable number queries come with the cable-number job.");
        }

        public List<CableNoInfo> GetAvailableList(CablesCollection cables, bool value, string formatMaskComplex)
        {
            throw new NotImplementedException("Free cable numbers come with the cable-number job.");
        }
    }

    /// <summary>
    /// System names of the project's selected name format; the masks from the format details
    /// come with the system-name job, as the cable numbers do.
    /// </summary>
    public class SysNameHelper
    {
        readonly Workspace workspace;

        public SysNameHelper(Workspace workspace)
        {
            this.workspace = workspace;
        }

        public string EnsureRegex(SysNameFormatMaster master, SysNameFormatDetailCollection details)
        {
            throw new NotImplementedException("System name masks come with the system-name job.");
        }
    }

    /// <summary>
    /// The dialog that asks for the base number and cable type of a multi-core cable; its editors
    /// come with the multi-core job.
    /// </summary>
    public class frmAddMultiCore : DevExpress.XtraEditors.XtraForm
    {
        readonly Workspace workspace;

        public frmAddMultiCore(Workspace workspace)
        {
            this.workspace = workspace;
        }

        public string Mask { get; set; }
        public string NumberBase { get; set; }
        public CableTypes SelectedCableType { get; set; }
    }

    /// <summary>A stock shape of the equipment library's shape list.</summary>
    public class StockShapesInfo
    {
    }

    /// <summary>A shape file on disk (terminals, jacks, user-defined shapes).</summary>
    public class ShapeFileInfo
    {
    }

    /// <summary>A mechanical stencil of the equipment library.</summary>
    public class MechanicalStencilInfo
    {
    }
}

namespace AldaVio.ProjectFile.DAL
{
    public partial class Systems
    {
        /// <summary>The system's location as the system-name form binds it.</summary>
        public SystemLocation NamedLocation { get { return new SystemLocation(this); } }

        /// <summary>The system's name, as the circuit form's lookups show and key it.</summary>
        public string CombinedSysNo { get { return Sysname; } }

        /// <summary>The system's name with its location, as "RACK1 (ROOM2)".</summary>
        public string CombinedSysNoWithLocation { get { return Sysname + " (" + Location + ")"; } }

        public override string ToString() { return CombinedSysNoWithLocation; }
    }

    /// <summary>The location of one system: its description (the Location column) and elevation.</summary>
    public class SystemLocation
    {
        readonly Systems system;

        public SystemLocation(Systems system)
        {
            this.system = system;
        }

        public string LocationDesc { get { return system.Location; } set { system.Location = value; } }
        public string Elevation { get { return system.Elevation; } set { system.Elevation = value; } }
    }
}

namespace AldaVio.Localization
{
    /// <summary>
    /// The pin-type captions whose texts are not part of this tree: each caption is its own key.
    /// </summary>
    internal static class Strings
    {
        internal static string Get_PinType_Internal { get { return "Get_PinType_Internal"; } }
        internal static string Get_PinType_External { get { return "Get_PinType_External"; } }
    }
}

namespace AldaVio.MIBETO.TALDAREN
{
    /// <summary>The picker of a circuit end's equipment, shown in the circuit form's pop-up.</summary>
    public class frmAddCFE : UserControl
    {
        private readonly ListBox lbSystems = new ListBox();

        public frmAddCFE()
        {
            lbSystems.Dock = DockStyle.Fill;
            lbSystems.SelectedIndexChanged += delegate { SelectedSystem = lbSystems.SelectedItem as ProjectFile.DAL.Systems; };
            Controls.Add(lbSystems);
        }

        /// <summary>The equipment to choose from; the chosen one is SelectedSystem.</summary>
        public void SetSystems(System.Collections.Generic.IEnumerable<ProjectFile.DAL.Systems> systems)
        {
            lbSystems.Items.Clear();
            foreach (ProjectFile.DAL.Systems s in systems) lbSystems.Items.Add(s);
            lbSystems.SelectedItem = SelectedSystem;
        }

        public ProjectFile.DAL.Systems SelectedSystem { get; set; }
    }
}

namespace TALDARENSettings
{
    /// <summary>The project-level settings the backbone grid binds its layout editors to.</summary>
    public class TALDARENProjectLevelSettings
    {
        public double TerminalOffset { get; set; } = 0.5;
        public bool ShowTerminals { get; set; } = true;
        public bool BBApplyJumps { get; set; }
        public double ColSpacing { get; set; } = 10;
        public string DescriptorLocations { get; set; } = "";
        public double BBWidth { get; set; } = 4;
        public int MaxCols { get; set; } = 8;
        public double MinRowHeight { get; set; } = 5;
        public bool ShowCenterLabel { get; set; } = true;
        public double BBTxtHeight { get; set; } = 0.8;
        public double BBJunctionRadius { get; set; } = 0.5;
        public double BBSpreadSheetTxtHeight { get; set; } = 1;
        public double BBSysNameRotationAngle { get; set; }
        public bool BBTimeStamp { get; set; }
        public bool BBColorBySignal { get; set; }
        public double BBSysNameTxtHeight { get; set; } = 1;
        public double BBMarkerTxtHeight { get; set; } = 0.8;
        public bool DirectionalColoring { get; set; }
        public bool BBShowSysNames { get; set; } = true;
    }
}
