using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using VectorDraw.Professional.vdObjects;

namespace GALVAVIK.Controls
{
    // The program's own button editors: each draws its value through its painter.

    /// <summary>
    /// Where an object sits in a box.
    /// </summary>
    public enum ObjectPositions
    {
        MiddleCenter,
        TopLeft,
        MiddleTop,
        TopRight,
        MiddleLeft,
        MiddleRight,
        BottomLeft,
        BottomCenter,
        BottomRight
    }

    public class GALVAVIKSpotEditViewInfo : ButtonEditViewInfo
    {
        public GALVAVIKSpotEditViewInfo(RepositoryItem item) : base(item) { }
    }

    public class RepositoryItemGALVAVIKSpotEdit : RepositoryItemButtonEdit
    {
        public override BaseEditPainter CreatePainter() { return new GALVAVIKSpotEditPainter(); }
        public override BaseEditViewInfo CreateViewInfo() { return new GALVAVIKSpotEditViewInfo(this); }
    }

    /// <summary>
    /// Edits an ObjectPositions value, drawn as a marker in a box.
    /// </summary>
    public class GALVAVIKSpotEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemGALVAVIKSpotEdit(); }
        public new RepositoryItemGALVAVIKSpotEdit Properties { get { return (RepositoryItemGALVAVIKSpotEdit)base.Properties; } }
    }

    /// <summary>
    /// The view info of a size or point editor; AssignedValue is the Size or Point edited.
    /// </summary>
    public class GALVAVIKSizePointEditViewInfo : ButtonEditViewInfo
    {
        public GALVAVIKSizePointEditViewInfo(RepositoryItem item) : base(item) { }
        public object AssignedValue { get { return EditValue; } }
    }

    public class RepositoryItemGALVAVIKSizePointEdit : RepositoryItemButtonEdit
    {
        public override BaseEditPainter CreatePainter() { return new GALVAVIKSizePointEditPainter(); }
        public override BaseEditViewInfo CreateViewInfo() { return new GALVAVIKSizePointEditViewInfo(this); }
    }

    /// <summary>
    /// Edits a size or a point, drawn with its icon.
    /// </summary>
    public class GALVAVIKSizePointEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemGALVAVIKSizePointEdit(); }
        public new RepositoryItemGALVAVIKSizePointEdit Properties { get { return (RepositoryItemGALVAVIKSizePointEdit)base.Properties; } }
    }

    public class GALVAVIKRotationEditViewInfo : ButtonEditViewInfo
    {
        public GALVAVIKRotationEditViewInfo(RepositoryItem item) : base(item) { }
    }

    public class RepositoryItemGALVAVIKRotationEdit : RepositoryItemButtonEdit
    {
        /// <summary>
        /// The angle shown while the editor holds no value.
        /// </summary>
        public float Rotation { get; set; }

        /// <summary>
        /// Whether the value is in radians (else degrees).
        /// </summary>
        public bool EditValueIsRadians { get; set; }

        public override BaseEditPainter CreatePainter() { return new GALVAVIKRotationEditPainter(); }
        public override BaseEditViewInfo CreateViewInfo() { return new GALVAVIKRotationEditViewInfo(this); }
    }

    /// <summary>
    /// Edits an angle, drawn as a dial.
    /// </summary>
    public class GALVAVIKRotationEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemGALVAVIKRotationEdit(); }
        public new RepositoryItemGALVAVIKRotationEdit Properties { get { return (RepositoryItemGALVAVIKRotationEdit)base.Properties; } }
    }

    public class RepositoryItemGALVAVIKColorEdit : RepositoryItemButtonEdit
    {
        public vdColor SelectedColor { get; set; }
    }

    /// <summary>
    /// Edits a drawing colour.
    /// </summary>
    public class GALVAVIKColorEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemGALVAVIKColorEdit(); }
        public new RepositoryItemGALVAVIKColorEdit Properties { get { return (RepositoryItemGALVAVIKColorEdit)base.Properties; } }
    }

    public class RepositoryItemGALVAVIKLookupEdit : RepositoryItemButtonEdit
    {
        public string DisplayColumn { get; set; }
        public string ValueColumn { get; set; }
        public object ListDataSource { get; set; }
        public object SelectedObject { get; set; }
    }

    /// <summary>
    /// Picks an object of a list by its display column.
    /// </summary>
    public class GALVAVIKLookupEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemGALVAVIKLookupEdit(); }
        public new RepositoryItemGALVAVIKLookupEdit Properties { get { return (RepositoryItemGALVAVIKLookupEdit)base.Properties; } }
    }
}
