using System;
using System.Collections.Generic;
using System.Linq;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;

namespace AldaVio
{
    /// <summary>
    /// What a block builder offers.
    /// </summary>
    public interface ICreateBlock
    {
    }

    // The members of CreateBlock that its parts use and that no part holds.
    public partial class CreateBlock
    {
        private bool useBoundingBoxWidth;

        /// <summary>
        /// Builds the equipment's block in VD (a body, one port per selected input on the left and
        /// output on the right, each with its name, and the system's labels as attributes at the
        /// descriptor slots), places it at AtPt and puts the insert in the selection
        /// Declarations.CN_CreateBlockInDrawing.
        /// </summary>
        public vdInsert CreateBlockInDrawing(bool UseDefaultBlockNames, gPoint AtPt, string sBlockName, bool Silent, DisplayPropertyInfo pi, ProjectFile.DAL.Systems SysInfo, GlobalDataAccess.Equipment equip, List<GlobalDataAccess.Inputs> InputsCol, List<GlobalDataAccess.Outputs> OutputsCol, GlobalDataAccess.Manufacturers Man)
        {
            if (pi == null) pi = new DisplayPropertyInfo(PresetModes.DefaultValues);
            InitDescriptorPositions(pi);
            List<string> ins = InputsCol.Where(i => i.IsSelected).Select(i => i.Name).ToList();
            List<string> outs = OutputsCol.Where(o => o.IsSelected).Select(o => o.Name).ToList();
            inputsCount = ins.Count;
            outputsCount = outs.Count;
            double pinSpacing = MathEx.DivideByOneHundred(pi.PinSpacing), pinWidth = MathEx.DivideByOneHundred(pi.PinWidth), padding = MathEx.DivideByOneHundred(pi.VerticalPadding);
            bodyWidth = MathEx.DivideByOneHundred(pi.BodyWidth);
            iSizeY = (float)(Math.Max(1, Math.Max(inputsCount, outputsCount)) * pinSpacing + 2 * padding);
            bpx = 0;
            bpy = 0;

            string name = UseDefaultBlockNames || string.IsNullOrEmpty(sBlockName) ? GetNextBlockVersionNumber(equip) : sBlockName;
            vdBlock block = VD.Blocks.Add(name);
            vdRect body = new vdRect { Width = bodyWidth, Height = iSizeY };
            block.Entities.AddItem(body);
            AddPorts(block, ins, InputsCol.Where(i => i.IsSelected).Select(i => i.Type).ToList(), -pinWidth, 0, pinSpacing, padding);
            AddPorts(block, outs, OutputsCol.Where(o => o.IsSelected).Select(o => o.Type).ToList(), bodyWidth, bodyWidth + pinWidth, pinSpacing, padding);

            string[] tags = { "SysName", "Manufacturer", "EquipmentName", "Alias", "Location", "Description", "User1", "User2", "User3", "User4", "IPAddress", "SubNetMask" };
            int[] slots = { liSysname, liManufacturer, liEquipmentName, liAlias, liLocation, liDescription, liUser1, liUser2, liUser3, liUser4, liIP, liSubnet };
            string[] values = { SysInfo == null ? "" : SysInfo.Sysname, Man.ManufacturerName, equip.EquipmentName, SysInfo == null ? "" : SysInfo.Alias, SysInfo == null ? "" : SysInfo.Location, SysInfo == null ? "" : SysInfo.Description, "", "", "", "", SysInfo == null ? "" : SysInfo.IPAddress, SysInfo == null ? "" : SysInfo.SubnetMask };
            for (int i = 0; i < tags.Length; i++)
            {
                VectorDraw.Professional.Constants.VdConstHorJust just;
                bool hidden;
                gPoint at = GetDescriptorPosition(slots[i], body.BoundingBox, out just, out hidden, pi) ?? new gPoint(bpx, bpy);
                block.Entities.AddItem(new vdAttribDef { TagString = tags[i], ValueString = values[i] ?? "", InsertionPoint = at, Height = DescriptorVSpacing * 0.8, HorJustify = just, InVisibleMode = hidden || slots[i] < 0 });
            }

            vdInsert insert = new vdInsert { Block = block, InsertionPoint = AtPt ?? new gPoint() };
            insert.SetUnRegisterDocument(VD);
            insert.setDocumentDefaults();
            insert.CreateDefaultAttributes();
            VD.ActiveLayOut.Entities.AddItem(insert);
            vdSelection placed = VD.Selections.Add(Declarations.CN_CreateBlockInDrawing);
            placed.RemoveAll();
            placed.AddItem(insert, false, vdSelection.AddItemCheck.Nochecking);
            VD.Redraw(true);
            return insert;
        }

        // One port a pin: a line from x1 to x2 tagged with the pin's name and signal type, and its name beside it.
        private void AddPorts(vdBlock block, List<string> pins, List<string> types, double x1, double x2, double pinSpacing, double padding)
        {
            for (int i = 0; i < pins.Count; i++)
            {
                double y = iSizeY - padding - (i + 0.5) * pinSpacing;
                vdLine port = new vdLine { StartPoint = new gPoint(x1, y), EndPoint = new gPoint(x2, y) };
                port.XProperties.Add(PortTag).PropValue = pins[i];
                port.XProperties.Add(PortTypeTag).PropValue = types[i];
                block.Entities.AddItem(port);
                block.Entities.AddItem(new vdText { TextString = pins[i] ?? "", InsertionPoint = new gPoint(x1 < 0 ? 0.05 : bodyWidth - 0.05, y - pinSpacing / 4), Height = pinSpacing / 2, HorJustify = x1 < 0 ? VectorDraw.Professional.Constants.VdConstHorJust.VdTextHorLeft : VectorDraw.Professional.Constants.VdConstHorJust.VdTextHorRight });
            }
        }

        /// <summary>
        /// The extended property that names the pin of a port line in an equipment block.
        /// </summary>
        public const string PortTag = "WCPORT";

        /// <summary>
        /// The extended property that holds the signal type of a port line's pin.
        /// </summary>
        public const string PortTypeTag = "WCPORTTYPE";
    }
}
