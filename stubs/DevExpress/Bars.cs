// Stand-in for DevExpress.XtraBars (DevExpress WinForms): bar items, bars, sub menus, popup
// menus and the bar manager. Items show as WinForms ToolStripMenuItems (in a ToolStrip per bar,
// in sub menus and in context menus); a click raises the item's ItemClick with the item, and a
// check item toggles Checked first.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Imitates DevExpress XtraBars with WinForms menus. BarManager.EndInit turns each visible Bar
    /// into a MenuStrip, StatusStrip or ToolStrip on Form, and MenuBuilder turns every visible link
    /// into a ToolStripMenuItem. Sub menus, list items, galleries and drop-down buttons fill their
    /// entries only when they open. A click reaches BarItem.PerformClick, which raises ItemClick on
    /// the item and then on its manager and ribbon. Right-click context menus go through
    /// SetPopupContextMenu.
    /// </summary>
    public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
    public enum BarStaticItemSize { None, Content, Contents = Content, Spring }
    public enum MenuDrawMode { Default, SmallImagesText, LargeImagesText, LargeImagesTextDescription }
    public enum CheckBoxVisibility { None, BeforeText, AfterText }
    public enum BarMenuMerge { Add, Replace, MergeItems, Remove }
    public enum BarItemEventFireMode { Default, Immediate, Postponed }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarManagerCategory
    {
        public BarManagerCategory() { }
        public BarManagerCategory(string name, Guid guid) { Name = name; Guid = guid; }
        public BarManagerCategory(string name, Guid guid, bool visible) : this(name, guid) { Visible = visible; }
        public string Name { get; set; }
        public Guid Guid { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        public BarShortcut(Keys key1, Keys key2) { Key = key1; SecondKey = key2; }
        public Keys Key { get; }
        public Keys SecondKey { get; }
        public static readonly BarShortcut Empty = new BarShortcut(Keys.None);
    }

    /// <summary>One place where an item shows (in a bar, menu, page group).</summary>
    public class BarItemLink
    {
        public BarItemLink(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public string Caption { get { return Item.Caption; } set { Item.Caption = value; } }
        public bool Visible { get; set; } = true;
    }

    public class BarItemLinkCollection : NotifyingList<BarItemLink>
    {
        public BarItemLink Add(BarItem item) => Add(item, false);
        public BarItemLink Add(BarItem item, bool beginGroup) { var link = new BarItemLink(item, beginGroup); Add(link); return link; }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    /// <summary>The designer's list of links; adding to it adds the links to the owner.</summary>
    public class LinksInfo : List<LinkPersistInfo>
    {
        readonly BarItemLinkCollection links;
        public LinksInfo(BarItemLinkCollection links) { this.links = links; }
        public new void Add(LinkPersistInfo info) { base.Add(info); links.Add(info.Item, info.BeginGroup); }
        public new void AddRange(IEnumerable<LinkPersistInfo> infos) { foreach (var i in infos) Add(i); }
    }

    public class BarItems : NotifyingList<BarItem>
    {
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        public BarItem FindById(int id) => this.FirstOrDefault(i => i.Id == id);
    }

    /// <summary>A command: caption, glyphs and the ItemClick event.</summary>
    public class BarItem : Component
    {
        string caption = "";
        public string Name { get; set; }
        public string Caption { get { return caption; } set { caption = value ?? ""; CaptionChanged?.Invoke(this, EventArgs.Empty); } }
        internal event EventHandler CaptionChanged;
        public int Id { get; set; }
        public Image Glyph { get; set; }
        public Image LargeGlyph { get; set; }
        public int ImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public SuperToolTip SuperTip { get; set; }
        public string Hint { get; set; }
        public string Description { get; set; }
        public Guid CategoryGuid { get; set; }
        public BarManagerCategory Category { get; set; }
        public BarShortcut ItemShortcut { get; set; } = BarShortcut.Empty;
        public bool Enabled { get; set; } = true;
        public BarItemVisibility Visibility { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public DevExpress.XtraBars.Ribbon.RibbonItemStyles RibbonStyle { get; set; }
        public BarMenuMerge MergeType { get; set; }
        public int MergeOrder { get; set; }
        public object Tag { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public StateAppearances ItemAppearance { get; } = new StateAppearances();
        public BarItemEventFireMode ItemClickFireMode { get; set; }
        public string ShortcutKeyDisplayString { get; set; }
        public int Width { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; }
        public bool CausesValidation { get; set; }
        public BarManager Manager { get; set; }
        public DevExpress.XtraBars.Ribbon.RibbonControl Ribbon { get; internal set; }
        public event ItemClickEventHandler ItemClick;
        /// <summary>
        /// ItemDoubleClick is never raised in this stub, unlike DevExpress, which raises it when a
        /// link is double-clicked.
        /// </summary>
        public event ItemClickEventHandler ItemDoubleClick;

        /// <summary>Acts as a click on the item: raises ItemClick with it (on the item and on its manager or ribbon).</summary>
        public virtual void PerformClick() { PerformClick(null); }
        internal virtual void PerformClick(BarItemLink link)
        {
            if (!Enabled) return;
            var e = new ItemClickEventArgs(this, link);
            object sender = (object)Ribbon ?? (object)Manager ?? this;
            ItemClick?.Invoke(sender, e);
            Manager?.RaiseItemClick(e);
            Ribbon?.RaiseItemClick(e);
        }
        internal bool IsVisible => Visibility != BarItemVisibility.Never && Visibility != BarItemVisibility.OnlyInCustomizing;
        /// <summary>
        /// Refresh does nothing in this stub, unlike DevExpress, which repaints the item's links.
        /// </summary>
        public void Refresh() { }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Manager = manager; Caption = caption; manager?.Items.Add(this); }
        public BarButtonStyle ButtonStyle { get; set; }
        public PopupControl DropDownControl { get; set; }
        public bool ActAsDropDown { get; set; }
        public bool Down { get; set; }
        public bool AllowAllUp { get; set; }
        public int GroupIndex { get; set; }
        public bool RememberLastCommand { get; set; }
        public bool DropDownEnabled { get; set; } = true;
    }

    public class BarCheckItem : BarItem
    {
        bool isChecked;
        public BarCheckItem() { }
        public BarCheckItem(BarManager manager, bool isChecked) { Manager = manager; this.isChecked = isChecked; manager?.Items.Add(this); }
        public CheckBoxVisibility CheckBoxVisibility { get; set; }
        public int GroupIndex { get; set; }
        public event ItemClickEventHandler CheckedChanged;
        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                CheckedChanged?.Invoke((object)Ribbon ?? (object)Manager ?? this, new ItemClickEventArgs(this, null));
            }
        }
        internal override void PerformClick(BarItemLink link)
        {
            if (!Enabled) return;
            // A nonzero GroupIndex only sets this item checked in this stub. DevExpress also
            // unchecks the other items with the same GroupIndex, so that they act as a radio
            // group.
            Checked = GroupIndex != 0 || !Checked;
            base.PerformClick(link);
        }
    }

    /// <summary>An item holding links to other items (a sub menu).</summary>
    public class BarLinkContainerItem : BarItem
    {
        public BarLinkContainerItem() { LinksPersistInfo = new LinksInfo(ItemLinks); }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo { get; }
        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void AddItems(BarItem[] items) { foreach (var i in items) ItemLinks.Add(i); }
        public void ClearLinks() { ItemLinks.Clear(); }
    }

    public class BarSubItem : BarLinkContainerItem
    {
        public BarSubItem() { }
        public BarSubItem(BarManager manager, string caption) { Manager = manager; Caption = caption; manager?.Items.Add(this); }
        public MenuDrawMode MenuDrawMode { get; set; }
        public bool ShowMenuCaption { get; set; }
        public string MenuCaption { get; set; }
        public event EventHandler Popup;
        internal void RaisePopup() { Popup?.Invoke(this, EventArgs.Empty); }
    }

    public class BarButtonGroup : BarLinkContainerItem { }

    public class BarStaticItem : BarItem
    {
        public BarStaticItemSize AutoSize { get; set; } = BarStaticItemSize.Content;
        public StringAlignment TextAlignment { get; set; }
        public int Width { get; set; }
        public int LeftIndent { get; set; }
        public int RightIndent { get; set; }
    }

    public class ListItemClickEventArgs : EventArgs
    {
        public ListItemClickEventArgs(int index) { Index = index; }
        public int Index { get; }
    }
    public delegate void ListItemClickEventHandler(object sender, ListItemClickEventArgs e);

    /// <summary>A menu of strings; a click selects one and raises ListItemClick.</summary>
    public class BarListItem : BarItem
    {
        public List<string> Strings { get; } = new List<string>();
        public bool ShowChecks { get; set; }
        public int DataIndex { get; set; } = -1;
        public int ItemIndex { get { return DataIndex; } set { DataIndex = value; } }
        public event ListItemClickEventHandler ListItemClick;
        internal void ClickString(int index) { DataIndex = index; ListItemClick?.Invoke(this, new ListItemClickEventArgs(index)); PerformClick(null); }
    }

    /// <summary>An item that holds an editor (its value is EditValue).</summary>
    public class BarEditItem : BarItem
    {
        object editValue;
        public RepositoryItem Edit { get; set; }
        public int EditWidth { get; set; } = 100;
        public event ItemClickEventHandler HiddenEditor;
        public event ItemClickEventHandler ShownEditor;
        public int EditHeight { get; set; }
        public object EditValue { get { return editValue; } set { if (Equals(editValue, value)) return; editValue = value; EditValueChanged?.Invoke(this, EventArgs.Empty); } }
        public event EventHandler EditValueChanged;
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool UseWholeRow { get; set; }
        public bool MultiLine { get; set; }
        public bool DrawSizeGrip { get; set; }
        public bool AllowRename { get; set; }
        public bool AllowLinkLighting { get; set; } = true;
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
        public Size DefaultGlyphSize { get; set; }
        public Size DefaultLargeGlyphSize { get; set; }
    }

    /// <summary>A toolbar, status bar or main menu: a ToolStrip of its links on the manager's form.</summary>
    public class Bar
    {
        public Bar() { LinksPersistInfo = new LinksInfo(ItemLinks); }
        public Bar(BarManager manager, string name) : this() { Manager = manager; BarName = name; Text = name; }
        public string BarName { get; set; }
        public string Text { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public Point FloatLocation { get; set; }
        public int Offset { get; set; }
        public bool Visible { get; set; } = true;
        public BarOptions OptionsBar { get; } = new BarOptions();
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo { get; }
        public BarManager Manager { get; set; }
        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void AddItems(BarItem[] items) { foreach (var i in items) ItemLinks.Add(i); }
        internal ToolStrip Strip { get; set; }
    }

    public class Bars : List<Bar>
    {
        public new void AddRange(IEnumerable<Bar> bars) { base.AddRange(bars); }
        public Bar this[string name] => this.FirstOrDefault(b => b.BarName == name);
    }

    /// <summary>The designer's dock area of a bar manager (the stand-in puts bars straight onto the form).</summary>
    public class BarDockControl : Control
    {
        public BarDockControl() { TabStop = false; }
        public BarManager Manager { get; set; }
    }

    public class BarAndDockingController : Component, ISupportInitialize
    {
        public BarAndDockingController() { }
        public BarAndDockingController(IContainer container) { container?.Add(this); }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public BarOptions PropertiesBar { get; } = new BarOptions();
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Owns the items and bars of a form; EndInit shows the bars as ToolStrips on Form.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { Items.CollectionChanged += (s, e) => { foreach (var i in Items) if (i.Manager == null) i.Manager = this; }; }
        public BarManager(IContainer container) : this() { container?.Add(this); }
        public Control Form { get; set; }
        public Bars Bars { get; } = new Bars();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public BarItems Items { get; } = new BarItems();
        public List<BarManagerCategory> Categories { get; } = new List<BarManagerCategory>();
        public int MaxItemId { get; set; }
        public Bar StatusBar { get; set; }
        public Bar MainMenu { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public BarAndDockingController Controller { get; set; }
        public bool ShowFullMenus { get; set; }
        public bool AllowCustomization { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public event ItemClickEventHandler ItemClick;
        internal void RaiseItemClick(ItemClickEventArgs e) { ItemClick?.Invoke(this, e); }
        readonly Dictionary<Control, PopupMenu> popups = new Dictionary<Control, PopupMenu>();

        public void BeginInit() { }
        /// <summary>
        /// Bars become strips only at this call, and a bar that is already shown keeps its strip. A
        /// bar added, or a Form set, after EndInit stays unshown, and later changes to a bar's
        /// Visible are ignored; DevExpress shows and hides such bars at run time.
        /// </summary>
        public void EndInit() { ShowBars(); }

        void ShowBars()
        {
            if (Form == null) return;
            foreach (var bar in Bars)
            {
                if (bar.Strip != null || !bar.Visible) continue;
                bar.Manager = this;
                var strip = bar == MainMenu ? new MenuStrip() : bar == StatusBar ? new StatusStrip() : new ToolStrip();
                // None and Standalone docks land at Top here. DevExpress floats a bar that is not
                // docked and puts a Standalone bar in its standalone dock control.
                strip.Dock = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : bar.DockStyle == BarDockStyle.Left ? DockStyle.Left : bar.DockStyle == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
                strip.Text = bar.Text;
                MenuBuilder.Fill(strip.Items, bar.ItemLinks);
                bar.ItemLinks.CollectionChanged += (s, e) => MenuBuilder.Fill(strip.Items, bar.ItemLinks);
                bar.Strip = strip;
                Form.Controls.Add(strip);
            }
        }

        /// <summary>Shows the popup menu when the control is right-clicked.</summary>
        public void SetPopupContextMenu(Control control, PopupMenu menu) { MenuBuilder.SetPopup(popups, control, menu); }
        public PopupMenu GetPopupContextMenu(Control control) => popups.TryGetValue(control, out var m) ? m : null;
    }

    /// <summary>The base of the drop-down controls of items.</summary>
    public class PopupControl : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A context menu of item links; ShowPopup shows it as a ContextMenuStrip.</summary>
    public class PopupMenu : PopupControl
    {
        ContextMenuStrip strip;
        public PopupMenu() { LinksPersistInfo = new LinksInfo(ItemLinks); }
        public PopupMenu(IContainer container) : this() { container?.Add(this); }
        public PopupMenu(BarManager manager) : this() { Manager = manager; }
        public string Name { get; set; }
        public BarManager Manager { get; set; }
        public DevExpress.XtraBars.Ribbon.RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo { get; }
        public MenuDrawMode MenuDrawMode { get; set; }
        public string MenuCaption { get; set; }
        public bool ShowCaption { get; set; }
        public event CancelEventHandler BeforePopup;
        public event EventHandler Popup;
        public event EventHandler CloseUp;
        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void AddItems(BarItem[] items) { foreach (var i in items) ItemLinks.Add(i); }
        public void ClearLinks() { ItemLinks.Clear(); }
        public bool Visible => strip != null && strip.Visible;

        public void ShowPopup(Point screenPoint)
        {
            var e = new CancelEventArgs();
            BeforePopup?.Invoke(this, e);
            if (e.Cancel) return;
            strip?.Dispose();
            strip = new ContextMenuStrip();
            MenuBuilder.Fill(strip.Items, ItemLinks);
            strip.Closed += (s, a) => CloseUp?.Invoke(this, EventArgs.Empty);
            Popup?.Invoke(this, EventArgs.Empty);
            strip.Show(screenPoint);
        }
        public void ShowPopup(BarManager manager, Point screenPoint) { Manager = manager; ShowPopup(screenPoint); }
        public void HidePopup() { strip?.Close(); }
    }

    /// <summary>The stand-in's bridge from item links to WinForms menu items.</summary>
    internal static class MenuBuilder
    {
        public static void Fill(ToolStripItemCollection target, IEnumerable<BarItemLink> links)
        {
            target.Clear();
            foreach (var link in links)
            {
                if (!link.Visible || !link.Item.IsVisible) continue;
                if (link.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(Create(link));
            }
        }

        public static ToolStripItem Create(BarItemLink link)
        {
            var item = link.Item;
            var mi = new ToolStripMenuItem(item.Caption, item.Glyph) { Enabled = item.Enabled, ToolTipText = item.SuperTip?.ToString() ?? item.Hint, Tag = item };
            item.CaptionChanged += (s, e) => mi.Text = item.Caption;
            // Only Key is used, so a two-key BarShortcut loses SecondKey here, unlike DevExpress,
            // which waits for the second key. A key combination that WinForms rejects leaves the
            // entry without a shortcut.
            if (item.ItemShortcut != null && item.ItemShortcut.Key != Keys.None) { try { mi.ShortcutKeys = item.ItemShortcut.Key; } catch (InvalidEnumArgumentException) { } }
            switch (item)
            {
                case BarLinkContainerItem container:
                    mi.DropDownItems.Add(new ToolStripMenuItem());
                    mi.DropDownOpening += (s, e) => { (container as BarSubItem)?.RaisePopup(); Fill(mi.DropDownItems, container.ItemLinks); };
                    break;
                case BarCheckItem check:
                    mi.Checked = check.Checked;
                    check.CheckedChanged += (s, e) => mi.Checked = check.Checked;
                    mi.Click += (s, e) => check.PerformClick(link);
                    break;
                case BarListItem list:
                    mi.DropDownItems.Add(new ToolStripMenuItem());
                    mi.DropDownOpening += (s, e) =>
                    {
                        mi.DropDownItems.Clear();
                        for (int i = 0; i < list.Strings.Count; i++)
                        {
                            int index = i;
                            var sub = new ToolStripMenuItem(list.Strings[i]) { Checked = list.ShowChecks && i == list.DataIndex };
                            sub.Click += (s2, e2) => list.ClickString(index);
                            mi.DropDownItems.Add(sub);
                        }
                    };
                    break;
                case RibbonGalleryBarItem gallery:
                    mi.DropDownItems.Add(new ToolStripMenuItem());
                    mi.DropDownOpening += (s, e) =>
                    {
                        mi.DropDownItems.Clear();
                        foreach (var group in gallery.Gallery.Groups)
                            foreach (var gi in group.Items)
                            {
                                var g = gi;
                                var sub = new ToolStripMenuItem(gi.Caption, gi.Image);
                                sub.Click += (s2, e2) => gallery.Gallery.RaiseItemClick(gallery, g);
                                mi.DropDownItems.Add(sub);
                            }
                    };
                    break;
                case BarButtonItem button when button.DropDownControl is PopupMenu popup && (button.ActAsDropDown || button.ButtonStyle == BarButtonStyle.DropDown):
                    mi.DropDownItems.Add(new ToolStripMenuItem());
                    mi.DropDownOpening += (s, e) => Fill(mi.DropDownItems, popup.ItemLinks);
                    break;
                // BarEditItem and BarStaticItem reach this case and show as plain clickable
                // entries, so no editor appears in this stub. DevExpress shows the item's Edit
                // editor in the bar.
                default:
                    mi.Click += (s, e) => item.PerformClick(link);
                    break;
            }
            return mi;
        }

        public static void SetPopup(Dictionary<Control, PopupMenu> popups, Control control, PopupMenu menu)
        {
            if (!popups.ContainsKey(control))
                control.MouseUp += (s, e) => { if (e.Button == MouseButtons.Right && popups.TryGetValue(control, out var m) && m != null) m.ShowPopup(control.PointToScreen(e.Location)); };
            popups[control] = menu;
        }
    }
}

namespace DevExpress.XtraBars.Alerter
{
    /// <summary>Shows a short message near the owner's lower right corner for a few seconds.</summary>
    public class AlertControl : Component
    {
        public AlertControl() { }
        public AlertControl(IContainer container) { container?.Add(this); }
        public int AutoFormDelay { get; set; } = 3000;
        public void Show(Form owner, string caption, string text)
        {
            if (owner == null) return;
            var tip = new ToolTip { ToolTipTitle = caption ?? "" };
            tip.Show(text ?? "", owner, Math.Max(0, owner.ClientSize.Width - 250), Math.Max(0, owner.ClientSize.Height - 60), AutoFormDelay);
        }
    }
}
