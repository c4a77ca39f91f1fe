// What the program's form families use and that no other file holds: the rows their lists
// show, the number and name format helpers, the multi-core dialog, the circuit form's
// end-equipment picker and the backbone grid's settings type.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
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
    /// The masks of a number or name format, built from its detail rows in their order: a Text
    /// part is matched as written, a Letters part by one or more letters (named Prefix in the
    /// complex mask) and a Number part by its count of digits (named Number).
    /// </summary>
    internal static class FormatMasks
    {
        public static void Build(IEnumerable<KeyValuePair<string, string>> parts, out string simple, out string complex)
        {
            StringBuilder s = new StringBuilder(), c = new StringBuilder();
            foreach (KeyValuePair<string, string> part in parts)
            {
                if (part.Key == "Letters")
                {
                    s.Append("[A-Za-z]+");
                    c.Append("(?<Prefix>[A-Za-z]+)");
                }
                else if (part.Key == "Number")
                {
                    string digits = @"\d{" + Digits(part.Value, 0) + "}";
                    s.Append(digits);
                    c.Append("(?<Number>" + digits + ")");
                }
                else
                {
                    s.Append(Regex.Escape(part.Value ?? string.Empty));
                    c.Append(Regex.Escape(part.Value ?? string.Empty));
                }
            }
            simple = s.ToString();
            complex = c.ToString();
        }

        /// <summary>The digits of a Number part: its value, at least the leading zeros asked for.</summary>
        public static int Digits(string value, int leadingZeros)
        {
            int n;
            return Math.Max(int.TryParse(value, out n) && n > 0 ? n : 1, leadingZeros);
        }
    }

    /// <summary>
    /// The bound editors of a dialog: an empty editor's value (DBNull under Mono) is stored as null,
    /// since a binding that can't store the value keeps the focus in the editor.
    /// </summary>
    internal static class EditorBindings
    {
        public static void StoreEmptyAsNull(Control container)
        {
            foreach (Control editor in container.Controls)
                foreach (Binding binding in editor.DataBindings)
                    binding.Parse += (s, e) => { if (e.Value == DBNull.Value) e.Value = null; };
        }
    }

    /// <summary>
    /// Cable numbers of the project's selected number format: its masks, the next free number of a
    /// signal type's prefix, and the rows of the cable-number drop-down.
    /// </summary>
    public class CableNumberHelper
    {
        readonly Workspace workspace;

        public CableNumberHelper(Workspace workspace)
        {
            this.workspace = workspace;
        }

        static IEnumerable<KeyValuePair<string, string>> Parts(CableNoFormatMaster master)
        {
            return master.CableNoFormatDetailCollectionByFKCableFormatMaster.OrderBy(d => d.Order)
                .Select(d => new KeyValuePair<string, string>(d.SegmentType, d.SegmentValue));
        }

        /// <summary>Stores the format's simple and complex masks on it and returns the simple one.</summary>
        public string EnsureRegex(CableNoFormatMaster master, CableNoFormatDetailCollection details)
        {
            string simple, complex;
            FormatMasks.Build(details.Select(d => new KeyValuePair<string, string>(d.SegmentType, d.SegmentValue)), out simple, out complex);
            master.FormatMaskSimple = simple;
            master.FormatMaskComplex = complex;
            return simple;
        }

        /// <summary>
        /// The next number of the format for the signal type's prefix (the cable's own prefix when
        /// the signal type has none): one past the highest number of that prefix in the project, and
        /// at least the starting number.
        /// </summary>
        public string BuildCableNoString(Cables cable, CableNoFormatMaster master, object value, int leadingZeros, int startingNumber, SignalTypes signalType)
        {
            string prefix = signalType != null && !string.IsNullOrEmpty(signalType.CableNoPrefix) ? signalType.CableNoPrefix : cable.CableNoPrefix ?? string.Empty;
            EnsureRegex(master, master.CableNoFormatDetailCollectionByFKCableFormatMaster);
            CablesCollection used = new CablesCollection(workspace.CurrentProjectConnection);
            used.Query.Where(used.Query.CableNo.Like(LikeString(master, prefix)));
            used.Query.Load();
            Regex mask = new Regex("^" + master.FormatMaskComplex + "$");
            int next = Math.Max(startingNumber, 1);
            foreach (Cables c in used)
            {
                Match m = mask.Match(c.CableNo ?? string.Empty);
                if (m.Success && m.Groups["Prefix"].Value == prefix && m.Groups["Number"].Success)
                    next = Math.Max(next, int.Parse(m.Groups["Number"].Value) + 1);
            }
            StringBuilder number = new StringBuilder();
            foreach (KeyValuePair<string, string> part in Parts(master))
            {
                if (part.Key == "Letters") number.Append(prefix);
                else if (part.Key == "Number") number.Append(next.ToString().PadLeft(FormatMasks.Digits(part.Value, leadingZeros), '0'));
                else number.Append(part.Value);
            }
            return number.ToString();
        }

        /// <summary>A LIKE pattern for the numbers of the format with the cable's prefix.</summary>
        public string GetLikeString(Cables cable, CableNoFormatMaster master)
        {
            return LikeString(master, cable.CableNoPrefix);
        }

        static string LikeString(CableNoFormatMaster master, string prefix)
        {
            StringBuilder like = new StringBuilder();
            foreach (KeyValuePair<string, string> part in Parts(master))
            {
                if (part.Key == "Letters") like.Append(string.IsNullOrEmpty(prefix) ? "%" : prefix);
                else if (part.Key == "Number") like.Append('_', FormatMasks.Digits(part.Value, 0));
                else like.Append(part.Value);
            }
            return like.ToString();
        }

        /// <summary>
        /// One row for each cable whose number matches the format's complex mask, New when the
        /// numbers are free, ExistingInUse when they are taken.
        /// </summary>
        public List<CableNoInfo> GetAvailableList(CablesCollection cables, bool inUse, string formatMaskComplex)
        {
            Regex mask = new Regex("^" + formatMaskComplex + "$");
            return cables.Where(c => mask.IsMatch(c.CableNo ?? string.Empty))
                .Select(c => new CableNoInfo(c.CableNo, null, null, null, null, inUse ? AvailableStatus.ExistingInUse : AvailableStatus.New)).ToList();
        }
    }

    /// <summary>System names of the project's selected name format: its masks.</summary>
    public class SysNameHelper
    {
        readonly Workspace workspace;

        public SysNameHelper(Workspace workspace)
        {
            this.workspace = workspace;
        }

        /// <summary>Stores the format's simple and complex masks on it and returns the simple one.</summary>
        public string EnsureRegex(SysNameFormatMaster master, SysNameFormatDetailCollection details)
        {
            string simple, complex;
            FormatMasks.Build(details.Select(d => new KeyValuePair<string, string>(d.SegmentType, d.SegmentValue)), out simple, out complex);
            master.FormatMaskSimple = simple;
            master.FormatMaskComplex = complex;
            return simple;
        }
    }

    /// <summary>
    /// The dialog that asks for the base number and cable type of a multi-core cable.
    /// </summary>
    public class frmAddMultiCore : DevExpress.XtraEditors.XtraForm
    {
        readonly Workspace workspace;
        readonly DevExpress.XtraEditors.TextEdit teNumberBase = new DevExpress.XtraEditors.TextEdit();
        readonly DevExpress.XtraEditors.ComboBoxEdit cbCableType = new DevExpress.XtraEditors.ComboBoxEdit();
        readonly Label lblMask = new Label();
        readonly List<CableTypes> cableTypes = new List<CableTypes>();

        public frmAddMultiCore(Workspace workspace)
        {
            this.workspace = workspace;
            Text = Translation.xlate.TR("Add Multi-Core Cable");
            ClientSize = new System.Drawing.Size(360, 150);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            DevExpress.XtraEditors.SimpleButton ok = new DevExpress.XtraEditors.SimpleButton(), cancel = new DevExpress.XtraEditors.SimpleButton();
            ok.Text = Translation.xlate.TR("OK");
            ok.DialogResult = DialogResult.OK;
            cancel.Text = Translation.xlate.TR("Cancel");
            cancel.DialogResult = DialogResult.Cancel;
            AddRow(Translation.xlate.TR("Core Base Number:"), teNumberBase, 12);
            AddRow(Translation.xlate.TR("Cable Type:"), cbCableType, 42);
            lblMask.SetBounds(10, 72, 340, 20);
            ok.SetBounds(190, 110, 75, 25);
            cancel.SetBounds(275, 110, 75, 25);
            Controls.AddRange(new Control[] { lblMask, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
            Load += delegate
            {
                teNumberBase.Text = NumberBase;
                lblMask.Text = string.Format(Translation.xlate.TR("Cable number format: {0}"), Mask);
                CableTypesCollection col = new CableTypesCollection(workspace.GlobalEquipmentConnection);
                col.LoadAll();
                cableTypes.AddRange(col.OrderBy(t => t.ManufacturerID).ThenBy(t => t.CableType));
                foreach (CableTypes t in cableTypes)
                    cbCableType.Properties.Items.Add(t.ManufacturerID + " " + t.CableType);
            };
            FormClosing += delegate
            {
                NumberBase = teNumberBase.Text;
                SelectedCableType = cbCableType.SelectedIndex < 0 ? null : cableTypes[cbCableType.SelectedIndex];
            };
        }

        void AddRow(string caption, Control editor, int top)
        {
            Label label = new Label();
            label.Text = caption;
            label.SetBounds(10, top + 3, 120, 20);
            editor.SetBounds(135, top, 215, 20);
            Controls.Add(label);
            Controls.Add(editor);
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
            // A pick (a click or Enter) closes the pop-up that shows the picker.
            lbSystems.Click += delegate { ClosePopup(); };
            lbSystems.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) ClosePopup(); };
            Controls.Add(lbSystems);
        }

        /// <summary>The equipment to choose from; the chosen one is SelectedSystem.</summary>
        public void SetSystems(System.Collections.Generic.IEnumerable<ProjectFile.DAL.Systems> systems)
        {
            ProjectFile.DAL.Systems selected = SelectedSystem;
            lbSystems.Items.Clear();
            foreach (ProjectFile.DAL.Systems s in systems) lbSystems.Items.Add(s);
            lbSystems.SelectedItem = selected;
            SelectedSystem = selected;
        }

        public ProjectFile.DAL.Systems SelectedSystem { get; set; }

        private void ClosePopup()
        {
            // Mono raises SelectedIndexChanged after Click: the pick is read here.
            SelectedSystem = lbSystems.SelectedItem as ProjectFile.DAL.Systems;
            DevExpress.XtraEditors.PopupContainerControl popup = Parent as DevExpress.XtraEditors.PopupContainerControl;
            if (popup != null && popup.OwnerEdit != null) popup.OwnerEdit.ClosePopup();
        }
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
