using System;
using System.Collections.Generic;
using System.Linq;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;

namespace AldaVio
{
    // The written part of the cable-drawing control: its constructor, Dispose, the interface member it
    // declares and one handler for each event that the designer parts wire. Draw and Preview
    // (both wired to simpleButton1_Click) draw the cables; handlers left empty are settings that
    // the bound DrawCableInfo keeps.
    public partial class ucDrawCables
    {
        public ucDrawCables()
        {
            InitializeComponent();
            cboAuxTextLocation.Properties.Items.AddRange(new object[] { "Start", "Middle", "End" });
            bindingSource1.DataSource = Info = new DrawCableInfo();
        }

        /// <summary>The drawing the cables are drawn in.</summary>
        public vdDocument Drawing { get; set; }

        /// <summary>The settings the control's editors are bound to.</summary>
        public DrawCableInfo Info { get; private set; }

        /// <summary>
        /// Draws one cable from each output port of the first block picked in the drawing to the
        /// input port of the same order of the second block. Cable i runs out of the output to a bend
        /// OutputPanel.H_Extension + X_FeedOffset + i * SrcOutput.VSpacing (the source panel's spacing
        /// between cables) to the right and OutputPanel.Y_FeedOffset up, across to a bend
        /// H_Extension + i * BusinessDestinationSpacing (the destination panel's) left of the input
        /// and InputPanel.Y_FeedOffset up, and into the input. It is labelled with DrawText in the
        /// middle, moved by AlignRightXoffset and AlignRightYoffset percent of the text height
        /// (negative: left, up), and, when AuxTextVisible, with AuxTextFormat (%INPUT_NAME% is the
        /// input's name) at the bend AuxTextPosition names (Start, Middle, End; End when empty), its
        /// height AuxTextHeightMulMode times the cable text's. Flip Text Direction turns the texts
        /// over. Each cable is tagged as one, without a number, its label as its tag. Preview draws
        /// copies of the two blocks and the cables in the preview view instead. With fewer than two
        /// blocks picked it says so and draws nothing. Returns the cables drawn.
        /// </summary>
        public List<vdPolyline> DrawCables(bool preview)
        {
            List<vdPolyline> cables = new List<vdPolyline>();
            vdInsert[] blocks = Drawing.GetGripSelection().OfType<vdInsert>().Where(i => !i.Deleted).ToArray();
            if (blocks.Length < 2)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Translation.xlate.TR("ucDrawCables|Pick the two equipment blocks to join in the drawing first."));
                return cables;
            }
            vdDocument target = preview ? VD0.ActiveDocument : Drawing;
            if (preview)
            {
                target.New();
                foreach (vdInsert b in blocks.Take(2)) target.Model.Entities.AddItem((vdFigure)b.Clone(target));
            }
            List<KeyValuePair<string, gPoint>> outs = Ports(blocks[0], false), ins = Ports(blocks[1], true);
            double ext = Info.OutputPanel.H_Extension, height = Math.Max(Info.MinimalCableTextHeight, 0.1);
            double auxHeight = Info.AuxTextHeightMulMode > 0 ? height * Info.AuxTextHeightMulMode : height, rotation = ceFlipIt.Checked ? Math.PI : 0;
            for (int i = 0; i < Math.Min(outs.Count, ins.Count); i++)
            {
                gPoint a = outs[i].Value, b = ins[i].Value;
                gPoint start = new gPoint(a.x + ext + Info.OutputPanel.X_FeedOffset + i * Info.SrcOutput.VSpacing, a.y + Info.OutputPanel.Y_FeedOffset);
                gPoint end = new gPoint(b.x - ext - i * Info.BusinessDestinationSpacing, b.y + Info.InputPanel.Y_FeedOffset);
                gPoint middle = new gPoint((start.x + end.x) / 2, (start.y + end.y) / 2);
                vdPolyline cable = new vdPolyline(target, new gPoints { a, start, end, b });
                Tag(cable, "Cable");
                XDataFunctions.Set(cable, XDataFunctions.CableNumber, "0");
                XDataFunctions.Set(cable, XDataFunctions.CableType, "");
                XDataFunctions.Set(cable, XDataFunctions.NoOfPairs, "1");
                target.Model.Entities.AddItem(cable);
                cables.Add(cable);
                if (!string.IsNullOrEmpty(Info.DrawText)) target.Model.Entities.AddItem(Tag(new vdText(target, Info.DrawText, new gPoint(middle.x + Info.AlignRightXoffset / 100 * height, middle.y - Info.AlignRightYoffset / 100 * height), height) { Rotation = rotation }, "CableTag", XDataFunctions.GetWCASSOC(cable)));
                gPoint aux = Info.AuxTextPosition == "Start" ? start : Info.AuxTextPosition == "Middle" ? middle : end;
                if (Info.AuxTextVisible && !string.IsNullOrEmpty(Info.AuxTextFormat)) target.Model.Entities.AddItem(new vdText(target, Info.AuxTextFormat.Replace("%INPUT_NAME%", ins[i].Key), new gPoint(aux.x, aux.y + auxHeight / 2), auxHeight) { Rotation = rotation });
            }
            if (preview) target.CommandAction.Zoom("E", null, null);
            target.Redraw(true);
            return cables;
        }

        // Tags a drawn cable (a new association) or its label (the cable's association) for the drawing's cable tools.
        private static vdFigure Tag(vdFigure f, string entityType, string assoc = null)
        {
            XDataFunctions.SetWCEntity_Type(f, entityType);
            XDataFunctions.SetWCASSOC(f, assoc ?? Guid.NewGuid().ToString());
            return f;
        }

        // The ports of an equipment block (CreateBlock's port lines) by name, with the world point of
        // their outer end, top to bottom.
        private static List<KeyValuePair<string, gPoint>> Ports(vdInsert block, bool inputs)
        {
            return block.Block.Entities.OfType<vdLine>().Where(l => l.XProperties.FindName(CreateBlock.PortTag) != null && (l.StartPoint.x < 0) == inputs)
                .Select(l => new KeyValuePair<string, gPoint>((string)l.XProperties.FindName(CreateBlock.PortTag).PropValue, block.InsertMatrix.Transform(inputs ? l.StartPoint : l.EndPoint)))
                .OrderByDescending(p => p.Value.y).ToList();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region IGlobalDrawingSettingsChanged Members

        public void GlobalDrawingSettingsChanged()
        {
        }

        #endregion

        private void cboAuxTextLocation_SelectedIndexChanged(object sender, EventArgs e) { }
        private void cboAuxTextVar_SelectedIndexChanged(object sender, EventArgs e) { }
        private void ceAuxText_CheckedChanged(object sender, EventArgs e) { }
        private void ceFlipIt_CheckedChanged(object sender, EventArgs e) { }
        private void ceManualDraw_CheckedChanged(object sender, EventArgs e) { }
        private void chkAutoPoint_CheckedChanged(object sender, EventArgs e) { }
        private void contextMenuStripRefresh_Click(object sender, EventArgs e) { }
        private void galleryControlGallery1_ItemClick(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e) { }
        private void radioGroup3_EditValueChanged(object sender, EventArgs e) { }
        private void rgManyToMany_SelectedIndexChanged(object sender, EventArgs e) { }
        private void rgManyToManyDb_SelectedIndexChanged(object sender, EventArgs e) { }
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            DrawCables(sender == simpleButton3);
        }
        private void spinOutputCount_EditValueChanged(object sender, EventArgs e) { }
        private void spinOutputCount_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e) { }
        private void txtAuxTextformat_Validating(object sender, System.ComponentModel.CancelEventArgs e) { }
    }
}
