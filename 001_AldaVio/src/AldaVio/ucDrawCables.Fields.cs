/*
 * Declares every control that ucDrawCables' designer code creates and builds them in a fixed
 * order. InitializeComponent constructs all of them first, suspends layout and fills loMain with
 * its child controls, then calls InitializeComponentPart2, Part3 and Part4 in turn. Each later
 * part only sets properties on objects that already exist, so any new control must be constructed
 * in InitializeComponent before a part touches it. InitializeComponentPart4 ends the sequence: it
 * docks and hides the top-level layouts, adds them to the control and resumes layout, so it has to
 * stay the last call.
 */
namespace AldaVio
{
    // The first and last parts of the control's InitializeComponent (the middle parts are
    // ucDrawCables.Designer.cs and ucDrawCables.ManyToManyAndTerminalLayouts.Designer.cs) and the fields they assign; types and
    // places are read from the middle parts.
    public partial class ucDrawCables
    {
        /// <summary>
        /// Owns the components built with it as a constructor argument: BarManager, bindingSource1
        /// and contextMenuStripRefresh. It is created first in InitializeComponent so those three
        /// have a container to register with.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitializeComponentPart4 sets this control as its Form, and beRefresh1 uses it as its
        /// MenuManager. It is built before both of these so the references resolve.
        /// </summary>
        private DevExpress.XtraBars.BarManager BarManager;
        /// <summary>
        /// Hosts galleryControlClient1, which InitializeComponentPart4 places inside it; it is
        /// styled by layoutControl8 like beRefresh1 and spinPointToTermDist.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.GalleryControl gcPointToTerminal;
        private DevExpress.XtraBars.Ribbon.GalleryControl gcTermToPoint;
        /// <summary>
        /// Fills gcPointToTerminal with a 2-pixel margin on every side: it sits at (2, 2) and is
        /// 272 − 2×2 = 268 wide and 307 − 2×2 = 303 high. Resizing the gallery means changing both
        /// sizes together.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient1;
        private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient2;
        private DevExpress.XtraEditors.ButtonEdit beRefresh1;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit1;
        private DevExpress.XtraEditors.CheckEdit ceAuxText;
        private DevExpress.XtraEditors.CheckEdit ceFlipIt;
        private DevExpress.XtraEditors.CheckEdit ceManualDraw;
        private DevExpress.XtraEditors.CheckEdit chkAutoPoint;
        private DevExpress.XtraEditors.ComboBoxEdit cboAuxTextLocation;
        private DevExpress.XtraEditors.ComboBoxEdit cboAuxTextVar;
        private DevExpress.XtraEditors.ComboBoxEdit cboDefaultPointer;
        private DevExpress.XtraEditors.ComboBoxEdit cboDrawText;
        private DevExpress.XtraEditors.GroupControl gcOneToOne;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.RadioGroup rgManyToMany;
        private DevExpress.XtraEditors.RadioGroup rgManyToManyDb;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SpinEdit spinARXoffset;
        private DevExpress.XtraEditors.SpinEdit spinARYoffset;
        private DevExpress.XtraEditors.SpinEdit spinAuxTextHt;
        private DevExpress.XtraEditors.SpinEdit spinCableTextHeight;
        private DevExpress.XtraEditors.SpinEdit spinDstVSpacing;
        private DevExpress.XtraEditors.SpinEdit spinEdit10;
        private DevExpress.XtraEditors.SpinEdit spinInputCount;
        private DevExpress.XtraEditors.SpinEdit spinManyToManyHExtension;
        private DevExpress.XtraEditors.SpinEdit spinManyToManyInputYOffset;
        private DevExpress.XtraEditors.SpinEdit spinManyToManyOutputYOffset;
        private DevExpress.XtraEditors.SpinEdit spinManyToManyXFeedOffset;
        private DevExpress.XtraEditors.SpinEdit spinManyToManyYFeedOffset;
        private DevExpress.XtraEditors.SpinEdit spinOutputCount;
        private DevExpress.XtraEditors.SpinEdit spinPointToTermDist;
        private DevExpress.XtraEditors.SpinEdit spinSrcVSpacing;
        private DevExpress.XtraEditors.SpinEdit spinTermToPointDist;
        private DevExpress.XtraEditors.TextEdit txtAuxTextformat;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraLayout.LayoutControl layoutControl8;
        /// <summary>
        /// Docked to the control's left edge in InitializeComponentPart4. InitializeComponent adds
        /// simpleButton3, VD0, gcOneToOne and simpleButton1 to it before the other parts run.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl loMain;
        private DevExpress.XtraLayout.LayoutControl loOneToOne;
        /// <summary>
        /// Added to the control's Controls with Visible set to false, as is loTermToPoint, so
        /// neither appears unless other code makes it visible.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl loPointToTerm;
        private DevExpress.XtraLayout.LayoutControl loTermToPoint;
        private DevExpress.XtraLayout.LayoutControlGroup gcCableBubble;
        private DevExpress.XtraLayout.LayoutControlGroup gcDest;
        private DevExpress.XtraLayout.LayoutControlGroup gcSettings;
        private DevExpress.XtraLayout.LayoutControlGroup gcSrc;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup11;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripRefresh;
        /// <summary>
        /// Placed in loMain by InitializeComponent, next to the two buttons and gcOneToOne.
        /// </summary>
        private VectorDraw.Professional.Control.VectorDrawBaseControl VD0;

        /// <summary>
        /// Creates every field before any property is set, because the later parts and the
        /// Controls.Add calls refer to controls across groups. SuspendLayout stops layout from
        /// being recomputed while the parts run; the matching ResumeLayout(false) is at the end of
        /// InitializeComponentPart4.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.BarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.gcPointToTerminal = new DevExpress.XtraBars.Ribbon.GalleryControl();
            this.gcTermToPoint = new DevExpress.XtraBars.Ribbon.GalleryControl();
            this.galleryControlClient1 = new DevExpress.XtraBars.Ribbon.GalleryControlClient();
            this.galleryControlClient2 = new DevExpress.XtraBars.Ribbon.GalleryControlClient();
            this.beRefresh1 = new DevExpress.XtraEditors.ButtonEdit();
            this.buttonEdit1 = new DevExpress.XtraEditors.ButtonEdit();
            this.ceAuxText = new DevExpress.XtraEditors.CheckEdit();
            this.ceFlipIt = new DevExpress.XtraEditors.CheckEdit();
            this.ceManualDraw = new DevExpress.XtraEditors.CheckEdit();
            this.chkAutoPoint = new DevExpress.XtraEditors.CheckEdit();
            this.cboAuxTextLocation = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboAuxTextVar = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboDefaultPointer = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboDrawText = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gcOneToOne = new DevExpress.XtraEditors.GroupControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.rgManyToMany = new DevExpress.XtraEditors.RadioGroup();
            this.rgManyToManyDb = new DevExpress.XtraEditors.RadioGroup();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.spinARXoffset = new DevExpress.XtraEditors.SpinEdit();
            this.spinARYoffset = new DevExpress.XtraEditors.SpinEdit();
            this.spinAuxTextHt = new DevExpress.XtraEditors.SpinEdit();
            this.spinCableTextHeight = new DevExpress.XtraEditors.SpinEdit();
            this.spinDstVSpacing = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit10 = new DevExpress.XtraEditors.SpinEdit();
            this.spinInputCount = new DevExpress.XtraEditors.SpinEdit();
            this.spinManyToManyHExtension = new DevExpress.XtraEditors.SpinEdit();
            this.spinManyToManyInputYOffset = new DevExpress.XtraEditors.SpinEdit();
            this.spinManyToManyOutputYOffset = new DevExpress.XtraEditors.SpinEdit();
            this.spinManyToManyXFeedOffset = new DevExpress.XtraEditors.SpinEdit();
            this.spinManyToManyYFeedOffset = new DevExpress.XtraEditors.SpinEdit();
            this.spinOutputCount = new DevExpress.XtraEditors.SpinEdit();
            this.spinPointToTermDist = new DevExpress.XtraEditors.SpinEdit();
            this.spinSrcVSpacing = new DevExpress.XtraEditors.SpinEdit();
            this.spinTermToPointDist = new DevExpress.XtraEditors.SpinEdit();
            this.txtAuxTextformat = new DevExpress.XtraEditors.TextEdit();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControl8 = new DevExpress.XtraLayout.LayoutControl();
            this.loMain = new DevExpress.XtraLayout.LayoutControl();
            this.loOneToOne = new DevExpress.XtraLayout.LayoutControl();
            this.loPointToTerm = new DevExpress.XtraLayout.LayoutControl();
            this.loTermToPoint = new DevExpress.XtraLayout.LayoutControl();
            this.gcCableBubble = new DevExpress.XtraLayout.LayoutControlGroup();
            this.gcDest = new DevExpress.XtraLayout.LayoutControlGroup();
            this.gcSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.gcSrc = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup11 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.contextMenuStripRefresh = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.VD0 = new VectorDraw.Professional.Control.VectorDrawBaseControl();
            this.SuspendLayout();
            // 
            // loMain
            // 
            this.loMain.Controls.Add(this.simpleButton3);
            this.loMain.Controls.Add(this.VD0);
            this.loMain.Controls.Add(this.gcOneToOne);
            this.loMain.Controls.Add(this.simpleButton1);
            this.loMain.Cursor = System.Windows.Forms.Cursors.Default;
            this.loMain.Location = new System.Drawing.Point(0, 0);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
        }

        /// <summary>
        /// Must be called after InitializeComponentPart2 and Part3, since it ends the suspended
        /// layout without forcing an immediate pass. The right edges in layoutControl8 line up: the
        /// gallery ends at 7 + 272 = 279 and spinPointToTermDist at 142 + 137 = 279.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.gcPointToTerminal.Location = new System.Drawing.Point(7, 31);
            this.gcPointToTerminal.Name = "gcPointToTerminal";
            this.gcPointToTerminal.Size = new System.Drawing.Size(272, 307);
            this.gcPointToTerminal.StyleController = this.layoutControl8;
            this.gcPointToTerminal.TabIndex = 14;
            this.gcPointToTerminal.Text = "galleryControl1";
            // 
            // galleryControlClient1
            // 
            this.galleryControlClient1.GalleryControl = this.gcPointToTerminal;
            this.galleryControlClient1.Location = new System.Drawing.Point(2, 2);
            this.galleryControlClient1.Size = new System.Drawing.Size(268, 303);
            // 
            // beRefresh1
            // 
            this.beRefresh1.Location = new System.Drawing.Point(7, 7);
            this.beRefresh1.MenuManager = this.BarManager;
            this.beRefresh1.Name = "beRefresh1";
            this.beRefresh1.Size = new System.Drawing.Size(70, 18);
            this.beRefresh1.StyleController = this.layoutControl8;
            this.beRefresh1.TabIndex = 13;
            // 
            // spinPointToTermDist
            // 
            this.spinPointToTermDist.Location = new System.Drawing.Point(142, 7);
            this.spinPointToTermDist.Name = "spinPointToTermDist";
            this.spinPointToTermDist.Size = new System.Drawing.Size(137, 20);
            this.spinPointToTermDist.StyleController = this.layoutControl8;
            this.spinPointToTermDist.TabIndex = 6;
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.TextVisible = false;
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.TextVisible = false;
            // 
            // BarManager
            // 
            this.BarManager.Form = this;
            // 
            // ucDrawCables
            // 
            // The cable schedule settings with Preview and Draw on the left, the panel settings beside
            // them; the terminal views, whose work the tree doesn't hold, stay hidden.
            this.loMain.Dock = System.Windows.Forms.DockStyle.Left;
            this.loPointToTerm.Visible = false;
            this.loTermToPoint.Visible = false;
            this.Controls.Add(this.layoutControl3);
            this.Controls.Add(this.loMain);
            this.Controls.Add(this.loPointToTerm);
            this.Controls.Add(this.loTermToPoint);
            this.Name = "ucDrawCables";
            this.Size = new System.Drawing.Size(622, 822);
            this.ResumeLayout(false);
        }
    }
}
