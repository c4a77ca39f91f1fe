/*
 * Shows a list of drawings to plot in a grid under a ribbon, and lets the user edit, save, load
 * and print that list. Every ribbon button is a delegate that works on the shared plotItems
 * collection. Each edit changes the collection, marks it dirty and calls ShowItems, which binds
 * the grid to a fresh copy of the list and retitles the window. Cell edits reach the same item
 * objects, so saving and plotting first close the cell editor. The printer box writes straight
 * into the global printer settings that plotting reads.
 */
using System.Linq;
using System.Windows.Forms;
using AldaVio;
using BatchPlot.Classes;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using BUL = BatchPlot.Classes.BatchUtilityLib;
using BV = BatchPlot.Classes.BatchVariables;
using gs = BatchPlot.Classes.GlobalSettings;

namespace BatchPlot
{
    /// <summary>
    /// The batch plotter: a list of drawings (PlotItems) with the layout, the number of copies and
    /// whether to plot each, kept in a file; "Plot" prints each checked item.
    /// </summary>
    public class MainForm : RibbonForm
    {
        /// <summary>
        /// Used only to reach the command line, where PlotChecked writes its history lines.
        /// </summary>
        Workspace workSpace;
        /// <summary>
        /// New and Open replace this object as a whole, so the grid must be rebound through
        /// ShowItems afterwards.
        /// </summary>
        internal PlotItems plotItems = PlotItems.New();
        internal RibbonControl ribbon;
        internal RibbonPage pageBatchPlot;
        internal GridControl gridPlotItems;
        internal GridView gridView;
        internal TextEdit txtPrinter;

        public MainForm(Workspace ws)
        {
            workSpace = ws;
            InitializeComponent();
            // Runs after InitializeComponent because it needs the grid to exist.
            ShowItems();
        }

        /// <summary>
        /// Later additions to Controls are docked first, so the ribbon and the printer bar take the
        /// top and the fill grid, added first, gets what is left. Save passes FileNameAndPath,
        /// which is null for a new list, so it falls through to the same dialog as Save As.
        /// </summary>
        void InitializeComponent()
        {
            ribbon = new RibbonControl();
            pageBatchPlot = new RibbonPage("Batch Plotter");
            ribbon.Pages.Add(pageBatchPlot);
            RibbonPageGroup list = AddGroup("List");
            AddButton(list, "New", delegate { plotItems = PlotItems.New(); ShowItems(); });
            AddButton(list, "Open", delegate { OpenList(); });
            AddButton(list, "Save", delegate { SaveList(plotItems.FileNameAndPath); });
            AddButton(list, "Save As", delegate { SaveList(null); });
            RibbonPageGroup items = AddGroup("Drawings");
            AddButton(items, "Add", delegate { AddDrawings(); });
            AddButton(items, "Remove", delegate { RemoveItem(); });
            AddButton(items, "Up", delegate { MoveItem(-1); });
            AddButton(items, "Down", delegate { MoveItem(1); });
            AddButton(items, "Check All", delegate { CheckAll(true); });
            AddButton(items, "Check None", delegate { CheckAll(false); });
            AddButton(AddGroup("Plot"), "Plot", delegate { PlotChecked(); });

            gridView = new GridView();
            gridPlotItems = new GridControl();
            gridPlotItems.MainView = gridView;
            gridPlotItems.Dock = DockStyle.Fill;
            gridView.Columns.AddVisible("PlotThis", "Plot");
            gridView.Columns.AddVisible("Copies", "Copies");
            gridView.Columns.AddVisible("DrawingPath", "Drawing");
            gridView.Columns.AddVisible("Layout", "Layout");

            Panel printerPanel = new Panel();
            printerPanel.Dock = DockStyle.Top;
            printerPanel.Height = 30;
            LabelControl lblPrinter = new LabelControl();
            lblPrinter.Text = "Printer";
            lblPrinter.SetBounds(6, 8, 60, 20);
            txtPrinter = new TextEdit();
            txtPrinter.SetBounds(70, 4, 400, 22);
            txtPrinter.Text = gs.PrinterSettings.PrinterName;
            txtPrinter.TextChanged += delegate { gs.PrinterSettings.PrinterName = txtPrinter.Text; };
            printerPanel.Controls.Add(lblPrinter);
            printerPanel.Controls.Add(txtPrinter);

            Controls.Add(gridPlotItems);
            Controls.Add(printerPanel);
            Controls.Add(ribbon);
            Ribbon = ribbon;
            Text = "Batch Plotter";
        }

        RibbonPageGroup AddGroup(string caption)
        {
            RibbonPageGroup group = new RibbonPageGroup(caption);
            pageBatchPlot.Groups.Add(group);
            return group;
        }

        void AddButton(RibbonPageGroup group, string caption, ItemClickEventHandler onClick)
        {
            // Buttons are created on the ribbon's own bar manager so that they belong to this
            // ribbon.
            BarButtonItem item = new BarButtonItem(ribbon.Manager, caption);
            item.ItemClick += onClick;
            group.ItemLinks.Add(item);
        }

        void ShowItems()
        {
            // ToList makes a snapshot list of the same item objects, so adding, removing or
            // reordering items shows up only after this runs again.
            gridPlotItems.DataSource = plotItems.ToList();
            Text = "Batch Plotter - " + (plotItems.FileNameAndPath ?? "(new list)");
        }

        PlotItem FocusedItem
        {
            // This is null when no row is focused, and the callers then do nothing.
            get { return gridView.GetFocusedRow() as PlotItem; }
        }

        void AddDrawings()
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = BV.DrawingFilter;
            dlg.Multiselect = true;
            if (dlg.ShowDialog() != DialogResult.OK) return;
            foreach (string file in dlg.FileNames)
                plotItems.Add(new PlotItem { DrawingPath = file, Layout = BV.DefaultLayout, Copies = 1, PlotThis = true, IsDirty = true });
            plotItems.IsDirty = true;
            ShowItems();
        }

        void RemoveItem()
        {
            PlotItem item = FocusedItem;
            if (item == null) return;
            // The item is found by reference, which works because the grid rows are the very
            // objects held in plotItems.
            plotItems.RemoveAt(plotItems.IndexOf(item));
            plotItems.IsDirty = true;
            ShowItems();
        }

        void MoveItem(int by)
        {
            PlotItem item = FocusedItem;
            if (item == null) return;
            int index = plotItems.IndexOf(item);
            // Moves past either end are ignored: index 0 with by -1 gives -1, and the last index
            // with by +1 gives Count.
            if (index + by < 0 || index + by >= plotItems.Count) return;
            plotItems.RemoveAt(index);
            plotItems.Insert(index + by, item);
            plotItems.IsDirty = true;
            ShowItems();
            // Focus follows the moved item to its new position after the rebind.
            gridView.FocusedRowHandle = index + by;
        }

        void CheckAll(bool plotThis)
        {
            foreach (PlotItem item in plotItems)
                item.PlotThis = plotThis;
            plotItems.IsDirty = true;
            ShowItems();
        }

        void OpenList()
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = BV.ListFilter;
            if (dlg.ShowDialog() != DialogResult.OK) return;
            PlotItems loaded = PlotItems.LoadFromFile(dlg.FileName);
            // A null result means the file is not a list, and the current list is kept unchanged.
            if (loaded == null)
            {
                XtraMessageBox.Show(string.Format("{0} is not a batch plot list.", dlg.FileName));
                return;
            }
            plotItems = loaded;
            ShowItems();
        }

        void SaveList(string fileName)
        {
            // Commits a cell that is still being edited, so the saved file includes it.
            gridView.CloseEditor();
            if (fileName == null)
            {
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.Filter = BV.ListFilter;
                if (dlg.ShowDialog() != DialogResult.OK) return;
                fileName = dlg.FileName;
            }
            // If the save fails, the file name and the dirty flag stay as they were.
            if (!plotItems.SaveToFile(fileName)) return;
            plotItems.FileNameAndPath = fileName;
            plotItems.IsDirty = false;
            ShowItems();
        }

        /// <summary>Plots every checked item, writing a history line for each.</summary>
        internal void PlotChecked()
        {
            gridView.CloseEditor();
            foreach (PlotItem item in plotItems.Where(p => p.PlotThis))
            {
                // Plot returns null on success or error text; the error replaces the success line
                // in the history.
                string error = BUL.Plot(item, gs.PrinterSettings);
                workSpace.MainForm.TheCommandLine.AppendHistory(error ?? string.Format("Plotted {0} ({1}) x {2}", item.DrawingPath, item.Layout, item.Copies));
            }
        }
    }
}
