// Stand-in for DevExpress.XtraLayout and DevExpress.XtraDataLayout (DevExpress WinForms): a layout
// control and its groups and items. The LayoutControl places the controls its items hold from top
// to bottom, in the order of the items' designed positions, each with its caption at its left;
// group captions head their items; a tabbed group shows a button per page and the items of the
// selected page only. Hidden items' controls are hidden.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }

    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all) { }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }

    public class LayoutGroupItemCollection : NotifyingList<DevExpress.XtraLayout.BaseLayoutItem>
    {
        public void AddRange(DevExpress.XtraLayout.BaseLayoutItem[] items) { foreach (var i in items) Add(i); }
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize }
    public enum TextAlignModeGroup { UseParentOptions, AlignLocal, AlignWithChildren, AutoSize, CustomSize }
    public enum LayoutMode { Regular, Flow, Table }

    public class BaseLayoutItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public string Text { get { return text; } set { text = value; Owner?.PerformLayout(); } }
        string text = "";
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public Size TextSize { get; set; }
        public bool TextVisible { get; set; } = true;
        public DevExpress.XtraLayout.Utils.Padding Padding { get; set; }
        public DevExpress.XtraLayout.Utils.Padding Spacing { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public LayoutVisibility Visibility { get { return visibility; } set { visibility = value; Owner?.PerformLayout(); } }
        LayoutVisibility visibility;
        public bool AllowHotTrack { get; set; } = true;
        public bool AllowHtmlStringInCaption { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
        /// <summary>
        /// AppearanceItemCaption is never read, so the caption labels keep the control's font and
        /// colours. DevExpress applies these appearance settings to the item's caption.
        /// </summary>
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        /// <summary>
        /// TextLocation is only stored. PlaceItem always puts the caption at the left of the
        /// control, while DevExpress honours the chosen location, such as Top.
        /// </summary>
        public DevExpress.Utils.Locations TextLocation { get; set; }
        public int TextToControlDistance { get; set; }
        public bool AllowHide { get; set; } = true;
        public object Tag { get; set; }
        public LayoutGroup Parent { get; internal set; }
        public LayoutControl Owner { get; internal set; }
        public bool IsHidden => Visibility == LayoutVisibility.Never || Visibility == LayoutVisibility.OnlyInCustomization;
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>An item that holds one control.</summary>
    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
        /// <summary>
        /// Nothing reads ContentVisible, so a false value still shows the control. In DevExpress, a
        /// false value hides the control but keeps the item's space and caption.
        /// </summary>
        public bool ContentVisible { get; set; } = true;
        public bool FillControlToClientArea { get; set; } = true;
        public bool TrimClientAreaToControl { get; set; } = true;
        public ContentAlignment ImageAlignment { get; set; }
        /// <summary>
        /// The ToolTip text is only stored and never shown. DevExpress shows it when the pointer
        /// rests on the item.
        /// </summary>
        public BaseLayoutItemOptionsToolTip OptionsToolTip { get; } = new BaseLayoutItemOptionsToolTip();
    }

    public class EmptySpaceItem : BaseLayoutItem { }
    public class SimpleSeparator : BaseLayoutItem { }
    public class SplitterItem : BaseLayoutItem { public bool TrimClientAreaToControl { get; set; } }
    public class SimpleLabelItem : BaseLayoutItem { }

    public class LayoutGroup : BaseLayoutItem
    {
        public LayoutGroup() { Items.CollectionChanged += (s, e) => { foreach (var i in Items) i.Parent = this; Owner?.PerformLayout(); }; }
        public LayoutGroupItemCollection Items { get; } = new LayoutGroupItemCollection();
        public bool GroupBordersVisible { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        /// <summary>
        /// Enabled is only stored. Controls in a disabled group stay enabled here, while DevExpress
        /// disables the group's content.
        /// </summary>
        public bool Enabled { get; set; } = true;
        public bool ExpandButtonVisible { get; set; }
        /// <summary>
        /// Place ignores Expanded, so a collapsed group still shows all of its items. DevExpress
        /// shows only the header of a collapsed group.
        /// </summary>
        public bool Expanded { get; set; } = true;
        public LayoutMode LayoutMode { get; set; }
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
        public bool AllowDrawBackground { get; set; } = true;
        public DevExpress.Utils.GroupElementLocation HeaderButtonsLocation { get; set; }
        public T AddItem<T>(T item) where T : BaseLayoutItem { Items.Add(item); return item; }
        public LayoutControlItem AddItem(string text, Control control) => AddItem(new LayoutControlItem { Text = text, Control = control });
        public void BeginUpdate() { }
        public void EndUpdate() { Owner?.PerformLayout(); }
    }

    public class LayoutControlGroup : LayoutGroup
    {
        public LayoutControlGroup AddGroup(string text) => AddItem(new LayoutControlGroup { Text = text });
    }

    public class LayoutTabPageChangingEventArgs : CancelEventArgs
    {
        public LayoutTabPageChangingEventArgs(LayoutGroup prevPage, LayoutGroup page) { PrevPage = prevPage; Page = page; }
        public LayoutGroup PrevPage { get; }
        public LayoutGroup Page { get; }
    }
    public delegate void LayoutTabPageChangingEventHandler(object sender, LayoutTabPageChangingEventArgs e);

    public class LayoutTabPageChangedEventArgs : EventArgs
    {
        public LayoutTabPageChangedEventArgs(LayoutGroup prevPage, LayoutGroup page) { PrevPage = prevPage; Page = page; }
        public LayoutGroup PrevPage { get; }
        public LayoutGroup Page { get; }
    }
    public delegate void LayoutTabPageChangedEventHandler(object sender, LayoutTabPageChangedEventArgs e);

    /// <summary>A group of pages; only the selected page's items are shown.</summary>
    public class TabbedControlGroup : BaseLayoutItem
    {
        LayoutGroup selected;
        public TabbedControlGroup() { TabPages.CollectionChanged += (s, e) => { foreach (var i in TabPages) i.Parent = null; Owner?.PerformLayout(); }; }
        public LayoutGroupItemCollection TabPages { get; } = new LayoutGroupItemCollection();
        public event LayoutTabPageChangingEventHandler SelectedPageChanging;
        public event LayoutTabPageChangedEventHandler SelectedPageChanged;
        public LayoutGroup SelectedTabPage
        {
            get { return selected ?? TabPages.OfType<LayoutGroup>().FirstOrDefault(); }
            set
            {
                var prev = SelectedTabPage;
                if (value == prev) return;
                var e = new LayoutTabPageChangingEventArgs(prev, value);
                SelectedPageChanging?.Invoke(this, e);
                if (e.Cancel) return;
                selected = value;
                SelectedPageChanged?.Invoke(this, new LayoutTabPageChangedEventArgs(prev, value));
                Owner?.PerformLayout();
            }
        }
        public int SelectedTabPageIndex
        {
            get { return TabPages.IndexOf(SelectedTabPage); }
            set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value] as LayoutGroup; }
        }
        public LayoutControlGroup AddTabPage(string text) { var g = new LayoutControlGroup { Text = text }; TabPages.Add(g); return g; }
    }

    public class OptionsView { public bool UseDefaultDragAndDropRendering { get; set; } = true; public bool AllowHotTrack { get; set; } public bool AlwaysScrollActiveControlIntoView { get; set; } = true; }
    public class BaseLayoutItemOptionsToolTip { public string ToolTip { get; set; } }
    public class OptionsCustomizationForm { public bool ShowPropertyGrid { get; set; } public System.Drawing.Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; } }

    /// <summary>Places the controls of its items from top to bottom.</summary>
    public class LayoutControl : ContainerControl, ISupportInitialize
    {
        readonly Dictionary<object, Control> captions = new Dictionary<object, Control>();
        LayoutControlGroup root;
        bool laying;

        public LayoutControl() { AutoScroll = true; }
        public LayoutControlGroup Root { get { return root; } set { root = value; PerformLayout(); } }
        public LayoutGroupItemCollection HiddenItems { get; } = new LayoutGroupItemCollection();
        public OptionsView OptionsView { get; } = new OptionsView();
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public Rectangle CustomizationFormBounds { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public object MenuManager { get; set; }
        /// <summary>
        /// Nothing reads AllowCustomization, so this stub offers no customization menu or form at
        /// run time, unlike DevExpress.
        /// </summary>
        public bool AllowCustomization { get; set; }
        public void BeginInit() { }
        public void EndInit() { PerformLayout(); }
        public void BeginUpdate() { SuspendLayout(); }
        public void EndUpdate() { ResumeLayout(true); }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (laying || root == null) return;
            laying = true;
            try
            {
                foreach (var c in captions.Values) c.Visible = false;
                foreach (var item in HiddenItems.OfType<LayoutControlItem>()) if (item.Control != null) item.Control.Visible = false;
                // The base layout set the scroll bars before the items were placed: they are set
                // again for the new height, and the items placed again when the bar took width.
                for (int width = -1; width != Inner; )
                {
                    width = Inner;
                    var pos = AutoScrollPosition;
                    int y = Place(root, 4 + pos.Y, 4 + pos.X, Math.Max(50, width - 8), root.GroupBordersVisible);
                    AutoScrollMinSize = new Size(0, y - pos.Y + 4);
                    base.OnLayout(e);
                }
            }
            finally { laying = false; }
        }

        // The client width that the vertical scroll bar leaves (Mono counts the bar in ClientSize).
        int Inner { get { return ClientSize.Width - (VerticalScroll.Visible ? SystemInformation.VerticalScrollBarWidth : 0); } }

        Control Caption(object key, string text, bool bold)
        {
            if (!captions.TryGetValue(key, out var label))
            {
                label = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true };
                if (bold) label.Font = new Font(Font, FontStyle.Bold);
                captions[key] = label;
                Controls.Add(label);
            }
            label.Text = text;
            label.Visible = true;
            return label;
        }

        /// <summary>Places a group's items from y on; returns the y below them.</summary>
        int Place(LayoutGroup group, int y, int x, int width, bool showCaption)
        {
            group.Owner = this;
            if (showCaption && group.TextVisible && !string.IsNullOrEmpty(group.Text))
            {
                var label = Caption(group, group.Text, true);
                label.SetBounds(x, y, width, 18);
                y += 20;
                x += 8; width -= 8;
            }
            foreach (var item in group.Items.OrderBy(i => i.Location.Y).ThenBy(i => i.Location.X))
                y = PlaceItem(item, y, x, width, !item.IsHidden);
            return y;
        }

        int PlaceItem(BaseLayoutItem item, int y, int x, int width, bool visible)
        {
            item.Owner = this;
            switch (item)
            {
                case LayoutControlItem lci:
                    if (lci.Control == null) return y;
                    if (lci.Control.Parent != this) Controls.Add(lci.Control);
                    lci.Control.Visible = visible;
                    if (!visible) return y;
                    int labelWidth = 0;
                    if (lci.TextVisible && !string.IsNullOrEmpty(lci.Text))
                    {
                        labelWidth = lci.TextSize.Width > 0 ? lci.TextSize.Width : TextRenderer.MeasureText(lci.Text, Font).Width;
                        labelWidth = Math.Min(labelWidth + 6, width / 2);
                    }
                    int height = Math.Max(lci.Control.Height, lci.Size.Height > 0 ? lci.Size.Height - 4 : 0);
                    if (lci.Control is DevExpress.XtraEditors.TextEdit && !(lci.Control is DevExpress.XtraEditors.MemoEdit)) height = lci.Control.Height;
                    if (labelWidth > 0) Caption(lci, lci.Text, false).SetBounds(x, y, labelWidth, Math.Min(height, 22));
                    lci.Control.SetBounds(x + labelWidth, y, width - labelWidth, height);
                    return y + height + 4;
                case TabbedControlGroup tabs:
                    if (!visible) { foreach (var page in tabs.TabPages.OfType<LayoutGroup>()) HideGroup(page); return y; }
                    var strip = (FlowLayoutPanel)(captions.TryGetValue(tabs, out var c) ? c : null);
                    if (strip == null)
                    {
                        strip = new FlowLayoutPanel { WrapContents = false, Height = 26 };
                        captions[tabs] = strip;
                        Controls.Add(strip);
                    }
                    strip.Controls.Clear();
                    foreach (var page in tabs.TabPages.OfType<LayoutGroup>())
                    {
                        var p = page;
                        var b = new RadioButton { Appearance = System.Windows.Forms.Appearance.Button, AutoSize = true, Text = page.Text, Checked = page == tabs.SelectedTabPage };
                        b.Click += (s, e) => tabs.SelectedTabPage = p;
                        strip.Controls.Add(b);
                    }
                    strip.Visible = true;
                    strip.SetBounds(x, y, width, 26);
                    y += 28;
                    foreach (var page in tabs.TabPages.OfType<LayoutGroup>())
                        if (page == tabs.SelectedTabPage) y = Place(page, y, x, width, false); else HideGroup(page);
                    return y;
                case LayoutGroup sub:
                    if (!visible) { HideGroup(sub); return y; }
                    return Place(sub, y, x, width, sub.GroupBordersVisible);
                case SimpleLabelItem label:
                    if (!visible || string.IsNullOrEmpty(label.Text)) return y;
                    Caption(label, label.Text, false).SetBounds(x, y, width, 18);
                    return y + 20;
                default:
                    return y;
            }
        }

        void HideGroup(LayoutGroup group)
        {
            group.Owner = this;
            foreach (var item in group.Items)
            {
                if (item is LayoutControlItem lci && lci.Control != null) lci.Control.Visible = false;
                else if (item is LayoutGroup g) HideGroup(g);
                else if (item is TabbedControlGroup t) foreach (var p in t.TabPages.OfType<LayoutGroup>()) HideGroup(p);
            }
        }
    }
}

namespace DevExpress.XtraDataLayout
{
    /// <summary>A layout control with a data source (the designer binds its editors).</summary>
    public class DataLayoutControl : DevExpress.XtraLayout.LayoutControl
    {
        public object DataSource { get; set; }
        public string DataMember { get; set; }
    }
}
