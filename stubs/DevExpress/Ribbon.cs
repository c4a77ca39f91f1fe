// Stand-in for DevExpress.XtraBars.Ribbon (DevExpress WinForms): the ribbon, its pages, groups,
// galleries and application menu, and RibbonForm. The ribbon shows as a MenuStrip: one menu per
// page (its groups' items, a separator between groups); the application menu comes first. An MDI
// child RibbonForm's ribbon is merged into the MDI parent's ribbon while the child is active.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, MacOffice, TabletOffice, OfficeUniversal, Office2019 }
    [Flags] public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
    public enum RibbonMdiMergeStyle { Default, Always, OnlyWhenMaximized, Never }
    public enum ShowPageHeadersMode { Default, Show, Hide, ShowOnMultiplePages }
    public enum RadialMenuItemAutoSize { None, Spring }

    public class RibbonPageGroupEventArgs : EventArgs
    {
        public RibbonPageGroupEventArgs(RibbonPageGroup group) { PageGroup = group; }
        public RibbonPageGroup PageGroup { get; }
    }
    public delegate void RibbonPageGroupEventHandler(object sender, RibbonPageGroupEventArgs e);

    public class RibbonPageGroup : Component
    {
        public RibbonPageGroup() { }
        public RibbonPageGroup(string text) { Text = text; }
        public string Name { get; set; }
        public string Text { get; set; } = "";
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public bool ShowCaptionButton { get; set; } = true;
        public bool AllowMinimize { get; set; } = true;
        public int MergeOrder { get; set; }
        public bool AllowTextClipping { get; set; } = true;
        public bool Visible { get; set; } = true;
        public int ImageIndex { get; set; } = -1;
        public Image Glyph { get; set; }
        public string KeyTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public RibbonPage Page { get; internal set; }
        public event RibbonPageGroupEventHandler CaptionButtonClick;
        public void PerformCaptionButtonClick() { CaptionButtonClick?.Invoke(this, new RibbonPageGroupEventArgs(this)); }
    }

    public class RibbonPageGroupCollection : NotifyingList<RibbonPageGroup>
    {
        public void AddRange(RibbonPageGroup[] groups) { foreach (var g in groups) Add(g); }
    }

    public class RibbonPage : Component
    {
        public RibbonPage() { Groups.CollectionChanged += (s, e) => { foreach (var g in Groups) g.Page = this; }; }
        public RibbonPage(string text) : this() { Text = text; }
        public string Name { get; set; }
        public string Text { get; set; } = "";
        public RibbonPageGroupCollection Groups { get; } = new RibbonPageGroupCollection();
        public bool Visible { get; set; } = true;
        public int MergeOrder { get; set; }
        public int ImageIndex { get; set; } = -1;
        public Image Image { get; set; }
        public string KeyTip { get; set; }
        public object Tag { get; set; }
        public RibbonPageCategory Category { get; internal set; }
    }

    public class RibbonPageCollection : NotifyingList<RibbonPage>
    {
        public void AddRange(RibbonPage[] pages) { foreach (var p in pages) Add(p); }
        public RibbonPage this[string text] => this.FirstOrDefault(p => p.Text == text);
        public RibbonPage GetPageByText(string text) => this[text];
    }

    public class RibbonPageCategory : Component
    {
        public RibbonPageCategory() { Pages.CollectionChanged += (s, e) => { foreach (var p in Pages) p.Category = this; }; }
        public string Name { get; set; }
        public string Text { get; set; }
        public Color Color { get; set; }
        public bool Visible { get; set; } = true;
        public RibbonPageCollection Pages { get; } = new RibbonPageCollection();
    }

    public class RibbonPageCategoryCollection : NotifyingList<RibbonPageCategory>
    {
        public void AddRange(RibbonPageCategory[] categories) { foreach (var c in categories) Add(c); }
    }

    public class RibbonQuickAccessToolbar
    {
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public bool ShowCustomizeItem { get; set; } = true;
    }

    public class RibbonBarItems : BarItems { }

    /// <summary>The ribbon: a MenuStrip of its pages (and of the pages merged into it).</summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        readonly MenuStrip strip = new MenuStrip { Dock = DockStyle.Fill };
        readonly Dictionary<Control, PopupMenu> popups = new Dictionary<Control, PopupMenu>();
        RibbonControl merged;
        RibbonPage selectedPage;
        int initializing;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 26;
            Controls.Add(strip);
            Items.CollectionChanged += (s, e) => { foreach (var i in Items) i.Ribbon = this; };
            Pages.CollectionChanged += (s, e) => Rebuild();
            PageCategories.CollectionChanged += (s, e) => Rebuild();
        }

        public RibbonBarItems Items { get; } = new RibbonBarItems();
        public RibbonPageCollection Pages { get; } = new RibbonPageCollection();
        public RibbonPageCategoryCollection PageCategories { get; } = new RibbonPageCategoryCollection();
        public List<BarManagerCategory> Categories { get; } = new List<BarManagerCategory>();
        public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();
        public List<RibbonMiniToolbar> MiniToolbars { get; } = new List<RibbonMiniToolbar>();
        public bool AllowGlyphSkinning { get; set; }
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public BarItemLinkCollection QuickToolbarItemLinks => Toolbar.ItemLinks;
        public int MaxItemId { get; set; }
        public BarItem ExpandCollapseItem { get; set; } = new BarButtonItem();
        public PopupControl ApplicationButtonDropDownControl { get; set; }
        public Image ApplicationIcon { get; set; }
        public string ApplicationButtonText { get; set; }
        public string ApplicationCaption { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; } = true;
        public DefaultBoolean ShowApplicationButton { get; set; }
        public bool ShowExpandCollapseButton { get; set; } = true;
        public bool ShowCategoryInCaption { get; set; } = true;
        public bool Minimized { get; set; }
        public RibbonMdiMergeStyle MdiMergeStyle { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public BarAndDockingController Controller { get; set; }
        /// <summary>
        /// Always null here; a DevExpress RibbonControl has its own bar manager, which this
        /// property returns.
        /// </summary>
        public BarManager Manager => null;
        public RibbonControl MergeOwner { get; private set; }
        public RibbonControl MergedRibbon => merged;
        public RibbonPageCollection MergedPages { get; } = new RibbonPageCollection();
        public event ItemClickEventHandler ItemClick;
        public event EventHandler SelectedPageChanged;
        internal void RaiseItemClick(ItemClickEventArgs e) { ItemClick?.Invoke(this, e); MergeOwner?.ItemClick?.Invoke(MergeOwner, e); }

        public RibbonPage SelectedPage
        {
            get { return selectedPage ?? TotalPages().FirstOrDefault(); }
            set { if (selectedPage == value) return; selectedPage = value; SelectedPageChanged?.Invoke(this, EventArgs.Empty); }
        }

        /// <summary>The pages shown: own pages, category pages, then the merged ribbon's pages.</summary>
        public IEnumerable<RibbonPage> TotalPages()
        {
            foreach (var p in Pages) yield return p;
            foreach (var c in PageCategories.Where(c => c.Visible)) foreach (var p in c.Pages) yield return p;
            foreach (var p in MergedPages) yield return p;
        }

        public void BeginInit() { initializing++; }
        public void EndInit() { if (--initializing <= 0) { initializing = 0; Rebuild(); } }

        /// <summary>Shows the pages of another ribbon in this one (an MDI child's ribbon in the main window's).</summary>
        public void MergeRibbon(RibbonControl child)
        {
            if (child == null || child == this) return;
            if (merged != null) UnMergeRibbon();
            merged = child;
            child.MergeOwner = this;
            MergedPages.Clear();
            // Pages are appended after this ribbon's own pages in the child's order; MergeOrder of
            // pages and groups is not used here, while DevExpress places merged pages and groups
            // by MergeOrder.
            foreach (var p in child.TotalPages()) MergedPages.Add(p);
            child.Visible = false;
            Rebuild();
        }

        public void UnMergeRibbon()
        {
            if (merged == null) return;
            merged.MergeOwner = null;
            merged.Visible = true;
            merged = null;
            MergedPages.Clear();
            Rebuild();
        }

        public void SetPopupContextMenu(Control control, PopupMenu menu) { MenuBuilder.SetPopup(popups, control, menu); }
        public PopupMenu GetPopupContextMenu(Control control) => popups.TryGetValue(control, out var m) ? m : null;

        /// <summary>Remakes the menus: application menu, then a menu per visible page (pages of one caption joined).</summary>
        public void Rebuild()
        {
            if (initializing > 0) return;
            strip.Items.Clear();
            if (ApplicationButtonDropDownControl is PopupMenu appMenu)
            {
                var mi = new ToolStripMenuItem(string.IsNullOrEmpty(ApplicationButtonText) ? "File" : ApplicationButtonText);
                mi.DropDownItems.Add(new ToolStripMenuItem());
                mi.DropDownOpening += (s, e) => MenuBuilder.Fill(mi.DropDownItems, appMenu.ItemLinks);
                strip.Items.Add(mi);
            }
            // Pages sharing a Text become one menu whose groups are listed in turn, even when both
            // pages are this ribbon's own; DevExpress joins same-captioned pages only when merging
            // a child ribbon.
            foreach (var group in TotalPages().Where(p => p.Visible).GroupBy(p => p.Text))
            {
                var pages = group.ToList();
                var mi = new ToolStripMenuItem(group.Key) { Tag = pages[0] };
                mi.DropDownItems.Add(new ToolStripMenuItem());
                mi.DropDownOpening += (s, e) =>
                {
                    SelectedPage = pages[0];
                    mi.DropDownItems.Clear();
                    foreach (var g in pages.SelectMany(p => p.Groups).Where(g => g.Visible))
                    {
                        var items = new ToolStripMenuItem().DropDownItems;
                        MenuBuilder.Fill(items, g.ItemLinks);
                        if (items.Count == 0) continue;
                        if (mi.DropDownItems.Count > 0) mi.DropDownItems.Add(new ToolStripSeparator());
                        mi.DropDownItems.AddRange(items.Cast<ToolStripItem>().ToArray());
                    }
                };
                strip.Items.Add(mi);
            }
            // Quick access items go to the right end of the menu strip here; DevExpress shows the
            // Quick Access Toolbar above or below the ribbon.
            if (Toolbar.ItemLinks.Count > 0)
            {
                var quick = new ToolStripMenuItem().DropDownItems;
                MenuBuilder.Fill(quick, Toolbar.ItemLinks);
                foreach (ToolStripItem q in quick.Cast<ToolStripItem>().ToArray()) { q.Alignment = ToolStripItemAlignment.Right; q.DisplayStyle = q.Image != null ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.Text; strip.Items.Add(q); }
            }
        }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Rebuild(); }
    }

    public class RibbonStatusBar : Control
    {
        public RibbonControl Ribbon { get; set; }
        /// <summary>
        /// These links are never shown here, since the bar is a bare Control; a DevExpress
        /// RibbonStatusBar displays its items.
        /// </summary>
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    /// <summary>A form with a ribbon; as an MDI child its ribbon is merged into the parent's while it is active.</summary>
    public class RibbonForm : DevExpress.XtraEditors.XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public DefaultBoolean AllowFormGlass { get; set; }

        RibbonControl OwnRibbon => Ribbon ?? Controls.OfType<RibbonControl>().FirstOrDefault();
        RibbonControl ParentRibbon => MdiParent?.Controls.OfType<RibbonControl>().FirstOrDefault() ?? (MdiParent as RibbonForm)?.Ribbon;

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            MergeIntoParent();
        }

        protected override void OnEnter(EventArgs e) { base.OnEnter(e); MergeIntoParent(); }

        void MergeIntoParent()
        {
            var own = OwnRibbon;
            var parent = ParentRibbon;
            // Any style but Never merges whenever the child is active, so OnlyWhenMaximized acts
            // like Always here; in DevExpress, OnlyWhenMaximized merges only while the child form
            // is maximized.
            if (own != null && parent != null && parent.MdiMergeStyle != RibbonMdiMergeStyle.Never && parent.MergedRibbon != own) parent.MergeRibbon(own);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            var parent = ParentRibbon;
            if (parent != null && parent.MergedRibbon == OwnRibbon) parent.UnMergeRibbon();
            base.OnFormClosed(e);
        }
    }

    /// <summary>The application button's menu.</summary>
    public class ApplicationMenu : PopupMenu
    {
        public ApplicationMenu() { }
        public ApplicationMenu(IContainer container) : base(container) { }
        public bool ShowRightPane { get; set; }
        public int RightPaneWidth { get; set; }
        public Control RightPaneControlContainer { get; set; }
        public Control BottomPaneControlContainer { get; set; }
    }

    public class RibbonMiniToolbar : Component
    {
        public RibbonMiniToolbar() { }
        public RibbonMiniToolbar(IContainer container) { container?.Add(this); }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public Control ParentControl { get; set; }
        public PopupMenu PopupMenu { get; set; }
        /// <summary>
        /// Shows the links as an ordinary popup menu at the point, ignoring ParentControl; the
        /// DevExpress mini toolbar is a small toolbar that fades as the mouse moves away.
        /// </summary>
        public void Show(Point screenPoint) { var m = new PopupMenu(); foreach (var l in ItemLinks) m.ItemLinks.Add(l.Item, l.BeginGroup); m.ShowPopup(screenPoint); }
    }

    /// <summary>A radial menu; the stand-in shows its links as a context menu.</summary>
    public class RadialMenu : PopupMenu
    {
        public RadialMenu() { }
        public RadialMenu(IContainer container) : base(container) { }
        public bool AutoExpand { get; set; }
        public RadialMenuItemAutoSize ItemAutoSize { get; set; }
        public int InnerRadius { get; set; }
        public Image Glyph { get; set; }
        public Color MenuColor { get; set; }
    }

    public class GalleryItem
    {
        public GalleryItem() { }
        public GalleryItem(Image image, string caption, string description) { Image = image; Caption = caption; Description = description; }
        public string Caption { get; set; }
        public string Description { get; set; }
        public string Hint { get; set; }
        public Image Image { get; set; }
        public Image HoverImage { get; set; }
        public object Value { get; set; }
        public object Tag { get; set; }
        public bool Checked { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class GalleryItemCollection : NotifyingList<GalleryItem>
    {
        public void AddRange(GalleryItem[] items) { foreach (var i in items) Add(i); }
    }

    public class GalleryItemGroup
    {
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
        public GalleryItemCollection Items { get; } = new GalleryItemCollection();
    }

    public class GalleryItemGroupCollection : NotifyingList<GalleryItemGroup>
    {
        public void AddRange(GalleryItemGroup[] groups) { foreach (var g in groups) Add(g); }
    }

    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(object gallery, GalleryItem item) { Gallery = gallery; Item = item; }
        public object Gallery { get; }
        public GalleryItem Item { get; }
    }
    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    /// <summary>The items of a gallery and its click event.</summary>
    public class BaseGallery
    {
        public GalleryItemGroupCollection Groups { get; } = new GalleryItemGroupCollection();
        public Size ImageSize { get; set; }
        public Size HoverImageSize { get; set; }
        public int ColumnCount { get; set; }
        public int RowCount { get; set; }
        public bool ShowItemText { get; set; }
        public bool AllowHoverImages { get; set; }
        public bool ShowGroupCaption { get; set; } = true;
        public DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar ShowScrollBar { get; set; }
        public object Images { get; set; }
        public event GalleryItemClickEventHandler ItemClick;
        public event GalleryItemClickEventHandler GalleryItemClick { add { ItemClick += value; } remove { ItemClick -= value; } }
        public void RaiseItemClick(object sender, GalleryItem item) { ItemClick?.Invoke(sender, new GalleryItemClickEventArgs(this, item)); }
    }

    public class InRibbonGallery : BaseGallery { }
    public class GalleryControlGallery : BaseGallery
    {
    }

    /// <summary>A drop-down gallery shown under an item.</summary>
    public class GalleryDropDown : PopupMenu
    {
        public GalleryDropDown() { }
        public GalleryDropDown(IContainer container) : base(container) { }
        public GalleryControlGallery Gallery { get; } = new GalleryControlGallery();
        public DefaultBoolean ShowNavigationHeader { get; set; }
        public event GalleryItemClickEventHandler GalleryItemClick { add { Gallery.ItemClick += value; } remove { Gallery.ItemClick -= value; } }

        /// <summary>Shows the gallery's items as a context menu; a click raises GalleryItemClick.</summary>
        public new void ShowPopup(Point screenPoint)
        {
            var strip = new ContextMenuStrip();
            foreach (var group in Gallery.Groups)
                foreach (var gi in group.Items.Where(i => i.Visible))
                {
                    var g = gi;
                    strip.Items.Add(new ToolStripMenuItem(gi.Caption, gi.Image, (s, e) => Gallery.RaiseItemClick(this, g)));
                }
            strip.Show(screenPoint);
        }
    }

    /// <summary>A gallery shown on a form: a ListView of its items; a click raises ItemClick.</summary>
    public class GalleryControl : Control, ISupportInitialize
    {
        readonly ListView view = new ListView { Dock = DockStyle.Fill, View = View.LargeIcon, MultiSelect = false };
        public GalleryControl()
        {
            Controls.Add(view);
            view.ItemActivate += (s, e) => { if (view.SelectedItems.Count > 0) Gallery.RaiseItemClick(this, (GalleryItem)view.SelectedItems[0].Tag); };
            view.Click += (s, e) => { if (view.SelectedItems.Count > 0) Gallery.RaiseItemClick(this, (GalleryItem)view.SelectedItems[0].Tag); };
        }
        public GalleryControlGallery Gallery { get; } = new GalleryControlGallery();
        public int DesignGalleryGroupIndex { get; set; }
        public object StyleController { get; set; }
        public int DesignGalleryItemIndex { get; set; }
        public void BeginInit() { }
        /// <summary>
        /// Items show only when RefreshItems runs, here from EndInit or Refresh, so items added to
        /// Gallery later stay off screen until then; a DevExpress GalleryControl shows such changes
        /// itself.
        /// </summary>
        public void EndInit() { RefreshItems(); }
        /// <summary>Shows the gallery's current items.</summary>
        public void RefreshItems()
        {
            view.Items.Clear();
            var images = new ImageList { ImageSize = Gallery.ImageSize.IsEmpty ? new Size(32, 32) : Gallery.ImageSize, ColorDepth = ColorDepth.Depth32Bit };
            // Groups are flattened into one list and their captions are never shown, whatever
            // ShowGroupCaption says; DevExpress draws group captions when it is set.
            foreach (var group in Gallery.Groups)
                foreach (var item in group.Items.Where(i => i.Visible))
                {
                    if (item.Image != null) images.Images.Add(item.Image);
                    view.Items.Add(new ListViewItem(item.Caption ?? "", item.Image != null ? images.Images.Count - 1 : -1) { Tag = item, ToolTipText = item.Hint });
                }
            view.LargeImageList = images;
        }
        public override void Refresh() { RefreshItems(); base.Refresh(); }
    }

    public class GalleryControlClient : Control
    {
        public GalleryControl GalleryControl { get; set; }
    }
}

namespace DevExpress.XtraBars.Ribbon.Gallery
{
    public enum ShowScrollBar { Auto, Show, Hide }
}

namespace DevExpress.XtraBars
{
    /// <summary>A ribbon gallery item; the stand-in shows its gallery items as a sub menu.</summary>
    public class RibbonGalleryBarItem : BarItem
    {
        public DevExpress.XtraBars.Ribbon.InRibbonGallery Gallery { get; } = new DevExpress.XtraBars.Ribbon.InRibbonGallery();
        public DevExpress.XtraBars.Ribbon.GalleryDropDown GalleryDropDown { get; set; }
        public event DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler GalleryItemClick { add { Gallery.ItemClick += value; } remove { Gallery.ItemClick -= value; } }
    }
}
