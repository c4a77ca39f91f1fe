// Stand-in for DevExpress.XtraBars.Docking and DevExpress.XtraTabbedMdi (DevExpress WinForms):
// dock panels are Panels docked at a side of the manager's form, with a caption bar and a close
// button; panels docked as tabs share one panel that shows them in a TabControl. The tabbed MDI
// manager shows a tab per MDI child above the children and raises SelectedPageChanged.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    /// <summary>
    /// Imitates DevExpress docking, tabbed MDI and XtraTab with WinForms controls.
    /// DockManager.AddPanel adds a DockPanel to Form and reorders the form's controls, so that fill
    /// areas and MDI clients take the space inside the panels and menus, ribbons and strips sit at
    /// the outer edges. DockAsTab moves panel containers into a TabControl on a host panel and
    /// rebuilds its pages on each change. XtraTabbedMdiManager rebuilds its tab strip from
    /// MdiChildActivate, and XtraTabControl turns the WinForms selection events into its own.
    /// </summary>
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
    public enum DockVisibility { Visible, Hidden, AutoHide }

    public class DockPanelCancelEventArgs : CancelEventArgs
    {
        public DockPanelCancelEventArgs(DockPanel panel) { Panel = panel; }
        public DockPanel Panel { get; }
    }
    public delegate void DockPanelCancelEventHandler(object sender, DockPanelCancelEventArgs e);

    public class DockPanelEventArgs : EventArgs
    {
        public DockPanelEventArgs(DockPanel panel) { Panel = panel; }
        public DockPanel Panel { get; }
    }
    public delegate void DockPanelEventHandler(object sender, DockPanelEventArgs e);

    /// <summary>The client area of a dock panel, where its content goes.</summary>
    public class ControlContainer : Panel { }

    public class DockPanelOptions
    {
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowAutoHideButton { get; set; } = true;
        public bool ShowMaximizeButton { get; set; }
        public bool AllowFloating { get; set; } = true;
    }

    /// <summary>A docked tool window.</summary>
    public class DockPanel : Panel
    {
        readonly Label caption = new Label { Dock = DockStyle.Top, Height = 20, TextAlign = ContentAlignment.MiddleLeft, BackColor = SystemColors.ActiveCaption, ForeColor = SystemColors.ActiveCaptionText };
        /// <summary>
        /// The close button always shows in this stub, whatever Options.ShowCloseButton or
        /// DockingOptions.ShowCloseButton say, unlike DevExpress, which hides it when they are
        /// false.
        /// </summary>
        readonly Button close = new Button { Text = "x", Dock = DockStyle.Right, Width = 20, FlatStyle = FlatStyle.Flat };
        readonly List<DockPanel> tabs = new List<DockPanel>();
        TabControl tabControl;
        DockingStyle dock = DockingStyle.Left;
        DockVisibility visibility = DockVisibility.Visible;

        public DockPanel()
        {
            Controls.Add(ControlContainer);
            ControlContainer.Dock = DockStyle.Fill;
            caption.Controls.Add(close);
            Controls.Add(caption);
            close.Click += (s, e) => Close();
            Size = new Size(200, 200);
            tabs.Add(this);
        }

        public ControlContainer ControlContainer { get; } = new ControlContainer();
        public DockManager DockManager { get; internal set; }
        public Guid ID { get; set; } = Guid.NewGuid();
        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public Size OriginalSize { get; set; }
        public Size FloatSize { get; set; }
        public Point FloatLocation { get; set; }
        public int SavedIndex { get; set; }
        public DockingStyle SavedDock { get; set; }
        public string TabText { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowGlyphSkinning { get; set; }
        public string Hint { get; set; }
        public Image Image { get; set; }
        public int ImageIndex { get; set; } = -1;
        public bool Tabbed => tabs.Count > 1;
        public DockPanel ParentPanel { get; private set; }
        public int Count => tabs.Count - 1;
        public DockPanel this[int index] => tabs[index + 1];

        public override string Text { get { return base.Text; } set { base.Text = value; caption.Text = value; if (ParentPanel != null) ParentPanel.RefreshTabs(); } }

        public new DockingStyle Dock
        {
            get { return dock; }
            set { dock = value; base.Dock = ToWinForms(value); }
        }

        static DockStyle ToWinForms(DockingStyle style)
        {
            switch (style)
            {
                case DockingStyle.Top: return DockStyle.Top;
                case DockingStyle.Bottom: return DockStyle.Bottom;
                case DockingStyle.Right: return DockStyle.Right;
                case DockingStyle.Fill: return DockStyle.Fill;
                case DockingStyle.Left: return DockStyle.Left;
                // Float gives DockStyle.None, so a floating panel stays inside the form in this
                // stub, unlike DevExpress, which shows it in a separate float window.
                default: return DockStyle.None;
            }
        }

        /// <summary>Visible shows the panel, Hidden removes it from view; AutoHide keeps it shown here.</summary>
        public DockVisibility Visibility
        {
            get { return visibility; }
            set
            {
                visibility = value;
                bool shown = value != DockVisibility.Hidden;
                if (ParentPanel != null) { ParentPanel.RefreshTabs(); if (shown) ParentPanel.Visibility = DockVisibility.Visible; }
                else Visible = shown;
                DockManager?.OnVisibilityChanged(this);
            }
        }

        /// <summary>A control added to the panel itself goes into its container, as its content.</summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control != ControlContainer && e.Control != caption && e.Control != tabControl) ControlContainer.Controls.Add(e.Control);
        }

        public new void Show() { Visibility = DockVisibility.Visible; if (ParentPanel?.tabControl != null) ParentPanel.SelectTab(this); }
        public new void Hide() { Visibility = DockVisibility.Hidden; }

        public void Close()
        {
            var e = new DockPanelCancelEventArgs(this);
            DockManager?.RaiseClosingPanel(e);
            if (e.Cancel) return;
            Visibility = DockVisibility.Hidden;
            DockManager?.RaiseClosedPanel(this);
        }

        /// <summary>Puts this panel into target's tabs; the target then shows its panels in a TabControl.</summary>
        public DockPanel DockAsTab(DockPanel target)
        {
            if (target == null || target == this) return this;
            var host = target.ParentPanel ?? target;
            Parent?.Controls.Remove(this);
            ParentPanel = host;
            host.tabs.Add(this);
            host.RefreshTabs();
            return host;
        }

        public void DockTo(DockingStyle style)
        {
            if (ParentPanel != null) { ParentPanel.tabs.Remove(this); ParentPanel.RefreshTabs(); ParentPanel = null; DockManager?.Form?.Controls.Add(this); }
            Dock = style;
        }

        void SelectTab(DockPanel panel)
        {
            var page = tabControl.TabPages.Cast<TabPage>().FirstOrDefault(p => p.Tag == panel);
            if (page != null) tabControl.SelectedTab = page;
        }

        /// <summary>Shows each visible panel of the tab set in its own page.</summary>
        void RefreshTabs()
        {
            if (tabControl == null)
            {
                tabControl = new TabControl { Dock = DockStyle.Fill, Alignment = TabAlignment.Bottom };
                tabControl.SelectedIndexChanged += (s, e) => { if (tabControl.SelectedTab?.Tag is DockPanel p) { caption.Text = p.Text; if (DockManager != null) DockManager.ActivePanel = p; } };
                Controls.Remove(ControlContainer);
                Controls.Add(tabControl);
                tabControl.BringToFront();
            }
            tabControl.TabPages.Clear();
            foreach (var p in tabs.Where(p => p.visibility != DockVisibility.Hidden))
            {
                var page = new TabPage(p.TabText ?? p.Text) { Tag = p };
                p.ControlContainer.Dock = DockStyle.Fill;
                page.Controls.Add(p.ControlContainer);
                tabControl.TabPages.Add(page);
            }
            if (tabControl.TabCount == 0) Visible = false;
        }
    }

    public class DockPanelCollection : List<DockPanel>
    {
        public DockPanel this[string text] => this.FirstOrDefault(p => p.Text == text || p.Name == text);
        public DockPanel this[Guid id] => this.FirstOrDefault(p => p.ID == id);
    }

    public class DockingOptions
    {
        public bool ShowCloseButton { get; set; } = true;
        public bool HideImmediatelyOnAutoHide { get; set; }
        public bool FloatOnDblClick { get; set; } = true;
    }

    /// <summary>Creates and keeps the dock panels of a form.</summary>
    public class DockManager : Component, ISupportInitialize
    {
        DockPanel active;
        public DockManager() { }
        public DockManager(IContainer container) { container?.Add(this); }
        public ContainerControl Form { get; set; }
        public DockPanelCollection Panels { get; } = new DockPanelCollection();
        public DockPanelCollection RootPanels { get; } = new DockPanelCollection();
        public string[] TopZIndexControls { get; set; } = new string[0];
        public object Images { get; set; }
        public object MenuManager { get; set; }
        public DevExpress.XtraBars.BarAndDockingController Controller { get; set; }
        public DockingOptions DockingOptions { get; } = new DockingOptions();
        public event DockPanelCancelEventHandler ClosingPanel;
        public event DockPanelEventHandler ClosedPanel;
        public event DockPanelEventHandler VisibilityChanged;
        public event DockPanelEventHandler ActivePanelChanged;

        public DockPanel ActivePanel
        {
            get { return active; }
            set { if (active == value) return; active = value; ActivePanelChanged?.Invoke(this, new DockPanelEventArgs(value)); }
        }

        internal void RaiseClosingPanel(DockPanelCancelEventArgs e) { ClosingPanel?.Invoke(this, e); }
        internal void RaiseClosedPanel(DockPanel panel) { ClosedPanel?.Invoke(this, new DockPanelEventArgs(panel)); }
        internal void OnVisibilityChanged(DockPanel panel) { VisibilityChanged?.Invoke(this, new DockPanelEventArgs(panel)); }

        public DockPanel AddPanel(DockingStyle dock) => AddPanel(dock, Guid.NewGuid());

        /// <summary>Adds a panel docked at a side of Form, inside the form's menus and ribbon.</summary>
        public DockPanel AddPanel(DockingStyle dock, Guid id)
        {
            var panel = new DockPanel { ID = id, DockManager = this };
            panel.Dock = dock;
            panel.Enter += (s, e) => ActivePanel = panel;
            Panels.Add(panel);
            RootPanels.Add(panel);
            if (Form != null)
            {
                Form.Controls.Add(panel);
                panel.BringToFront();
                foreach (Control c in Form.Controls.Cast<Control>().ToArray())
                    if (c is MdiClient || c.Dock == DockStyle.Fill) c.BringToFront();
                foreach (Control c in Form.Controls.Cast<Control>().ToArray())
                    if (c is DevExpress.XtraBars.Ribbon.RibbonControl || c is MenuStrip || c is ToolStrip || c is StatusStrip) c.SendToBack();
            }
            return panel;
        }

        public void RemovePanel(DockPanel panel) { Panels.Remove(panel); RootPanels.Remove(panel); panel.Parent?.Controls.Remove(panel); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraTabbedMdi
{
    public class XtraMdiTabPage
    {
        public XtraMdiTabPage(Form child) { MdiChild = child; }
        public Form MdiChild { get; }
        public string Text => MdiChild.Text;
        public Image Image { get; set; }
    }

    public class MdiTabPageEventArgs : EventArgs
    {
        public MdiTabPageEventArgs(XtraMdiTabPage page) { Page = page; }
        public XtraMdiTabPage Page { get; }
    }
    public delegate void MdiTabPageEventHandler(object sender, MdiTabPageEventArgs e);

    /// <summary>Shows the MDI children of MdiParent as tabs; selecting a tab activates its child.</summary>
    public class XtraTabbedMdiManager : Component
    {
        readonly TabControl strip = new TabControl { Dock = DockStyle.Top, Height = 22 };
        Form parent;
        XtraMdiTabPage selected;
        bool syncing;

        public XtraTabbedMdiManager() { strip.SelectedIndexChanged += (s, e) => { if (!syncing && strip.SelectedTab?.Tag is XtraMdiTabPage p) p.MdiChild.Activate(); }; }
        public XtraTabbedMdiManager(IContainer container) : this() { container?.Add(this); }
        public List<XtraMdiTabPage> Pages { get; } = new List<XtraMdiTabPage>();
        public DevExpress.XtraBars.BarAndDockingController Controller { get; set; }
        public object MenuManager { get; set; }
        public event EventHandler SelectedPageChanged;
        public event MdiTabPageEventHandler PageAdded;
        public event MdiTabPageEventHandler PageRemoved;

        public Form MdiParent
        {
            get { return parent; }
            set
            {
                if (parent != null) parent.MdiChildActivate -= OnChildActivate;
                parent = value;
                if (parent == null) return;
                parent.MdiChildActivate += OnChildActivate;
                parent.Controls.Add(strip);
            }
        }

        public XtraMdiTabPage SelectedPage
        {
            get { return selected; }
            set { if (value != null) value.MdiChild.Activate(); }
        }

        void OnChildActivate(object sender, EventArgs e)
        {
            var child = parent.ActiveMdiChild;
            if (child != null && Pages.All(p => p.MdiChild != child))
            {
                var page = new XtraMdiTabPage(child);
                Pages.Add(page);
                child.WindowState = FormWindowState.Maximized;
                child.FormClosed += (s, a) => { Pages.Remove(page); Sync(); PageRemoved?.Invoke(this, new MdiTabPageEventArgs(page)); };
                child.TextChanged += (s, a) => Sync();
                PageAdded?.Invoke(this, new MdiTabPageEventArgs(page));
            }
            var now = Pages.FirstOrDefault(p => p.MdiChild == child);
            Sync();
            if (now == selected) return;
            selected = now;
            SelectedPageChanged?.Invoke(this, EventArgs.Empty);
        }

        void Sync()
        {
            syncing = true;
            try
            {
                strip.TabPages.Clear();
                foreach (var p in Pages) strip.TabPages.Add(new TabPage(p.Text) { Tag = p });
                var active = strip.TabPages.Cast<TabPage>().FirstOrDefault(t => ((XtraMdiTabPage)t.Tag).MdiChild == parent?.ActiveMdiChild);
                if (active != null) strip.SelectedTab = active;
                strip.Visible = Pages.Count > 0;
            }
            finally { syncing = false; }
        }
    }
}

namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation { Top, Bottom, Left, Right }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page) { }
        public bool Cancel { get; set; }
    }
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    public class XtraTabPage : TabPage
    {
        /// <summary>
        /// PageVisible is only stored in this stub; DevExpress hides the page's tab when it is
        /// false.
        /// </summary>
        public bool PageVisible { get; set; } = true;
        public string Tooltip { get { return ToolTipText; } set { ToolTipText = value; } }
        public bool PageEnabled { get { return Enabled; } set { Enabled = value; } }
        /// <summary>
        /// Image is stored but never drawn in this stub, unlike DevExpress, which paints it in the
        /// tab header.
        /// </summary>
        public Image Image { get; set; }
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
    }

    public class XtraTabPageCollection
    {
        readonly XtraTabControl owner;
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        TabControl.TabPageCollection Pages => owner.WinFormsPages;
        public int Count => Pages.Count;
        public XtraTabPage this[int index] => (XtraTabPage)Pages[index];
        public void Add(XtraTabPage page) { Pages.Add(page); }
        public XtraTabPage Add(string text) { var p = new XtraTabPage { Text = text }; Pages.Add(p); return p; }
        public void AddRange(XtraTabPage[] pages) { foreach (var p in pages) Pages.Add(p); }
        public void Remove(XtraTabPage page) { Pages.Remove(page); }
        public void Clear() { Pages.Clear(); }
        public bool Contains(XtraTabPage page) => Pages.Contains(page);
        public int IndexOf(XtraTabPage page) => Pages.IndexOf(page);
        public System.Collections.IEnumerator GetEnumerator() => Pages.GetEnumerator();
    }

    /// <summary>A tab control (a WinForms TabControl) with SelectedPageChanging/Changed.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        XtraTabPage last;
        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }
        internal TabPageCollection WinFormsPages => base.TabPages;
        public new XtraTabPageCollection TabPages { get; }
        /// <summary>
        /// ShowTabHeader is ignored here; DevExpress hides the tab headers when it is False.
        /// </summary>
        public DevExpress.Utils.DefaultBoolean ShowTabHeader { get; set; }
        public TabHeaderLocation HeaderLocation { get { return (TabHeaderLocation)Alignment; } set { Alignment = (TabAlignment)value; } }
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;
        public XtraTabPage SelectedTabPage { get { return (XtraTabPage)SelectedTab; } set { SelectedTab = value; } }
        public int SelectedTabPageIndex { get { return SelectedIndex; } set { SelectedIndex = value; } }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            var args = new TabPageChangingEventArgs((XtraTabPage)SelectedTab, e.TabPage as XtraTabPage);
            SelectedPageChanging?.Invoke(this, args);
            e.Cancel = args.Cancel;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var now = SelectedTab as XtraTabPage;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(last, now));
            last = now;
        }
    }
}
